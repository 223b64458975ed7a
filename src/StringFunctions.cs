namespace ZalleDor
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    //*================================================================================================================================*
    // class to work on strings
    public static class StringFunctions
    {
        //*---------------------------------------------------------------------------------------*
        // returns the fields of a comma-delimited line in order; a field in double quotes may hold commas and loses its quotes
        public static List<String> ParseCommaDelimitedData(String line)
        {
            List<String> fields = new List<String>();
            StringBuilder field = new StringBuilder();
            Boolean inQuotes = false;

            foreach (Char c in line)
            {
                if (c == '"')
                {
                    inQuotes = !inQuotes;
                }
                else if (c == ',' && inQuotes == false)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            fields.Add(field.ToString());
            return (fields);
        } // ParseCommaDelimitedData
    }   // StringFunctions
}
