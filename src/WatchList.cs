namespace ZalleDor
{
    using QSOMO_Out;
    using System;
    using System.Collections.Generic;

    //*-----------------------------------------------------------------------------------*
    public static class WatchList
    {
        //*---------------------------------------------------------------*
        // Function to open the Watch List file if it exists so you can use it every spot
        public static void OpenWatchListFile()
        {
            // The watch list is read from the companion logger's folder, found by swapping this
            // program's folder name in the settings path for ACLog.
            String WatchListUser = MainWorker.userPathSettings;
            WatchListUser = WatchListUser.Replace ("MO-QSO-Party-OutOfState", "ACLog");

            // With no such folder, the call returns early and any records already in memory stay
            // as they were.
            if (ApplicationPath.DirectoryExists(WatchListUser) == false)
            {
                return;
            }

            WatchListUser = WatchListUser + "\\WatchList.txt";

            try
            {
                // Clearing before reading means a reload replaces the list rather than appending
                // duplicates; if the file is missing, the list ends up empty.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(WatchListUser))
                {
                    foreach (String MyLine in FileFunctions.ReadAsciiFile(WatchListUser, true))
                    {
                        VariablesWatchListRecords aRecordline = new VariablesWatchListRecords();

                        // Each line is expected as "call,description". A line with fewer than two
                        // fields throws, stopping the load there with a message box while earlier
                        // records are kept.
                        List<String> myrecord = StringFunctions.ParseCommaDelimitedData(MyLine);

                        aRecordline.Call = myrecord[0];
                        aRecordline.Description = myrecord[1];

                        // now add the record to the List so we can use it later to pop up the description of the callsign being spotted
                        WatchListRecords.WatchlistRecords.Add(aRecordline);
                    }
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error Opening Watch List", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            return;
        } // end of OpenWatchListFile

        //*------------------------------------------------------------------------------------*
        // function to search the list if callsign is in the Watchlist, return the description
        public static String SearchWatchList(String Callsign)
        {
            // The match is exact and case-sensitive, and the first matching record wins when a
            // callsign appears twice.
            VariablesWatchListRecords RecordFound = WatchListRecords.WatchlistRecords.Find(c=> c.Call == Callsign);
            
            if (RecordFound == null)
            {
                // An empty string means "not on the list", so callers cannot tell it apart from a
                // listed call with an empty description.
                return "";
            }
            else
            {
                return RecordFound.Description;
            }
        } // end SearchWatchList

        //*------------------------------------------------------------------------------------*
        // function to search the list if callsign is in the Watchlist, return true if there
        public static Boolean SearchWatchListBool(String Callsign)
        {
            // Any exception during the search is reported as "not on the list".
            try
            {
                if (WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign) == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        } // end SearchWatchListBool

    } // end class
} // end namespace
