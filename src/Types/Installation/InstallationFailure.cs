/*
 * Installation result for a failed install, built either from an exit code or from an exception.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types.Installation
{
    public sealed class InstallationFailure : IAmAnInstallationResult
    {
        /// <summary>
        /// Leaves Error null; the exit code passed in may itself be null.
        /// </summary>
        public InstallationFailure(Software package, int? exitCode)
        {
            InstalledItem = package;
            ExitCode = exitCode;
        }

        /// <summary>
        /// Leaves ExitCode null; which of the two properties is set shows which constructor built
        /// the result.
        /// </summary>
        public InstallationFailure(Software package, Exception error)
        {
            InstalledItem = package;
            Error = error;
        }

        public InstallationResultType Type
        {
            get { return InstallationResultType.Failure; }
        }

        public Exception Error { get; private set; }
        public int? ExitCode { get; private set; }
        public Software InstalledItem { get; private set; }
    }
}
