/*
 * The three kinds of download outcome reported through IAmADownloadResult.Type.
 */
namespace DownloadGuide.Contracts.Types.Download
{
    public enum DownloadResultType
    {
        Success,
        Failure,
        AlreadyDownloaded
    }
}
