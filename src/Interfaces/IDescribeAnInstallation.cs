/*
 * Steps of one installation: a precondition check, the install itself returning a result, and
 * hooks for success and for failure.
 */
using DownloadGuide.Contracts.Types;

namespace DownloadGuide.Contracts.Interfaces
{
    public interface IDescribeAnInstallation
    {
        bool ArePreconditionsFulfilled();
        IAmAnInstallationResult Install(Software package);
        void AfterInstallationSuccess();
        void AfterInstallationFailed();

    }
}
