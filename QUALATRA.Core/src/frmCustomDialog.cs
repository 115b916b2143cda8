using System;
using System.IO;
using System.Windows.Forms;

namespace QUALATRA.Core
{
    /// <summary>
    /// Asks where to save an export in the cloud version. GetPath returns the chosen file path
    /// without its extension (the caller adds it), or "" when cancelled.
    /// </summary>
    public class frmCustomDialog
    {
        public static string GetPath()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.OverwritePrompt = false;
                if (dlg.ShowDialog() != DialogResult.OK || dlg.FileName.Length == 0)
                    return "";
                return Path.Combine(Path.GetDirectoryName(dlg.FileName), Path.GetFileNameWithoutExtension(dlg.FileName));
            }
        }

        /// <summary>
        /// The cloud version's file picker of 005's browse buttons (images, Excel, RCO file):
        /// the chosen file's full path (openFile) or the path to save to, "" when cancelled.
        /// </summary>
        public static string GetPath(bool openFile)
        {
            using (FileDialog dlg = openFile ? (FileDialog)new OpenFileDialog() : new SaveFileDialog())
            {
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
            }
        }
    }
}
