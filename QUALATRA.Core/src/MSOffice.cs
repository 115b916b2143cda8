/*
 * Prints a Word document or an Excel workbook through Office automation, or shows it in print
 * preview instead. Each PrintDocument starts its own hidden Office instance and returns at once if
 * the file does not exist. Otherwise it opens the file, then either previews it or prints it with
 * the requested printer and copy count, where a null Printer means the application's current
 * printer. Exceptions while opening or printing are reported through Errors.ShowErrorMessage
 * rather than thrown. Cleanup differs: a Word preview stays open for the user, while Excel is
 * always closed and quit.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;

namespace QUALATRA.Core
{
    public class MSOffice
    {
        public MSOffice()
        {
        }


        public class Word
        {
            public static void PrintDocument(object filename, object Printer, object Copies, bool PrintPreview)
            {
                object missing=System.Reflection.Missing.Value;
                object background=false;

                // The Word instance is created before the file check, so the missing-file branch
                // has to quit it before returning.
                Microsoft.Office.Interop.Word.ApplicationClass app=new Microsoft.Office.Interop.Word.ApplicationClass();

                Microsoft.Office.Interop.Word.Document doc=null;

                if(!System.IO.File.Exists((string)filename))
                {
                    app.Quit(ref missing,ref missing,ref missing);
                    return;
                }

                app.Visible=false;

                object readOnly=false;
                object visible=false;

                if(Printer==null)
                {
                    // Missing.Value marks that no printer was given; the reference comparison
                    // before printing relies on it being this same object.
                    Printer=missing;
                }

                if(Copies==null)
                {
                    Copies=1;
                }

                try
                {
                    doc=app.Documents.Open2000(
                        ref filename,ref missing,ref readOnly,ref missing,ref missing,
                        ref missing,ref missing,ref missing,ref missing,
                        ref missing,ref missing,ref visible);


                    // In preview mode Word is made visible and nothing is printed; the document is
                    // left open for the user, so it is not closed below.
                    if(PrintPreview)
                    {
                        app.Visible=true;
                        doc.PrintPreview();
                    }
                    else
                    {
                        app.Visible=false;
                        doc.Activate();

                        // ActivePrinter is set on the whole Word instance, not on the document;
                        // with Missing, the instance's current printer stays in use.
                        if(Printer!=missing)
                        {
                           app.ActivePrinter= Printer.ToString();
                        }

                        // The first argument, false, waits for printing to finish before returning.
                        doc.PrintOutOld(ref background,ref missing,ref missing,ref missing,ref missing,ref missing,ref missing,ref Copies,ref missing,ref missing,ref missing,ref missing,ref missing,ref missing);
					
                    }

                    if(!PrintPreview)
                    {
                        doc.Close(ref missing,ref missing,ref missing);
                    }
                }
                catch(Exception e)
                {
                    Errors.ShowErrorMessage(e);
                }
                finally
                {
                    try
                    {
                        // Quit runs only after printing, or when opening failed and no document
                        // exists; a previewed document keeps Word running. Any failure from these
                        // calls, including Close on a null doc, is absorbed by the empty catch.
                        if(!PrintPreview || doc==null)
                        {
                            app.Quit(ref missing,ref missing,ref missing);
                            doc.Close(ref missing,ref missing,ref missing);
                        }
                    }
                    catch{}

                    doc=null;
                    app=null;
                }
            }
        }

        public class Excel
        {
            /// <summary>
            /// Unlike the Word version, Copies is a plain int and the workbook is opened read-only.
            /// </summary>
            public static void PrintDocument(string filename, object Printer, int Copies, bool PrintPreview)
            {
                object missing=System.Reflection.Missing.Value;
              
                Microsoft.Office.Interop.Excel.ApplicationClass app=new Microsoft.Office.Interop.Excel.ApplicationClass();

                if(!System.IO.File.Exists(filename))
                {
                    app.Quit();
                    return;
                }

                app.Visible=false;

                object readOnly=true;

                Workbook wb=null;

                if(Printer==null)
                {
                    Printer=missing;
                }

                try
                {
                    wb=app.Workbooks.Open(filename,missing,readOnly,missing,missing,
                        missing,missing,missing,missing,missing,
                        missing,missing,missing,missing,missing);

                    if(PrintPreview)
                    {
                        app.Visible=true;
                        // PrintOutEx gets PrintPreview as its Preview argument, so this branch
                        // shows Excel's preview while the other branch prints. A Printer of
                        // Missing leaves Excel's active printer in use, and collation is turned
                        // off.
                        wb.PrintOutEx(missing,missing,Copies,PrintPreview,Printer,false,missing,missing,missing);
                    }
                    else
                    {
                        app.Visible=false;
                        wb.PrintOutEx(missing,missing,Copies,PrintPreview,Printer,false,missing,missing,missing);
					
                    }
                    // The workbook is closed after both preview and printing, so unlike Word
                    // nothing is left open for the user.
                    wb.Close(missing,missing,missing);
                }
                catch(Exception e)
                {
                    Errors.ShowErrorMessage(e);
                }
                finally
                {
                    // The finally block closes the workbook again and quits Excel in separate try
                    // blocks, so a failing Close, for example on an already closed or null
                    // workbook, still lets Quit run.
                    try
                    {
                        wb.Close(missing,missing,missing);
                    }
                    catch{}

                    try
                    {
                        app.Quit();
                    }
                    catch{}

                    wb=null;
                    app=null;
                }
            }
        }
    }
}
