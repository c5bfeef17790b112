namespace iMS
{
    /// <summary>
    /// ImagePlayer messages. Members take implicit values 0 to 2.
    /// </summary>
    public enum ImagePlayerEvents
    {
        POINT_PROGRESS,     // param: the points played so far (answer to GetProgress)
        IMAGE_STARTED,      // the image has started to play
        IMAGE_FINISHED,     // the image has played to its end, or was stopped
    }
}
