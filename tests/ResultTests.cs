/*
 * Constructs each download, drop, installation and track-back result directly and reads it back
 * through its interface. Each test checks the Type it reports and that the item or URL passed in
 * is returned as the same instance. It also checks which of Error, ExitCode and Response are set.
 * Successes and already-done results are expected to carry no error, and failures carry the
 * exception given to them.
 */
using System;
using DownloadGuide.Contracts.Interfaces;
using DownloadGuide.Contracts.Types;
using DownloadGuide.Contracts.Types.Download;
using DownloadGuide.Contracts.Types.Drop;
using DownloadGuide.Contracts.Types.Installation;
using DownloadGuide.Contracts.Types.TrackBack;
using Xunit;

namespace DownloadGuide.Contracts.Tests
{
    public class ResultTests
    {
        [Fact]
        public void DownloadResultsTellTheirKindAndKeepTheItem()
        {
            var product = new Product { Name = "app" };
            var icon = new DroppableIcon { Name = "icon" };
            var error = new InvalidOperationException("hash mismatch");
            IAmADownloadResult success = new DownloadSuccess(product);
            IAmADownloadResult failure = new DownloadFailure(icon, error);
            // AlreadyDownloaded takes only the item, so there is no error to keep.
            IAmADownloadResult already = new AlreadyDownloaded(icon);

            Assert.Equal(DownloadResultType.Success, success.Type);
            Assert.Null(success.Error);
            // Assert.Same checks reference identity, so the result must return the very object it
            // was given.
            Assert.Same(product, success.DownloadedItem);
            Assert.Equal(DownloadResultType.Failure, failure.Type);
            Assert.Same(error, failure.Error);
            Assert.Same(icon, failure.DownloadedItem);
            Assert.Equal(DownloadResultType.AlreadyDownloaded, already.Type);
            Assert.Null(already.Error);
            Assert.Same(icon, already.DownloadedItem);
        }

        [Fact]
        public void DropResultsKeepTheItemAndOnlyFailuresTheError()
        {
            var icon = new DroppableIcon { Name = "icon" };
            var error = new UnauthorizedAccessException();
            IAmADropResult success = new DropSuccess(icon);
            IAmADropResult failure = new DropFailure(icon, error);

            Assert.Equal(DropResultType.Success, success.Type);
            Assert.Same(icon, success.DroppedItem);
            Assert.Null(success.Error);
            Assert.Equal(DropResultType.Failure, failure.Type);
            Assert.Same(icon, failure.DroppedItem);
            Assert.Same(error, failure.Error);
        }

        [Fact]
        public void InstallationResultsCarryAnExitCodeOrAnErrorNeverBoth()
        {
            var offer = new Offer { Name = "partner" };
            var error = new InvalidOperationException("installer crashed");
            // A success also takes an exit code, here 0, which it reports back.
            IAmAnInstallationResult success = new InstallationSuccess(offer, 0);
            // InstallationFailure has two constructors. The exit-code one leaves Error null, and
            // the exception one leaves ExitCode null.
            IAmAnInstallationResult byExitCode = new InstallationFailure(offer, 1603);
            IAmAnInstallationResult byError = new InstallationFailure(offer, error);
            IAmAnInstallationResult already = new AlreadyInstalled(offer);

            Assert.Equal(InstallationResultType.Success, success.Type);
            Assert.Equal(0, success.ExitCode);
            Assert.Null(success.Error);
            Assert.Equal(InstallationResultType.Failure, byExitCode.Type);
            Assert.Equal(1603, byExitCode.ExitCode);
            Assert.Null(byExitCode.Error);
            Assert.Equal(InstallationResultType.Failure, byError.Type);
            Assert.Same(error, byError.Error);
            // Passes only if ExitCode is a nullable type, since a boxed plain int is never null.
            Assert.Null(byError.ExitCode);
            Assert.Equal(InstallationResultType.AlreadyInstalled, already.Type);
            Assert.Null(already.ExitCode);
            Assert.Null(already.Error);
            Assert.Same(offer, already.InstalledItem);
        }

        [Fact]
        public void TrackBackSuccessKeepsTheReplyAndFailureAnswersEmpty()
        {
            var url = new Uri("http://localhost/track");
            var error = new TimeoutException();
            IAmATrackBackResult success = new TrackBackSuccess(url, "OK");
            // A success built with a null reply keeps Response as null.
            IAmATrackBackResult noReply = new TrackBackSuccess(url, null);
            IAmATrackBackResult failure = new TrackBackFailure(url, error);

            Assert.Equal(TrackBackResultType.Success, success.Type);
            Assert.Equal("OK", success.Response);
            Assert.Null(success.Error);
            Assert.Null(noReply.Response);
            Assert.Equal(TrackBackResultType.Failure, failure.Type);
            // A failure answers string.Empty rather than null, so its Response differs from a
            // success that got no reply.
            Assert.Equal(string.Empty, failure.Response);
            Assert.Same(error, failure.Error);
            Assert.Same(url, failure.TrackBackUrl);
        }
    }
}
