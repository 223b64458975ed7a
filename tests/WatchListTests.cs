/*
 * Tests that Main and the Watch List loader work together through a WatchList.txt file under a
 * temporary ACLog folder. The constructor gives each test its own temp root and points
 * MainWorker.userPathSettings at a sibling folder, and Dispose deletes the root.
 */
namespace ZalleDor.Tests
{
    using QSOMO_Out;
    using System;
    using System.IO;
    using Xunit;

    // One class: the Watch List and the spots are shared statics, so these run one after another.
    public class WatchListTests : IDisposable
    {
        /// <summary>
        /// Format "N" gives 32 hex digits without hyphens; xUnit builds a new instance per test, so
        /// each test gets a fresh folder.
        /// </summary>
        private readonly String root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly String watchListFile;

        public WatchListTests()
        {
            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            watchListFile = Path.Combine(root, "ACLog", "WatchList.txt");
            // This static field keeps this value after the test ends.
            MainWorker.userPathSettings = Path.Combine(root, "MO-QSO-Party-OutOfState");
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        [Fact]
        public void MainLooksUpEachSpottedCallInTheWatchList()
        {
            // Includes a blank line and a quoted field holding a comma, to check the quotes are
            // stripped.
            File.WriteAllLines(watchListFile, new[] { "K0ABC,Missouri club", "W1AW,\"HQ, Newington\"", "", "N0XYZ,Rover" });
            DXSpotsListACLog.DXSpotslist.Clear();
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Restored in finally so a throwing Main does not leave Console redirected for later
            // tests.
            Console.SetOut(output);
            try
            {
                MainWorker.Main(new[] { "W1AW", "w1aw", "K9ZZZ" });
            }
            finally
            {
                Console.SetOut(console);
            }

            // RemoveEmptyEntries drops the empty piece after the final newline; lowercase "w1aw"
            // is expected not to match "W1AW".
            Assert.Equal(new[] { "W1AW: HQ, Newington", "w1aw: not on the Watch List", "K9ZZZ: not on the Watch List" },
                output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal(new[] { "W1AW", "w1aw", "K9ZZZ" }, DXSpotsListACLog.DXSpotslist.ConvertAll(s => s.Call));
            Assert.Equal(new[] { "HQ, Newington", "", "" }, DXSpotsListACLog.DXSpotslist.ConvertAll(s => s.Description));
            Assert.True(WatchList.SearchWatchListBool("N0XYZ"));
        }

        [Fact]
        public void ReloadReplacesTheListAndAMissingFileEmptiesIt()
        {
            File.WriteAllLines(watchListFile, new[] { "K0ABC,Missouri club", "W1AW,HQ" });
            WatchList.OpenWatchListFile();
            // Loading twice still expects 2 records, so a reload must replace the list rather than
            // append to it.
            WatchList.OpenWatchListFile();
            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);

            File.Delete(watchListFile);
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
            Assert.Equal("", WatchList.SearchWatchList("K0ABC"));
        }

        [Fact]
        public void WithNoACLogFolderTheListStaysAsItWas()
        {
            File.WriteAllLines(watchListFile, new[] { "K0ABC,Missouri club" });
            WatchList.OpenWatchListFile();

            Directory.Delete(Path.Combine(root, "ACLog"), true);
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("K0ABC"));
        }
    }
}
