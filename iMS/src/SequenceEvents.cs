namespace iMS
{
    /// <summary>
    /// SequenceManager messages. Members take implicit values 0 to 3.
    /// </summary>
    public enum SequenceEvents
    {
        SEQUENCE_START,     // a sequence has started to play
        SEQUENCE_FINISHED,  // a sequence has played to its end
        QUEUE_FINISHED,     // no sequence is left to play, or the queue was stopped
        CURRENT_POSITION,   // param: the entry of the sequence playing now (answer to GetCurrentPosition)
    }
}
