/*
 * Installation result for a completed install; Type is fixed to Success and Error is always null.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types.Installation
{
    public sealed class InstallationSuccess : IAmAnInstallationResult
    {
        /// <summary>
        /// The exit code parameter is a plain int, so ExitCode here is never null, unlike
        /// AlreadyInstalled, where it is always null.
        /// </summary>
        public InstallationSuccess(Software package, int exitCode)
        {
            InstalledItem = package;
            ExitCode = exitCode;
        }

        public InstallationResultType Type
        {
            get { return InstallationResultType.Success; }
        }

        public Exception Error
        {
            get { return null; }
        }

        
        public int? ExitCode { get; private set; }
        public Software InstalledItem { get; private set; }
    }
}
