/*
 * Static WinForms and DevExpress helpers shared by the application's forms. Forms are found by
 * type name through reflection, built, and hosted as MDI children of ParentMdiForm, which must be
 * assigned before ShowForm or ActivateFormIfExists run. The Wait indicator is shown while a form
 * is built and hidden once it appears. Control trees are walked recursively, either to copy tagged
 * values into VariablesCore.FORM or to bind editors to a data source by the field name in their
 * tag. Nested classes add a grid menu for export and printing, a period combo box that fills two
 * date editors, and a toggle-glyph bar button; MessageBoxRich shows long text in a sizable window.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QUALATRA.Core.Properties;

namespace QUALATRA.Core
{
    public partial class Controls
    {
        /// <summary>
        /// Host window for every MDI child. ActivateFormIfExists and ShowForm both read its
        /// MdiChildren. In ShowForm a null value ends in the catch block and shows an error
        /// message; in ActivateFormIfExists the exception reaches the caller.
        /// </summary>
        public static Form ParentMdiForm = null;
        public static DevExpress.LookAndFeel.DefaultLookAndFeel LookFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel();
        public static StyleController sc = null;

        /// <summary>
        /// Returns true when an open MDI child matches, after restoring it from minimized and
        /// activating it. Returns false when nothing matches, and in that case no window is
        /// touched.
        /// </summary>
        public static bool ActivateFormIfExists(string FormName)
        {
            bool b_ret = false;
            // A name such as "Reports+FrmSales" keeps only "FrmSales". A '+' at index 0 is not
            // treated as a separator and stays in the name.
            int pos_ = FormName.IndexOf('+');
            if (pos_ > 0)
                FormName = FormName.Substring(pos_ + 1);

            foreach (Form frm in ParentMdiForm.MdiChildren)
            {
                // This compares the child's control Name, whereas ShowForm compares the type name.
                // The two lookups only agree for forms whose Name equals their class name.
                if (frm.Name == FormName)
                {
                    b_ret = true;
                    // The form is restored first because Activate alone would leave a minimized
                    // child as an icon.
                    if (frm.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                        frm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    frm.Show();
                    frm.BringToFront();
                    frm.Activate();

                    break;
                }
            }

            return b_ret;
        }


        /// <summary>
        /// Opens the form as a modal dialog that is not an MDI child, using its parameterless
        /// constructor.
        /// </summary>
        public static void ShowFormDialog(string FormName)
        {
            ShowForm(FormName, false, true, (object[])null);            
        }

        /// <summary>
        /// Opens the form as a non-modal MDI child, using its parameterless constructor.
        /// </summary>
        public static void ShowForm(string FormName)
        {
            ShowForm(FormName, true, false, (object[])null);
        }

        /// <summary>
        /// Opens the form as a non-modal MDI child, passing the arguments to a constructor as
        /// described in the four-argument overload.
        /// </summary>
        public static void ShowForm(string FormName, params object[] form_parameter)
        {
            ShowForm(FormName, true, false, form_parameter);
        }

        /// <summary>
        /// Resolves the form type by name, reuses an open MDI child of that type if there is one,
        /// and otherwise constructs and shows a new instance. Errors inside the try block are
        /// reported through Errors.ShowErrorMessage instead of being thrown.
        /// </summary>
        public static void ShowForm(string FormName, bool ShowAsMdiChild, bool ShowModal, params object[] form_parameter)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            int pos_ = FormName.IndexOf('+');
            if (pos_ > 0)
            {
                // A "Assembly+Type" name loads the assembly named before '+'. Assembly loading and
                // GetTypes run before the try block, so their exceptions reach the caller rather
                // than the error message.
                assembly = System.Reflection.Assembly.Load(FormName.Substring(0, pos_));
                FormName = FormName.Substring(pos_ + 1);
            }

            Form frm = null;
            Type frmType = null;
            System.Reflection.ConstructorInfo cInfo = null;
            Type[] types = assembly.GetTypes();

            try
            {
                Wait.ShowWait();

                // Only Type.Name is compared, without the namespace, so the first type in GetTypes
                // order with that short name wins.
                foreach (Type type in types)
                {
                    if (type.Name == FormName)
                    {
                        frmType = type;
                        break;
                    }
                }

                // On an unknown name this returns early; the finally block still hides the wait
                // indicator.
                if (frmType == null)
                {
                    Errors.ShowErrorMessage(string.Format("Fönstret {0} hittades inte!", FormName));
                    return;
                }

                // An open child of the same type is reused rather than duplicated. This check also
                // runs for modal requests, so a modal call can end by surfacing an existing MDI
                // child instead.
                foreach (Form f in ParentMdiForm.MdiChildren)
                {
                    if (f.GetType() == frmType)
                    {
                        f.Visible = true;
                        f.BringToFront();
                        return;
                    }
                }

                object parameter_instance = null;

                // Null parameters select the parameterless constructor. Otherwise a single-object
                // constructor is preferred and receives the array elements as its arguments. For
                // example, ShowForm("FrmX", 42) calls FrmX(object) with 42 if that constructor
                // exists, else FrmX(object[]) with {42}. If neither constructor exists, cInfo is
                // null and the call lands in the catch block.
                if (form_parameter == null)
                {
                    cInfo = frmType.GetConstructor(new Type[0]);
                    parameter_instance = cInfo.Invoke(new object[0]);
                }
                else
                {
                    cInfo = frmType.GetConstructor(new Type[] { typeof(object) });
                    if (cInfo != null)
                        parameter_instance = cInfo.Invoke(form_parameter);
                    else
                    {
                        cInfo = frmType.GetConstructor(new Type[] { typeof(object[]) });
                        parameter_instance = cInfo.Invoke(new object[] { form_parameter });
                    }
                }

                frm = parameter_instance as Form;

                // A form that disposed itself during construction is skipped silently.
                if (frm != null && !frm.IsDisposed)
                {
                    // Modal forms never get an MdiParent, because an MDI child cannot be shown
                    // with ShowDialog.
                    if (ShowAsMdiChild && !ShowModal)
                        frm.MdiParent = ParentMdiForm;

                    // The Shown handler hides the wait indicator once the window is actually on
                    // screen.
                    frm.Shown += new EventHandler(MdiChildForm_Shown);

                    // The wait indicator is hidden before Show or ShowDialog, so it does not sit
                    // over the new window. ShowDialog blocks here until the dialog closes.
                    Wait.HideWait();

                    if (!ShowModal)
                        frm.Show();
                    else
                        frm.ShowDialog();
                }
            }
            catch (Exception e)
            {
                Errors.ShowErrorMessage(e);
            }
            finally
            {
                cInfo = null;
                frmType = null;
                // This runs on every path, including the early returns and the error path, so the
                // wait indicator never stays up.
                Wait.HideWait();
            }
        }


        private static void MdiChildForm_Shown(object sender, EventArgs e)
        {
            Wait.HideWait();
        }

        /// <summary>
        /// Resets VariablesCore.FORM to 1000 empty strings and then fills it from the tagged
        /// controls under nForm. A null nForm still clears the array.
        /// </summary>
        public static void LoadFormData(System.Windows.Forms.Control nForm)
        {
            VariablesCore.FORM = new string[1000];
            for (int i = 0; i < VariablesCore.FORM.Length; i++)
                VariablesCore.FORM[i] = "";

            if (nForm == null)
                return;

            LoadFormDataParse(nForm);
        }

        /// <summary>
        /// Depth-first walk in which each child's subtree is stored before the child itself. A
        /// control's integer Tag selects its slot in VariablesCore.FORM. Tags must stay below 1000,
        /// the array length, and when two controls share a tag the one visited last wins.
        /// </summary>
        internal static void LoadFormDataParse(System.Windows.Forms.Control nForm)
        {
            foreach (System.Windows.Forms.Control c in nForm.Controls)
            {
                LoadFormDataParse(c);

                int tag = -1;
                string propText = "";

                try
                {
                	// DevExpress editors contribute their EditValue and other controls their Text.
                	// Any failure is swallowed: a missing or non-numeric Tag keeps tag at -1, so
                	// nothing is stored. A null EditValue after a valid Tag stores an empty
                	// string.
                	DevExpress.XtraEditors.BaseEdit p = c as DevExpress.XtraEditors.BaseEdit;
		            if (p == null)
		            {
		            	tag = Convert.ToInt32(c.Tag.ToString());
		            	propText = c.Text;
		            }
		            else
		            {
		            	tag = Convert.ToInt32(p.Tag.ToString());
		            	propText = p.EditValue.ToString();
		            }
                }
                catch
                {
                }

                try
                {                	
		            // Text that parses as a date is rewritten as a short date in the current
		            // culture; anything else keeps its original text.
		            propText = Convert.ToDateTime(propText).ToShortDateString();
                }
                catch
                {
                }

                // This exact type test does not match subclasses. For an exact
                // CheckedListBoxControl, checked items are joined with commas and a null item
                // becomes a single space, so checked "A", null, "B" gives "A, ,B".
                if (c.GetType().Equals(typeof(DevExpress.XtraEditors.CheckedListBoxControl)))
                {
                    try
                    {
                        DevExpress.XtraEditors.CheckedListBoxControl listBox = c as DevExpress.XtraEditors.CheckedListBoxControl;
                        propText = string.Empty;
                        for (int i = 0; i < listBox.CheckedItems.Count; i++)
                        {
                            object tempPropText = listBox.CheckedItems[i];
                            if (propText != string.Empty)
                                propText += ",";

                            if (tempPropText == null)
                                propText += " ";
                            else
                                propText += tempPropText.ToString();
                        }
                    }
                    catch
                    {
                    }
                }

                // Slot 0 and negative tags are never written.
                if (tag > 0)
                    VariablesCore.FORM[tag] = propText;
            }
        }

        /// <summary>
        /// Walks up the Parent chain and returns the first Form, or the sender itself if it is a
        /// Form. The result is null when no Form ancestor exists, or when a non-Control object is
        /// reached, because the failed cast raises an exception that is swallowed.
        /// </summary>
        public static object ParentForm(object sender)
        {
            object parentForm = null;

            try
            {
                object parent = sender;

                while (parent != null)
                {
                    if (parent is Form)
                        break;
                    else
                        parent = (parent as System.Windows.Forms.Control).Parent;
                }

                parentForm = parent;
            }
            catch
            {
            }

            return parentForm;
        }

        /// <summary>
        /// Binds every DevExpress editor under container to dataSource, using the field name stored
        /// in the editor's Properties.Tag. Existing bindings are cleared first, so calling this
        /// again with a new source rebinds instead of stacking bindings.
        /// </summary>
        public static void BindingsSet(System.Windows.Forms.Control container, object dataSource)
        {
            foreach (System.Windows.Forms.Control c in container.Controls)
            {
                // Children are handled before the container control itself.
                if (c.HasChildren)
                    BindingsSet(c, dataSource);

                DevExpress.XtraEditors.BaseEdit edit = c as DevExpress.XtraEditors.BaseEdit;

                try
                {
                    // Non-editor controls leave edit null, and editors without a Tag fail here.
                    // Both cases, and any failed binding such as a missing field, are swallowed
                    // per control, so the loop goes on.
                    string fieldName = edit.Properties.Tag.ToString().Trim();
                    if (fieldName != "" && c.GetType().ToString() == "DevExpress.XtraEditors.LookUpEdit2222222222")
                    {
                        edit.DataBindings.Clear();
                        edit.DataBindings.Add("Text", dataSource, fieldName);
                    }
                    else if (fieldName != "" && edit.GetType().ToString() == "CheckBox")
                    {
                        edit.DataBindings.Clear();
                        edit.DataBindings.Add("Checked", dataSource, fieldName);
                    }
                    else if (fieldName != "")
                    {
                        // In the general branch the field is bound to EditValue. An empty or
                        // whitespace-only tag binds nothing.
                        edit.DataBindings.Clear();
                        edit.DataBindings.Add("EditValue", dataSource, fieldName);
                    }
                }
                catch
                {
                }
            }
        }

        public class LookUpEdit
        {
            /// <summary>
            /// Clears the lookup only for an editor button whose Tag, trimmed and upper-cased,
            /// equals "CLEAR", so " clear " also matches. A sender that is not a LookUpEdit is
            /// ignored through the swallowed exception.
            /// </summary>
            public static void ClearButtonClick(object lookUpControl, DevExpress.XtraEditors.Controls.EditorButton edButton)
            {
                if (edButton.Tag == null)
                    return;

                if (edButton.Tag.ToString().Trim().ToUpper() == "CLEAR")
                {
                    try
                    {
                        (lookUpControl as DevExpress.XtraEditors.LookUpEdit).EditValue = null;   
                    }
                    catch
                    {
                    }
                }
            }

            /// <summary>
            /// Sets EditValue to the ValueMember column of the first row of a DataTable data
            /// source. It returns false when the source is not a DataTable, the table is empty or
            /// the column is missing.
            /// </summary>
            public static bool SelectFirstItem(ref DevExpress.XtraEditors.LookUpEdit luEdit)
            {
                bool b = false;

                try
                {
                    luEdit.EditValue = (luEdit.Properties.DataSource as DataTable).Rows[0][luEdit.Properties.ValueMember];
                    b = true;
                }
                catch { }

                return b;
            }
        }


        public class Grid 
        {
            public Grid()
            {}

            /// <summary>
            /// Grid context menu whose items carry tags such as "export.pdf" or
            /// "print.&lt;printer&gt;"; OnMenuItemClick dispatches on those tags.
            /// </summary>
            public class GridViewColumnButtonMenu : DevExpress.XtraGrid.Menu.GridViewMenu
            {
                public GridViewColumnButtonMenu(DevExpress.XtraGrid.Views.Grid.GridView view)
                    : base(view)
                {
                }

                /// <summary>
                /// Each export item's tag holds the file extension after "export.". The Print
                /// submenu exists only on a local installation and lists every installed printer.
                /// The extra flag passed for the printer items is true only for the first printer.
                /// </summary>
                protected override void CreateItems()
                {
                    DevExpress.Utils.Menu.DXSubMenuItem exportItem = new DevExpress.Utils.Menu.DXSubMenuItem(Resources.GetString("btnExport").ToString());
                    exportItem.Image = QUALATRA.Core.Properties.Resources.save16;
                    Items.Add(exportItem);
                    exportItem.Items.Add(CreateMenuItem("Adobe PDF", QUALATRA.Core.Properties.Resources.pdf_16x16, "export.pdf", true));
                    exportItem.Items.Add(CreateMenuItem("MS Excel", QUALATRA.Core.Properties.Resources.excel_16x16, "export.xls", true));
                    exportItem.Items.Add(CreateMenuItem("MS Word", QUALATRA.Core.Properties.Resources.word_16x16, "export.rtf", true));
                    exportItem.Items.Add(CreateMenuItem("XML", QUALATRA.Core.Properties.Resources.xml_16x16, "export.xml", true));
                    exportItem.Items.Add(CreateMenuItem("HTML", QUALATRA.Core.Properties.Resources.html_16x16, "export.html", true));
                    exportItem.Items.Add(CreateMenuItem("Text", QUALATRA.Core.Properties.Resources.txt_16x16, "export.txt", true));

                    if (QUALATRA.Core.SystemVariables.InstallationType.LOCAL_INSTALLATION)
                    {
                        DevExpress.Utils.Menu.DXSubMenuItem printItem = new DevExpress.Utils.Menu.DXSubMenuItem(Resources.GetString("btnPrint").ToString());
                        printItem.Image = QUALATRA.Core.Properties.Resources.print16;
                        Items.Add(printItem);

                        bool bFirst = true;
                        foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                        {
                            printItem.Items.Add(this.CreateMenuItem(printerName, null, "print." + printerName, true, bFirst));
                            bFirst = false;
                        }
                    }
                }

                /// <summary>
                /// A handler that returns true from RaiseClickEvent takes over the click entirely.
                /// Otherwise the tag decides between exporting and printing, and the base handler
                /// runs afterwards.
                /// </summary>
                protected override void OnMenuItemClick(object sender, EventArgs e)
                {
                    if (RaiseClickEvent(sender, null))
                    {
                        return;
                    }

                    DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
                    if (item.Tag != null)
                    {
                        string val = item.Tag.ToString().Trim();
                        // "export.xls".Substring(7) gives "xls", the key of the switch below.
                        if (val.StartsWith("export."))
                        {
                            //export
                            string exportType = val.Substring(7);
                            // In the cloud version the path comes from frmCustomDialog without an
                            // extension, and an empty path cancels the export. For example,
                            // "report" becomes "report.xls" for the Excel choice.
                            if (QUALATRA.Core.SystemVariables.ApplicationType.CLOUD_VERSION)
                            {
                                //EXPORT FROM CLOUD
                                string path = frmCustomDialog.GetPath();
                                if (path.Length > 0)
                                {
                                    DevExpress.XtraExport.IExportProvider provider = null;
                                    // PDF and RTF are written directly by the GridControl. The
                                    // other formats go through an export provider and the view's
                                    // export link, and the provider is disposed afterwards.
                                    switch (exportType.Trim())
                                    {
                                        case "pdf":
                                            path += ".pdf";
                                            View.GridControl.ExportToPdf(path);
                                            break;
                                        case "xls":
                                            path += ".xls";
                                            provider = new DevExpress.XtraExport.ExportXlsProvider(path);
                                            break;
                                        case "rtf":
                                            path += ".rtf";
                                            View.GridControl.ExportToRtf(path);
                                            break;
                                        case "xml":
                                            path += ".xml";
                                            provider = new DevExpress.XtraExport.ExportXmlProvider(path);
                                            break;
                                        case "html":
                                            path += ".html";
                                            provider = new DevExpress.XtraExport.ExportHtmlProvider(path);
                                            break;
                                        case "txt":
                                            path += ".txt";
                                            provider = new DevExpress.XtraExport.ExportTxtProvider(path);
                                            break;
                                    }
                                    if (provider != null)
                                    {
                                        View.CreateExportLink(provider).ExportTo(true);
                                        provider.Dispose();
                                    }
                                }
                            }
                            else
                            {
                                //EXPORT FROM LOCAL
                                SaveFileDialog dlg = new SaveFileDialog();
                                // Locally a save dialog limited to the chosen extension supplies
                                // the path. That path is used as returned, with no extension
                                // appended. A failure to set the initial folder is ignored.
                                dlg.Filter = string.Format("Files {0}|*.{0}", exportType);
                                try
                                {
                                    dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                                }
                                catch
                                {
                                }
                                if (dlg.ShowDialog() == DialogResult.OK)
                                {
                                    string path = dlg.FileName;
                                    DevExpress.XtraExport.IExportProvider provider = null;
                                    switch (exportType.Trim())
                                    {
                                        case "pdf":
                                            View.GridControl.ExportToPdf(path);
                                            break;
                                        case "xls":
                                            provider = new DevExpress.XtraExport.ExportXlsProvider(path);
                                            break;
                                        case "rtf":
                                            View.GridControl.ExportToRtf(path);
                                            break;
                                        case "xml":
                                            provider = new DevExpress.XtraExport.ExportXmlProvider(path);
                                            break;
                                        case "html":
                                            provider = new DevExpress.XtraExport.ExportHtmlProvider(path);
                                            break;
                                        case "txt":
                                            provider = new DevExpress.XtraExport.ExportTxtProvider(path);
                                            break;
                                    }
                                    if (provider != null)
                                    {
                                        View.CreateExportLink(provider).ExportTo(true);
                                        provider.Dispose();
                                    }
                                }
                            }
                        }
                        else if (val.StartsWith("print."))
                        {
                            //print
                            string printerName = val.Substring(6);
                            // "print.LaserA".Substring(6) gives "LaserA". The exact name "preview"
                            // opens a print preview instead of printing.
                            if (printerName == "preview")
                                View.GridControl.ShowPrintPreview();
                            else
                            {
                                // The grid is printed through a temporary printing system and
                                // link. Both are disposed in the finally block even when printing
                                // fails.
                                DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
                                DevExpress.XtraPrinting.PrintableComponentLink pcl = new DevExpress.XtraPrinting.PrintableComponentLink(ps);
                                try
                                {
                                    pcl.Component = View.GridControl;
                                    pcl.Print(printerName);
                                }
                                finally
                                {
                                    pcl.Dispose();
                                    ps.Dispose();
                                }                             
                            }
                        }
                    }

                    base.OnMenuItemClick(sender, e);
                }
            }
        }
        public class FormatControls 
        {
            public FormatControls()
            {
            }

            public class DatesPeriod
            {
                /// <summary>
                /// Maps each registered combo box to an ArrayList holding its from and to DateEdit,
                /// in that order. Entries are removed when the combo box is disposed.
                /// </summary>
                private static Hashtable PeriodComboBoxArray = new Hashtable();

                /// <summary>
                /// Defaults to choice 8, from the start of the year until today.
                /// </summary>
                public static void InitPeriodComboBox(ref ComboBoxEdit cb, ref DateEdit dateBoxFrom, ref DateEdit dateBoxTo)
                {
                    InitPeriodComboBox(ref cb, ref dateBoxFrom, ref dateBoxTo, 8, null, null);
                }

                public static void InitPeriodComboBox(ref ComboBoxEdit cb, ref DateEdit dateBoxFrom, ref DateEdit dateBoxTo, int DefaultChoice)
                {
                    InitPeriodComboBox(ref cb, ref dateBoxFrom, ref dateBoxTo, DefaultChoice, null, null);
                }

                /// <summary>
                /// Uses index -1, meaning no selection, so the given dates stay in the editors.
                /// </summary>
                public static void InitPeriodComboBox(ref ComboBoxEdit cb, ref DateEdit dateBoxFrom, ref DateEdit dateBoxTo, object DefaultDateFrom, object DefaultDateTo)
                {
                    InitPeriodComboBox(ref cb, ref dateBoxFrom, ref dateBoxTo, -1, DefaultDateFrom, DefaultDateTo);
                }

                /// <summary>
                /// Fills the combo with ten period names whose order must match cases 0 to 9 in
                /// PeriodComboBoxChanged. The combo is then registered with its two date editors.
                /// Any earlier entry for the same combo is replaced.
                /// </summary>
                public static void InitPeriodComboBox(ref ComboBoxEdit cb, ref DateEdit dateBoxFrom, ref DateEdit dateBoxTo, int DefaultChoice, object DefaultDateFrom, object DefaultDateTo)
                {
                    if (PeriodComboBoxArray.Contains(cb))
                        PeriodComboBoxArray.Remove(cb);

                    // The combo's text cannot be typed into, so the selection always comes from
                    // the list.
                    cb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                    cb.Properties.Items.Clear();

                    
                    string period00 = Resources.GetString("comboToday").ToString();
                    string period01 = Resources.GetString("comboYesterday").ToString();
                    string period02 = Resources.GetString("comboCurrentWeek").ToString();
                    string period03 = Resources.GetString("comboLastWeek").ToString();
                    string period04 = Resources.GetString("comboCurrentMonth").ToString();
                    string period05 = Resources.GetString("comboLastMonth").ToString();
                    string period06 = Resources.GetString("comboCurrentYear").ToString();
                    string period07 = Resources.GetString("comboFromYearStartToLastMonth").ToString();
                    string period08 = Resources.GetString("comboFromYearStartToToday").ToString();
                    string period09 = Resources.GetString("comboLastYear").ToString();

                    cb.Properties.Items.AddRange(new object[] { 
                                period00, 
                                period01, 
                                period02, 
                                period03, 
                                period04, 
                                period05, 
                                period06,
                                period07,
                                period08,
                                period09});

                    // The drop-down shows all ten periods without scrolling.
                    cb.Properties.DropDownRows = cb.Properties.Items.Count;
                    cb.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(cb_EditValueChanging);
                    cb.SelectedIndexChanged += new EventHandler(PeriodComboBox_SelectedIndexChanged);
                    cb.Disposed += new EventHandler(PeriodComboBox_Disposed);
                    PeriodComboBoxArray.Add(cb, new ArrayList(new object[] { dateBoxFrom, dateBoxTo }));

                    // The dates are set before SelectedIndex because changing the index raises
                    // SelectedIndexChanged, which overwrites them with the chosen period. Only
                    // index -1 keeps the defaults.
                    dateBoxFrom.EditValue = DefaultDateFrom;
                    dateBoxTo.EditValue = DefaultDateTo;

                    cb.SelectedIndex = DefaultChoice;
                }

                /// <summary>
                /// Fills the registered from and to editors for the selected period. An
                /// unregistered sender or missing editors end the method with no change, and so
                /// does an index outside 0 to 9.
                /// </summary>
                private static void PeriodComboBoxChanged(object sender)
                {
                    if (PeriodComboBoxArray.Contains(sender) == false)
                        return;

                    DateEdit dateCtrlFrom = null;
                    DateEdit dateCtrlTo = null;
                    // Today, yesterday, the week cases and the end of case 8 keep the current time
                    // of day; the month and year cases use midnight.
                    DateTime today = DateTime.Now;

                    try
                    {
                        object obj = PeriodComboBoxArray[sender];
                        dateCtrlFrom = (obj as ArrayList)[0] as DateEdit;
                        dateCtrlTo = (obj as ArrayList)[1] as DateEdit;
                    }
                    catch
                    { }

                    if (dateCtrlFrom == null || dateCtrlTo == null)
                        return;

                    switch ((sender as ComboBoxEdit).SelectedIndex)
                    {
                        case 0: // today
                            dateCtrlFrom.EditValue = today;
                            dateCtrlTo.EditValue = today;
                            break;
                        case 1: //yesterday
                            today = today.AddDays(-1);
                            dateCtrlFrom.EditValue = today;
                            dateCtrlTo.EditValue = today;
                            break;
                        case 2: // current week
                            // Weeks start on Monday: (DayOfWeek + 6) % 7 counts the days since
                            // Monday. It gives 0 for Monday and 6 for Sunday, so a Wednesday the
                            // 10th yields Monday the 8th to Sunday the 14th.
                            today = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
                            dateCtrlFrom.EditValue = today;
                            dateCtrlTo.EditValue = today.AddDays(6);
                            break;
                        case 3: // last week
                            // The same Monday, moved back one more week.
                            today = today.AddDays(-(((int)today.DayOfWeek + 6) % 7) - 7);
                            dateCtrlFrom.EditValue = today;
                            dateCtrlTo.EditValue = today.AddDays(6);
                            break;
                        case 4: // current month
                            today = new DateTime(today.Year, today.Month, 1);
                            dateCtrlFrom.EditValue = today;
                            // The end date is the first day of the next month minus one day; for a
                            // leap-year February, Mar 1 minus one day gives Feb 29.
                            dateCtrlTo.EditValue = today.AddMonths(1).AddDays(-1);
                            break;
                        case 5: // last month
                            // From the first day of the previous month to the day before the
                            // current month starts.
                            today = new DateTime(today.Year, today.Month, 1).AddMonths(-1);
                            dateCtrlFrom.EditValue = today;
                            today = today.AddMonths(1).AddDays(-1);
                            dateCtrlTo.EditValue = today;
                            break;
                        case 6: // current year
                            // Day and month are both 1, so their order in the culture's date
                            // pattern does not change the parsed result.
                            today = DateTime.Parse("1/1/" + today.Year.ToString());
                            dateCtrlFrom.EditValue = today;
                            dateCtrlTo.EditValue = today.AddYears(1).AddDays(-1);
                            break;
                        case 7: // from year start until last month
                            today = DateTime.Parse("1/1/" + today.Year.ToString());
                            dateCtrlFrom.EditValue = today;
                            // The end date is the last day of the previous month: the first of the
                            // current month minus one day.
                            today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddDays(-1);
                            dateCtrlTo.EditValue = today;
                            break;
                        case 8: // from year start until today
                            today = DateTime.Parse("1/1/" + today.Year.ToString());
                            dateCtrlFrom.EditValue = today;
                            dateCtrlTo.EditValue = DateTime.Now;
                            break;
                        case 9: //last year
                            today = DateTime.Parse("1/1/" + today.Year.ToString()).AddYears(-1);
                            dateCtrlFrom.EditValue = today;
                            dateCtrlTo.EditValue = today.AddYears(1).AddDays(-1);
                            break;
                    }
                }

                private static void cb_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
                {
                }

                /// <summary>
                /// Removing the entry keeps the static table from holding disposed combos and their
                /// date editors.
                /// </summary>
                private static void PeriodComboBox_Disposed(object sender, EventArgs e)
                {
                    if (PeriodComboBoxArray.Contains(sender))
                        PeriodComboBoxArray.Remove(sender);
                }

                private static void PeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
                {
                    PeriodComboBoxChanged(sender);
                }
            }

            public class ButtonRecursiveRecord
            {
                /// <summary>
                /// Starts with the "off" glyph whatever the current Checked state, and swaps the
                /// glyph on every check change after that.
                /// </summary>
                public static void Init(ref DevExpress.XtraBars.BarCheckItem btn)
                {
                    btn.Glyph = QUALATRA.Core.Properties.Resources.recursive_off;
                    btn.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(btn_CheckedChanged);
                }

                private static void btn_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                {
                    DevExpress.XtraBars.BarCheckItem btn = sender as DevExpress.XtraBars.BarCheckItem;
                    if (btn.Checked)
                        btn.Glyph = QUALATRA.Core.Properties.Resources.recursive_on;
                    else
                        btn.Glyph = QUALATRA.Core.Properties.Resources.recursive_off;
                }
            }
        }

        /// <summary>
        /// Shows caption and text in a modal 700 by 500 window centered on screen, with a multiline
        /// text box filling it. Any exception is swallowed, and the form is disposed in every case.
        /// </summary>
        public static void MessageBoxRich(string caption, string text)
        {
            _PrototypeForm frm = new _PrototypeForm();
            try
            {
                TextBox txt = new TextBox();

                txt.Multiline = true;
                txt.ScrollBars = ScrollBars.Both;
                txt.Text = text;
                txt.AcceptsReturn = true;

                frm.Controls.Add(txt);
                txt.Dock = DockStyle.Fill;
                // An empty selection at the start keeps the text from opening fully selected.
                txt.Select(0, 0);

                frm.Text = caption;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.FormBorderStyle = FormBorderStyle.Sizable;
                frm.Width = 700;
                frm.Height = 500;
                frm.Font = new System.Drawing.Font("Arial", 9);
                txt.Font = frm.Font;
                // Pressing Escape closes the window through this handler.
                frm.KeyDown += new KeyEventHandler(MessageBoxRich_KeyDown);
                frm.ShowDialog();
            }
            catch
            {
            }
            finally
            {
                // Disposing the form also disposes the text box added to its Controls.
                frm.Dispose();
                frm = null;
            }
        }

        private static void MessageBoxRich_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                try
                {
                    (sender as Form).Close();
                }
                catch
                {
                }
            }
        }
    }
}
