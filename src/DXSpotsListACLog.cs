namespace ZalleDor
{
    using System.Collections.Generic;

    //*-------------------------------------------------------------------------------*
    // Class to store the DX spots list
    public class DXSpotsListACLog
    {
        public DXSpotsListACLog()
        {
        }

        /// <summary>
        /// Shared static list of DX spots, reusing the watch-list record shape of a call and a
        /// description.
        /// </summary>
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    } // DXSpotsListACLog
} // namespace
