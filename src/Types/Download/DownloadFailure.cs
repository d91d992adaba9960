/*
 * Download result that carries the failed item and its exception; Type is fixed to Failure, and
 * both values are stored once by the constructor and never changed afterwards.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types.Download
{
    public sealed class DownloadFailure : IAmADownloadResult
    {
        public DownloadFailure(ICanBeDownloaded package, Exception error)
        {
            DownloadedItem = package;
            Error = error;
        }

        public DownloadResultType Type
        {
            get { return DownloadResultType.Failure; }
        }

        public Exception Error { get; private set; }
        public ICanBeDownloaded DownloadedItem { get; private set; }
    }
}
