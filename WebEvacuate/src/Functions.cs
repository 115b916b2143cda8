/*
 * Reports whether a string contains any character from a fixed set of slash, colon, quote, bracket
 * and operator symbols.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Web;

namespace WebEvacuate
{
    public class Functions
    {
        public static bool ContainsSpecialChars(string value)
        {
            string[] specialChars = { "\\", "/", ":", ";", "?", "\"", "'", "`", "<", ">", "*", "(", ")", "+" };
            return specialChars.Any(value.Contains);
        }
    }
}
