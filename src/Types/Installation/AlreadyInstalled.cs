/*
 * Installation result for software found already installed; Type is fixed to AlreadyInstalled, and
 * both Error and ExitCode are always null, so no process outcome is reported.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types.Installation
{
    public sealed class AlreadyInstalled : IAmAnInstallationResult
    {
        public AlreadyInstalled(Software package)
        {
            InstalledItem = package;
        }

        public InstallationResultType Type
        {
            get { return InstallationResultType.AlreadyInstalled; }
        }

        public Exception Error
        {
            get { return null; }
        }

        public int? ExitCode
        {
            get { return null; }
        }

        public Software InstalledItem { get; private set; }
    }
}
