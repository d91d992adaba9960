/*
 * The three outcomes an installation result can report through its Type.
 */
namespace DownloadGuide.Contracts.Types.Installation
{
    public enum InstallationResultType
    {
        Success,
        Failure,
        AlreadyInstalled
    }
}
