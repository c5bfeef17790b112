namespace iMS {

/// <summary>
/// What an ImageSequence does once it has played to its end: DISCARD leaves the queue, RECYCLE goes
/// to the back of the queue, INSERT goes back in before the given sequence, REPEAT plays again the
/// given number of times.
/// </summary>
public enum SequenceTermAction {
  DISCARD,
  RECYCLE,
  INSERT,
  REPEAT
}

}
