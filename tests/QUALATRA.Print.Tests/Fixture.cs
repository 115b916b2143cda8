using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Data;

namespace QUALATRA.Print.Tests
{
    /// <summary>
    /// Runs the start of evvoVo, the program that prints (its connection to the SQL Server stand-in
    /// of stubs/SqlServer/start.sh, its temp folder; the print folder is PrintClass's own), and places
    /// 004's print.bat where PrintClass runs it (the folder of the running program). print.bat prints
    /// to the file print/LPT1.prn beside itself when no CUPS queue has the printer's name.
    /// </summary>
    public static class Fixture
    {
        public static string Spool => Path.Combine(Application.StartupPath, "print", "LPT1.prn");

        static Fixture()
        {
            evvoVo.Tests.ProgramStart.Run("admin", "admin", main => { });
            string script = Path.Combine(Application.StartupPath, "print.bat");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print.bat"), script, true);
        }

        public static void Init() { File.Delete(Spool); }

        public static void Exec(string sql, params object[] values)
        {
            using (SqlCommand cmd = new SqlCommand(sql, Database.dConnection, Database.dTransaction))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Waits for print.bat (started without waiting) to have written what is expected.</summary>
        public static byte[] Printed(Func<byte[], bool> complete)
        {
            byte[] data = new byte[0];
            for (int i = 0; i < 100; i++)
            {
                if (File.Exists(Spool)) data = File.ReadAllBytes(Spool);
                if (complete(data)) break;
                Thread.Sleep(100);
            }
            return data;
        }

        public static string PrintedText(Func<string, bool> complete) =>
            Encoding.UTF8.GetString(Printed(b => complete(Encoding.UTF8.GetString(b))));
    }

    /// <summary>
    /// Answers the modal dialogs the code opens: types Answer into the first text box and
    /// accepts, or closes any other one, recording the texts it saw.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public string Answer;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Dialogs()
        {
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(Enumerate()))
                {
                    if (!f.Modal) continue;
                    Seen.Add(f.Text + "|" + Texts(f));
                    TextBox box = Find(f);
                    if (box != null && Answer != null && f.AcceptButton != null)
                    {
                        box.Text = Answer;
                        f.AcceptButton.PerformClick();
                    }
                    else f.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Form> Enumerate() { foreach (Form f in Application.OpenForms) yield return f; }
        private static string Texts(Control c) { string s = c.Text; foreach (Control d in c.Controls) s += "|" + Texts(d); return s; }
        private static TextBox Find(Control c)
        {
            foreach (Control d in c.Controls) { if (d is TextBox t) return t; TextBox r = Find(d); if (r != null) return r; }
            return null;
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
