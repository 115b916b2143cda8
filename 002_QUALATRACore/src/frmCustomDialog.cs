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
    }
}
