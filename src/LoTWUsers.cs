namespace ZalleDor
{
    using System;

    //*================================================================================================================================*
    // class to manage LoTW users
    public static class LoTWUsers
    {
        //*---------------------------------------------------------------------------------------*
        // checks if callsign is in LoTW list
        public static bool CheckIfInList(String call)
        {
            return (false);
        } // CheckIfInList
    }   // LoTWUsers
}
