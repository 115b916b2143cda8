/*
 * Builds a report-picking window. Report categories and their reports are read from the database
 * into a navigation bar. Choosing a report loads its definition and lays out one editor per
 * parameter, or two for a from/to range. Editors come from the static ControlByParameterType
 * event, so a handler must be attached before any report is shown. The editor-to-parameter map
 * built at layout time is read at run time to turn each editor's value, or its stored default when
 * blank, into a typed SqlParameter, set the shared facility and customer filters, and show the
 * report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QUALATRA.Data;

namespace QUALATRA.Print;

public class frmReportViewer : QUALATRA.Core._PrototypeForm
{
    #region --- Fields, ---

    /// <summary>
    /// Section codes whose categories are kept out of the list; each entry adds one
    /// isnull(section,'')&lt;&gt; condition, so entries must be added before a form is constructed.
    /// </summary>
    public static ArrayList excludedSections = new();
    private Report Report = new();
    /// <summary>
    /// Maps each parameter editor to its definition; a from/to parameter has two keys pointing at
    /// the same definition. GetReport rebuilds it and btnExecute_Click reads it.
    /// </summary>
    private Dictionary<Control, Report.Parameter> formControls;

    private IContainer components;
    private DevExpress.XtraNavBar.NavBarControl navBarControl1;
    private DevExpress.XtraNavBar.NavBarGroup navBarReports;
    private DevExpress.XtraEditors.LabelControl lblTitle;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.SimpleButton btnExecute;

    #endregion

    #region --- Constructors, ---

    public frmReportViewer()
    {
        InitializeComponent();

        // With no arguments every enabled category is listed, and nothing is shown until a report
        // is picked.
        LoadReportCategories();
    }

    /// <summary>
    /// Without a report code but with a category code, only that category is listed and the
    /// navigation bar stays; with a report code the report opens directly.
    /// </summary>
    public frmReportViewer(object categoryCode,
                           object reportCode)
    {
        InitializeComponent();

        if (reportCode == null && categoryCode != null)
        {
            LoadReportCategories(categoryCode.ToString());
            return;
        }

        GetReport(reportCode);

        // A report opened directly needs no picker, so the bar is hidden.
        navBarControl1.Visible = false;
    }

    #endregion

    #region --- Events, ---

    /// <summary>
    /// Returns the editor for a parameter type string such as "date", "bool", "string" or
    /// "decimal"; callers cast the result to BaseEdit.
    /// </summary>
    public delegate Control ControlByParameterTypeHandler(string paramType);

    /// <summary>
    /// Static, so one handler serves every viewer; with several subscribers Invoke returns only the
    /// last handler's control.
    /// </summary>
    public static event ControlByParameterTypeHandler ControlByParameterType;

    #endregion

    #region --- Methods, ---

    private void LoadReportCategories()
    {
        //--- Hämtar alla rapportkategorier,
        LoadReportCategories(string.Empty);
    }

    /// <summary>
    /// An empty category lists all enabled categories except SYSTEM that have a blank category
    /// column; a non-empty one narrows the list to that single code.
    /// </summary>
    private void LoadReportCategories(string category)
    {
        var sql = @"select code,description
                    FROM print_report_types
                    WHERE [code]<>'SYSTEM' AND isnull(category,'')=''  AND enabled=1";

        if (!string.IsNullOrEmpty(category))
            sql += $@" AND code='{category.Replace("'", "''")}' ";

        // Each excluded section adds one more AND condition before the ordering clause.
        for (var i = 0; i < excludedSections.Count; i++)
            sql = sql + " AND isnull(section,'')<>'" + excludedSections[i].ToString().Replace("'", "''") + @"' ";

        sql += @" order by code ";

        //--- Stoppar in rapportkategorier i navbarcontrollen
        navBarControl1.Groups.Clear();
        navBarControl1.BeginUpdate();

        using (var dt = new dataTable(sql))
        {
            foreach (DataRow row in dt.Rows)
            {
                var code = row["code"].ToString().Trim();
                var description = row["description"].ToString().Trim();

                // The group's Name holds the category code.
                var group = new DevExpress.XtraNavBar.NavBarGroup(description)
                { Name = code };

                navBarControl1.Groups.Add(group);

                //--- Stoppar in rapporter i kategori och visa,
                sql = $@"select code,description 
                         from print_reports 
                         where category like '{code.Replace("'", "''")}%' AND enabled=1 
                         order by description";

                // Reports are matched by prefix, so category code AB also pulls in reports filed
                // under ABX.
                using (var dt1 = new dataTable(sql))
                {
                    foreach (DataRow row1 in dt1.Rows)
                    {
                        // The outer code and description variables are reused here after the group
                        // has already taken their values.
                        code = row1["code"].ToString().Trim();
                        description = row1["description"].ToString().Trim();

                        var newItem = group.AddItem();
                        newItem.Item.Caption = description;
                        // The report code stored in Name is what LinkClicked passes to GetReport.
                        newItem.Item.Name = code;
                        newItem.ItemName = code;
                    }
                }
            }
        }
        
        navBarControl1.EndUpdate();
    }

    private void navBarControl1_LinkClicked(object sender,
                                            DevExpress.XtraNavBar.NavBarLinkEventArgs e)
    {
        //--- Visar vald rapport,
        GetReport(e.Link.Item.Name);
    }

    private void navBarControl1_ActiveGroupChanged(object sender,
                                                   DevExpress.XtraNavBar.NavBarGroupEventArgs e)
    {
        // Pending messages are processed and the bar repainted so the newly active group is drawn
        // before the first report's parameters are built.
        Application.DoEvents();
        navBarControl1.Update();

        // Opening a group selects its first report through the click handler; an empty group
        // leaves the current layout in place.
        if (e.Group.ItemLinks.Count > 0)
        {
            //--- Visa första kategoriern,
            navBarControl1_LinkClicked(e.Group.ItemLinks[0],
                new DevExpress.XtraNavBar.NavBarLinkEventArgs(e.Group.ItemLinks[0]));
        }
    }

    /// <summary>
    /// Replaces the current report and rebuilds the whole parameter layout; formControls is
    /// recreated so editors from the previous report are not read at run time.
    /// </summary>
    private void GetReport(object code)
    {
        Report = new Report();
        Report.Load(code.ToString(), true);

        Text = Report.Name;
        lblTitle.Text = Report.Name;

        layoutControl1.BeginUpdate();
        layoutControl1.Clear();
        formControls = new Dictionary<Control, Report.Parameter>();

        var defaultDate = DateTime.Now;
        // Date defaults follow the database server clock; the local clock is used only when the
        // query returns null.
        var datetime = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");

        if (datetime != null)
            defaultDate = Convert.ToDateTime(datetime);

        //--- Sätter upp rapport parameter,
        foreach (var tmpParameter in Report.Parameters)
        {
            var group = layoutControl1.AddGroup(tmpParameter.Caption);
            group.TextVisible = false;
            group.GroupBordersVisible = false;

            //--- FromTo ska det finnas två kontroller (FROM och TILL) för denna parameter,
            if (tmpParameter.FromTo)
            {
                //--- FROM,
                var fromControl = new DevExpress.XtraLayout.LayoutControlItem();
                fromControl.Text = tmpParameter.Caption;
                fromControl.Control = ControlByParameterType.Invoke(tmpParameter.Type);
                // Each half takes half the group's width, and the to editor is placed right of the
                // from editor on the same row.
                fromControl.Size = new Size(group.Size.Width / 2, 24);

                //--- TILL,
                var toControl = new DevExpress.XtraLayout.LayoutControlItem();
                toControl.Text = QUALATRA.Core.Resources.GetString("lblTo").ToString();
                toControl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
                toControl.Control = ControlByParameterType.Invoke(tmpParameter.Type);
                toControl.Size = new Size(group.Size.Width / 2, 24);
                toControl.Location = new Point(fromControl.Width, fromControl.Location.Y);

                //--- Add to form,
                group.Items.AddRange(new DevExpress.XtraLayout.LayoutControlItem[]
                {
                    fromControl, toControl
                });

                // VariableName and Values hold semicolon-separated pairs; VariableName needs two
                // names. For example, names fromdate;todate with Values ;5 name the editors
                // fromdate and todate, leave from at its default and parse 5 into to.
                var variables = tmpParameter.VariableName.Split(';');
                var defaults = tmpParameter.Values.Split(';');

                fromControl.Control.Name = variables[0];
                toControl.Control.Name = variables[1];

                // Date pairs first get the server date, and a non-blank stored default then
                // overrides it.
                if (tmpParameter.Type == "date")
                {
                    ((DevExpress.XtraEditors.BaseEdit)fromControl.Control).EditValue = defaultDate;
                    ((DevExpress.XtraEditors.BaseEdit)toControl.Control).EditValue = defaultDate;
                }

                // Any exception here, for example Values with no semicolon making defaults[1] out
                // of range, is ignored, and defaults already set stay.
                try
                {
                    if (!string.IsNullOrEmpty(defaults[0].Trim()))
                        ((DevExpress.XtraEditors.BaseEdit)fromControl.Control).EditValue = QUALATRA.Core.Parser.Parse(defaults[0]);

                    if (!string.IsNullOrEmpty(defaults[1].Trim()))
                        ((DevExpress.XtraEditors.BaseEdit)toControl.Control).EditValue = QUALATRA.Core.Parser.Parse(defaults[1]);
                }
                catch
                {
                }

                // Both editors map to one definition; DefaultValueFor later uses the editor name
                // to pick its half.
                formControls.Add(fromControl.Control, tmpParameter);
                formControls.Add(toControl.Control, tmpParameter);
            }
            else
            {
                var newControl = new DevExpress.XtraLayout.LayoutControlItem();
                newControl.Text = tmpParameter.Caption;
                newControl.Control = ControlByParameterType.Invoke(tmpParameter.Type);

                try
                {
                    // Blank Values leaves the editor empty even for dates. Any non-blank Values on
                    // a date yields the server date rather than the stored text, and bool goes
                    // through Convert.ToBoolean, so "true" or "False" work.
                    if (!string.IsNullOrEmpty(tmpParameter.Values))
                    {
                        if (tmpParameter.Type == "date")
                        {
                            ((DevExpress.XtraEditors.BaseEdit)newControl.Control).EditValue = defaultDate;
                        }
                        else if (tmpParameter.Type == "bool")
                        {
                            ((DevExpress.XtraEditors.BaseEdit)newControl.Control).EditValue = Convert.ToBoolean(tmpParameter.Values);
                        }
                        else if (!string.IsNullOrEmpty(tmpParameter.Values.Trim()))
                            ((DevExpress.XtraEditors.BaseEdit)newControl.Control).EditValue = QUALATRA.Core.Parser.Parse(tmpParameter.Values);
                    }
                }
                catch
                {
                }

                //--- Add to form, 
                group.Items.AddRange(new DevExpress.XtraLayout.LayoutControlItem[]
                {
                    newControl,
                });

                // An editor whose VariableName is empty keeps an empty Name and is skipped when
                // the report runs.
                newControl.Control.Name = tmpParameter.VariableName;

                formControls.Add(newControl.Control, tmpParameter);
            }
        
        }
        
        layoutControl1.EndUpdate();
    }
    
    /// <summary>
    /// Builds a fresh SqlParameters list from the current editors, in the map's key order, then
    /// shows the report.
    /// </summary>
    private void btnExecute_Click(object sender, EventArgs e)
    {
        QUALATRA.Core.Wait.ShowWait();

        //--- Filtrera,
        var facilities = "0";
        var customers = "0";

        // The facility filter starts at "0" and is written to VariablesCore on every pass. After
        // the loop it holds the facility editor's value if there is one; a blank facility becomes
        // the user's locations joined by commas, e.g. 3,7.
        QUALATRA.Core.VariablesCore.SQL_FACILITIES = "0";

        Report.SqlParameters = new();
        foreach (var tmpControl in formControls.Keys)
        {
            //--- Ignorera andra kontroller (label, lines etc..),
            if (string.IsNullOrEmpty(tmpControl.Name))
                continue;

            ((DevExpress.XtraEditors.BaseEdit)tmpControl).DoValidate();

            //--- Hämta kontrollens editvärde,
            var x = ((DevExpress.XtraEditors.BaseEdit)tmpControl).EditValue;

            // Null, DBNull and empty-string values all fall back to the stored default for this
            // editor.
            if (x == null || x == DBNull.Value)
            {
                //--- Sätt default värdet från db om den angivna parametern är null,
                x = DefaultValueFor(tmpControl, formControls[tmpControl]);
            }
            else if (x.ToString() == "")
            {
                //--- Sätt default värdet från db om den angivna param är blank "",
                x = DefaultValueFor(tmpControl, formControls[tmpControl]);
            }

            //--- Empty är inte en bindbar parameter,
            x ??= "";

            //--- Om det är en facility parameter så fylls VariablesCore.SQL_FACILITIES på,
            if (tmpControl.Name == "facility")
            {
                //--- Fyll på med aktuell parameter värde,
                facilities = x.ToString();

                //--- Se till så att normal användare ser ALLT,
                if (facilities == "")
                    facilities = QUALATRA.Core.Users.CurrentUser.Locations.Select(f => f.ToString()).Aggregate((a, b) => a + "," + b);
            }

            //-- Uppdatera nu static variablen för facility ID,
            QUALATRA.Core.VariablesCore.SQL_FACILITIES = facilities;

            // A blank customer becomes the quoted ids of customers linked to the user's locations:
            // rows 12 and 15 give '12','15' after the trailing comma is trimmed, and no rows give
            // '0'.
            if (tmpControl.Name == "customer")
            {
                customers = x.ToString();

                //--- Se till så att normal användare ser ALLT
                if (customers == "")
                {
                    var loc = QUALATRA.Core.Users.CurrentUser.Locations.Select(f => f.ToString()).Aggregate((a, b) => a + "," + b);
                    var customerDt = new dataTable($@"select id from customers where id in (select customer from customer_locations where location in({loc}))");

                    if (customerDt.Rows.Count > 0)
                    {
                        for (var i = 0; i < customerDt.Rows.Count; i++)
                        {
                            customers += "'" + customerDt.Rows[i]["id"]?.ToString() + "',";
                        }

                        if (customers.EndsWith(","))
                            customers = customers.Substring(0, customers.Length - 1);
                    }

                    if (customers == "")
                        customers = "'0'";
                }
            }

            QUALATRA.Core.VariablesCore.SQL_CUSTOMERS = customers;

            //--- Skapa parameter,
            var newParameter = new SqlParameter(tmpControl.Name, x);
            newParameter.Value = x;
            newParameter.Direction = ParameterDirection.Input;

            // string maps to VarChar, date to DateTime and decimal to Decimal; every other type,
            // bool included, is sent as Variant.
            switch (formControls[tmpControl].Type)
            {
                case "string":
                    newParameter.SqlDbType = SqlDbType.VarChar;
                    break;
                case "date":
                    newParameter.SqlDbType = SqlDbType.DateTime;
                    break;
                case "decimal":
                    newParameter.SqlDbType = SqlDbType.Decimal;
                    break;
                default:
                    newParameter.SqlDbType = SqlDbType.Variant;
                    break;
            }

            Report.SqlParameters.Add(newParameter);
        }
        
        Report.Executed = false;
        Report.Show();
    }

    /// <summary>
    /// A single parameter returns its whole Values string, which may be null. A range parameter
    /// returns the default at the same position as the editor's name: name todate in
    /// fromdate;todate with Values 1;5 gives 5. An unknown name or a missing half gives "".
    /// </summary>
    private static string DefaultValueFor(Control control, Report.Parameter parameter)
    {
        if (!parameter.FromTo)
            return parameter.Values;

        var variables = parameter.VariableName.Split(';');
        var defaults = (parameter.Values ?? "").Split(';');
        var index = Array.IndexOf(variables, control.Name);

        return index >= 0 && index < defaults.Length ? defaults[index] : "";
    }

    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here.
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The nav bar is docked left at 270 pixels, the title is docked top, and the
    /// parameter area fills the rest. The Run button is anchored top-right over the title. Both nav
    /// bar handlers are wired here, so constructors call this before loading any data.
    /// </summary>
    private void InitializeComponent()
    {
        this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
        this.navBarReports = new DevExpress.XtraNavBar.NavBarGroup();
        this.lblTitle = new DevExpress.XtraEditors.LabelControl();
        this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.btnExecute = new DevExpress.XtraEditors.SimpleButton();
        ((ISupportInitialize)(this.navBarControl1)).BeginInit();
        ((ISupportInitialize)(this.layoutControl1)).BeginInit();
        ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        this.SuspendLayout();
        // 
        // navBarControl1
        // 
        this.navBarControl1.ActiveGroup = this.navBarReports;
        this.navBarControl1.ContentButtonHint = null;
        this.navBarControl1.Dock = DockStyle.Left;
        this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarReports});
        this.navBarControl1.Location = new Point(0, 0);
        this.navBarControl1.Name = "navBarControl1";
        this.navBarControl1.OptionsNavPane.ExpandedWidth = 270;
        this.navBarControl1.OptionsNavPane.ShowExpandButton = false;
        this.navBarControl1.Size = new Size(270, 636);
        this.navBarControl1.TabIndex = 0;
        this.navBarControl1.Text = "navBarControl1";
        this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
        this.navBarControl1.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl1_ActiveGroupChanged);
        this.navBarControl1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControl1_LinkClicked);
        // 
        // navBarReports
        // 
        this.navBarReports.Caption = "Rapporter";
        this.navBarReports.Expanded = true;
        this.navBarReports.Name = "navBarReports";
        // 
        // lblTitle
        // 
        this.lblTitle.Appearance.BackColor = Color.Gray;
        this.lblTitle.Appearance.BackColor2 = Color.LightGray;
        this.lblTitle.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
        this.lblTitle.Appearance.ForeColor = Color.White;
        this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.lblTitle.Dock = DockStyle.Top;
        this.lblTitle.Location = new Point(270, 0);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Padding = new Padding(5);
        this.lblTitle.Size = new Size(650, 29);
        this.lblTitle.TabIndex = 1;
        this.lblTitle.Text = "Rapporter";
        // 
        // layoutControl1
        // 
        this.layoutControl1.Dock = DockStyle.Fill;
        this.layoutControl1.Location = new Point(270, 29);
        this.layoutControl1.Name = "layoutControl1";
        this.layoutControl1.Root = this.layoutControlGroup1;
        this.layoutControl1.Size = new Size(650, 607);
        this.layoutControl1.TabIndex = 2;
        this.layoutControl1.Text = "layoutControl1";
        // 
        // layoutControlGroup1
        // 
        this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
        this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup1.GroupBordersVisible = false;
        this.layoutControlGroup1.Location = new Point(0, 0);
        this.layoutControlGroup1.Name = "layoutControlGroup1";
        this.layoutControlGroup1.Size = new Size(650, 607);
        this.layoutControlGroup1.Text = "layoutControlGroup1";
        this.layoutControlGroup1.TextVisible = false;
        // 
        // btnExecute
        // 
        this.btnExecute.AllowFocus = false;
        this.btnExecute.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnExecute.Image = Properties.Resources.download24;
        this.btnExecute.Location = new Point(794, 0);
        this.btnExecute.Name = "btnExecute";
        this.btnExecute.Size = new Size(126, 29);
        this.btnExecute.TabIndex = 3;
        this.btnExecute.Text = "Kör";
        this.btnExecute.Click += new EventHandler(this.btnExecute_Click);
        // 
        // frmReportViewer
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(920, 636);
        this.Controls.Add(this.btnExecute);
        this.Controls.Add(this.layoutControl1);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.navBarControl1);
        this.Name = "frmReportViewer";
        this.Text = "Rapporter";
        ((ISupportInitialize)(this.navBarControl1)).EndInit();
        ((ISupportInitialize)(this.layoutControl1)).EndInit();
        ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        this.ResumeLayout(false);
    }
    
    #endregion
}
