namespace iMS {

/// <summary>
/// NONE plays an image once, PROGRAM repeats it n_rpts times, FOREVER until stopped.
/// </summary>
public enum ImageRepeats {
  NONE,
  PROGRAM,
  FOREVER
}

}
