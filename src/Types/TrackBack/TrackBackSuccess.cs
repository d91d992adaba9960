/*
 * Track-back result for a call that succeeded, holding the URL and the response text given to the
 * constructor; Type is fixed to Success and Error is always null.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types.TrackBack
{
    public sealed class TrackBackSuccess : IAmATrackBackResult
    {
        public TrackBackSuccess(Uri trackBackUrl, string response)
        {
            TrackBackUrl = trackBackUrl;
            Response = response;
        }

        public TrackBackResultType Type
        {
            get { return TrackBackResultType.Success; }
        }

        public Uri TrackBackUrl { get; private set; }
        public string Response { get; private set; }
        public Exception Error
        {
            get { return null; }
        }
    }
}
