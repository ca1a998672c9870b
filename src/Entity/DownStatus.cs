/*
 * Job stages numbered 0 to 8 in declared order, from upload through queuing and work to download
 * and completion.
 */
namespace Jalnotix.Pages
{
    public enum DownStatus
    {
        Unknown = 0,
        UploadPending = 1,
        Uploading = 2,
        Queuing = 3,
        Working = 4,
        WorkFailed = 5,
        DownloadPending = 6,
        Downloading = 7,
        Completed = 8
    }
}
