namespace iMS {

/// <summary>
/// How a CompensationFunction's interpolated values combine with the table's: REPLACE them, ADD to
/// them, or MULTIPLY them.
/// </summary>
public enum CompensationModifier {
  REPLACE,
  ADD,
  MULTIPLY
}

}
