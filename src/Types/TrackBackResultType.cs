/*
 * The two outcomes a track-back result reports through its Type.
 */
namespace DownloadGuide.Contracts.Types
{
    public enum TrackBackResultType
    {
        Success,
        Failure,
    }
}
