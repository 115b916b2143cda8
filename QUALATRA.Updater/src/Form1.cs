/*
 * Runs the update once the window is visible. Form1_Shown uses the two static file names set
 * before the form runs, backs up and unpacks through Update, then starts evvoVo.exe and exits.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace QUALATRA.Updater
{
    internal partial class Form1 : Form
    {
        internal static string UpdateFilename = "";
        internal static string BackupFilename = "";

        public Form1()
        {
            InitializeComponent();
        }

        internal void Update(string filename, string BackupFilename)
        {
            progressBarControl1.Position = 10;
            // DoEvents lets the progress bar repaint, because the zip work runs on the UI thread.
            Application.DoEvents();

            if (BackupFilename.Trim() != "")
            {
                Zip.DoZip(Application.StartupPath, BackupFilename, ".exe;.dll");
            }

            progressBarControl1.Position = 60;
            Application.DoEvents();

            // Extraction targets the startup folder, the same folder whose files were just backed
            // up.
            Zip.Unzip(filename, Application.StartupPath);

            progressBarControl1.Position = 90;
            Application.DoEvents();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            progressBarControl1.Position = 1;
            Application.DoEvents();

            Update(UpdateFilename, BackupFilename);

            Process.Start("evvoVo.exe");
            Application.Exit();
        }
    }
}
