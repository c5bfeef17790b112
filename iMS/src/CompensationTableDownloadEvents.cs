namespace iMS
{
    /// <summary>
    /// CompensationTableDownload messages. Members take implicit values 0 to 3.
    /// </summary>
    public enum CompensationTableDownloadEvents
    {
        DOWNLOAD_FINISHED,
        DOWNLOAD_ERROR,     // the system is not open, or the table does not fit the synthesiser
        VERIFY_SUCCESS,     // the table on the synthesiser equals the one downloaded
        VERIFY_FAIL,        // param: the points that differ
    }
}
