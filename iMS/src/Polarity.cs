/*
 * Names the two polarity choices, NORMAL and INVERSE, used across the library.
 */
namespace iMS {

public enum Polarity {
  NORMAL,
  INVERSE
}

}
