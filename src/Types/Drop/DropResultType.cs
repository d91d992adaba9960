/*
 * The two outcomes a drop result can report through its Type.
 */
namespace DownloadGuide.Contracts.Types.Drop
{
    public enum DropResultType
    {
        Success,
        Failure
    }
}
