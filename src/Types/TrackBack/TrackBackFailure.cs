/*
 * Track-back result for a call that failed, holding the URL tried and the exception; Type is fixed
 * to Failure.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types.TrackBack
{
    public sealed class TrackBackFailure : IAmATrackBackResult
    {
        public TrackBackFailure(Uri trackBackUrl, Exception error)
        {
            TrackBackUrl = trackBackUrl;
            Error = error;
        }

        public TrackBackResultType Type
        {
            get { return TrackBackResultType.Failure; }
        }

        public Uri TrackBackUrl { get; private set; }
        /// <summary>
        /// Returns an empty string rather than null, so Response can be read on a failure without a
        /// null check.
        /// </summary>
        public string Response
        {
            get { return string.Empty; }
        }

        public Exception Error { get; private set; }
    }
}
