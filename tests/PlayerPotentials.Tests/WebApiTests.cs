/*
 * Runs the app against an in-process web API server built by WebApi.Create over a folder prepared
 * for each test. The app is pointed at that server through PLAYERPOTENTIALS_WEB_API, which
 * GeneralConstants.WebApiBaseAddress reads each time it is used. The tests cover the database
 * screen (listing, downloading, cancelling, removing and setting the current file) and the
 * campaign screen. Each dialog's answer is put into console input as a line of text just before
 * the command that opens the dialog. Work that finishes on other threads is awaited by polling
 * with WaitFor rather than by awaiting a task.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Hosting;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.ViewModels;
using PlayerPotentials.Core.ViewModels.Main;
using PlayerPotentials.Core.ViewModels.Menu;
using PlayerPotentials.Core.ViewModels.Settings;
using PlayerPotentials.Droid.Services;
using PlayerPotentials.Server;
using Xamarin.Essentials;
using Xunit;

namespace PlayerPotentials.Tests
{
    /// <summary>
    /// The web API jobs against the stand-in server, started here on a free local port with a folder
    /// holding players_v2.db3 (the bundled database with L. Brennan's Overall set to 77) and a
    /// campaigns.json (empty unless the test names a campaign).
    /// </summary>
    public class WebApiTests : TestApp
    {
        /// <summary>
        /// Downloaded databases are checked for here, and the bundled players_v1.db3 is expected to
        /// stay here too.
        /// </summary>
        private string Documents => Path.Combine(Home, "Documents");

        /// <summary>
        /// Builds the served folder. It copies the bundled database as players_v2.db3 and changes
        /// one player's Overall to 77, so a search can tell the server's copy apart from the
        /// bundled one. A campaignId of 0 writes an empty campaign list.
        /// </summary>
        private string ServerFolder(int campaignId = 0, string link = "https://example.com/a")
        {
            var folder = Directory.CreateDirectory(Path.Combine(Home, "server")).FullName;
            var database = Path.Combine(folder, "players_v2.db3");
            File.Copy(Path.Combine(AppContext.BaseDirectory, "Assets", "players_v1.db3"), database, true);
            // With Pooling=False, disposing the connection closes the file. Otherwise a pooled
            // connection could keep players_v2.db3 open while the server serves it or the test
            // deletes it.
            using (var connection = new SqliteConnection($"Data Source={database};Pooling=False"))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = "UPDATE Players SET Overall = $overall WHERE Name = $name";
                command.Parameters.AddWithValue("$overall", 77);
                command.Parameters.AddWithValue("$name", "L. Brennan");
                // Exactly one row must change, which confirms the name exists once in the copied
                // database.
                Assert.Equal(1, command.ExecuteNonQuery());
            }
            // A nonzero id writes one active campaign with that id and link.
            File.WriteAllText(Path.Combine(folder, "campaigns.json"), campaignId == 0 ? "[]" :
                $"[{{\"CampaignId\":{campaignId},\"IsActive\":true,\"Title\":\"New season\",\"Link\":\"{link}\"}}]");
            return folder;
        }

        /// <summary>
        /// Port 0 lets the system pick a free port. The environment variable is then set from the
        /// server's reported URL, so the app calls whichever port was actually bound.
        /// </summary>
        private static WebApplication StartServer(string folder, int port = 0)
        {
            var server = WebApi.Create(folder, $"http://127.0.0.1:{port}");
            server.Start();
            Environment.SetEnvironmentVariable("PLAYERPOTENTIALS_WEB_API", server.Urls.First() + "/api");
            return server;
        }

        private static async Task<DatabaseViewModel> OpenDatabaseScreen()
        {
            DroidAdmobAdsService.RewardedAd = null; // a fresh process has no rewarded ad loaded
            await Presenter.Shown.OfType<MenuViewModel>().Single().ShowDatabaseCommand.ExecuteAsync();
            return Assert.IsType<DatabaseViewModel>(Top);
        }

        /// <summary>
        /// Checks the condition up to 500 times, 20 ms apart, which is about ten seconds. The final
        /// assert fails the test if the condition never became true.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            for (var i = 0; i < 500 && !condition(); i++)
            {
                Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        [Fact]
        public async Task AServerDatabaseIsDownloadedAfterAnAdAndSetActiveForLaterSearches()
        {
            using var server = StartServer(ServerFolder());
            StartApp();
            var screen = await OpenDatabaseScreen();
            var row = Assert.Single(screen.Items);
            Assert.Equal("players_v2.db3", row.FileInfo.LocalFileName);
            Assert.False(row.FileInfo.IsDownloaded);

            // Get Pro Mode: the store answers unpaid, nothing is bought or downloaded.
            Console.SetIn(new StringReader("Get Pro Mode\n"));
            // With the unpaid store answer, pro mode stays off and no file is written.
            await ((IMvxAsyncCommand)row.DownloadCommand).ExecuteAsync();
            Assert.False(Mvx.IoCProvider.Resolve<IConfigurationService>().IsProModeActive);
            Assert.False(File.Exists(Path.Combine(Documents, "players_v2.db3")));

            // Watch an Ad: the ad the screen loaded shows, and its reward downloads. Progress reports
            // run on pool threads, in no fixed order, so each value is recorded.
            var progress = new ConcurrentBag<double>();
            // Progress is recorded on every property change of the row. ConcurrentBag is used
            // because the changes arrive from several threads.
            row.PropertyChanged += (sender, e) => progress.Add(row.Progress);
            Console.SetIn(new StringReader("Watch an Ad\n"));
            await ((IMvxAsyncCommand)row.DownloadCommand).ExecuteAsync();
            // The download counts as finished only when the file is marked downloaded, the row is
            // no longer downloading and 100 has been reported.
            WaitFor(() => row.FileInfo.IsDownloaded && !row.IsDownloading && progress.Contains(100));
            Assert.True(File.Exists(Path.Combine(Documents, "players_v2.db3")));

            Console.SetIn(new StringReader("Set as Database\n"));
            screen.ItemClickCommand.Execute(row);
            Assert.True(row.FileInfo.IsCurrent);
            await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Close(screen);
            // A freshly opened screen still marks the file as current, so the choice was stored
            // and not just held by the old row object.
            Assert.True(Assert.Single((await OpenDatabaseScreen()).Items).FileInfo.IsCurrent);

            var main = Presenter.Shown.OfType<MainViewModel>().Single();
            // Only the server's copy gives this player an Overall of 77, so this result shows that
            // searches now use the downloaded database.
            main.SearchBoxTextChangedCommand.Execute("Brennan");
            WaitFor(() => main.FilteredPlayers.Count == 1);
            Assert.Equal(77, main.FilteredPlayers[0].Overall);
        }

        [Fact]
        public async Task ADownloadedDatabaseThatIsNotCurrentIsRemoved()
        {
            var folder = ServerFolder();
            using var server = StartServer(folder);
            StartApp();
            // Copying the file directly makes it count as downloaded but not current.
            File.Copy(Path.Combine(folder, "players_v2.db3"), Path.Combine(Documents, "players_v2.db3"));
            var screen = await OpenDatabaseScreen();
            var row = Assert.Single(screen.Items);
            Assert.True(row.FileInfo.IsDownloaded);
            Assert.False(row.FileInfo.IsCurrent);

            Console.SetIn(new StringReader("Remove\n"));
            screen.ItemClickCommand.Execute(row);

            Assert.False(row.FileInfo.IsDownloaded);
            Assert.False(File.Exists(Path.Combine(Documents, "players_v2.db3")));
            // Removing the downloaded file leaves the bundled database in place.
            Assert.True(File.Exists(Path.Combine(Documents, "players_v1.db3")));
        }

        [Fact]
        public async Task TheRowsCancelCommandStopsItsDownload()
        {
            using var server = StartServer(ServerFolder());
            StartApp();
            var row = Assert.Single((await OpenDatabaseScreen()).Items);

            Console.SetIn(new StringReader("Watch an Ad\n"));
            await ((IMvxAsyncCommand)row.DownloadCommand).ExecuteAsync();
            // The download is still running when the command returns, so the cancel below reaches
            // a live download.
            Assert.True(row.IsDownloading);
            row.CancelCommand.Execute(null);

            WaitFor(() => !row.IsDownloading);
            Assert.False(row.FileInfo.IsDownloaded);
            Assert.False(File.Exists(Path.Combine(Documents, "players_v2.db3")));
        }

        [Fact]
        public async Task AnUnreachableServerShowsTheConnectionErrorAndRetryLoadsTheListOnceItIsUp()
        {
            // Binding port 0 and stopping the listener gives a port with nothing listening on it,
            // so the first request cannot connect.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable("PLAYERPOTENTIALS_WEB_API", $"http://127.0.0.1:{port}/api");
            StartApp();
            var screen = await OpenDatabaseScreen();
            Assert.True(screen.IsConnectionErrorOccurred);
            Assert.Empty(screen.Items);

            // The server is later started on that same port, so the app's address stays valid and
            // Retry reaches it.
            using var server = StartServer(ServerFolder(), port);
            await ((IMvxAsyncCommand)screen.RetryCommand).ExecuteAsync();

            Assert.False(screen.IsConnectionErrorOccurred);
            Assert.Equal("players_v2", Assert.Single(screen.Items).FileInfo.Name);
        }

        [Fact]
        public async Task AServerErrorLeavesTheDatabaseScreenOpenWithNoFilesOrTheRowNotDownloaded()
        {
            // A folder that does not exist makes the server fail rather than be unreachable, so no
            // connection error is flagged and the list is empty.
            using (StartServer(Path.Combine(Home, "no such folder")))
            {
                StartApp();
                var screen = await OpenDatabaseScreen();

                Assert.False(screen.IsConnectionErrorOccurred);
                Assert.Empty(screen.Items);
                await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Close(screen);
            }

            // The file listed is gone when its download asks for it.
            var folder = ServerFolder();
            using var server = StartServer(folder);
            var row = Assert.Single((await OpenDatabaseScreen()).Items);
            // The file is deleted after it has been listed, so the download asks for a file that
            // is no longer there.
            File.Delete(Path.Combine(folder, "players_v2.db3"));
            Console.SetIn(new StringReader("Watch an Ad\n"));
            await ((IMvxAsyncCommand)row.DownloadCommand).ExecuteAsync();

            WaitFor(() => !row.IsDownloading);
            Assert.False(row.FileInfo.IsDownloaded);
            Assert.False(File.Exists(Path.Combine(Documents, "players_v2.db3")));
        }

        [Fact]
        public async Task ACampaignShowsOnTheMainScreenItsActionOpensItsLinkAndItIsNotShownAgain()
        {
            // A unique link makes sure the match in Browser.Opened comes from this test.
            var link = $"https://example.com/{Guid.NewGuid():N}";
            using var server = StartServer(ServerFolder(7, link));
            StartApp();
            // The campaign appears some time after startup, so the test polls for it.
            WaitFor(() => Top is CampaignViewModel);
            Assert.Equal(7, ((CampaignViewModel)Top).CampaignHolder.Id);

            ((CampaignViewModel)Top).CampaignActionCommand.Execute(null);

            Assert.IsType<MainViewModel>(Top);
            Assert.Contains(new Uri(link), Browser.Opened);

            // Clearing the singletons makes StartApp act as a fresh start. The campaign already
            // acted on is then no longer returned, and the main screen stays on top.
            MvxSingleton.ClearAllSingletons();
            StartApp();
            Assert.Null(await Mvx.IoCProvider.Resolve<ICampaignService>().GetCampaign());
            Assert.IsType<MainViewModel>(Top);
        }

        [Fact]
        public void ClosingACampaignReturnsToTheMainScreen()
        {
            using var server = StartServer(ServerFolder(8));
            StartApp();
            WaitFor(() => Top is CampaignViewModel);

            ((CampaignViewModel)Top).CampaignCloseCommand.Execute(null);

            Assert.IsType<MainViewModel>(Top);
        }
    }
}
