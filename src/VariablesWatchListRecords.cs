namespace ZalleDor
{
    using System;

    //*-------------------------------------------------------------------------------*
    // class for variables for spotted stations that are in CALLSIGN LOOKUP's Watch List
    public class VariablesWatchListRecords
    {
        public VariablesWatchListRecords()
        {
        }

        /// <summary>
        /// Compared exactly against spotted callsigns, with no trimming or case folding.
        /// </summary>
        public String Call;
        public String Description;
    }
}
