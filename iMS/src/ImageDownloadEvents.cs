namespace iMS
{
    /// <summary>
    /// Members take implicit values 0 to 5; inserting one renumbers those after it.
    /// </summary>
    public enum ImageDownloadEvents
    {
        DOWNLOAD_FINISHED,
        DOWNLOAD_ERROR,     // Download有response, 但是response不可以用
        VERIFY_SUCCESS,     // Download結束後, Verify結束
        VERIFY_FAIL,        // Download結束後, Verify失敗
        DOWNLOAD_FAIL_MEMORY_FULL,        // Download過程中記憶體不夠
        DOWNLOAD_FAIL_TRANSFER_ABORT,     // Download過程中被取消(RS232取消或斷線)
    }
}
