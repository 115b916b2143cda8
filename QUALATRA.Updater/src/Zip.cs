/*
 * Wraps SharpZipLib FastZip. Unzip extracts a whole archive into a folder. DoZip archives a
 * folder's matching files into a fresh zip. Each returns true on success. On failure it shows a
 * coded message box and then the exception text, and returns false.
 */
using System;
using System.Windows.Forms;

using ICSharpCode.SharpZipLib.Zip;

namespace QUALATRA.Updater
{
    class Zip
    {

        /// <summary>
        /// Unzip a file into a folder using fastzip library from #ziplib (www.icsharpcode.net) 
        /// </summary>
        /// <param name="Filename">The filename to unzip</param>
        /// <param name="UnzipFolder">Destination folder for unzip.</param>
        /// <returns></returns>
        public static bool Unzip(string Filename, string UnzipFolder)
        {
            bool result = false;

            FastZip fastZip = new FastZip();

            try
            {
                fastZip.CreateEmptyDirectories = true;
                // The empty filter extracts every entry, and CreateEmptyDirectories also recreates
                // empty folders.
                fastZip.ExtractZip(Filename, UnzipFolder, "");
                result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Msg: 1025uz; FN:" + Filename + " uzFol:" + UnzipFolder);
                Messages.ShowErrorMessage(ex);
            }
            finally
            {
                fastZip = null;
            }

            return result;
        }

        /* zip an entire directory using fastzip library from #ziplib (www.icsharpcode.net) */

        public static bool DoZip(string SourceDir, string ZipFilename, string FileFilter)
        {
            bool result = false;

            FastZip fastZip = new FastZip();

            try
            {
                fastZip.CreateEmptyDirectories = true;
                // An existing archive is deleted first, so the zip is built from scratch.
                if (System.IO.File.Exists(ZipFilename))
                {
                    System.IO.File.Delete(ZipFilename);
                }
                // Passing false for recursion archives only the top-level folder's files.
                // FileFilter is handed to FastZip, where ';' separates patterns such as
                // ".exe;.dll".
                fastZip.CreateZip(ZipFilename, SourceDir + "", false, FileFilter);
                result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Msg: 1026dz");
                Messages.ShowErrorMessage(ex);
            }
            finally
            {
                fastZip = null;
            }
            return result;
        }

    }
}
