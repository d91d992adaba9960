/*
 * Choices for how an item is shown: as a check box or as a button.
 */
namespace DownloadGuide.Contracts.Types
{
    public enum DisplayWith
    {
        CheckBox,
        Button,
    }
}
