/*
 * Updater entry point. It expects at least three arguments: update zip, backup zip path (possibly
 * empty) and the launching process id. Otherwise it exits silently.
 */
using System;
using System.Windows.Forms;
using QUALATRA.Updater.Properties;

namespace QUALATRA.Updater
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                return;
            }

            try
            {
                // Ends the launching application before its files are replaced. A bad id or kill
                // failure is shown, and the update still continues.
                Processes.Kill(Convert.ToInt32(args[2]));
            }
            catch (Exception ex)
            {
                Messages.ShowErrorMessage(ex);
            }
            Form1.UpdateFilename = args[0];
            Form1.BackupFilename = args[1];

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
