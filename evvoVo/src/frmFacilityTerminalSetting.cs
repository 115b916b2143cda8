/*
 * Edits one row of the locations_terminals_settings table for a facility, in a fixed dialog. The
 * constructor first loads facility-wide data: which optional field checkboxes may be used, the
 * facility's active hosts and its documents. LoadData then reads the row by id and copies its
 * columns into the controls. Three groups of flags are stored as strings of "1"/"0" tokens joined
 * by a one-character separator; each Set method spreads such a string over checkboxes by position,
 * and the matching Get method rebuilds it in the same order. btnOK_Click writes every control back
 * into the DataRow held in tbl, adding a row if none was loaded, and saves it.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace evvoVo
{
    /// <summary>
    /// Settings dialog for one terminal entry; the OK button's DialogResult closes it after
    /// btnOK_Click has saved.
    /// </summary>
    public class frmFacilityTerminalSetting : _PrototypeForm
    {
        /// <summary>
        /// Facility the dialog works on; it filters the extra-field, host and document queries and
        /// is written to the row's facility column on save.
        /// </summary>
        private int CURRENT_FACILITY = 0;
        /// <summary>
        /// Primary key of the settings row to edit; it stays 0 when the form is built through the
        /// facility-and-item constructor.
        /// </summary>
        private int CURRENT_ID = 0;

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private IContainer components;
        private GroupControl gcOptionalCheckboxFields;
        private CheckEdit checkCF11;
        private CheckEdit checkCF15;
        private CheckEdit checkCF13;
        private CheckEdit checkCF14;
        private CheckEdit checkCF12;
        private CheckEdit checkCF6;
        private CheckEdit checkCF10;
        private CheckEdit checkCF8;
        private CheckEdit checkCF9;
        private CheckEdit checkCF1;
        private CheckEdit checkCF7;
        private CheckEdit checkCF2;
        private CheckEdit checkCF3;
        private CheckEdit checkCF5;
        private CheckEdit checkCF4;
        private GroupControl gcOptionalTextFields;
        private CheckEdit checkXF6;
        private CheckEdit checkXF10;
        private CheckEdit checkXF8;
        private CheckEdit checkXF9;
        private CheckEdit checkXF1;
        private CheckEdit checkXF7;
        private CheckEdit checkXF2;
        private CheckEdit checkXF3;
        private CheckEdit checkXF5;
        private CheckEdit checkXF4;
        private CheckBox checkHideCompanyKiosk;
        private CheckBox checkBoxEvvoVoHideEmail;
        private CheckBox checkBoxEvvoVoHideCheckInFromSameCompanyKiosk;
        private CheckBox checkBoxEvvoVoHideMobileNumber;
        private CheckBox checkBoxEvvoVoHideCheckInFromSameHostKiosk;
        private CheckBox checkBoxEvvoVoHideCarPlateVS;

        /// <summary>
        /// Holds the loaded settings row between LoadData and btnOK_Click, so the save updates the
        /// same row that was read; it is replaced in LoadData by the query result.
        /// </summary>
        private dataTable tbl = new dataTable();
        /// <summary>
        /// Host list bound to lueHosts; its id column is the lookup value that is stored in the
        /// host column.
        /// </summary>
        private dataTable hostsDt = new dataTable();
        /// <summary>
        /// One-character separator placed after every flag in the xfields, cfields and
        /// hidden_fields strings. Split and the Get methods must use this same value, or stored
        /// strings would no longer split into one token per checkbox.
        /// </summary>
        private string ena = (char) 1 + "";
        private LabelControl lblAsterisk2;
        private TextEdit txtName;
        private LabelControl lblDescription;
        private ComboBoxEdit cbApplicationReceiver;
        private LabelControl lblSendApplicationTo;
        private LookUpEdit lueHosts;
        private ComboBoxEdit cbSelectBehavior;
        private ComboBoxEdit cbSelectHostType;
        private LabelControl lblBehavior;
        private LabelControl lblHost;
        private GroupControl gcBehaviour;
        private GroupControl gcFields;
        private GroupControl gcNoCaption;
        private CheckEdit checkPrintBadgeEnterprise;
        private CheckEdit checkShowTerms;
        private CheckEdit checkPrintCarPlateBadgeEnterprise;
        private LabelControl lblType;
        private ComboBoxEdit comboVisitType;
        private CheckBox checkHideName;
        private CheckBox checkHideHost;
        private CheckBox checkShowWifiCodeCheckbox;
        private CheckEdit checkCreateCamptracCard;
        private XtraTabControl xtraTabControl6;
        private XtraTabPage tabPageAllmanaSettings;
        private XtraTabPage tabPageLogo;
        private CheckEdit checkSettingsLogo;
        private ComboBoxEdit cbLogoExtension;
        private LabelControl lblFileExtension;
        private PictureBox pictureBox1;
        private SimpleButton btnBrowseForFile;
        private TextEdit txtImagePath;
        private LabelControl lblGDPRDocument;
        private LookUpEdit lueGDPR;

        /// <summary>
        /// Parameterless constructor builds only the controls and loads no data.
        /// </summary>
        public frmFacilityTerminalSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters. The host and document lookups get their data sources before LoadData sets
        /// their EditValue, so the stored ids can resolve to display text. LoadFacilityXtraFields
        /// sets Enabled while LoadData later sets Checked, so a stored flag is still shown on a
        /// disabled box.
        /// </summary>
        public frmFacilityTerminalSetting(int facility, int id)
        {
            InitializeComponent();
            CURRENT_FACILITY = facility;
            CURRENT_ID = id;

            LoadFacilityXtraFields();
            LoadFacilityHosts();
            LoadFacilityDocuments();

            // Applies the enable rules for the designer's default host type before any row is
            // loaded; LoadData may change the host type again, which fires SetTouchSettings a
            // second time.
            SetTouchSettings();

            LoadData();
        }

        /// <summary>
        /// Uses the facility but leaves CURRENT_ID at 0, so LoadData looks up id 0.
        /// LoadFacilityDocuments is not called here, so lueGDPR has no data source in this path.
        /// </summary>
        public frmFacilityTerminalSetting(int facility, ref FacilityTerminalSettingItem currentTfi)
        {
            InitializeComponent();
            CURRENT_FACILITY = facility;
            LoadFacilityXtraFields();
            LoadFacilityHosts();
            SetTouchSettings();
            LoadData();
        }

        /// <summary>
        /// Maps the hidden_fields string onto nine checkboxes by position, in the same order that
        /// GetHiddenFields writes them. For example, a stored value of "1 0 0 1 0 0 0 0 1", each
        /// token followed by the separator, checks the same-company box, the mobile-number box and
        /// the Wifi-code box, and unchecks the rest.
        /// </summary>
        private void SetHiddenFields(string fields)
        {
            try
            {
                // A string written by GetHiddenFields ends with the separator, so Split yields ten
                // elements and the last one is empty; only indices 0 to 8 are read.
                string[] cTf = fields.Split(ena.ToCharArray());

                if (cTf[0].Equals("1"))
                {
                    checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Checked = true;
                }
                else
                {
                    checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Checked = false;
                }

                if (cTf[1].Equals("1"))
                {
                    checkBoxEvvoVoHideCheckInFromSameHostKiosk.Checked = true;
                }
                else
                {
                    checkBoxEvvoVoHideCheckInFromSameHostKiosk.Checked = false;
                }

                if (cTf[2].Equals("1"))
                {
                    checkBoxEvvoVoHideCarPlateVS.Checked = true;
                }
                else
                {
                    checkBoxEvvoVoHideCarPlateVS.Checked = false;
                }

                if (cTf[3].Equals("1"))
                {
                    checkBoxEvvoVoHideMobileNumber.Checked = true;
                }
                else
                {
                    checkBoxEvvoVoHideMobileNumber.Checked = false;
                }

                if (cTf[4].Equals("1"))
                {
                    checkBoxEvvoVoHideEmail.Checked = true;
                }
                else
                {
                    checkBoxEvvoVoHideEmail.Checked = false;
                }

                if (cTf[5].Equals("1"))
                {
                    checkHideCompanyKiosk.Checked = true;
                }
                else
                {
                    checkHideCompanyKiosk.Checked = false;
                }

                if (cTf[6].Equals("1"))
                {
                    checkHideName.Checked = true;
                }
                else
                {
                    checkHideName.Checked = false;
                }

                if (cTf[7].Equals("1"))
                {
                    checkHideHost.Checked = true;
                }
                else
                {
                    checkHideHost.Checked = false;
                }
                // Index 8 has its own try so that a stored string with only eight flags still sets
                // the first eight boxes; the out-of-range read lands here and leaves the Wifi-code
                // box unchecked.
                try
                {
                    if (cTf[8].Equals("1"))
                    {
                        checkShowWifiCodeCheckbox.Checked = true;
                    }
                    else
                    {
                        checkShowWifiCodeCheckbox.Checked = false;
                    }
                }
                catch
                {
                    checkShowWifiCodeCheckbox.Checked = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Maps the xfields string onto checkXF1 to checkXF10, with token 0 going to checkXF1, and
        /// so on. Any token other than "1" unchecks its box. A short string stops at the first
        /// missing index; the catch leaves the remaining boxes as they were.
        /// </summary>
        private void SetFields(string fields)
        {
            try
            {
                string[] cTf = fields.Split(ena.ToCharArray());
                if (cTf[0].Equals("1"))
                {
                    checkXF1.Checked = true;
                }
                else
                {
                    checkXF1.Checked = false;
                }
                if (cTf[1].Equals("1"))
                {
                    checkXF2.Checked = true;
                }
                else
                {
                    checkXF2.Checked = false;
                }
                if (cTf[2].Equals("1"))
                {
                    checkXF3.Checked = true;
                }
                else
                {
                    checkXF3.Checked = false;
                }
                if (cTf[3].Equals("1"))
                {
                    checkXF4.Checked = true;
                }
                else
                {
                    checkXF4.Checked = false;
                }
                if (cTf[4].Equals("1"))
                {
                    checkXF5.Checked = true;
                }
                else
                {
                    checkXF5.Checked = false;
                }
                if (cTf[5].Equals("1"))
                {
                    checkXF6.Checked = true;
                }
                else
                {
                    checkXF6.Checked = false;
                }
                if (cTf[6].Equals("1"))
                {
                    checkXF7.Checked = true;
                }
                else
                {
                    checkXF7.Checked = false;
                }
                if (cTf[7].Equals("1"))
                {
                    checkXF8.Checked = true;
                }
                else
                {
                    checkXF8.Checked = false;
                }
                if (cTf[8].Equals("1"))
                {
                    checkXF9.Checked = true;
                }
                else
                {
                    checkXF9.Checked = false;
                }
                if (cTf[9].Equals("1"))
                {
                    checkXF10.Checked = true;
                }
                else
                {
                    checkXF10.Checked = false;
                }
            }
            catch
            {
            }
            return;
        }

        /// <summary>
        /// Maps the cfields string onto checkCF1 to checkCF15 by position, the same way SetFields
        /// does for the text-field flags. The order must stay in step with GetCFields.
        /// </summary>
        private void SetCFields(string fields)
        {
            try
            {
                string[] cTf = fields.Split(ena.ToCharArray());
                if (cTf[0].Equals("1"))
                {
                    checkCF1.Checked = true;
                }
                else
                {
                    checkCF1.Checked = false;
                }
                if (cTf[1].Equals("1"))
                {
                    checkCF2.Checked = true;
                }
                else
                {
                    checkCF2.Checked = false;
                }
                if (cTf[2].Equals("1"))
                {
                    checkCF3.Checked = true;
                }
                else
                {
                    checkCF3.Checked = false;
                }
                if (cTf[3].Equals("1"))
                {
                    checkCF4.Checked = true;
                }
                else
                {
                    checkCF4.Checked = false;
                }
                if (cTf[4].Equals("1"))
                {
                    checkCF5.Checked = true;
                }
                else
                {
                    checkCF5.Checked = false;
                }
                if (cTf[5].Equals("1"))
                {
                    checkCF6.Checked = true;
                }
                else
                {
                    checkCF6.Checked = false;
                }
                if (cTf[6].Equals("1"))
                {
                    checkCF7.Checked = true;
                }
                else
                {
                    checkCF7.Checked = false;
                }
                if (cTf[7].Equals("1"))
                {
                    checkCF8.Checked = true;
                }
                else
                {
                    checkCF8.Checked = false;
                }
                if (cTf[8].Equals("1"))
                {
                    checkCF9.Checked = true;
                }
                else
                {
                    checkCF9.Checked = false;
                }
                if (cTf[9].Equals("1"))
                {
                    checkCF10.Checked = true;
                }
                else
                {
                    checkCF10.Checked = false;
                }
                if (cTf[10].Equals("1"))
                {
                    checkCF11.Checked = true;
                }
                else
                {
                    checkCF11.Checked = false;
                }
                if (cTf[11].Equals("1"))
                {
                    checkCF12.Checked = true;
                }
                else
                {
                    checkCF12.Checked = false;
                }
                if (cTf[12].Equals("1"))
                {
                    checkCF13.Checked = true;
                }
                else
                {
                    checkCF13.Checked = false;
                }
                if (cTf[13].Equals("1"))
                {
                    checkCF14.Checked = true;
                }
                else
                {
                    checkCF14.Checked = false;
                }
                if (cTf[14].Equals("1"))
                {
                    checkCF15.Checked = true;
                }
                else
                {
                    checkCF15.Checked = false;
                }
            }
            catch
            {
            }
            return;
        }

        /// <summary>
        /// Reads the settings row with id CURRENT_ID into tbl and fills the controls from it. When
        /// no row matches, every control keeps its designer default, and tbl stays empty, so
        /// btnOK_Click will add a new row.
        /// </summary>
        private void LoadData()
        {
            String qry = String.Format("select * from locations_terminals_settings where id={0}", CURRENT_ID);
            tbl = new dataTable(qry);
            if (tbl.Rows.Count > 0)
            {
                DataRow dr = tbl.Rows[0];
                // Setting the text fires txtName_EditValueChanged, which enables OK when the
                // stored description is not blank.
                txtName.Text = dr["description"].ToString();

                try
                {
                    SetHiddenFields(dr["hidden_fields"].ToString().Trim());
                }
                catch
                {
                }
                // Unlike hidden_fields, these calls are not wrapped. A DBNull column gives an
                // empty string after ToString, which SetFields and SetCFields handle through their
                // own catch.
                SetFields(dr["xfields"].ToString().Trim());
                SetCFields(dr["cfields"].ToString().Trim());
                try
                {
                    // Changing the host type fires SetTouchSettings, which forces the behaviour
                    // index to 0 for free-text hosts. Behaviour is assigned after this line, so
                    // the stored behaviour still wins.
                    cbSelectHostType.SelectedIndex = Convert.ToInt32(dr["host_type"]);
                }
                catch
                {
                }
                try
                {
                    // The stored host id is matched against the id column of hostsDt, so
                    // LoadFacilityHosts must already have run.
                    lueHosts.EditValue = dr["host"];
                }
                catch
                {
                }
                try
                {
                    // A DBNull or otherwise unconvertible value throws, and the catch leaves the
                    // combo on its current item.
                    cbSelectBehavior.SelectedIndex = Convert.ToInt32(dr["behavior"]);
                }
                catch
                {

                }
                try
                {
                    cbApplicationReceiver.SelectedIndex = Convert.ToInt32(dr["appl_receiver"]);
                }
                catch
                {

                }
                try
                {
                    // Unlike the other combos, a failure here resets the visit type to the first
                    // item.
                    comboVisitType.SelectedIndex = Convert.ToInt32(dr["visit_type"]);
                }
                catch
                {
                    comboVisitType.SelectedIndex = 0;
                }
                try
                {
                    // Each flag is read with a direct bool cast, so a DBNull column throws, and
                    // the catch unchecks the box. The same pattern is used for the three flags
                    // that follow.
                    if ((bool)dr["show_terms"])
                        checkShowTerms.Checked = true;
                    else
                        checkShowTerms.Checked = false;
                }
                catch
                {
                    checkShowTerms.Checked = false;
                }
                try
                {
                    if ((bool)dr["print_badge"])
                        checkPrintBadgeEnterprise.Checked = true;
                    else
                        checkPrintBadgeEnterprise.Checked = false;
                }
                catch
                {
                    checkPrintBadgeEnterprise.Checked = false;
                }
                try
                {
                    if ((bool)dr["print_carplate_badge"])
                        checkPrintCarPlateBadgeEnterprise.Checked = true;
                    else
                        checkPrintCarPlateBadgeEnterprise.Checked = false;
                }
                catch
                {
                    checkPrintCarPlateBadgeEnterprise.Checked = false;
                }
                try
                {
                    if ((bool)dr["create_card"])
                        checkCreateCamptracCard.Checked = true;
                    else
                        checkCreateCamptracCard.Checked = false;
                }
                catch
                {
                    checkCreateCamptracCard.Checked = false;
                }
                try
                {
                    // The logo is stored as encoded image bytes. A DBNull or undecodable value
                    // throws, and the picture box keeps whatever image it had.
                    MemoryStream strm = new MemoryStream((byte[])dr["image_logo"]);
                    this.pictureBox1.Image = Image.FromStream(strm);
                }
                catch { }
                try
                {
                    // Index 0 is the fallback, which matches the first item in the extension list
                    // and the Jpeg case used when saving.
                    this.cbLogoExtension.SelectedIndex = Convert.ToInt32(dr["image_extension"]);
                }
                catch { this.cbLogoExtension.SelectedIndex = 0; }
                try
                {
                    this.checkSettingsLogo.Checked = Convert.ToBoolean(dr["use_image_logo"]);
                }
                catch { this.checkSettingsLogo.Checked = false; }
                try
                {
                    // The stored document id is resolved against the lueGDPR data source that
                    // LoadFacilityDocuments set.
                    this.lueGDPR.EditValue = dr["gdpr"];
                }
                catch { }
            }
            return;
        }

        /// <summary>
        /// Enables or disables each optional field checkbox from the facility's locations_xfields
        /// row. Columns t1 to t10 map to the text-field boxes and c1 to c15 to the checkbox-field
        /// boxes. Without a row, all boxes stay enabled as in the designer.
        /// </summary>
        private void LoadFacilityXtraFields()
        {
            dataTable tbl = new dataTable("select * from locations_xfields where facility=" + CURRENT_FACILITY);
            if (tbl.Rows.Count > 0)
            {
                // Only the first row is used, even if the facility has several.
                DataRow dr = tbl.Rows[0];

                // These are direct Boolean casts with no catch. A DBNull in any of these columns
                // throws out of this method and out of the constructor that called it.
                this.checkXF1.Enabled = (Boolean)dr["t1"];
                this.checkXF2.Enabled = (Boolean)dr["t2"];
                this.checkXF3.Enabled = (Boolean)dr["t3"];
                this.checkXF4.Enabled = (Boolean)dr["t4"];
                this.checkXF5.Enabled = (Boolean)dr["t5"];
                this.checkXF6.Enabled = (Boolean)dr["t6"];
                this.checkXF7.Enabled = (Boolean)dr["t7"];
                this.checkXF8.Enabled = (Boolean)dr["t8"];
                this.checkXF9.Enabled = (Boolean)dr["t9"];
                this.checkXF10.Enabled = (Boolean)dr["t10"];
                this.checkCF1.Enabled = (Boolean)dr["c1"];
                this.checkCF2.Enabled = (Boolean)dr["c2"];
                this.checkCF3.Enabled = (Boolean)dr["c3"];
                this.checkCF4.Enabled = (Boolean)dr["c4"];
                this.checkCF5.Enabled = (Boolean)dr["c5"];
                this.checkCF6.Enabled = (Boolean)dr["c6"];
                this.checkCF7.Enabled = (Boolean)dr["c7"];
                this.checkCF8.Enabled = (Boolean)dr["c8"];
                this.checkCF9.Enabled = (Boolean)dr["c9"];
                this.checkCF10.Enabled = (Boolean)dr["c10"];
                this.checkCF11.Enabled = (Boolean)dr["c11"];
                this.checkCF12.Enabled = (Boolean)dr["c12"];
                this.checkCF13.Enabled = (Boolean)dr["c13"];
                this.checkCF14.Enabled = (Boolean)dr["c14"];
                this.checkCF15.Enabled = (Boolean)dr["c15"];
            }
        }

        /// <summary>
        /// Binds lueGDPR to the facility's documents whose pub flag is 0 or null, ordered by
        /// description, with id as the value and description as the display text.
        /// </summary>
        private void LoadFacilityDocuments()
        {
            String qry = String.Format("select id,description from nda where facility={0} and isnull(pub,0)=0 order by description", CURRENT_FACILITY);

            DataTable ndaDt = new DataTable();
            using (SqlConnection conn = new SqlConnection(Database.connectionString))
            {
                // Open is outside the try, so a connection failure propagates. A failing query is
                // swallowed, and lueGDPR gets an empty table with no columns.
                conn.Open();
                try
                {
                    SqlDataAdapter adap = new SqlDataAdapter(new SqlCommand(qry, conn));
                    ndaDt = new DataTable();
                    adap.Fill(ndaDt);
                }
                catch (Exception) { }
            }
            this.lueGDPR.Properties.DataSource = ndaDt;
            return;
        }

        /// <summary>
        /// Binds lueHosts to the active employees linked to this facility through
        /// employee_locations, sorted by display name. Name and surname are null-guarded and
        /// right-trimmed before joining, so a missing surname gives "Name " rather than null. The
        /// company name comes from a per-row subquery on customers.
        /// </summary>
        private void LoadFacilityHosts()
        {
            String qry = String.Format("select id, rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'host', customer_id 'company_id', (select fullname from customers c where c.id=customer_id) 'company' from employees where active=1 and id in (select employee from employee_locations where location={0}) order by host", CURRENT_FACILITY);

            hostsDt = new dataTable(qry);

            this.lueHosts.Properties.DataSource = hostsDt;
            return;
        }

        /// <summary>
        /// Builds the xfields string from checkXF1 to checkXF10, one "1" or "0" per box, each
        /// followed by the separator. For example, with only XF1 and XF3 checked, the tokens are
        /// 1,0,1,0,0,0,0,0,0,0, giving 20 characters in total. SetFields reads it back by the same
        /// positions.
        /// </summary>
        private String GetFields()
        {
            String strFields = "";
            if (checkXF1.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkXF2.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkXF3.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkXF4.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkXF5.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkXF6.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkXF7.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkXF8.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkXF9.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkXF10.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            return strFields;
        }

        /// <summary>
        /// Builds the cfields string for checkCF1 to checkCF15 the same way, giving 15 tokens and
        /// 30 characters, in the order SetCFields expects.
        /// </summary>
        private String GetCFields()
        {
            String strFields = "";
            if (checkCF1.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF2.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF3.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF4.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF5.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF6.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF7.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF8.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF9.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF10.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF11.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF12.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF13.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF14.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            if (checkCF15.Checked)
            {
                strFields += 1.ToString() + ena;
            }
            else
            {
                strFields += 0.ToString() + ena;
            }
            return strFields;
        }

        /// <summary>
        /// Builds the hidden_fields string from nine checkboxes, in exactly the index order
        /// SetHiddenFields reads. Inserting or reordering a box here shifts every later flag for
        /// rows saved before the change.
        /// </summary>
        private String GetHiddenFields()
        {
            String strFields = "";

            if (checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Checked)
            {
                // Plain assignment rather than += starts the string; the effect is the same as
                // appending to the empty string.
                strFields = "1" + ena;
            }
            else
            {
                strFields = "0" + ena;
            }
            if (checkBoxEvvoVoHideCheckInFromSameHostKiosk.Checked)
            {
                strFields += "1" + ena;
            }
            else
            {
                strFields += "0" + ena;
            }
            if (checkBoxEvvoVoHideCarPlateVS.Checked)
            {
                strFields += "1" + ena;
            }
            else
            {
                strFields += "0" + ena;
            }
            if (checkBoxEvvoVoHideMobileNumber.Checked)
            {
                strFields += "1" + ena;
            }
            else
            {
                strFields += "0" + ena;
            }
            if (checkBoxEvvoVoHideEmail.Checked)
            {
                strFields += "1" + ena;
            }
            else
            {
                strFields += "0" + ena;
            }
            if (checkHideCompanyKiosk.Checked)
            {
                strFields += "1" + ena;
            }
            else
            {
                strFields += "0" + ena;
            }

            if (checkHideName.Checked)
            {
                strFields += "1" + ena;
            }
            else
            {
                strFields += "0" + ena;
            }
            if (checkHideHost.Checked)
            {
                strFields += "1" + ena;
            }
            else
            {
                strFields += "0" + ena;
            }
            if (checkShowWifiCodeCheckbox.Checked)
            {
                strFields += "1" + ena;
            }
            else
            {
                strFields += "0" + ena;
            }
            return strFields;
        }

        /// <summary>
        /// Copies every control into the loaded row, or into a new row when LoadData found none,
        /// then saves through tbl. Each combo's SelectedIndex is stored as a number, so the item
        /// order set in InitializeComponent defines what each stored value means.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRow dr;
            if (tbl.Rows.Count > 0)
            {
                dr = tbl.Rows[0];
            }
            else
            {
                // The new row gets its columns from the schema of the query LoadData ran, so
                // LoadData must have run even when it returned no rows.
                dr = tbl.NewRow();
                tbl.Rows.Add(dr);
            }
            // The facility is rewritten on every save, including for an existing row.
            dr["facility"] = CURRENT_FACILITY;
            dr["description"] = txtName.Text.Trim();
            dr["xfields"] = GetFields();
            dr["cfields"] = GetCFields();
            dr["hidden_fields"] = GetHiddenFields();
            dr["show_terms"] = checkShowTerms.Checked;
            dr["print_badge"] = checkPrintBadgeEnterprise.Checked;
            dr["print_carplate_badge"] = checkPrintCarPlateBadgeEnterprise.Checked;
            dr["create_card"] = checkCreateCamptracCard.Checked;
            int iHostType = 0;
            try
            {
                // SelectedIndex is -1 when no item is selected, and that -1 is stored as is; the
                // catch does not change it.
                iHostType = cbSelectHostType.SelectedIndex;
            }
            catch
            {
            }
            int iHost = 0;
            try
            {
                // A null EditValue converts to 0, and a DBNull or non-numeric value throws and
                // also leaves 0. The host is saved even when SetTouchSettings has disabled the
                // lookup.
                iHost = Convert.ToInt32(lueHosts.EditValue);
            }
            catch
            {
            }
            int iBehavior = 0;
            try
            {
                iBehavior = cbSelectBehavior.SelectedIndex;
            }
            catch
            {
            }
            int iVisitType = 0;
            try
            {
                iVisitType = comboVisitType.SelectedIndex;
            }
            catch
            {
            }
            int iAppReceiver = 0;
            try
            {
                iAppReceiver = cbApplicationReceiver.SelectedIndex;
            }
            catch
            {
            }
            dr["host_type"] = iHostType;
            dr["host"] = iHost;
            dr["behavior"] = iBehavior;
            dr["appl_receiver"] = iAppReceiver;
            dr["visit_type"] = iVisitType;

            int iExtension = 0;
            try
            {
                iExtension = this.cbLogoExtension.SelectedIndex;
            }
            catch { }
            dr["image_extension"] = iExtension;
            try
            {
                // The picture is re-encoded in the format chosen in cbLogoExtension, whatever its
                // source file type. Index 0 is Jpeg, 1 is Gif and 2 is Png.
                MemoryStream strmImage = new MemoryStream();
                // Any other index, such as -1, matches no case, so an empty byte array is stored
                // as the logo.
                switch (iExtension)
                {
                    case 0:
                        // With no picture loaded, Image is null and Save throws. The catch skips
                        // the assignment, so image_logo keeps its previous value.
                        this.pictureBox1.Image.Save(strmImage, ImageFormat.Jpeg);
                        break;
                    case 1:
                        this.pictureBox1.Image.Save(strmImage, ImageFormat.Gif);
                        break;
                    case 2:
                        this.pictureBox1.Image.Save(strmImage, ImageFormat.Png);
                        break;
                }
                byte[] arrayImage = strmImage.ToArray();
                dr["image_logo"] = arrayImage;
            }
            catch { }

            dr["use_image_logo"] = this.checkSettingsLogo.Checked;
            try
            {
                // Any exception while assigning the document id leaves the column's previous value
                // in place.
                dr["gdpr"] = this.lueGDPR.EditValue;
            }
            catch { }
            // The save runs before the dialog closes through its OK DialogResult, so callers see
            // the saved state.
            tbl.Save();
            return;
        }

        /// <summary>
        /// Decides whether OK may be pressed: the description must contain something other than
        /// whitespace. For example, "   " trims to empty, so the method returns false.
        /// </summary>
        private bool EnableButton()
        {
            if (txtName.Text.Trim().Equals(""))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This is the only place OK is enabled; the designer starts it disabled, so the dialog
        /// cannot be confirmed until a name is entered or loaded.
        /// </summary>
        private void txtName_EditValueChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = EnableButton();
        }

        /// <summary>
        /// Applies host-type rules to the related controls. Index 0 disables the host lookup and
        /// the behaviour combo and forces behaviour to its first item. Index 1 enables both. Index
        /// 2 enables behaviour but disables the host lookup again. Any other value, such as -1,
        /// falls into the else branch and enables both.
        /// </summary>
        private void SetTouchSettings()
        {
            if (cbSelectHostType.SelectedIndex == 0)
            {
                lueHosts.Enabled = false;
                cbSelectBehavior.SelectedIndex = 0;
                cbSelectBehavior.Enabled = false;
            }
            else
            {
                lueHosts.Enabled = true;
                cbSelectBehavior.Enabled = true;
            }
            if (cbSelectHostType.SelectedIndex == 2)
            {
                lueHosts.Enabled = false;
            }
        }

        /// <summary>
        /// Reapplies the host-type rules whenever the host type changes, whether by the user or
        /// when LoadData assigns SelectedIndex.
        /// </summary>
        private void cbSelectHostType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTouchSettings();
        }

        /// <summary>
        /// Gets a file path from the cloud-version dialog or a standard OpenFileDialog, shows it in
        /// txtImagePath and loads it into pictureBox1. A cancelled dialog leaves the path empty and
        /// nothing changes. An unreadable image shows the exception message and keeps the previous
        /// picture. The new image is only persisted when OK is pressed.
        /// </summary>
        private void btnBrowseForFile_Click(object sender, EventArgs e)
        {
            string filePath = "";
            if (SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                filePath = frmCustomDialog.GetPath(true);
            }
            else
            {
                using (OpenFileDialog openDialog = new OpenFileDialog())
                {
                    if (openDialog.ShowDialog() == DialogResult.OK)
                    {
                        filePath = openDialog.FileName;
                    }
                }
            }
            if (filePath.Length > 0)
            {
                this.txtImagePath.Text = filePath;
                try
                {
                    Bitmap b = new Bitmap(filePath);
                    this.pictureBox1.Image = (Image)b;
                    this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                catch (Exception ex)
                {
                    Errors.ShowErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the current logo in frmImageMaximized on double-click, and does nothing when no
        /// image is loaded.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            if (this.pictureBox1.Image != null)
            {
                frmImageMaximized.showMaximized(this.pictureBox1.Image);
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires the events for OK, name editing, host-type
        /// changes, file browsing and the picture double-click. The order of Items in the
        /// host-type, behaviour, receiver, visit-type and extension combos defines the numbers
        /// stored by btnOK_Click and read by LoadData. Reordering those items changes the meaning
        /// of rows already saved.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.gcOptionalCheckboxFields = new DevExpress.XtraEditors.GroupControl();
            this.checkCF11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF15 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF13 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkCF4 = new DevExpress.XtraEditors.CheckEdit();
            this.gcOptionalTextFields = new DevExpress.XtraEditors.GroupControl();
            this.checkXF6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkXF10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkXF8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkXF9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkXF1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkXF7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkXF2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkXF3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkXF5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkXF4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkHideCompanyKiosk = new System.Windows.Forms.CheckBox();
            this.checkBoxEvvoVoHideEmail = new System.Windows.Forms.CheckBox();
            this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk = new System.Windows.Forms.CheckBox();
            this.checkBoxEvvoVoHideMobileNumber = new System.Windows.Forms.CheckBox();
            this.checkBoxEvvoVoHideCheckInFromSameHostKiosk = new System.Windows.Forms.CheckBox();
            this.checkBoxEvvoVoHideCarPlateVS = new System.Windows.Forms.CheckBox();
            this.lblAsterisk2 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.cbApplicationReceiver = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSendApplicationTo = new DevExpress.XtraEditors.LabelControl();
            this.lueHosts = new DevExpress.XtraEditors.LookUpEdit();
            this.cbSelectBehavior = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbSelectHostType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBehavior = new DevExpress.XtraEditors.LabelControl();
            this.lblHost = new DevExpress.XtraEditors.LabelControl();
            this.gcBehaviour = new DevExpress.XtraEditors.GroupControl();
            this.lblGDPRDocument = new DevExpress.XtraEditors.LabelControl();
            this.lueGDPR = new DevExpress.XtraEditors.LookUpEdit();
            this.checkCreateCamptracCard = new DevExpress.XtraEditors.CheckEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.comboVisitType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPrintCarPlateBadgeEnterprise = new DevExpress.XtraEditors.CheckEdit();
            this.checkShowTerms = new DevExpress.XtraEditors.CheckEdit();
            this.checkPrintBadgeEnterprise = new DevExpress.XtraEditors.CheckEdit();
            this.gcFields = new DevExpress.XtraEditors.GroupControl();
            this.checkShowWifiCodeCheckbox = new System.Windows.Forms.CheckBox();
            this.checkHideHost = new System.Windows.Forms.CheckBox();
            this.checkHideName = new System.Windows.Forms.CheckBox();
            this.gcNoCaption = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl6 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageAllmanaSettings = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageLogo = new DevExpress.XtraTab.XtraTabPage();
            this.cbLogoExtension = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFileExtension = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnBrowseForFile = new DevExpress.XtraEditors.SimpleButton();
            this.txtImagePath = new DevExpress.XtraEditors.TextEdit();
            this.checkSettingsLogo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOptionalCheckboxFields)).BeginInit();
            this.gcOptionalCheckboxFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOptionalTextFields)).BeginInit();
            this.gcOptionalTextFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbApplicationReceiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHosts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectBehavior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectHostType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBehaviour)).BeginInit();
            this.gcBehaviour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGDPR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateCamptracCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboVisitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintCarPlateBadgeEnterprise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintBadgeEnterprise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFields)).BeginInit();
            this.gcFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNoCaption)).BeginInit();
            this.gcNoCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).BeginInit();
            this.xtraTabControl6.SuspendLayout();
            this.tabPageAllmanaSettings.SuspendLayout();
            this.tabPageLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogoExtension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSettingsLogo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(844, 708);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 34);
            this.btnCancel.TabIndex = 112;
            this.btnCancel.Text = "Avbryt";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(12, 708);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 34);
            this.btnOK.TabIndex = 111;
            this.btnOK.Text = "Ok";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gcOptionalCheckboxFields
            // 
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF11);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF15);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF13);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF14);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF12);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF6);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF10);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF8);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF9);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF1);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF7);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF2);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF3);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF5);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkCF4);
            this.gcOptionalCheckboxFields.Location = new System.Drawing.Point(400, 185);
            this.gcOptionalCheckboxFields.Name = "gcOptionalCheckboxFields";
            this.gcOptionalCheckboxFields.Size = new System.Drawing.Size(496, 211);
            this.gcOptionalCheckboxFields.TabIndex = 3;
            this.gcOptionalCheckboxFields.Text = "Valfria checkboxfält";
            // 
            // checkCF11
            // 
            this.checkCF11.Location = new System.Drawing.Point(335, 35);
            this.checkCF11.Name = "checkCF11";
            this.checkCF11.Properties.Caption = "Aktivera fält 11";
            this.checkCF11.Size = new System.Drawing.Size(137, 19);
            this.checkCF11.TabIndex = 10;
            // 
            // checkCF15
            // 
            this.checkCF15.Location = new System.Drawing.Point(335, 155);
            this.checkCF15.Name = "checkCF15";
            this.checkCF15.Properties.Caption = "Aktivera fält 15";
            this.checkCF15.Size = new System.Drawing.Size(137, 19);
            this.checkCF15.TabIndex = 14;
            // 
            // checkCF13
            // 
            this.checkCF13.Location = new System.Drawing.Point(335, 95);
            this.checkCF13.Name = "checkCF13";
            this.checkCF13.Properties.Caption = "Aktivera fält 13";
            this.checkCF13.Size = new System.Drawing.Size(137, 19);
            this.checkCF13.TabIndex = 12;
            // 
            // checkCF14
            // 
            this.checkCF14.Location = new System.Drawing.Point(335, 125);
            this.checkCF14.Name = "checkCF14";
            this.checkCF14.Properties.Caption = "Aktivera fält 14";
            this.checkCF14.Size = new System.Drawing.Size(137, 19);
            this.checkCF14.TabIndex = 13;
            // 
            // checkCF12
            // 
            this.checkCF12.Location = new System.Drawing.Point(335, 65);
            this.checkCF12.Name = "checkCF12";
            this.checkCF12.Properties.Caption = "Aktivera fält 12";
            this.checkCF12.Size = new System.Drawing.Size(137, 19);
            this.checkCF12.TabIndex = 11;
            // 
            // checkCF6
            // 
            this.checkCF6.Location = new System.Drawing.Point(175, 35);
            this.checkCF6.Name = "checkCF6";
            this.checkCF6.Properties.Caption = "Aktivera fält 6";
            this.checkCF6.Size = new System.Drawing.Size(130, 19);
            this.checkCF6.TabIndex = 5;
            // 
            // checkCF10
            // 
            this.checkCF10.Location = new System.Drawing.Point(175, 155);
            this.checkCF10.Name = "checkCF10";
            this.checkCF10.Properties.Caption = "Aktivera fält 10";
            this.checkCF10.Size = new System.Drawing.Size(130, 19);
            this.checkCF10.TabIndex = 9;
            // 
            // checkCF8
            // 
            this.checkCF8.Location = new System.Drawing.Point(175, 95);
            this.checkCF8.Name = "checkCF8";
            this.checkCF8.Properties.Caption = "Aktivera fält 8";
            this.checkCF8.Size = new System.Drawing.Size(130, 19);
            this.checkCF8.TabIndex = 7;
            // 
            // checkCF9
            // 
            this.checkCF9.Location = new System.Drawing.Point(175, 125);
            this.checkCF9.Name = "checkCF9";
            this.checkCF9.Properties.Caption = "Aktivera fält 9";
            this.checkCF9.Size = new System.Drawing.Size(130, 19);
            this.checkCF9.TabIndex = 8;
            // 
            // checkCF1
            // 
            this.checkCF1.Location = new System.Drawing.Point(15, 35);
            this.checkCF1.Name = "checkCF1";
            this.checkCF1.Properties.Caption = "Aktivera fält 1";
            this.checkCF1.Size = new System.Drawing.Size(130, 19);
            this.checkCF1.TabIndex = 0;
            // 
            // checkCF7
            // 
            this.checkCF7.Location = new System.Drawing.Point(175, 65);
            this.checkCF7.Name = "checkCF7";
            this.checkCF7.Properties.Caption = "Aktivera fält 7";
            this.checkCF7.Size = new System.Drawing.Size(130, 19);
            this.checkCF7.TabIndex = 6;
            // 
            // checkCF2
            // 
            this.checkCF2.Location = new System.Drawing.Point(15, 65);
            this.checkCF2.Name = "checkCF2";
            this.checkCF2.Properties.Caption = "Aktivera fält 2";
            this.checkCF2.Size = new System.Drawing.Size(130, 19);
            this.checkCF2.TabIndex = 1;
            // 
            // checkCF3
            // 
            this.checkCF3.Location = new System.Drawing.Point(15, 95);
            this.checkCF3.Name = "checkCF3";
            this.checkCF3.Properties.Caption = "Aktivera fält 3";
            this.checkCF3.Size = new System.Drawing.Size(130, 19);
            this.checkCF3.TabIndex = 2;
            // 
            // checkCF5
            // 
            this.checkCF5.Location = new System.Drawing.Point(15, 155);
            this.checkCF5.Name = "checkCF5";
            this.checkCF5.Properties.Caption = "Aktivera fält 5";
            this.checkCF5.Size = new System.Drawing.Size(130, 19);
            this.checkCF5.TabIndex = 4;
            // 
            // checkCF4
            // 
            this.checkCF4.Location = new System.Drawing.Point(15, 125);
            this.checkCF4.Name = "checkCF4";
            this.checkCF4.Properties.Caption = "Aktivera fält 4";
            this.checkCF4.Size = new System.Drawing.Size(130, 19);
            this.checkCF4.TabIndex = 3;
            // 
            // gcOptionalTextFields
            // 
            this.gcOptionalTextFields.Controls.Add(this.checkXF6);
            this.gcOptionalTextFields.Controls.Add(this.checkXF10);
            this.gcOptionalTextFields.Controls.Add(this.checkXF8);
            this.gcOptionalTextFields.Controls.Add(this.checkXF9);
            this.gcOptionalTextFields.Controls.Add(this.checkXF1);
            this.gcOptionalTextFields.Controls.Add(this.checkXF7);
            this.gcOptionalTextFields.Controls.Add(this.checkXF2);
            this.gcOptionalTextFields.Controls.Add(this.checkXF3);
            this.gcOptionalTextFields.Controls.Add(this.checkXF5);
            this.gcOptionalTextFields.Controls.Add(this.checkXF4);
            this.gcOptionalTextFields.Location = new System.Drawing.Point(400, 407);
            this.gcOptionalTextFields.Name = "gcOptionalTextFields";
            this.gcOptionalTextFields.Size = new System.Drawing.Size(496, 184);
            this.gcOptionalTextFields.TabIndex = 4;
            this.gcOptionalTextFields.Text = "Valfria fält";
            // 
            // checkXF6
            // 
            this.checkXF6.Location = new System.Drawing.Point(175, 35);
            this.checkXF6.Name = "checkXF6";
            this.checkXF6.Properties.Caption = "Aktivera fält 6";
            this.checkXF6.Size = new System.Drawing.Size(130, 19);
            this.checkXF6.TabIndex = 5;
            // 
            // checkXF10
            // 
            this.checkXF10.Location = new System.Drawing.Point(175, 155);
            this.checkXF10.Name = "checkXF10";
            this.checkXF10.Properties.Caption = "Aktivera fält 10";
            this.checkXF10.Size = new System.Drawing.Size(130, 19);
            this.checkXF10.TabIndex = 9;
            // 
            // checkXF8
            // 
            this.checkXF8.Location = new System.Drawing.Point(175, 95);
            this.checkXF8.Name = "checkXF8";
            this.checkXF8.Properties.Caption = "Aktivera fält 8";
            this.checkXF8.Size = new System.Drawing.Size(130, 19);
            this.checkXF8.TabIndex = 7;
            // 
            // checkXF9
            // 
            this.checkXF9.Location = new System.Drawing.Point(175, 125);
            this.checkXF9.Name = "checkXF9";
            this.checkXF9.Properties.Caption = "Aktivera fält 9";
            this.checkXF9.Size = new System.Drawing.Size(130, 19);
            this.checkXF9.TabIndex = 8;
            // 
            // checkXF1
            // 
            this.checkXF1.Location = new System.Drawing.Point(15, 35);
            this.checkXF1.Name = "checkXF1";
            this.checkXF1.Properties.Caption = "Aktivera fält 1";
            this.checkXF1.Size = new System.Drawing.Size(130, 19);
            this.checkXF1.TabIndex = 0;
            // 
            // checkXF7
            // 
            this.checkXF7.Location = new System.Drawing.Point(175, 65);
            this.checkXF7.Name = "checkXF7";
            this.checkXF7.Properties.Caption = "Aktivera fält 7";
            this.checkXF7.Size = new System.Drawing.Size(130, 19);
            this.checkXF7.TabIndex = 6;
            // 
            // checkXF2
            // 
            this.checkXF2.Location = new System.Drawing.Point(15, 65);
            this.checkXF2.Name = "checkXF2";
            this.checkXF2.Properties.Caption = "Aktivera fält 2";
            this.checkXF2.Size = new System.Drawing.Size(130, 19);
            this.checkXF2.TabIndex = 1;
            // 
            // checkXF3
            // 
            this.checkXF3.Location = new System.Drawing.Point(15, 95);
            this.checkXF3.Name = "checkXF3";
            this.checkXF3.Properties.Caption = "Aktivera fält 3";
            this.checkXF3.Size = new System.Drawing.Size(130, 19);
            this.checkXF3.TabIndex = 2;
            // 
            // checkXF5
            // 
            this.checkXF5.Location = new System.Drawing.Point(15, 155);
            this.checkXF5.Name = "checkXF5";
            this.checkXF5.Properties.Caption = "Aktivera fält 5";
            this.checkXF5.Size = new System.Drawing.Size(130, 19);
            this.checkXF5.TabIndex = 4;
            // 
            // checkXF4
            // 
            this.checkXF4.Location = new System.Drawing.Point(15, 125);
            this.checkXF4.Name = "checkXF4";
            this.checkXF4.Properties.Caption = "Aktivera fält 4";
            this.checkXF4.Size = new System.Drawing.Size(130, 19);
            this.checkXF4.TabIndex = 3;
            // 
            // checkHideCompanyKiosk
            // 
            this.checkHideCompanyKiosk.AutoSize = true;
            this.checkHideCompanyKiosk.Location = new System.Drawing.Point(15, 185);
            this.checkHideCompanyKiosk.Name = "checkHideCompanyKiosk";
            this.checkHideCompanyKiosk.Size = new System.Drawing.Size(118, 17);
            this.checkHideCompanyKiosk.TabIndex = 6;
            this.checkHideCompanyKiosk.Text = "Dölj fältet \'Företag\'";
            this.checkHideCompanyKiosk.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideEmail
            // 
            this.checkBoxEvvoVoHideEmail.AutoSize = true;
            this.checkBoxEvvoVoHideEmail.Location = new System.Drawing.Point(15, 155);
            this.checkBoxEvvoVoHideEmail.Name = "checkBoxEvvoVoHideEmail";
            this.checkBoxEvvoVoHideEmail.Size = new System.Drawing.Size(146, 17);
            this.checkBoxEvvoVoHideEmail.TabIndex = 5;
            this.checkBoxEvvoVoHideEmail.Text = "Dölj fältet \'E-post adress\'";
            this.checkBoxEvvoVoHideEmail.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideCheckInFromSameCompanyKiosk
            // 
            this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.AutoSize = true;
            this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Location = new System.Drawing.Point(15, 35);
            this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Name = "checkBoxEvvoVoHideCheckInFromSameCompanyKiosk";
            this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Size = new System.Drawing.Size(289, 17);
            this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.TabIndex = 1;
            this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Text = "Dölj fältet \'Checka in fler personer från samma företag\'";
            this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideMobileNumber
            // 
            this.checkBoxEvvoVoHideMobileNumber.AutoSize = true;
            this.checkBoxEvvoVoHideMobileNumber.Location = new System.Drawing.Point(15, 125);
            this.checkBoxEvvoVoHideMobileNumber.Name = "checkBoxEvvoVoHideMobileNumber";
            this.checkBoxEvvoVoHideMobileNumber.Size = new System.Drawing.Size(142, 17);
            this.checkBoxEvvoVoHideMobileNumber.TabIndex = 4;
            this.checkBoxEvvoVoHideMobileNumber.Text = "Dölj fältet \'Mobilnummer\'";
            this.checkBoxEvvoVoHideMobileNumber.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideCheckInFromSameHostKiosk
            // 
            this.checkBoxEvvoVoHideCheckInFromSameHostKiosk.AutoSize = true;
            this.checkBoxEvvoVoHideCheckInFromSameHostKiosk.Location = new System.Drawing.Point(15, 65);
            this.checkBoxEvvoVoHideCheckInFromSameHostKiosk.Name = "checkBoxEvvoVoHideCheckInFromSameHostKiosk";
            this.checkBoxEvvoVoHideCheckInFromSameHostKiosk.Size = new System.Drawing.Size(200, 17);
            this.checkBoxEvvoVoHideCheckInFromSameHostKiosk.TabIndex = 2;
            this.checkBoxEvvoVoHideCheckInFromSameHostKiosk.Text = "Dölj fältet \'Samma besöksmottagare\'";
            this.checkBoxEvvoVoHideCheckInFromSameHostKiosk.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideCarPlateVS
            // 
            this.checkBoxEvvoVoHideCarPlateVS.AutoSize = true;
            this.checkBoxEvvoVoHideCarPlateVS.Location = new System.Drawing.Point(15, 95);
            this.checkBoxEvvoVoHideCarPlateVS.Name = "checkBoxEvvoVoHideCarPlateVS";
            this.checkBoxEvvoVoHideCarPlateVS.Size = new System.Drawing.Size(181, 17);
            this.checkBoxEvvoVoHideCarPlateVS.TabIndex = 3;
            this.checkBoxEvvoVoHideCarPlateVS.Text = "Dölj fältet \'Registreringsnummer\'";
            this.checkBoxEvvoVoHideCarPlateVS.UseVisualStyleBackColor = true;
            // 
            // lblAsterisk2
            // 
            this.lblAsterisk2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAsterisk2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsterisk2.Location = new System.Drawing.Point(398, 19);
            this.lblAsterisk2.Name = "lblAsterisk2";
            this.lblAsterisk2.Size = new System.Drawing.Size(6, 13);
            this.lblAsterisk2.TabIndex = 124;
            this.lblAsterisk2.Text = "*";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(117, 17);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 50;
            this.txtName.Size = new System.Drawing.Size(270, 20);
            this.txtName.TabIndex = 122;
            this.txtName.EditValueChanged += new System.EventHandler(this.txtName_EditValueChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(20, 20);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(54, 13);
            this.lblDescription.TabIndex = 123;
            this.lblDescription.Text = "Beskrivning";
            // 
            // cbApplicationReceiver
            // 
            this.cbApplicationReceiver.EditValue = "Host";
            this.cbApplicationReceiver.EnterMoveNextControl = true;
            this.cbApplicationReceiver.Location = new System.Drawing.Point(133, 97);
            this.cbApplicationReceiver.Name = "cbApplicationReceiver";
            this.cbApplicationReceiver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbApplicationReceiver.Properties.Items.AddRange(new object[] {
            "Receptionist",
            "Host"});
            this.cbApplicationReceiver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbApplicationReceiver.Size = new System.Drawing.Size(160, 20);
            this.cbApplicationReceiver.TabIndex = 4;
            // 
            // lblSendApplicationTo
            // 
            this.lblSendApplicationTo.Location = new System.Drawing.Point(20, 100);
            this.lblSendApplicationTo.Name = "lblSendApplicationTo";
            this.lblSendApplicationTo.Size = new System.Drawing.Size(85, 13);
            this.lblSendApplicationTo.TabIndex = 130;
            this.lblSendApplicationTo.Text = "Skicka ansökan till";
            // 
            // lueHosts
            // 
            this.lueHosts.Location = new System.Drawing.Point(312, 37);
            this.lueHosts.Name = "lueHosts";
            this.lueHosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueHosts.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("host", 180, "Host"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company", 180, "Företag"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company_id", "company_id", 100, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueHosts.Properties.DisplayMember = "host";
            this.lueHosts.Properties.DropDownRows = 15;
            this.lueHosts.Properties.NullText = "";
            this.lueHosts.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueHosts.Properties.ValueMember = "id";
            this.lueHosts.Size = new System.Drawing.Size(248, 20);
            this.lueHosts.TabIndex = 2;
            // 
            // cbSelectBehavior
            // 
            this.cbSelectBehavior.EditValue = "Drop in application";
            this.cbSelectBehavior.EnterMoveNextControl = true;
            this.cbSelectBehavior.Location = new System.Drawing.Point(133, 67);
            this.cbSelectBehavior.Name = "cbSelectBehavior";
            this.cbSelectBehavior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSelectBehavior.Properties.Items.AddRange(new object[] {
            "Drop in application",
            "Automatically approved",
            "Prebook",
            "Check in"});
            this.cbSelectBehavior.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSelectBehavior.Size = new System.Drawing.Size(160, 20);
            this.cbSelectBehavior.TabIndex = 3;
            // 
            // cbSelectHostType
            // 
            this.cbSelectHostType.EditValue = "Free text";
            this.cbSelectHostType.EnterMoveNextControl = true;
            this.cbSelectHostType.Location = new System.Drawing.Point(133, 37);
            this.cbSelectHostType.Name = "cbSelectHostType";
            this.cbSelectHostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSelectHostType.Properties.Items.AddRange(new object[] {
            "Free text",
            "Master host",
            "List of hosts"});
            this.cbSelectHostType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSelectHostType.Size = new System.Drawing.Size(160, 20);
            this.cbSelectHostType.TabIndex = 1;
            this.cbSelectHostType.SelectedIndexChanged += new System.EventHandler(this.cbSelectHostType_SelectedIndexChanged);
            // 
            // lblBehavior
            // 
            this.lblBehavior.Location = new System.Drawing.Point(20, 70);
            this.lblBehavior.Name = "lblBehavior";
            this.lblBehavior.Size = new System.Drawing.Size(46, 13);
            this.lblBehavior.TabIndex = 126;
            this.lblBehavior.Text = "Beteende";
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(20, 40);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(83, 13);
            this.lblHost.TabIndex = 125;
            this.lblHost.Text = "Besöksmottagare";
            // 
            // gcBehaviour
            // 
            this.gcBehaviour.Controls.Add(this.lblGDPRDocument);
            this.gcBehaviour.Controls.Add(this.lueGDPR);
            this.gcBehaviour.Controls.Add(this.checkCreateCamptracCard);
            this.gcBehaviour.Controls.Add(this.lblType);
            this.gcBehaviour.Controls.Add(this.comboVisitType);
            this.gcBehaviour.Controls.Add(this.checkPrintCarPlateBadgeEnterprise);
            this.gcBehaviour.Controls.Add(this.checkShowTerms);
            this.gcBehaviour.Controls.Add(this.checkPrintBadgeEnterprise);
            this.gcBehaviour.Controls.Add(this.cbSelectHostType);
            this.gcBehaviour.Controls.Add(this.cbApplicationReceiver);
            this.gcBehaviour.Controls.Add(this.lblHost);
            this.gcBehaviour.Controls.Add(this.lblSendApplicationTo);
            this.gcBehaviour.Controls.Add(this.lblBehavior);
            this.gcBehaviour.Controls.Add(this.lueHosts);
            this.gcBehaviour.Controls.Add(this.cbSelectBehavior);
            this.gcBehaviour.Location = new System.Drawing.Point(20, 20);
            this.gcBehaviour.Name = "gcBehaviour";
            this.gcBehaviour.Size = new System.Drawing.Size(876, 157);
            this.gcBehaviour.TabIndex = 1;
            this.gcBehaviour.Text = "Beteende";
            // 
            // lblGDPRDocument
            // 
            this.lblGDPRDocument.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblGDPRDocument.Location = new System.Drawing.Point(20, 130);
            this.lblGDPRDocument.Name = "lblGDPRDocument";
            this.lblGDPRDocument.Size = new System.Drawing.Size(77, 13);
            this.lblGDPRDocument.TabIndex = 179;
            this.lblGDPRDocument.Text = "GDPR dokument";
            // 
            // lueGDPR
            // 
            this.lueGDPR.Location = new System.Drawing.Point(133, 127);
            this.lueGDPR.Name = "lueGDPR";
            this.lueGDPR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "Dropdown", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "Delete", null, true)});
            this.lueGDPR.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueGDPR.Properties.DisplayMember = "description";
            this.lueGDPR.Properties.DropDownRows = 15;
            this.lueGDPR.Properties.NullText = "";
            this.lueGDPR.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueGDPR.Properties.ValueMember = "id";
            this.lueGDPR.Size = new System.Drawing.Size(221, 20);
            this.lueGDPR.TabIndex = 6;
            // 
            // checkCreateCamptracCard
            // 
            this.checkCreateCamptracCard.Location = new System.Drawing.Point(599, 125);
            this.checkCreateCamptracCard.Name = "checkCreateCamptracCard";
            this.checkCreateCamptracCard.Properties.Caption = "Skapa CampTrac kort vid incheckning";
            this.checkCreateCamptracCard.Size = new System.Drawing.Size(264, 19);
            this.checkCreateCamptracCard.TabIndex = 10;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(319, 100);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(18, 13);
            this.lblType.TabIndex = 135;
            this.lblType.Text = "Typ";
            // 
            // comboVisitType
            // 
            this.comboVisitType.EditValue = "Visit";
            this.comboVisitType.EnterMoveNextControl = true;
            this.comboVisitType.Location = new System.Drawing.Point(372, 97);
            this.comboVisitType.Name = "comboVisitType";
            this.comboVisitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboVisitType.Properties.Items.AddRange(new object[] {
            "Visit",
            "Queue ticket",
            "Sms queue ticket"});
            this.comboVisitType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboVisitType.Size = new System.Drawing.Size(188, 20);
            this.comboVisitType.TabIndex = 5;
            // 
            // checkPrintCarPlateBadgeEnterprise
            // 
            this.checkPrintCarPlateBadgeEnterprise.Location = new System.Drawing.Point(599, 100);
            this.checkPrintCarPlateBadgeEnterprise.Name = "checkPrintCarPlateBadgeEnterprise";
            this.checkPrintCarPlateBadgeEnterprise.Properties.Caption = "Skriv ut parkeringstillstånd";
            this.checkPrintCarPlateBadgeEnterprise.Size = new System.Drawing.Size(225, 19);
            this.checkPrintCarPlateBadgeEnterprise.TabIndex = 9;
            // 
            // checkShowTerms
            // 
            this.checkShowTerms.Location = new System.Drawing.Point(599, 40);
            this.checkShowTerms.Name = "checkShowTerms";
            this.checkShowTerms.Properties.Caption = "Visa villkor";
            this.checkShowTerms.Size = new System.Drawing.Size(228, 19);
            this.checkShowTerms.TabIndex = 7;
            // 
            // checkPrintBadgeEnterprise
            // 
            this.checkPrintBadgeEnterprise.Location = new System.Drawing.Point(599, 70);
            this.checkPrintBadgeEnterprise.Name = "checkPrintBadgeEnterprise";
            this.checkPrintBadgeEnterprise.Properties.Caption = "Skriv ut besöksbricka";
            this.checkPrintBadgeEnterprise.Size = new System.Drawing.Size(225, 19);
            this.checkPrintBadgeEnterprise.TabIndex = 8;
            // 
            // gcFields
            // 
            this.gcFields.Controls.Add(this.checkShowWifiCodeCheckbox);
            this.gcFields.Controls.Add(this.checkHideHost);
            this.gcFields.Controls.Add(this.checkHideName);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideCheckInFromSameCompanyKiosk);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideCarPlateVS);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideCheckInFromSameHostKiosk);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideMobileNumber);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideEmail);
            this.gcFields.Controls.Add(this.checkHideCompanyKiosk);
            this.gcFields.Location = new System.Drawing.Point(20, 185);
            this.gcFields.Name = "gcFields";
            this.gcFields.Size = new System.Drawing.Size(366, 406);
            this.gcFields.TabIndex = 2;
            this.gcFields.Text = "Fält";
            // 
            // checkShowWifiCodeCheckbox
            // 
            this.checkShowWifiCodeCheckbox.AutoSize = true;
            this.checkShowWifiCodeCheckbox.Location = new System.Drawing.Point(15, 344);
            this.checkShowWifiCodeCheckbox.Name = "checkShowWifiCodeCheckbox";
            this.checkShowWifiCodeCheckbox.Size = new System.Drawing.Size(181, 17);
            this.checkShowWifiCodeCheckbox.TabIndex = 9;
            this.checkShowWifiCodeCheckbox.Text = "Visa checkboxfält för \'Wifi koder\'";
            this.checkShowWifiCodeCheckbox.UseVisualStyleBackColor = true;
            // 
            // checkHideHost
            // 
            this.checkHideHost.AutoSize = true;
            this.checkHideHost.Location = new System.Drawing.Point(15, 215);
            this.checkHideHost.Name = "checkHideHost";
            this.checkHideHost.Size = new System.Drawing.Size(163, 17);
            this.checkHideHost.TabIndex = 7;
            this.checkHideHost.Text = "Dölj fältet \'Besöksmottagare\'";
            this.checkHideHost.UseVisualStyleBackColor = true;
            // 
            // checkHideName
            // 
            this.checkHideName.AutoSize = true;
            this.checkHideName.Location = new System.Drawing.Point(15, 245);
            this.checkHideName.Name = "checkHideName";
            this.checkHideName.Size = new System.Drawing.Size(107, 17);
            this.checkHideName.TabIndex = 8;
            this.checkHideName.Text = "Dölj fältet \'Namn\'";
            this.checkHideName.UseVisualStyleBackColor = true;
            // 
            // gcNoCaption
            // 
            this.gcNoCaption.Controls.Add(this.txtName);
            this.gcNoCaption.Controls.Add(this.lblDescription);
            this.gcNoCaption.Controls.Add(this.lblAsterisk2);
            this.gcNoCaption.Location = new System.Drawing.Point(12, 12);
            this.gcNoCaption.Name = "gcNoCaption";
            this.gcNoCaption.ShowCaption = false;
            this.gcNoCaption.Size = new System.Drawing.Size(907, 51);
            this.gcNoCaption.TabIndex = 134;
            // 
            // xtraTabControl6
            // 
            this.xtraTabControl6.Location = new System.Drawing.Point(12, 73);
            this.xtraTabControl6.Name = "xtraTabControl6";
            this.xtraTabControl6.SelectedTabPage = this.tabPageAllmanaSettings;
            this.xtraTabControl6.Size = new System.Drawing.Size(912, 627);
            this.xtraTabControl6.TabIndex = 135;
            this.xtraTabControl6.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageAllmanaSettings,
            this.tabPageLogo});
            // 
            // tabPageAllmanaSettings
            // 
            this.tabPageAllmanaSettings.Controls.Add(this.gcOptionalTextFields);
            this.tabPageAllmanaSettings.Controls.Add(this.gcBehaviour);
            this.tabPageAllmanaSettings.Controls.Add(this.gcOptionalCheckboxFields);
            this.tabPageAllmanaSettings.Controls.Add(this.gcFields);
            this.tabPageAllmanaSettings.Name = "tabPageAllmanaSettings";
            this.tabPageAllmanaSettings.Size = new System.Drawing.Size(906, 599);
            this.tabPageAllmanaSettings.Text = "Allmäna inställningar";
            // 
            // tabPageLogo
            // 
            this.tabPageLogo.Controls.Add(this.cbLogoExtension);
            this.tabPageLogo.Controls.Add(this.lblFileExtension);
            this.tabPageLogo.Controls.Add(this.pictureBox1);
            this.tabPageLogo.Controls.Add(this.btnBrowseForFile);
            this.tabPageLogo.Controls.Add(this.txtImagePath);
            this.tabPageLogo.Controls.Add(this.checkSettingsLogo);
            this.tabPageLogo.Name = "tabPageLogo";
            this.tabPageLogo.Size = new System.Drawing.Size(906, 599);
            this.tabPageLogo.Text = "Logotyp";
            // 
            // cbLogoExtension
            // 
            this.cbLogoExtension.EditValue = "Jpeg";
            this.cbLogoExtension.EnterMoveNextControl = true;
            this.cbLogoExtension.Location = new System.Drawing.Point(103, 490);
            this.cbLogoExtension.Name = "cbLogoExtension";
            this.cbLogoExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLogoExtension.Properties.Items.AddRange(new object[] {
            "Jpeg",
            "Gif",
            "Png"});
            this.cbLogoExtension.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLogoExtension.Size = new System.Drawing.Size(88, 20);
            this.cbLogoExtension.TabIndex = 138;
            // 
            // lblFileExtension
            // 
            this.lblFileExtension.Location = new System.Drawing.Point(24, 493);
            this.lblFileExtension.Name = "lblFileExtension";
            this.lblFileExtension.Size = new System.Drawing.Size(38, 13);
            this.lblFileExtension.TabIndex = 139;
            this.lblFileExtension.Text = "Filtillägg";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(19, 121);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(605, 335);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 135;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // btnBrowseForFile
            // 
            this.btnBrowseForFile.Location = new System.Drawing.Point(549, 61);
            this.btnBrowseForFile.Name = "btnBrowseForFile";
            this.btnBrowseForFile.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseForFile.TabIndex = 137;
            this.btnBrowseForFile.Text = "Hitta";
            this.btnBrowseForFile.Click += new System.EventHandler(this.btnBrowseForFile_Click);
            // 
            // txtImagePath
            // 
            this.txtImagePath.Location = new System.Drawing.Point(19, 63);
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.Size = new System.Drawing.Size(506, 20);
            this.txtImagePath.TabIndex = 136;
            // 
            // checkSettingsLogo
            // 
            this.checkSettingsLogo.Location = new System.Drawing.Point(19, 20);
            this.checkSettingsLogo.Name = "checkSettingsLogo";
            this.checkSettingsLogo.Properties.Caption = "Använd inställningens logotyp";
            this.checkSettingsLogo.Size = new System.Drawing.Size(228, 19);
            this.checkSettingsLogo.TabIndex = 134;
            // 
            // frmFacilityTerminalSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 754);
            this.Controls.Add(this.xtraTabControl6);
            this.Controls.Add(this.gcNoCaption);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFacilityTerminalSetting";
            this.Text = "frmFacilityTerminalSetting";
            ((System.ComponentModel.ISupportInitialize)(this.gcOptionalCheckboxFields)).EndInit();
            this.gcOptionalCheckboxFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkCF11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCF4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOptionalTextFields)).EndInit();
            this.gcOptionalTextFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkXF6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkXF4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbApplicationReceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectBehavior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectHostType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBehaviour)).EndInit();
            this.gcBehaviour.ResumeLayout(false);
            this.gcBehaviour.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGDPR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateCamptracCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboVisitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintCarPlateBadgeEnterprise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintBadgeEnterprise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFields)).EndInit();
            this.gcFields.ResumeLayout(false);
            this.gcFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNoCaption)).EndInit();
            this.gcNoCaption.ResumeLayout(false);
            this.gcNoCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).EndInit();
            this.xtraTabControl6.ResumeLayout(false);
            this.tabPageAllmanaSettings.ResumeLayout(false);
            this.tabPageLogo.ResumeLayout(false);
            this.tabPageLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogoExtension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSettingsLogo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
