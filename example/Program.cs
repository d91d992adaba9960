/*
 * Builds a main offer with two selectable options, a partner offer shown as a button and a
 * droppable icon, then prints them. It then constructs one result per step (download success, drop
 * failure, installation failure by exit code, track-back success) and prints each one's item, type
 * and error through its interface. No work is done: every result is created directly with the
 * outcome it reports.
 */
using System;
using DownloadGuide.Contracts.Interfaces;
using DownloadGuide.Contracts.Types;
using DownloadGuide.Contracts.Types.Download;
using DownloadGuide.Contracts.Types.Drop;
using DownloadGuide.Contracts.Types.Installation;
using DownloadGuide.Contracts.Types.TrackBack;

namespace DownloadGuide.Contracts.Example
{
    /// <summary>
    /// Describes what a client offers and reports one outcome of each step, as a caller would.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // SelectableOption takes text, parameter, opt-in flag and visibility in that order, as
            // the tests check, so the start-page option is opted in and the search option is not,
            // and both are visible.
            var mainOffer = new MainOffer
            {
                DisplayName = "Tool",
                Name = "tool",
                DownloadUrl = new Uri("http://localhost/tool.exe"),
                DownloadPath = "tool.exe",
                OptionOne = new SelectableOption("Set start page", "/home", true, true),
                OptionTwo = new SelectableOption("Add search", "/search", false, true)
            };
            var offer = new Offer { DisplayName = "Partner", Name = "partner", DisplayMode = DisplayWith.Button };
            var icon = new DroppableIcon { Name = "tool.url", DropFolder = "desktop", GoToUrl = new Uri("http://localhost/go") };
            // Console.WriteLine formats each option and the icon with whatever ToString their
            // types define.
            Console.WriteLine("Main offer: {0} with {1} and {2}", mainOffer.DisplayName, mainOffer.OptionOne, mainOffer.OptionTwo);
            Console.WriteLine("Offer: {0} shown as {1}", offer.DisplayName, offer.DisplayMode);
            Console.WriteLine("Icon: {0}", icon);

            // Each result is held by its interface, so the lines below read only what a consumer
            // of the contract sees.
            IAmADownloadResult download = new DownloadSuccess(mainOffer);
            // The exception is kept as the drop's Error.
            IAmADropResult drop = new DropFailure(icon, new UnauthorizedAccessException("desktop is read-only"));
            // Given an exit code instead of an exception, this failure reports a null Error, per
            // the result tests.
            IAmAnInstallationResult installation = new InstallationFailure(offer, 1603);
            IAmATrackBackResult trackBack = new TrackBackSuccess(new Uri("http://localhost/track"), "OK");
            Console.WriteLine("Download of {0}: {1}, error: {2}", download.DownloadedItem.Name, download.Type, download.Error);
            Console.WriteLine("Drop of {0}: {1}, error: {2}", drop.DroppedItem.Name, drop.Type, drop.Error);
            Console.WriteLine("Installation of {0}: {1}, exit code: {2}, error: {3}", installation.InstalledItem.Name, installation.Type, installation.ExitCode, installation.Error);
            Console.WriteLine("Track-back: {0}, response: {1}, error: {2}", trackBack.Type, trackBack.Response, trackBack.Error);
        }
    }
}
