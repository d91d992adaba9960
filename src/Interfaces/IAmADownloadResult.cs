/*
 * Describes the outcome of one download: which kind of result, any exception, and the item
 * concerned.
 */
using System;
using DownloadGuide.Contracts.Types.Download;

namespace DownloadGuide.Contracts.Interfaces
{
    public interface IAmADownloadResult
    {
        DownloadResultType Type { get; }
        Exception Error { get; }
        ICanBeDownloaded DownloadedItem { get; }
    }
}
