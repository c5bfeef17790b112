namespace iMS
{
    /// <summary>
    /// ToneBufferDownload messages. Members take implicit values 0 and 1.
    /// </summary>
    public enum ToneBufferDownloadEvents
    {
        DOWNLOAD_FINISHED,
        DOWNLOAD_ERROR,     // the system is not open
    }
}
