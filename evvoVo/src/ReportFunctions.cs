/*
 * Finds report layout files. It either looks in a REPORTS folder beside the executable or copies
 * an embedded resource into a temp folder, and it opens a preview of a found layout with a data
 * source. ShowReport relies on GetFileName returning an empty string when the file is missing.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Print;
using QUALATRA.Utilities;

namespace evvoVo
{
    class ReportFunctions
    {
        /// <summary>
        /// Builds StartupPath\REPORTS\folder\filename. If no file exists there it shows an error
        /// and returns an empty string; otherwise it returns the full path.
        /// </summary>
        public static string GetFileName(string folder, string filename)
        {
            string fullname = string.Empty;

            filename = string.Format("{0}\\REPORTS\\{1}\\{2}", Application.StartupPath, folder, filename);
            if (!File.Exists(filename))
            {
                Errors.ShowErrorMessage("Δε βρέθηκε το αρχείο " + filename);
            }
            else
            {
                fullname = filename;
            }

            return fullname;
        }

        public static string GetFileFromEmbeddedResource(string folder, string filename)
        {
            string resourceFile = string.Empty;
            var sr = (StreamReader)null;

            try
            {
                // The temp path is set before anything that can throw, so it is returned whether
                // or not the copy succeeded. Any existing file with that name is overwritten.
                resourceFile = Application.StartupPath + "\\temp\\~" + filename;
                filename = string.Format("QUALATRA.MetrixProfile.Vars.Forms.{0}.{1}", folder, filename);
                // The resource name is built from a fixed namespace prefix plus folder and
                // filename, so both must match how the resource was embedded.
                sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(filename));
                using (var writer = new StreamWriter(resourceFile, false))
                {
                    writer.Write(sr.ReadToEnd());
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Dispose();
                }
            }

            return resourceFile;
        }

        public static void ShowReport(string folder, string filename, object DataSource)
        {
            filename = GetFileName(folder, filename);
            // GetFileName has already shown the error, so this only stops.
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }
            DevExpressReport.Preview(filename, DataSource);
        }

    }
}
