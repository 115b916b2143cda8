/*
 * Turns stored print forms and plain text into numbered temporary files, then sends each one to a
 * chosen target. FormBuild reads one print_forms row and renders it by doc_type into a file under
 * printPath. AddStaticText and WriteFilesFromArrayList write text the same way. Each of these
 * queues a copy of a PrintForm descriptor in FileList. Print or PrintInIO then walks the queue,
 * may ask for a printer, and routes each entry to Word, Excel, a DevExpress report, a file export
 * or print.bat. At the end it empties the queue. The InIO variants keep REPX reports in memory
 * streams. Parser.DecimalCount is 2 while forms are rendered or printed, then -1.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using QUALATRA.FormDesigner;
using DevExpress.XtraPrinting.Control;
using Parser = QUALATRA.Core.Parser;
using Wait = QUALATRA.Core.Wait;
using Errors = QUALATRA.Core.Errors;
using Registry = QUALATRA.Core.Registry;
using Word = QUALATRA.Core.MSOffice.Word;
using MSOffice = QUALATRA.Core.MSOffice;
using VariablesCore = QUALATRA.Core.VariablesCore;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace QUALATRA.Print
{
	public class PrintClass
	{
		/// <summary>
		/// Descriptor filled by the current FormBuild call. PrintForm is a struct, so adding it to
		/// FileList stores a boxed copy, and later edits to prn leave queued entries unchanged.
		/// </summary>
		private PrintForm prn;
		/// <summary>
		/// Counter for temporary file names. The build methods raise it before calling
		/// FilenameBuild, so each queued entry gets its own file.
		/// </summary>
		private int FileNumber;
		/// <summary>
		/// Queue of boxed PrintForm values waiting for Print or PrintInIO. Both methods replace it
		/// with an empty list after their loop.
		/// </summary>
		internal ArrayList FileList;
		/// <summary>
		/// Entry currently being printed. XtraReport_StartPrint reads its Copies, so it must be set
		/// before a report is printed.
		/// </summary>
		private PrintForm pForm;

		internal enum PrintFormType
		{
			ANY,
			DOC,
			XLS,
			REPX,
			DOT
		}

		/// <summary>
		/// Settings for one queued output. PrintType 1 makes Print ask the user for a printer.
		/// PrinterName is either an installed printer or one of the pseudo-targets from
		/// Functions.PrintFormPrinterOptions.
		/// </summary>
		internal struct PrintForm
		{
			public int PrintType;
			public string PrinterName;
			public int Copies;
			public int FormID;
			public string FormName;
			public PrintClass.PrintFormType FormType;
			public string Filename;
			public Encoding encoding;
			public object DataSource;

			/// <summary>
			/// Defaults are one copy, FormID -1, type ANY, no file and no data source. An entry
			/// left at these defaults goes through print.bat when printed.
			/// </summary>
			public PrintForm(string prnName, Encoding printEncoding)
			{
				this.PrintType = 0;
				this.PrinterName = prnName;
				this.Copies = 1;
				this.FormID = -1;
				this.FormName = "";
				this.encoding = printEncoding;
				this.Filename = "";
				this.FormType = PrintClass.PrintFormType.ANY;
				this.DataSource = null;
			}
		}

		private static string driveLetter = Application.StartupPath.Substring(0, 1);
		/// <summary>
		/// Temporary print files live here. The constructor creates the folder and clears out files
		/// carrying tempFilesExtension.
		/// </summary>
		public static string printPath = Application.StartupPath + "\\print\\";
		public static string tempFilesExtension = "form";
		public static string SQLSTRING = "";
		public static int PAGE = 1;
		/// <summary>
		/// COL and SUM are static, so all instances share them. Each holds 100 slots, indexes 0 to
		/// 99.
		/// </summary>
		public static string[] COL = new string[100];
		public static decimal[] SUM = new decimal[100];

        /// <summary>
        /// Creating an instance deletes leftover temporary files and restarts the counter. This
        /// lets file00001 and onward be reused.
        /// </summary>
        public PrintClass()
		{
			if (!Directory.Exists(printPath))
			{
				Directory.CreateDirectory(printPath);
			}
			Functions.ClearTempFolder();
			this.prn = new PrintClass.PrintForm("LPT1", Encoding.GetEncoding(737));
			this.FileList = new ArrayList();
			this.FileNumber = 0;
			PrintClass.PAGE = 1;
		}

        internal void Print2(PrintClass.PrintForm pf)
		{
			// Shows a plain text file through a one-label report, so it can go to preview, Excel,
			// Word or a printer. Print and PrintInIO call it only for DOT entries whose target is
			// neither LPT nor ASCII.
			XtraReport1 xtraReport = new XtraReport1();
			StreamReader streamReader = null;
			try
			{
				streamReader = new StreamReader(pf.Filename);
				xtraReport.xrLabel1.Text = streamReader.ReadToEnd();
				xtraReport.Name = pf.FormName;
				try
				{
					// Margins come from the chosen printer's default page, and the label is
					// widened to the printable width. If the printer cannot be queried, the report
					// keeps its own layout.
					PrintDocument printDocument = new PrintDocument();
					printDocument.PrinterSettings.PrinterName = pf.PrinterName;
					xtraReport.Margins = printDocument.PrinterSettings.DefaultPageSettings.Margins;
					xtraReport.xrLabel1.Width = xtraReport.PageWidth - xtraReport.Margins.Left - xtraReport.Margins.Right;
				}
				catch
				{
				}
				// This check needs the full "SCR - " prefix, while the REPX branch in Print checks
				// only "SCR". The MS-EXCEL and MS-WORD branches ask for a save name and do nothing
				// when it comes back empty.
				string target = pf.PrinterName.Trim().ToUpper();
				if (target.StartsWith("SCR - "))
				{
					xtraReport.ShowPreviewDialog();
				}
				else if (target.StartsWith("MS-EXCEL"))
				{
					string filenameForSave = QUALATRA.Core.Functions.Files.GetFilenameForSave("xls");
					XlsExportOptions xlsExportOptions = new XlsExportOptions();
					xlsExportOptions.TextExportMode = TextExportMode.Value;
					xlsExportOptions.SheetName = pf.FormName;
					if (filenameForSave != "")
					{
						xtraReport.ExportToXls(filenameForSave, xlsExportOptions);
						Process.Start(filenameForSave);
					}
				}
				else if (target.StartsWith("MS-WORD"))
				{
					string rtfFilename = QUALATRA.Core.Functions.Files.GetFilenameForSave("rtf");
					if (rtfFilename != "")
					{
						xtraReport.ExportToRtf(rtfFilename);
						Process.Start(rtfFilename);
					}
				}
				else
				{
					// Any other target, including an installed printer name, prints directly to
					// that printer.
					xtraReport.Print(pf.PrinterName);
				}
			}
			catch (Exception exception)
			{
				Errors.ShowErrorMessage(exception);
			}
			finally
			{
				try
				{
					streamReader.Close();
				}
				catch
				{
				}
				streamReader.Dispose();
				streamReader = null;
				xtraReport.Dispose();
				xtraReport = null;
			}
		}

		public void Print()
		{
			try
			{
                Parser.DecimalCount = 2;
				for (int i = 0; i < this.FileList.Count; i++)
				{
					// Unboxes a copy into pForm. Changes made below, such as a chosen printer or a
					// DOT filename, touch only this copy, not the queued item.
					this.pForm = (PrintClass.PrintForm)this.FileList[i];
					// Entries with an empty file name, or whose file no longer exists, are skipped
					// without notice.
					if (!(this.pForm.Filename.Trim() == "") && File.Exists(this.pForm.Filename))
					{
						Wait.HideWait();
						// For PrintType 1, the last printer this user chose for this form is read
						// from registry key DefaultPrinter under "username,FormID", for example
						// "<user>,42". It becomes the default in frmPrintFormTo. Any answer but
						// Yes skips the entry, and a confirmed choice is written back.
						if (this.pForm.PrintType == 1)
						{
							string keyName = "DefaultPrinter";
							string variableName = QUALATRA.Core.Users.CurrentUser.username + "," + this.pForm.FormID.ToString();
							try
							{
								string savedPrinter = Registry.Read(keyName, variableName).ToString().Trim();
								if (!string.IsNullOrEmpty(savedPrinter))
								{
									this.pForm.PrinterName = savedPrinter;
								}
							}
							catch
							{
							}
							string formName = this.pForm.FormName;
							if (frmPrintFormTo.Select(ref formName, ref this.pForm.PrinterName) != DialogResult.Yes)
							{
								continue;
							}
							Registry.Write(keyName, variableName, this.pForm.PrinterName);
						}
						// DOC and XLS files go to Word or Excel with the entry's printer and copy
						// count.
						if (this.pForm.FormType == PrintClass.PrintFormType.DOC)
						{
							Word.PrintDocument(this.pForm.Filename, this.pForm.PrinterName, this.pForm.Copies, false);
						}
						else if (this.pForm.FormType == PrintClass.PrintFormType.XLS)
						{
							MSOffice.Excel.PrintDocument(this.pForm.Filename, this.pForm.PrinterName, this.pForm.Copies, false);
						}
						else
						{
							if (this.pForm.FormType == PrintClass.PrintFormType.REPX)
							{
								// A REPX report is loaded from the queued file with the entry's
								// data source. The StartPrint handler applies Copies. A target
								// starting with SCR opens a preview; any other target prints to
								// the named printer without a status dialog.
								using (XtraReport xtraReport = DevExpressReport.LoadReport(this.pForm.Filename, this.pForm.DataSource, 1))
								{
									xtraReport.ShowPrintStatusDialog = false;
									xtraReport.PrintingSystem.ShowMarginsWarning = false;
									xtraReport.PrintingSystem.StartPrint += new PrintDocumentEventHandler(this.XtraReport_StartPrint);
									xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
									if (this.pForm.PrinterName.Trim().ToUpper().StartsWith("SCR"))
									{
										xtraReport.ShowPreviewDialog();
									}
									else
									{
										xtraReport.Print(this.pForm.PrinterName);
									}
								}
							}
							else
							{
								if (this.pForm.FormType == PrintClass.PrintFormType.DOT)
								{
									// ParseASCII gets the same path as source and target, so the
									// DOT file is parsed again in place.
									string filename = this.pForm.Filename;
									QUALATRA.FormDesigner.Functions.ParseASCII(this.pForm.Filename, filename);
									this.pForm.Filename = filename;
								}
								// In this branch the type is DOT or ANY, so only DOT entries can
								// reach Print2. ANY entries, meaning text forms and static text,
								// go to print.bat whatever the printer name.
								string target = this.pForm.PrinterName.Trim().ToUpper();
								// An ASCII target copies the file to a chosen .txt path and opens
								// it. Control then also reaches the print.bat call below.
								if (target.StartsWith("ASCII"))
								{
									string filenameForSave = QUALATRA.Core.Functions.Files.GetFilenameForSave("txt");
									if (filenameForSave != "")
									{
										File.Copy(this.pForm.Filename, filenameForSave, true);
										Process.Start(filenameForSave);
									}
								}
								else if (!target.StartsWith("LPT") && this.pForm.FormType != PrintClass.PrintFormType.ANY)
								{
									this.Print2(this.pForm);
										continue;
								}
								// print.bat gets the quoted file path followed by the unquoted
								// printer name, for example ` "…\print\file00003.form" LPT1`. The
								// script runs hidden and is not waited for.
								string arguments = string.Format(" \"{0}\" {1}", this.pForm.Filename, this.pForm.PrinterName);
								ProcessStartInfo startInfo = new ProcessStartInfo(Application.StartupPath + "\\print.bat", arguments)
								{
									WindowStyle = ProcessWindowStyle.Hidden,
									UseShellExecute = true
								};
                                Process.Start(startInfo);
							}
						}
					}
				}
				// The queue is replaced only after the whole loop. If an exception escapes, the
				// entries stay queued, though the finally block still resets DecimalCount.
				this.FileList = new ArrayList();
			}
			finally
			{
                Parser.DecimalCount = -1;
			}
		}

		/// <summary>
		/// Routes the queue like Print, but never checks that a file exists. REPX entries from
		/// FormBuildInIO have an empty Filename, and their report is loaded from the given stream
		/// instead.
		/// </summary>
		public void PrintInIO(MemoryStream stream)
		{
			try
			{
                Parser.DecimalCount = 2;
				for (int i = 0; i < this.FileList.Count; i++)
				{
					this.pForm = (PrintClass.PrintForm)this.FileList[i];
					Wait.HideWait();
					if (this.pForm.PrintType == 1)
					{
						string keyName = "DefaultPrinter";
						string variableName = QUALATRA.Core.Users.CurrentUser.username + "," + this.pForm.FormID.ToString();
						try
						{
							string savedPrinter = Registry.Read(keyName, variableName).ToString().Trim();
							if (!string.IsNullOrEmpty(savedPrinter))
							{
								this.pForm.PrinterName = savedPrinter;
							}
						}
						catch
						{
						}
						string formName = this.pForm.FormName;
						if (frmPrintFormTo.Select(ref formName, ref this.pForm.PrinterName) != DialogResult.Yes)
						{
							continue;
						}
						Registry.Write(keyName, variableName, this.pForm.PrinterName);
					}
					if (this.pForm.FormType == PrintClass.PrintFormType.DOC)
					{
						Word.PrintDocument(this.pForm.Filename, this.pForm.PrinterName, this.pForm.Copies, false);
					}
					else if (this.pForm.FormType == PrintClass.PrintFormType.XLS)
					{
						MSOffice.Excel.PrintDocument(this.pForm.Filename, this.pForm.PrinterName, this.pForm.Copies, false);
					}
					else
					{
						if (this.pForm.FormType == PrintClass.PrintFormType.REPX)
						{
							using (XtraReport xtraReport = DevExpressReport.LoadReportInIO(this.pForm.Filename, this.pForm.DataSource, 1, stream))
							{
								xtraReport.ShowPrintStatusDialog = false;
								xtraReport.PrintingSystem.ShowMarginsWarning = false;
								xtraReport.PrintingSystem.StartPrint += new PrintDocumentEventHandler(this.XtraReport_StartPrint);
								xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
								if (this.pForm.PrinterName.Trim().ToUpper().StartsWith("SCR"))
								{
									ReportPrintTool reportPrintTool = new ReportPrintTool(xtraReport);
									// For installations that are not local, the preview hides
									// navigation, search, open, save, export, send, page setup and
									// print commands. The Print command is then run with a false
									// argument when the preview control allows it, before the
									// dialog opens.
									if (!QUALATRA.Core.SystemVariables.InstallationType.LOCAL_INSTALLATION)
									{
										PrintingSystemBase printingSystem = reportPrintTool.PrintingSystem;
										printingSystem.SetCommandVisibility(new PrintingSystemCommand[]
										{
											PrintingSystemCommand.FirstPage,
											PrintingSystemCommand.PreviousPage,
											PrintingSystemCommand.NextPage,
											PrintingSystemCommand.LastPage,
											PrintingSystemCommand.FillBackground,
											PrintingSystemCommand.Watermark,
											PrintingSystemCommand.DocumentMap,
											PrintingSystemCommand.Thumbnails,
											PrintingSystemCommand.Parameters
										}, CommandVisibility.None);
										printingSystem.SetCommandVisibility(new PrintingSystemCommand[]
										{
											PrintingSystemCommand.Find
										}, CommandVisibility.None);
										printingSystem.SetCommandVisibility(PrintingSystemCommand.Open, CommandVisibility.None);
										printingSystem.SetCommandVisibility(PrintingSystemCommand.Save, CommandVisibility.None);
										printingSystem.SetCommandVisibility(PrintingSystemCommand.ExportFile, CommandVisibility.None);
										printingSystem.SetCommandVisibility(PrintingSystemCommand.SendFile, CommandVisibility.None);
										printingSystem.SetCommandVisibility(PrintingSystemCommand.PrintDirect, CommandVisibility.None);
										printingSystem.SetCommandVisibility(PrintingSystemCommand.PageSetup, CommandVisibility.None);
										CommandVisibility commandVisibility = printingSystem.GetCommandVisibility(PrintingSystemCommand.Print);
										printingSystem.SetCommandVisibility(PrintingSystemCommand.Print, CommandVisibility.None);
										PrintControl printControl = reportPrintTool.PreviewForm.PrintControl;
										if (printControl.CanExecCommand(PrintingSystemCommand.Print))
										{
											printControl.ExecCommand(PrintingSystemCommand.Print, new object[]
											{
												false
											});
										}
									}
									reportPrintTool.ShowPreviewDialog();
								}
								else
								{
									xtraReport.Print(this.pForm.PrinterName);
								}
							}
						}
						else
						{
							if (this.pForm.FormType == PrintClass.PrintFormType.DOT)
							{
								string filename = this.pForm.Filename;
								QUALATRA.FormDesigner.Functions.ParseASCII(this.pForm.Filename, filename);
								this.pForm.Filename = filename;
							}
							string target = this.pForm.PrinterName.Trim().ToUpper();
							if (target.StartsWith("ASCII"))
							{
								string filenameForSave = QUALATRA.Core.Functions.Files.GetFilenameForSave("txt");
								if (filenameForSave != "")
								{
									File.Copy(this.pForm.Filename, filenameForSave, true);
									Process.Start(filenameForSave);
								}
							}
							else if (!target.StartsWith("LPT") && this.pForm.FormType != PrintClass.PrintFormType.ANY)
							{ 
                                    this.Print2(this.pForm);
									continue;
                                    
                            }
							string arguments = string.Format(" \"{0}\" {1}", this.pForm.Filename, this.pForm.PrinterName);
							ProcessStartInfo startInfo = new ProcessStartInfo(Application.StartupPath + "\\print.bat", arguments)
							{
								WindowStyle = ProcessWindowStyle.Hidden,
								UseShellExecute = true
							};
							Process.Start(startInfo);
						}
					}
				}
				this.FileList = new ArrayList();
			}
			finally
			{
                Parser.DecimalCount = -1;
			}
		}

		/// <summary>
		/// Hooked to each REPX report's StartPrint. The copy count is applied only when the print
		/// document still asks for 1. For example, pForm.Copies 3 with settings at 1 gives 3, while
		/// settings already at 2 stay 2.
		/// </summary>
		private void XtraReport_StartPrint(object sender, PrintDocumentEventArgs e)
		{
			if (e.PrintDocument.PrinterSettings.Copies == 1 && this.pForm.Copies > 1)
			{
				e.PrintDocument.PrinterSettings.Copies = (short)this.pForm.Copies;
			}
		}

		/// <summary>
		/// Expands line items in a text form. The text is split on '\r', and each line containing
		/// "&lt;%LN[" (any case) is repeated once per row of VariablesCore.LNDATA. LNROW is set to
		/// that row before the line is parsed; other lines are copied unchanged. Each piece is
		/// appended with a leading '\r'. For example, "A\r&lt;%LN[x]%&gt;" with two rows becomes
		/// "\rA\r&lt;row1&gt;\r&lt;row2&gt;", and with zero rows the item line disappears.
		/// </summary>
		private void ParseDetailLine(ref string fDetails)
		{
			string[] lines = fDetails.Split(new char[]
			{
				'\r'
			});
			string result = "";
			for (int i = 0; i < lines.Length; i++)
			{
				string line = lines[i];
				bool repeatPerRow = false;
				if (line.ToUpper().Contains("<%LN["))
				{
					repeatPerRow = true;
				}
				if (repeatPerRow)
				{
					foreach (object obj in VariablesCore.LNDATA.Rows)
					{
						DataRow dataRow = (DataRow)obj;
						VariablesCore.LNROW = dataRow;
						result = result + "\r" + Parser.Parse(line);
					}
				}
				else
				{
					result = result + "\r" + line;
				}
			}
			fDetails = result;
		}

		/// <summary>
		/// Shorthand for properties "0,FormID,LPT1": no printer prompt, target LPT1, one copy.
		/// </summary>
		public void FormBuild(int FormID)
		{
			string printProperties = "0," + FormID.ToString() + ",LPT1";
			this.FormBuild(printProperties, null);
		}

		public void FormBuild(string PrintProperties)
		{
			this.FormBuild(PrintProperties, null);
		}

		public void FormBuild(string PrintProperties, object DataSource)
		{
			// PrintProperties reads "PrintType,FormID,PrinterName,Copies". Padding with commas
			// turns missing trailing fields into empty strings, so "1,42" gives PrintType 1,
			// FormID 42, printer LPT1 and one copy. Non-numeric first two fields throw from
			// Convert, and an unreadable or below-1 copy count becomes 1.
			string[] fields = (PrintProperties.Trim() + ",,,,,,").Split(new char[]
			{
				','
			});
			if (fields.Length < 2)
			{
				throw new Exception("Felektig form av utskriftsegenskaperna (Print Error 021)");
			}
			// prn is reset on each call so no settings carry over from the previous form.
			this.prn = new PrintForm("LPT1", Encoding.GetEncoding(737));
			this.prn.PrintType = Convert.ToInt32(fields[0]);
			this.prn.FormID = Convert.ToInt32(fields[1]);
			if (fields[2] != "")
			{
				this.prn.PrinterName = fields[2].Trim();
			}
			try
			{
				if (fields[3] != "")
				{
					this.prn.Copies = Convert.ToInt32(fields[3]);
				}
			}
			catch
			{
				this.prn.Copies = 1;
			}
			if (this.prn.Copies < 1)
			{
				this.prn.Copies = 1;
			}
			this.prn.DataSource = DataSource;
			QUALATRA.Data.dataTable dataTable = new QUALATRA.Data.dataTable();
			string sqlstring = "select * from print_forms where code='" + this.prn.FormID.ToString() + "'";
			try
			{
                Parser.DecimalCount = 2;
				dataTable.Load(sqlstring);
				// With no matching row, nothing is queued and FileNumber stays unchanged.
				if (dataTable.Rows.Count <= 0)
				{
					return;
				}
				DataRow dataRow = dataTable.Rows[0];
				// The counter is raised before any FilenameBuild call, so this form's output gets
				// a fresh number.
				this.FileNumber++;
				string docType = dataRow["doc_type"].ToString().Trim().ToUpper();
				// For DOC and XLS, the stored template is written to a temp file, filled in place
				// by Parser, then moved to the numbered print file.
				if (docType == "DOC")
				{
					string templateFile = FilenameFromBinaryData(dataRow["filedata"], "doc");
                    Parser.Parse_MSWord(templateFile);
					string printFile = this.FilenameBuild();
					this.prn.FormType = PrintClass.PrintFormType.DOC;
					this.prn.Filename = printFile;
					File.Move(templateFile, printFile);
				}
				else if (docType == "XLS")
				{
					string templateFile = FilenameFromBinaryData(dataRow["filedata"], "xls");
                    Parser.Parse_MSExcel(templateFile);
					string printFile = this.FilenameBuild();
					this.prn.FormType = PrintClass.PrintFormType.XLS;
					this.prn.Filename = printFile;
					File.Move(templateFile, printFile);
				}
				else if (docType == "REPX")
				{
					string templateFile = FilenameFromBinaryData(dataRow["filedata"], "repx");
					string printFile = this.FilenameBuild();
					this.prn.FormType = PrintClass.PrintFormType.REPX;
					this.prn.Filename = printFile;
					// A REPX template is parsed with the data source before the move. The same
					// data source stays on prn for loading the report at print time.
					DevExpressReport.Parse(templateFile, DataSource);
					File.Move(templateFile, printFile);
				}
				else if (docType == "DOT")
				{
					string templateFile = FilenameFromBinaryData(dataRow["filedata"], "dot");
					string printFile = this.FilenameBuild();
					this.prn.FormType = PrintClass.PrintFormType.DOT;
					this.prn.Filename = printFile;
					// For DOT, the parsed text is written straight into the print file. The type
					// is then set to ANY, so Print sends it to print.bat.
					QUALATRA.FormDesigner.Functions.ParseASCII(templateFile, printFile);
					this.prn.FormType = PrintClass.PrintFormType.ANY;
				}
				else
				{
					// Any other doc_type is a text form. Its f_details are expanded per row,
					// parsed, and saved with the row's code page.
					this.prn.FormName = dataRow["description"].ToString().Trim();
					string details = dataRow["f_details"].ToString();
					this.ParseDetailLine(ref details);
                    details = Parser.Parse(details);
					// The codepage column may hold a number or an encoding name, and empty keeps
					// the current encoding. If GetEncoding fails, the error is shown and the
					// current encoding is kept.
					object codepage = dataRow["codepage"];
					try
					{
						int encoding = -1;
						if (codepage != null)
						{
							string codepageText = codepage.ToString().Trim();
							if (codepageText != "" && int.TryParse(codepageText, out encoding))
							{
								this.prn.encoding = Encoding.GetEncoding(encoding);
							}
							else if (codepageText != "")
							{
								this.prn.encoding = Encoding.GetEncoding(codepageText);
							}
						}
					}
					catch (Exception exception)
					{
						Errors.ShowErrorMessage(exception);
					}
					// WriteFile also stores the path in prn.Filename, which the add below relies
					// on.
					this.WriteFile(this.FilenameBuild(), details);
				}
				this.FileList.Add(this.prn);
			}
			finally
			{
                Parser.DecimalCount = -1;
				try
				{
					dataTable.Dispose();
				}
				catch
				{
				}
				dataTable = null;
			}
		}

		public void FormBuildInIO(string PrintProperties, object DataSource, ref MemoryStream stream)
		{
			// Works like FormBuild except for REPX. There the template stays in memory, and
			// ParseInIO fills the caller's stream by reference. The entry gets an empty Filename,
			// so only PrintInIO, which skips the file check, prints it.
			string[] fields = (PrintProperties.Trim() + ",,,,,,").Split(new char[]
			{
				','
			});
			if (fields.Length < 2)
			{
				throw new Exception("Felektig form av utskriftsegenskaperna (Print Error 021)");
			}
			this.prn = new PrintForm("LPT1", Encoding.GetEncoding(737));
			this.prn.PrintType = Convert.ToInt32(fields[0]);
			this.prn.FormID = Convert.ToInt32(fields[1]);
			if (fields[2] != "")
			{
				this.prn.PrinterName = fields[2].Trim();
			}
			try
			{
				if (fields[3] != "")
				{
					this.prn.Copies = Convert.ToInt32(fields[3]);
				}
			}
			catch
			{
				this.prn.Copies = 1;
			}
			if (this.prn.Copies < 1)
			{
				this.prn.Copies = 1;
			}
			this.prn.DataSource = DataSource;
			QUALATRA.Data.dataTable dataTable = new QUALATRA.Data.dataTable();
			string sqlstring = "select * from print_forms where code='" + this.prn.FormID.ToString() + "'";
			try
			{
                Parser.DecimalCount = 2;
				dataTable.Load(sqlstring);
				if (dataTable.Rows.Count <= 0)
				{
					return;
				}
				DataRow dataRow = dataTable.Rows[0];
				this.FileNumber++;
				string docType = dataRow["doc_type"].ToString().Trim().ToUpper();
				if (docType == "DOC")
				{
					string templateFile = FilenameFromBinaryData(dataRow["filedata"], "doc");
                    Parser.Parse_MSWord(templateFile);
					string printFile = this.FilenameBuild();
					this.prn.FormType = PrintClass.PrintFormType.DOC;
					this.prn.Filename = printFile;
					File.Move(templateFile, printFile);
				}
				else if (docType == "XLS")
				{
					string templateFile = FilenameFromBinaryData(dataRow["filedata"], "xls");
                    Parser.Parse_MSExcel(templateFile);
					string printFile = this.FilenameBuild();
					this.prn.FormType = PrintClass.PrintFormType.XLS;
					this.prn.Filename = printFile;
					File.Move(templateFile, printFile);
				}
				else if (docType == "REPX")
				{
					MemoryStream inputMemoryStream = FilenameFromBinaryDataInIO(dataRow["filedata"], "repx");
					this.prn.FormType = PrintClass.PrintFormType.REPX;
					this.prn.Filename = "";
					DevExpressReport.ParseInIO(DataSource, ref stream, ref inputMemoryStream);
				}
				else if (docType == "DOT")
				{
					string templateFile = FilenameFromBinaryData(dataRow["filedata"], "dot");
					string printFile = this.FilenameBuild();
					this.prn.FormType = PrintClass.PrintFormType.DOT;
					this.prn.Filename = printFile;
					QUALATRA.FormDesigner.Functions.ParseASCII(templateFile, printFile);
					this.prn.FormType = PrintClass.PrintFormType.ANY;
				}
				else
				{
					this.prn.FormName = dataRow["description"].ToString().Trim();
					string details = dataRow["f_details"].ToString();
					this.ParseDetailLine(ref details);
                    details = Parser.Parse(details);
					object codepage = dataRow["codepage"];
					try
					{
						int encoding = -1;
						if (codepage != null)
						{
							string codepageText = codepage.ToString().Trim();
							if (codepageText != "" && int.TryParse(codepageText, out encoding))
							{
								this.prn.encoding = Encoding.GetEncoding(encoding);
							}
							else if (codepageText != "")
							{
								this.prn.encoding = Encoding.GetEncoding(codepageText);
							}
						}
					}
					catch (Exception exception)
					{
						Errors.ShowErrorMessage(exception);
					}
					this.WriteFile(this.FilenameBuild(), details);
				}
				this.FileList.Add(this.prn);
			}
			finally
			{
				Parser.DecimalCount = -1;
				try
				{
					dataTable.Dispose();
				}
				catch
				{
				}
				dataTable = null;
			}
		}

		/// <summary>
		/// Queues raw text under a new file number with default settings: type ANY and one copy. An
		/// empty printer leaves LPT1. WriteFile also overwrites prn.Filename along the way.
		/// </summary>
		public void AddStaticText(string _text, string _printer)
		{
			this.FileNumber++;
			string filename = this.FilenameBuild();
			this.WriteFile(filename, _text);
			PrintForm item = new PrintForm("LPT1", Encoding.GetEncoding(737));
			if (!string.IsNullOrEmpty(_printer))
			{
				item.PrinterName = _printer;
			}
			item.Filename = filename;
			this.FileList.Add(item);
		}

		internal string FilenameBuild()
		{
			// For example, FileNumber 7 gives printPath + "file00007.form". Numbers above 99999
			// simply grow longer.
			return printPath + "file" + this.FileNumber.ToString().PadLeft(5, '0') + "." + tempFilesExtension;
		}

		internal void WriteFile(string filename, string contents)
		{
			// Overwrites the file using prn.encoding. It sets prn.Filename first, so a caller's
			// next FileList.Add(prn) points at this file.
			StreamWriter streamWriter = null;
			try
			{
				this.prn.Filename = filename;
				streamWriter = new StreamWriter(filename, false, this.prn.encoding);
				streamWriter.AutoFlush = true;
				streamWriter.Write(contents);
			}
			finally
			{
				try
				{
					streamWriter.Close();
				}
				catch
				{
				}
				try
				{
					streamWriter.Dispose();
				}
				catch
				{
				}
				streamWriter = null;
			}
		}

		public void WriteFilesFromArrayList(ArrayList Pages)
		{
			// Numbering restarts at 1. Each page's ToString() goes to its own file, and a copy of
			// prn holding that name is queued, so three pages give file00001 to file00003.
			this.FileNumber = 0;
			for (int i = 0; i < Pages.Count; i++)
			{
				this.FileNumber++;
				string filename = this.FilenameBuild();
				this.WriteFile(filename, Pages[i].ToString());
				this.FileList.Add(this.prn);
			}
		}

		public static byte[] BinaryDataFromFilename(string filename)
		{
			byte[] result = new byte[0];
			if (filename.Trim() == "")
			{
				return result;
			}
			// Reads one byte at a time until EndOfStreamException, which marks the normal end and
			// triggers the copy into the array. A blank filename returns an empty array. Other
			// read errors are shown, and an empty array is returned.
			BinaryReader binaryReader = new BinaryReader(File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
			ArrayList arrayList = new ArrayList();
			try
			{
				for (;;)
				{
					arrayList.Add(binaryReader.ReadByte());
				}
			}
			catch (EndOfStreamException)
			{
                result = new byte[arrayList.Count];
                for (long i = 0L; i < (long)arrayList.Count; i++)
                {
                    result[i] = (byte)arrayList[(int)i];
                }
            }
            catch (Exception exception)
            {
                Errors.ShowErrorMessage(exception);
            }
            finally
            {
                arrayList.Clear();
                arrayList = null;
                binaryReader.Close();
                binaryReader = null;
            }
			return result;
		}

		public static string FilenameFromBinaryData(object ByteArray, string extension)
		{
			// Writes a byte array to a new file in PathTemp named "~" plus the current tick count
			// plus the extension, then returns its path. Input that is not a non-empty byte[]
			// returns "" with no file written. An empty extension becomes doc. A failure to create
			// the folder is shown but does not stop the write. A write failure is shown and
			// returns "".
			string result = "";
			if (extension.Trim() == "")
			{
				extension = "doc";
			}
			int length = 0;
			try
			{
				length = (ByteArray as byte[]).Length;
			}
			catch
			{
			}
			if (length <= 0)
			{
				return "";
			}
			try
			{
				if (!Directory.Exists(VariablesCore.GlobalVariables.PathTemp))
				{
					Directory.CreateDirectory(VariablesCore.GlobalVariables.PathTemp);
				}
			}
			catch (Exception exception)
			{
				Errors.ShowErrorMessage(new Exception(string.Format("Sökvägen [{0}] hittades inte!" + "\n\n" + exception.Message, VariablesCore.GlobalVariables.PathTemp)));
			}
			string ticks = DateTime.Now.Ticks.ToString();
			string filename = VariablesCore.GlobalVariables.PathTemp + "\\~" + ticks + "." + extension;
			BinaryWriter binaryWriter = new BinaryWriter(File.Open(filename, FileMode.Create));
			try
			{
				binaryWriter.Write(ByteArray as byte[]);
				binaryWriter.Close();
				result = filename;
			}
			catch (Exception exception2)
			{
				Errors.ShowErrorMessage(exception2);
			}
			finally
			{
				binaryWriter.Close();
				binaryWriter = null;
			}
			return result;
		}

		public static MemoryStream FilenameFromBinaryDataInIO(object ByteArray, string extension)
		{
			// Copies the bytes into a new MemoryStream, leaving its position after the last byte.
			// The writer is not disposed, so the stream stays open. On failure the error is shown
			// and the stream is returned as it is.
			MemoryStream memoryStream = new MemoryStream();
			BinaryWriter binaryWriter = new BinaryWriter(memoryStream);
			try
			{
				binaryWriter.Write(ByteArray as byte[]);
				memoryStream.Flush();
			}
			catch (Exception exception)
			{
				Errors.ShowErrorMessage(exception);
			}
			return memoryStream;
		}
	}
}
