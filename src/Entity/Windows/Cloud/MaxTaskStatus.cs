/*
 * Task states numbered 0 to 8; conversion and download each have a completion value, while upload
 * has none.
 */
namespace Jalnotix.Windows.Cloud
{
    /// <summary>
    /// 任务状态
    /// </summary>
    public enum MaxTaskStatus
    {
        Uploading = 0,
        UploadFailed = 1,
        Converting = 2,
        ConvertComplete = 3,
        ConvertFailed = 4,
        Downloading = 5,
        DownloadComplete = 6,
        DownloadFailed = 7,
        Canceled = 8,
    }
}
