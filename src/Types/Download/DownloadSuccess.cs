/*
 * Download result for an item that was fetched; Type is fixed to Success, Error is always null,
 * and the item is set only by the constructor.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types.Download
{
    public sealed class DownloadSuccess : IAmADownloadResult
    {
        public DownloadSuccess(ICanBeDownloaded package)
        {
            DownloadedItem = package;
        }

        public DownloadResultType Type
        {
            get { return DownloadResultType.Success; }
        }

        public Exception Error
        {
            get { return null; }
        }

        public ICanBeDownloaded DownloadedItem { get; private set; }
    }
}
