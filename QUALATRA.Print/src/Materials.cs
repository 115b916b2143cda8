/*
 * Builds a tree of print variables from a spreadsheet embedded in the assembly and holds two
 * marker strings for line and page breaks. The spreadsheet is copied into the user's application
 * data folder, read through the Jet OLE DB Excel provider into a static table and then deleted if
 * it was extracted. The table is loaded once and reused by later tree fills.
 */
using System;
using DevExpress.XtraReports.UI;
using System.IO;

namespace QUALATRA.Print
{
    public class PrintVariables
    {
        // ==================================================

        private static System.Data.DataTable dtVars;

        /// <summary>
        /// Every resource whose name contains PRINTVARIABLES.XLS, in any letter case, is extracted
        /// to the same path, so the last one found is the file that is read.
        /// </summary>
        private static void LoadCustomPrintVariablesDatatable()
        {
            string FileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            FileName += @"\prnvars.xls";
            bool extracted = false;

            foreach (var item in System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceNames())
            {
                if (item.ToUpper().Contains("PRINTVARIABLES.XLS"))
                {
                    try
                    {
                        // extract file to disk
                        string TempName = FileName + ".tmp";
                        // A leftover temp file is removed first because FileMode.CreateNew fails
                        // when the file already exists.
                        if (File.Exists(TempName))
                        {
                            File.Delete(TempName);
                        }
                        using (Stream file = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(item))
                        {
                            using (Stream f = new FileStream(TempName, FileMode.CreateNew, FileAccess.Write, FileShare.Write))
                            {
                                // Copies in 32 KB chunks until Read returns 0, so resources of any
                                // size are handled.
                                var buffer = new byte[32 * 1024];
                                int cc;
                                while ((cc = file.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    f.Write(buffer, 0, cc);
                                }
                            }
                        }
                        // the file at the path is replaced only once the full copy is on disk
                        File.Copy(TempName, FileName, true);
                        // extracted is set only after the copy succeeds, so a failed extraction
                        // leaves any file already at the path in place and that file is not
                        // deleted later.
                        extracted = true;
                        File.Delete(TempName);
                    }
                    catch
                    {
                        // Errors? Go for the file that may be installed
                    }
                }

            }

            // Reads every row of the VARS sheet; the provider reads from a file path, which is why
            // the resource is first written to disk.
            System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName + ";Extended Properties=Excel 8.0");
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("select * from [VARS$]", cn);
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(cmd);
            try
            {
                dtVars = new System.Data.DataTable();
                cn.Open();
                da.Fill(dtVars);
            }
            catch (Exception ex)
            {
                // A null table makes the next LoadCustomPrintVariables call try the whole load
                // again.
                dtVars = null;
                QUALATRA.Core.Errors.ShowErrorMessage(ex);
            }
            finally
            {
                try
                {
                    cn.Close();
                }
                catch { }
                cn.Dispose(); cn = null;
                cmd.Dispose();
                da.Dispose();
                cmd = null;
                da = null;
                try
                {
                    // An extracted copy is removed after the load, so a later load extracts it
                    // again; an installed file is kept.
                    if (extracted) File.Delete(FileName);
                }
                catch { }
            }
        }

        /// <summary>
        /// Loads the table on first use; if loading fails, the tree is left untouched.
        /// </summary>
        public static void LoadCustomPrintVariables(ref DevExpress.XtraTreeList.TreeList trl)
        {
            if (dtVars == null) LoadCustomPrintVariablesDatatable();
            if (dtVars == null) return;

            try
            {
                trl.BeginUnboundLoad();
                trl.Nodes.Clear();
                DevExpress.XtraTreeList.Nodes.TreeListNode root = null;
                foreach (System.Data.DataRow dr in dtVars.Rows)
                {
                    string Code = dr["code"].ToString().Trim();
                    string description = dr["description"].ToString().Trim();
                    string section = dr["section"].ToString().Trim();
                    // Rows without a description are skipped, and a row with an empty code starts
                    // a new top-level group whose following coded rows become its children; coded
                    // rows before any group are added at the top level because root is still null.
                    if (description == "") continue;
                    if (Code == "")
                    {
                        root = trl.AppendNode(new object[] { description, Code }, null, Code);
                        continue;
                    }
                    trl.AppendNode(new object[] { description, Code }, root, Code);
                }
            }
            catch (Exception ex)
            {
                QUALATRA.Core.Errors.ShowErrorMessage(ex);
            }
            finally
            {
                // EndUnboundLoad runs even after an error, so the tree always leaves its
                // batch-load state.
                trl.EndUnboundLoad();
            }

        }

        // ==================================================
    }

    /// <summary>
    /// NewLine is a carriage return and line feed, and NewPage is the single form feed character
    /// 0x0C.
    /// </summary>
    public class SpecialVariables
    {
        /// <summary>
        /// Variable to use in order to define new row
        /// </summary>
        public static string NewLine = "\r\n";

        /// <summary>
        /// Variable to use in order to define new page
        /// </summary>
        public static string NewPage = ((char)0x0C).ToString();
    }
}
