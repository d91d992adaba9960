/*
 * Describes the outcome of installing one Software item: its kind, any exception, an optional
 * process exit code, and the item itself.
 */
using System;
using DownloadGuide.Contracts.Types;
using DownloadGuide.Contracts.Types.Installation;

namespace DownloadGuide.Contracts.Interfaces
{
    public interface IAmAnInstallationResult
    {
        InstallationResultType Type { get; }
        Exception Error { get; }
        int? ExitCode { get; }
        Software InstalledItem { get; }
    }
}
