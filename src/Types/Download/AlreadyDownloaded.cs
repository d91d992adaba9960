/*
 * Download result for an item that needed no download; Type is fixed to AlreadyDownloaded, Error
 * is always null, and the constructor only stores the item.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types.Download
{
    public sealed class AlreadyDownloaded : IAmADownloadResult
    {
        public AlreadyDownloaded(ICanBeDownloaded package)
        {
            DownloadedItem = package;
        }

        public DownloadResultType Type
        {
            get { return DownloadResultType.AlreadyDownloaded; }
        }

        public Exception Error
        {
            get { return null; }
        }

        public ICanBeDownloaded DownloadedItem { get; private set; }
    }
}
