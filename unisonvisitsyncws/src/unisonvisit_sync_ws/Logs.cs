/*
 * Appends one timestamped line to a per-day file, for example logs\20240131_log.txt, under the
 * application's base directory, creating the folder when it is missing; errors while writing the
 * file are swallowed.
 */
namespace unisonvisit_sync_ws {
    using System;
    using System.IO;

    public class Logs {
        public static void WriteLog(string message) {
            String logsPath = System.AppDomain.CurrentDomain.BaseDirectory + @"logs\";
            if (!Directory.Exists(logsPath))
                Directory.CreateDirectory(logsPath);

            string logToFile = logsPath + System.DateTime.Now.ToString("yyyyMMdd") + "_log.txt";
            try {
                using (StreamWriter w = File.AppendText(logToFile)) {
                    w.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " Log: " + message);
                }
            } catch {
            }
        }
    }
}
