/*
 * Closes every modal form opened after construction, using a 200 ms Windows Forms timer, and
 * appends a flattened text of each form to Seen before closing it. The constructor snapshots
 * Application.OpenForms, so forms that were already open are never touched. Ticks run only while
 * the UI thread pumps messages. Dispose stops the timer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace QUALATRA.Core.Tests
{
    /// <summary>
    /// Closes the modal dialogs the code under test opens, recording their texts.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly Timer timer = new Timer();
        private readonly List<Form> before = new List<Form>();

        public Dialogs()
        {
            foreach (Form f in Application.OpenForms) before.Add(f);
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // The open-form list is copied first because Close removes the form from
                // Application.OpenForms during the loop.
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (before.Contains(f) || !f.Modal) continue;
                    Seen.Add(TextsOf(f));
                    f.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        // A message box draws its text itself, so its string fields are read too.
        private static string TextsOf(Control c)
        {
            string s = c.Text;
            // Each string field, public or not, is appended after a "|". A null field adds just
            // the separator.
            foreach (FieldInfo fi in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                if (fi.FieldType == typeof(string)) s += "|" + fi.GetValue(c);
            foreach (Control child in c.Controls) s += "|" + TextsOf(child);
            return s;
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
