/*
 * Describes the outcome of one track-back call: its kind, the URL used, the response text and any
 * exception.
 */
using System;
using DownloadGuide.Contracts.Types;

namespace DownloadGuide.Contracts.Interfaces
{
    public interface IAmATrackBackResult
    {
        TrackBackResultType Type {get;}
        Uri TrackBackUrl { get; }
        string Response { get; }
        Exception Error { get; }
    }
}
