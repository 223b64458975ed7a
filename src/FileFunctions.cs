namespace ZalleDor
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    //*================================================================================================================================*
    // class to read files
    public static class FileFunctions
    {
        //*---------------------------------------------------------------------------------------*
        // returns the lines of a text file, leaving out blank lines when SkipBlankLines is true
        public static List<String> ReadAsciiFile(String FileName, Boolean SkipBlankLines)
        {
            List<String> lines = new List<String>();
            foreach (String line in File.ReadAllLines(FileName))
            {
                if (SkipBlankLines == false || String.IsNullOrWhiteSpace(line) == false)
                {
                    lines.Add(line);
                }
            }
            return (lines);
        } // ReadAsciiFile
    }   // FileFunctions
}
