/*
 * Read-only information about the running application: name, version, build and session ids,
 * folder, product details, region, campaign, and the base and track-back URLs.
 */
using System;

namespace DownloadGuide.Contracts.Interfaces
{
    public interface IProvideApplicationInformation
    {
        string ApplicationName { get; }
        Version ApplicationVersion { get; }
        Guid BuildId { get; }
        Guid SessionId { get; }
        string ApplicationFolderPath { get; }
        string ProductName { get; }
        string ProductVersion { get; }
        string Region { get; }
        string Campaign { get; }
        Uri BaseUrl { get; }
        Uri TrackBackUrl { get; }
    }
}
