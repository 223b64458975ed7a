namespace ZalleDor
{
    using System;
    using System.IO;

    //*================================================================================================================================*
    // class to check folders and files on disk
    public static class ApplicationPath
    {
        //*---------------------------------------------------------------------------------------*
        // checks if the folder is on disk
        public static Boolean DirectoryExists(String path)
        {
            return (Directory.Exists(path));
        } // DirectoryExists

        //*---------------------------------------------------------------------------------------*
        // checks if the file is on disk
        public static Boolean FileExists(String path)
        {
            return (File.Exists(path));
        } // FileExists
    }   // ApplicationPath
}
