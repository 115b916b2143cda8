/*
 * Reports whether a string contains any of fifteen listed symbol characters.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace MelvaLor
{
    public class Functions
    {
        public static bool ContainsSpecialChars(string value)
        {
            string[] specialChars = { "\\", "/", ":", ";", "?", "\"", "'", "`", "<", ">", "*", "(", ")", "+", "=" };
            // A null value throws here, because value.Contains is called on it.
            return specialChars.Any(value.Contains);
        }
    }
}
