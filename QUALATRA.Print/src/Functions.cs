/*
 * Static helpers for the printing code. They build the list of print targets offered to the user
 * and delete the temporary print files that PrintClass leaves in its print folder.
 */
using System.Collections;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace QUALATRA.Print
{
    public class Functions
    {
        /// <summary>
        /// The five fixed entries are pseudo-targets that PrintClass recognises by prefix after
        /// trimming and uppercasing: SCR, LPT, MS-EXCEL, MS-WORD and ASCII. The installed printer
        /// names follow them, in the order the system reports them.
        /// </summary>
        public static object[] PrintFormPrinterOptions()
        {
            ArrayList arrayList = new ArrayList(new object[]
			{
				"SCR - Screen",
				"LPT1",
				"MS-Excel",
				"MS-Word",
				"Ascii file"
			});
            arrayList.AddRange(PrinterSettings.InstalledPrinters);
            return arrayList.ToArray();
        }

        public static object[] InstalledPrinters()
        {
            ArrayList arrayList = new ArrayList();
            arrayList.AddRange(PrinterSettings.InstalledPrinters);
            return arrayList.ToArray();
        }

        public static void ClearTempFolder()
        {
            Functions.ClearTempFolder(PrintClass.printPath);
        }

        public static void ClearTempFolder(string folder_path)
        {
            try
            {
                // Only files ending in PrintClass.tempFilesExtension are removed, which is the
                // same extension that FilenameBuild gives. A missing folder or an undeletable file
                // is skipped without notice.
                string[] files = Directory.GetFiles(folder_path, "*." + PrintClass.tempFilesExtension);
                for (int i = 0; i < files.Length; i++)
                {
                    string path = files[i];
                    try
                    {
                        File.Delete(path);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
    }
}
