using System;
using System.IO;

namespace IxbeRex.Services
{
    /// <summary>Error lines of the site (012, and 008 that links this file), appended to App_Data/log.txt under the site.</summary>
    public static class Logs
    {
        private static readonly object sync = new object();

        public static void FileLog(string text)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
                Directory.CreateDirectory(dir);
                lock (sync)
                {
                    File.AppendAllText(Path.Combine(dir, "log.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
                }
            }
            catch { }
        }
    }
}
