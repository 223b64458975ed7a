namespace ZalleDor
{
    using System.Collections.Generic;

    //*-------------------------------------------------------------------------------*
    // Class to store the watch list records
    public class WatchListRecords
    {
        public WatchListRecords()
        {
        }

        /// <summary>
        /// Shared by every caller for the life of the process; OpenWatchListFile refills it.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    } // WatchListRecords
} // namespace
