namespace iMS {

/// <summary>
/// Whether a file stored in the synthesiser's file system table becomes the default of its type.
/// </summary>
public enum FileDefault {
  DEFAULT,
  NON_DEFAULT
}

}
