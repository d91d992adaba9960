/*
 * Minimal description of an item that can be fetched: its name, source URL, local download path
 * and hash.
 */
using System;

namespace DownloadGuide.Contracts.Interfaces
{
    public interface ICanBeDownloaded
    {
        string Name { get; }
        Uri DownloadUrl { get; }
        string DownloadPath { get; }
        string Hash { get; }
    }
}
