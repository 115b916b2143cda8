/*
 * Loads DevExpress report layouts from a file path or a stream, fills their parameters and data
 * source, rewrites control text through the core parser and builds the document for preview,
 * printing, export or the designer. ParseReport walks each top-level band and ParseReportBands
 * recurses into child controls, rewriting text, binding bracketed fields and wiring three preview
 * handlers. BeforePrint stores "form,id" from the current row's _form and _id columns in a label's
 * Tag, and a double click on a brick carrying such a value opens that form with the id. Preview,
 * Export and Print run the Report object's query when it has not yet been executed, then build the
 * report through LoadReport. Parse and ParseInIO apply the same rewriting but save the layout back
 * instead of building a document.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using QUALATRA.Core;

namespace QUALATRA.Print
{
    /// <summary>
    /// DevExpress Report manipulation class
    /// </summary>
    public class DevExpressReport
    {
        /// <summary>
        /// Shows a hand cursor over any control wired by ParseReportBands, since every such control
        /// also carries the double-click handler.
        /// </summary>
        private static void XRControl_PreviewMouseMove(object sender, PreviewMouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }

        private static void XRControl_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The report must be bound to rows exposed as DataRowView and the sender must be
                // an XRLabel; anything else, or a missing _form or _id column, throws into the
                // empty catch and leaves the Tag unchanged.
                System.Data.DataRow r = ((sender as XRControl).Report.GetCurrentRow() as System.Data.DataRowView).Row;
                string FormName = r["_form"].ToString().Trim();
                string FormID = r["_id"].ToString().Trim();
                // The Tag is set only when both values are non-blank, e.g. _form "12" and _id
                // "345" give "12,345", which PreviewDoubleClick later splits on the comma.
                if (FormName != "" && FormID != "")
                {
                    (sender as XRLabel).Tag = FormName + "," + FormID;
                }
            }
            catch { };
        }

        private static void XRControl_PreviewDoubleClick(object sender, PreviewMouseEventArgs e)
        {
            try
            {
                // Only values with exactly one comma are acted on; values with no comma or with
                // several commas are ignored.
                string[] s = e.Brick.Value.ToString().Split(',');
                if (s.Length == 2)
                {
                    string FormName = s[0].Trim();
                    string FormID = s[1].Trim();
                    if (FormName != "" && FormID != "")
                    {
                        // A numeric name such as "12" is taken as a program section and mapped to
                        // a form name; TryParse leaves p at 0 for non-numeric text, so such names,
                        // like zero or negative numbers, are kept as they are.
                        int p = -1;
                        int.TryParse(FormName, out p);
                        if (p > 0)
                        {
                            FormName = VariablesCore.FormNameFromProgramSection(p);
                        }
                        // Names that already contain '+' are used as they are. Any other name gets
                        // the evvoVo+ prefix, e.g. "Patient" becomes "evvoVo+Patient".
                        if (FormName.IndexOf('+') < 0)
                        {
                            FormName = "evvoVo+" + FormName;
                        }
                        // The id is passed as the only element of the argument array.
                        Controls.ShowForm(FormName, true, false, new object[] { FormID });
                    }
                }
            }
            catch { }
        }

        // ==================================================

        internal static void ParseReportBands(XRControl baseObj, int StartPageNumber)
        {
            // Children are processed before the control itself, so panels, tables and other nested
            // containers get the same treatment at any depth.
            foreach (XRControl ctrl in baseObj.Controls)
            {
                if (ctrl.HasChildren)
                {
                    ParseReportBands(ctrl, StartPageNumber);
                }

                // Every control at every level gets the three preview handlers, not only labels.
                ctrl.PreviewMouseMove += XRControl_PreviewMouseMove;
                ctrl.BeforePrint += XRControl_BeforePrint;
                ctrl.PreviewDoubleClick += XRControl_PreviewDoubleClick;

                // A failure on one control is swallowed and the loop moves on to the next sibling.
                try
                {
                    string ctrlVal = ctrl.Text;
                    bool isRichText = false;
                    // The type check is exact, so subclasses of XRRichText are not treated as rich
                    // text.
                    if (ctrl.GetType().Equals(typeof(XRRichText)))
                    {
                        isRichText = true;
                        var c = ctrl as XRRichText;
                        // For the two named rich-text controls the Rtf is cleared and refilled
                        // from core variables, and ctrlVal becomes a placeholder token; rich text
                        // is never passed to the parser below.
                        if (c.Name.Equals("richECHO1"))
                        {
                            c.Rtf = "";
                            ctrlVal = "<%VISIT_ECHO_VAL_57%>";
                            c.Rtf = Core.VariablesCore.COMPANY_CITY;
                        }
                        if (c.Name.Equals("richECHO2"))
                        {
                            c.Rtf = "";
                            ctrlVal = "<%VISIT_ECHO_CONCLUSION%>";
                            c.Rtf = Core.VariablesCore.COMPANY_DOY_NAME;
                        }
                    }


                    // ctrlVal keeps the unparsed text, so the bracket check below looks at the
                    // layout text rather than the parser's output.
                    if (ctrlVal.Trim() != "" && !isRichText)
                    {
                        // variables to parse
                        ctrl.Text = Core.Parser.Parse(ctrlVal);
                    }

                    // Page numbering continues from the given start page
                    if (ctrl.GetType().Equals(typeof(XRPageInfo)) && StartPageNumber > 0)
                    {
                        (ctrl as XRPageInfo).StartPageNumber = StartPageNumber;
                    }

                    // Bracketed text becomes a binding of Text to a field of the report's data
                    // source, replacing any earlier bindings, e.g. "[Name]" binds to Name; every
                    // bracket is removed, so "[a]b]" binds to "ab".
                    if (ctrlVal.StartsWith("[") && ctrlVal.EndsWith("]"))
                    {
                        ctrlVal = ctrlVal.Replace("[", "").Replace("]", "");
                        string format = "";
                        ctrl.DataBindings.Clear();
                        ctrl.DataBindings.Add("Text", ctrl.Report.DataSource, ctrlVal, format);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Only the report's own bands are iterated here; nested controls are reached through the
        /// recursion in ParseReportBands.
        /// </summary>
        internal static void ParseReport(XtraReport xRep, int StartPageNumber)
        {
            foreach (Band subband in xRep.Bands)
            {
                ParseReportBands(subband, StartPageNumber);
            }
        }

        /// <summary>
        /// The empty list means every index lookup in the full overload fails and is swallowed, so
        /// every report parameter keeps its layout value.
        /// </summary>
        public static XtraReport LoadReport(string reportName, object dataSource, int StartPageNumber)
        {
            return LoadReport(reportName, dataSource, new List<SqlParameter>(), StartPageNumber);
        }

        public static XtraReport LoadReport(string reportName, object dataSource, List<SqlParameter> parameters, int StartPageNumber)
        {
            XtraReport xRep = new XtraReport();
            string Filename = "";
            // Any backslash marks a full path; otherwise the name is appended to the forms folder
            // with no separator added, e.g. "inv.repx" becomes PathForms + "inv.repx".
            if (reportName.IndexOf("\\") >= 0)
            {
                Filename = reportName;
            }
            else
            {
                Filename = VariablesCore.GlobalVariables.PathForms + reportName;
            }
            try
            {
                Wait.ShowWait(Core.Resources.GetString("msgPrintDataProcess").ToString().Trim());
                xRep.LoadLayout(Filename);
                // Parameters are matched by position, not by name: report parameter i takes the
                // value of list item i, and when the list is shorter, the rest keep their defaults
                // because the index error is swallowed.
                for (int i = 0; i < xRep.Parameters.Count; i++)
                {
                    try
                    {
                        xRep.Parameters[i].Value = parameters[i].Value;
                    }
                    catch { }
                }

                if (dataSource != null)
                {
                    xRep.DataSource = dataSource;
                }

                // Parsing runs after the data source is set, because bracket bindings read
                // ctrl.Report.DataSource, and before CreateDocument, so the pages are built from
                // the rewritten text.
                ParseReport(xRep, StartPageNumber);
                xRep.CreateDocument();
            }
            catch (Exception ex)
            {
                // On any error the user sees a message and the method returns null instead of
                // throwing, so callers must handle a null report.
                Core.Errors.ShowErrorMessage(ex);
                xRep.Dispose(); xRep = null;
            }
            finally
            {
                // The wait window is hidden on both success and failure.
                Wait.HideWait();
            }

            return xRep;
        }

        public static XtraReport LoadReportInIO(string reportName, object dataSource, int StartPageNumber, MemoryStream stream)
        {
            return LoadReportInIO(reportName, dataSource, new List<SqlParameter>(), StartPageNumber, stream);
        }

        /// <summary>
        /// Follows the same steps as LoadReport, but the layout comes from the given stream instead
        /// of a resolved file path.
        /// </summary>
        public static XtraReport LoadReportInIO(string reportName, object dataSource, List<SqlParameter> parameters, int StartPageNumber, MemoryStream stream)
        {
            XtraReport xRep = new XtraReport();
            try
            {
                Wait.ShowWait(Core.Resources.GetString("msgPrintDataProcess").ToString().Trim());
                xRep.LoadLayout(stream);
                for (int i = 0; i < xRep.Parameters.Count; i++)
                {
                    try
                    {
                        xRep.Parameters[i].Value = parameters[i].Value;
                    }
                    catch { }
                }

                if (dataSource != null)
                {
                    xRep.DataSource = dataSource;
                }

                ParseReport(xRep, StartPageNumber);
                xRep.CreateDocument();
            }
            catch (Exception ex)
            {
                Core.Errors.ShowErrorMessage(ex);
                xRep.Dispose(); xRep = null;
            }
            finally
            {
                Wait.HideWait();
            }

            return xRep;
        }

        /// <summary>
        /// Opens the designer on a layout file, with the same path rule as LoadReport; an empty
        /// name opens the designer with no report.
        /// </summary>
        public static void Design(string reportName, bool ShowModal)
        {
            string Filename = reportName;
            if (Filename.IndexOf('\\') < 0)
            {
                Filename = VariablesCore.GlobalVariables.PathForms + reportName;
            }

            DevExpress.XtraReports.UserDesigner.XRDesignFormEx xRepDes = null;
            try
            {
                // The wait window is shown only for the modeless designer, while HideWait in the
                // finally block runs in both modes.
                if (!ShowModal)
                {
                    Core.Wait.ShowWait(Core.Resources.GetString("msgPleaseWait").ToString());
                }
                xRepDes = new DevExpress.XtraReports.UserDesigner.XRDesignFormEx();
                if (reportName.Trim() != "")
                {
                    xRepDes.OpenReport(Filename);
                }
                if (ShowModal)
                    xRepDes.ShowDialog();
                else
                    xRepDes.Show();
            }
            catch (Exception ex)
            {
                Core.Errors.ShowErrorMessage(ex);
            }
            finally
            {
                Core.Wait.HideWait();
            }
        }

        /// <summary>
        /// Builds the report in memory so the given parameters and DataSet can be attached before
        /// the designer opens it; a missing file or an empty name gives a new report with header,
        /// footer and detail bands.
        /// </summary>
        public static void Design(string reportName, bool ShowModal, System.Data.DataSet dataSource, DevExpress.XtraReports.Parameters.Parameter[] parameters)
        {
            string Filename = reportName;
            if (Filename.IndexOf('\\') < 0)
            {
                Filename = VariablesCore.GlobalVariables.PathForms + reportName;
            }

            DevExpress.XtraReports.UserDesigner.XRDesignFormEx xRepDes = null;
            try
            {
                if (!ShowModal)
                {
                    Core.Wait.ShowWait(Core.Resources.GetString("msgPleaseWait").ToString());
                }
                xRepDes = new DevExpress.XtraReports.UserDesigner.XRDesignFormEx();
                DevExpress.XtraReports.UI.XtraReport xRep = new DevExpress.XtraReports.UI.XtraReport();

                if (!string.IsNullOrEmpty(reportName))
                {
                    if (System.IO.File.Exists(Filename))
                    {
                        xRep.LoadLayout(Filename);
                    }
                    else
                    {
                        xRep.CreateDocument();
                        xRep.Bands.Add(new ReportHeaderBand());
                        xRep.Bands.Add(new ReportFooterBand());
                        xRep.Bands.Add(new DetailBand());
                    }
                }
                else
                {
                    xRep.CreateDocument();
                    xRep.Bands.Add(new ReportHeaderBand());
                    xRep.Bands.Add(new ReportFooterBand());
                    xRep.Bands.Add(new DetailBand());
                }

                // RequestParameters set to false stops the added parameters from being prompted
                // for when the report is previewed.
                xRep.Parameters.AddRange(parameters);
                xRep.RequestParameters = false;
                try
                {
                    xRep.DataSource = dataSource;
                }
                catch (Exception ex)
                {
                    Core.Errors.ShowErrorMessage(ex);
                }

                if (!string.IsNullOrEmpty(reportName))
                {
                    // Without a name, no file name is given to the design panel, so the report is
                    // treated as new.
                    xRepDes.DesignPanel.FileName = Filename;
                }

                xRepDes.OpenReport(xRep);
                if (ShowModal)
                    xRepDes.ShowDialog();
                else
                    xRepDes.Show();
            }
            catch (Exception ex)
            {
                Core.Errors.ShowErrorMessage(ex);
            }
            finally
            {
                Core.Wait.HideWait();
            }
        }

        // ==================================================

        public static void Preview(Report dr, bool ModalForm)
        {
            // Takes its start page from dr.PageCount and adds the built page count back to it, so
            // consecutive reports can continue one page numbering.
            PrintingSystem ps = new PrintingSystem();
            try
            {

                dr.GetNewPageNumber();

                if (!dr.Executed)
                {
                    dr.Execute();
                }
                // dr.PageCount is passed as the start page, so XRPageInfo controls continue from
                // it only when it is positive.
                XtraReport xRep = LoadReport(dr.Form, dr.DataSource, dr.SqlParameters, dr.PageCount);

                // e.g. a PageCount of 5 and a 3-page report leave 8 as the start for the next
                // report; a PageCount of 0 stays 0.
                if (dr.PageCount > 0)
                {
                    dr.PageCount += xRep.Pages.Count;
                }

                ReportPrintTool printTool = new ReportPrintTool(xRep);
                printTool.PreviewForm.PrintControl.IsMetric = true;
                xRep.Name = dr.Name;
                xRep.PrintingSystem.Document.Name = dr.Name;
                // dr.StartPrint is called when printing starts from this preview.
                xRep.PrintingSystem.StartPrint += dr.StartPrint;
                System.Windows.Forms.Form frm = printTool.PreviewForm;
                if (ModalForm)
                {
                    frm.ShowDialog();
                }
                else
                {
                    // The modeless preview becomes an MDI child sized to 90% of the parent's width
                    // and 85% of its height, e.g. 1000 by 800 gives 900 by 680.
                    frm.MdiParent = Controls.ParentMdiForm;
                    frm.Size = new System.Drawing.Size((int)(frm.MdiParent.Width * 0.90), (int)(frm.MdiParent.Height * 0.85));
                    frm.Location = new System.Drawing.Point(0, 0);
                    frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                ps.Dispose(); ps = null;
                Core.Errors.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Numbering starts at page 1, and the preview opens modelessly with no MDI parent.
        /// </summary>
        public static void Preview(string reportName, object dataSource)
        {
            PrintingSystem ps = new PrintingSystem();
            try
            {
                ReportPrintTool printTool = new ReportPrintTool(LoadReport(reportName, dataSource, 1));
                printTool.PreviewForm.PrintControl.IsMetric = true;
                printTool.PreviewForm.Show();
            }
            catch (Exception ex)
            {
                ps.Dispose(); ps = null;
                Core.Errors.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// The file dialog comes first, and an empty file name returns before the report's query is
        /// run.
        /// </summary>
        public static void Export(Report dr, string ExportFileExtension)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.OverwritePrompt = true;
            try
            {
                string fileSel = Core.Resources.GetString("msgFiles").ToString();

                saveFileDialog1.DefaultExt = ExportFileExtension;
                saveFileDialog1.Filter = fileSel + " " + ExportFileExtension + "|*." + ExportFileExtension;
                saveFileDialog1.ShowDialog();
                if (saveFileDialog1.FileName.Trim() == "")
                    return;

                if (!dr.Executed)
                {
                    dr.Execute();
                }
                XtraReport xRep = LoadReport(dr.Form, dr.DataSource, dr.SqlParameters, dr.PageCount);

                // Only xls, pdf, rtf, html and txt are written; the extension must match one of
                // these exactly, in lower case.
                switch (ExportFileExtension)
                {
                    case "xls": xRep.ExportToXls(saveFileDialog1.FileName); break;
                    case "pdf": xRep.ExportToPdf(saveFileDialog1.FileName); break;
                    case "rtf": xRep.ExportToRtf(saveFileDialog1.FileName); break;
                    case "html": xRep.ExportToHtml(saveFileDialog1.FileName); break;
                    case "txt": xRep.ExportToText(saveFileDialog1.FileName); break;
                }

                // On Yes the saved file is opened through the shell with its associated program.
                if (QUALATRA.Core.Errors.ShowQuestionMessage("Εξαγωγή", "Άνοιγμα του αρχείου;") == System.Windows.Forms.DialogResult.Yes)
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                Core.Errors.ShowErrorMessage(ex);
            }
            finally
            {
                saveFileDialog1.Dispose();
                saveFileDialog1 = null;
            }

        }

        /// <summary>
        /// Returns the number of built pages, or 0 when the print dialog is cancelled or an error
        /// occurs before the pages are counted.
        /// </summary>
        public static int Print(Report dr, bool NoPrintDialog, string PrinterName)
        {
            int PageCount = 0;
            try
            {
                if (!dr.Executed)
                {
                    dr.Execute();
                }

                XtraReport xRep = LoadReport(dr.Form, dr.DataSource, dr.SqlParameters, dr.PageCount);
                PageCount = xRep.Pages.Count;
                xRep.Name = dr.Name;
                xRep.PrintingSystem.Document.Name = dr.Name;
                // With the dialog, printing happens on OK with the printer chosen there;
                // PrinterName is used only when the dialog is skipped.
                if (!NoPrintDialog)
                {
                    if (xRep.PrintDialog() != System.Windows.Forms.DialogResult.OK)
                        return 0;
                }
                else
                {
                    xRep.Print(PrinterName);
                }

            }
            catch (Exception ex)
            {
                Core.Errors.ShowErrorMessage(ex);
            }
            return PageCount;
        }

        // ==================================================

        public static void Parse(string ReportFileName, object dataSource)
        {
            // Rewrites a layout file in place: it is loaded, parsed with start page 1 and saved
            // back to the same path, and since there is no catch, load or save errors reach the
            // caller after the report is disposed.
            XtraReport xRep = new XtraReport();
            string Filename = "";
            if (ReportFileName.IndexOf("\\") >= 0)
            {
                Filename = ReportFileName;
            }
            else
            {
                Filename = VariablesCore.GlobalVariables.PathForms + ReportFileName;
            }

            try
            {
                xRep.LoadLayout(Filename);
                if (dataSource != null)
                {
                    xRep.DataSource = dataSource;
                }
                ParseReport(xRep, 1);
                xRep.SaveLayout(Filename);
            }
            finally
            {
                try
                {
                    xRep.Dispose();
                }
                catch { }
                xRep = null;
            }
        }

        /// <summary>
        /// Reads the layout from streamTemp, parses it with start page 1 and writes the result to
        /// stream; exceptions are caught here and not passed on.
        /// </summary>
        public static void ParseInIO(object dataSource, ref MemoryStream stream, ref MemoryStream streamTemp)
        {
            XtraReport xRep = new XtraReport();

            try
            {
                xRep.LoadLayout(streamTemp);
                if (dataSource != null)
                {
                    xRep.DataSource = dataSource;
                }
                ParseReport(xRep, 1);
                xRep.SaveLayout(stream);
            }
            catch (Exception ex)
            {
                string x = ex.Message;
            }
            finally
            {
                try
                {
                    xRep.Dispose();
                }
                catch { }
                xRep = null;
            }
        }
    }
}
