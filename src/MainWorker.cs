namespace QSOMO_Out
{
    using System;
    using ZalleDor;

    //*================================================================================================================================*
    // class that holds the program's settings folder and starts the program
    public static class MainWorker
    {
        // the program's own settings folder
        public static String userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MO-QSO-Party-OutOfState";

        //*---------------------------------------------------------------------------------------*
        // loads the Watch List once, then adds each argument as a spotted callsign and prints what is known of it
        public static void Main(String[] args)
        {
            WatchList.OpenWatchListFile();

            foreach (String call in args)
            {
                VariablesWatchListRecords aSpot = new VariablesWatchListRecords();
                aSpot.Call = call;
                aSpot.Description = WatchList.SearchWatchList(call);
                DXSpotsListACLog.DXSpotslist.Add(aSpot);

                String line = call + ": " + (WatchList.SearchWatchListBool(call) ? aSpot.Description : "not on the Watch List");
                if (LoTWUsers.CheckIfInList(call))
                {
                    line = line + " (LoTW)";
                }
                Console.WriteLine(line);
            }
        } // Main
    } // MainWorker
}
