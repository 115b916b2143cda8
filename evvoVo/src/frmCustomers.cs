/*
 * Maintains a customer (company) record and its related hosts, visitor categories, CampTrac access
 * rights, RCO and KONE settings in one tabbed form. The constructor calls Init, which applies
 * license flags, permissions, lookup sources and optional printer and checkout options. Init then
 * calls clearData, which resets the form to a blank record. CURRENT_ID and dTable are the shared
 * record state: CURRENT_ID is 0 while no customer is loaded, and the QR code access group loaders
 * do nothing until it is at least 1. LoadCustomer opens the form as an MDI child for an existing
 * id, and allowSave is the validation gate checked before saving.
 */
#region

using System;
using System.Data;
using QUALATRA.Core;
using QUALATRA.Data;
using QUALATRA.Print;
using QUALATRA.Utilities;
using QUALATRA.metrixHotel.Vars;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Errors = QUALATRA.Core.Errors;
using Resources = QUALATRA.Core.Resources;

#endregion

namespace evvoVo
{
    public partial class frmCustomers : _PrototypeForm
    {
        /// <summary>
        /// Id of the loaded customer. clearData sets it to 0, and both LoadQRcodeAccessGroups
        /// overloads return early while it is below 1.
        /// </summary>
        private int CURRENT_ID;
        /// <summary>
        /// Mask character that Init assigns to both web password boxes, so the password and its
        /// confirmation are hidden the same way.
        /// </summary>
        private char passwordChar = '●';
        /// <summary>
        /// Set to true in checkLicense only when the Web_Portal module is licensed. The unlicensed
        /// branch hides the group and unchecks the box but does not reset this flag.
        /// </summary>
        private bool WEB_ACTIVE;
        private bool close_onSave;
        /// <summary>
        /// Filled by LoadFormsList with code and description from print_forms. The same table
        /// instance backs both the visitor badge and car plate form lookups.
        /// </summary>
        private dataTable dtForms = new dataTable();
        private int _KoneLocation;
        private bool CampTracLoaded;
        private int CampTracInt = 0;

        /// <summary>
        /// Replaced in Init by the visitor groups of the user's home location and bound to the grid
        /// of available visitor categories.
        /// </summary>
        private dataTable visitorGroupsTbl = new dataTable();
        private dataTable visitorGroupsTbl2 = new dataTable();
        /// <summary>
        /// Holds the loaded customer record. clearData swaps in an empty table, which makes
        /// customerCode return an empty string.
        /// </summary>
        private dataTable dTable = new dataTable();
        /// <summary>
        /// Enabled visitor groups assigned to the current customer. One instance serves as the data
        /// source for both the QR code lookup and the card access group lookup.
        /// </summary>
        private dataTable accessGroupsTbl = new dataTable();
        private DataTable tblKoneAccessRights = new DataTable();
        private DataTable tblKoneHomeFloors = new DataTable();
        private dataTable tblRcoKoneMapping = new dataTable();
        private dataTable tblRcoKoneMappingHomeFloors = new dataTable();
        private string currentCardId = "";
        /// <summary>
        /// clearData sets this to null rather than to an empty table, so code reading it must
        /// handle null after a reset.
        /// </summary>
        private dataTable dtVisitorGroupsAssigned = new dataTable();
        private string currentEmployeeId = "";
        private dataTable dtCampTracARAssigned = new dataTable();
        /// <summary>
        /// Rebuilt in Init with only id and description columns, then filled by
        /// GetCamptracAccessRights. The second table below gets the same rows and backs the second
        /// available grid.
        /// </summary>
        private dataTable camptracAccessRightsTbl = new dataTable();
        private dataTable dtCampTracARAssigned2 = new dataTable();
        private dataTable camptracAccessRightsTbl2 = new dataTable();

        private System.ComponentModel.IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage TabPageBasic;
        private ButtonEdit txtFullname;
        private LabelControl lblCompany;
        private LabelControl lblPostalCode;
        private LabelControl lblCity;
        private LabelControl lblCountry;
        private LabelControl lblPhone;
        private LabelControl lblMobile;
        private LabelControl lblFax;
        private LabelControl lblEmail;
        private LabelControl lblAFM;
        private LabelControl lblAddress;
        private ButtonEdit txtAFM;
        private ButtonEdit txtEmail;
        private ButtonEdit txtFax;
        private ButtonEdit txtPhoneMobile;
        private ButtonEdit txtPhone;
        private ButtonEdit txtCity;
        private ButtonEdit txtTK;
        private ButtonEdit txtAdress;
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem btnNew;
        private BarButtonItem btnSave;
        private BarButtonItem btnDelete;
        private BarButtonItem btnCancel;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private MemoEdit txtNotes;
        private LookUpEdit lueCountry;
        private GroupControl gcCompanyInfo;
        private LabelControl lblRegDate;
        private GroupControl gcInformationNoCaption;
        private DateEdit dateRegistration;
        private GroupControl gcContactInfo;
        private GroupControl gcNotes;
        private BarButtonItem btnSaveClose;
        private XtraTabPage tabEmployees;
        private GridControl gridControlEmployees;
        private GridView gridViewEmployees;
        private SimpleButton btnClear2;
        private SimpleButton btnNew2;
        private SimpleButton btnDelete2;
        private SimpleButton btnSave2;
        private DateEdit txtEmployeeDateReg;
        private LabelControl lblRegDate2;
        private LabelControl lblAdress2;
        private LabelControl lblEmail2;
        private LabelControl lblMobile2;
        private LabelControl lblPhoneH;
        private LabelControl lblCountry2;
        private LookUpEdit lueEmployeeCountry;
        private LabelControl lblCity2;
        private LabelControl lblTK2;
        private ButtonEdit txtEmployeeAdress;
        private ButtonEdit txtEmployeePostCode;
        private ButtonEdit txtEmployeeEmail;
        private ButtonEdit txtEmployeeCity;
        private ButtonEdit txtEmployeePhone;
        private ButtonEdit txtEmployeeMobile;
        private GroupControl gcEmpoyeeInfo;
        private LabelControl lblFirstName;
        private ButtonEdit txtEmployeeName;
        private ButtonEdit txtEmployeeSurname;
        private System.Windows.Forms.CheckBox checkBox1;
        private LabelControl lblLastName;
        private ButtonEdit txtEmployeePN;
        private LabelControl lblPN;
        private GridColumn gridColumn7;
        private GridColumn gridColumnEmployeeName;
        private GridColumn gridColumnEmployeeSurname;
        private GridColumn gridColumnEmployeePN;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private XtraTabPage tabVisitorCategories;
        private SimpleButton btnAssignVisitorCategory;
        private GridControl gridControlAssigned;
        private GridView gridAssigned;
        private GridColumn gridColumnAssigned;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridControl gridControlVisitorCategories;
        private GridView gridVisitorCategories;
        private GridColumn gridColumn18;
        private GridColumn gridColumnAvailable;
        private LookUpEdit lueFormsVisitors;
        private ComboBoxEdit cbPrinterVisitor;
        private LabelControl lblChoosePrinter;
        private LookUpEdit lueFormsCarplate;
        private ComboBoxEdit cbPrinterCarPlate;
        private LabelControl lblChoosePrinter2;
        private GroupControl gcPrinterOptions;
        private LabelControl lblParkingBadge;
        private LabelControl lblVisitorBadge;
        private LabelControl lblEmptyPrinterText;
        private LabelControl labelControl53;
        private PictureEdit pictureEdit1;
        private PanelControl panelControl4;
        private GroupControl gcWebportal;
        private System.Windows.Forms.CheckBox checkWebActive;
        private LabelControl lblUsername;
        private LabelControl lblPassword;
        private ButtonEdit txtWebUsername;
        private ButtonEdit txtWebPassword;
        private System.Windows.Forms.CheckBox chHostActive;
        private LabelControl labelControl1;
        private LabelControl lblAsterisk2;
        private LabelControl lblPincode;
        private ButtonEdit txtUnisonCardPinkode;
        private LabelControl labelControl4;
        private ButtonEdit txtADUser;
        private LabelControl lblADUser;
        private LabelControl lblMinutesParentes;
        private SpinEdit spinDefaultCheckOutMinutes;
        private LabelControl lblDefaultCheckoutMinutes;
        private ButtonEdit txtATCardHolderId;
        private LabelControl lblATCardholderID;
        private System.Windows.Forms.CheckBox checkActivatePacomQRCodeCompany;
        private LabelControl lblDefaultQrCodeAccessGroup;
        private LookUpEdit lueAccessGrupps;
        private LabelControl lblFacility;
        private CheckedComboBoxEdit chComboLocations;
        private LabelControl lblAsterisk;
        private CheckedComboBoxEdit chComboEmployeesLocations;
        private LabelControl lblFacility2;
        private LookUpEdit lueEmployeeHomeLocation;
        private LabelControl lblDefaultLocation;
        private ButtonEdit txtEmployeeCardNr;
        private LabelControl lblCardNumber;
        private LabelControl lblConfirmPassword;
        private ButtonEdit txtWebConfirmPassword;
        private ButtonEdit txtEmployeeDepartment;
        private LabelControl lblDepartment;
        private XtraTabPage tabCampTrac;
        private LabelControl lblValidAfterVisit;
        private LabelControl lblValidBeforeVisit;
        private SpinEdit spinValidAfterVisit;
        private SpinEdit spinValidBeforeVisit;
        private SimpleButton btnAssignCamptracAR;
        private GridControl gridControlCamptracARAssigned;
        private GridView gridViewCamptracARAssigned;
        private GridColumn gridColumnAssigned2;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private GridControl gridControlCamptracAR;
        private GridView gridViewCamptracAR;
        private GridColumn gridColumn4;
        private GridColumn gridColumnAvailable2;
        private LabelControl lblMinutesParentes3;
        private LabelControl lblMinutesParentes2;
        private XtraTabPage tabRCOIntegration;
        private LabelControl lblRCOAccessGroup;
        private ButtonEdit txtRCOAccessGroup;
        private MemoEdit txtAdditionalEmails;
        private LabelControl lblAdditionalEmail;
        private LabelControl lblSeparateWithSemicolon;
        private LabelControl lblCampTracActiveCards;
        private GridColumn gridColumnEmail;
        private LabelControl lblGuid;
        private XtraTabPage tabKone;
        private LabelControl lblRCOToKoneDefFloor;
        private LabelControl lblRCOToKoneAccessGroup;
        private GridControl gridRcoKoneMapping;
        private GridView gridViewRcoKoneMapping;
        private GridColumn gridColumn6;
        private GridColumn gridColumn5;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private LookUpEdit lueKoneAccessRights;
        private SimpleButton btnRemoveRcoKoneMapping;
        private SimpleButton btnAddRcoKoneMapping;
        private GridControl gridRcoKoneMappingHomeFloors;
        private GridView gridViewRcoKoneMappingHomeFloors;
        private GridColumn gridColumn10;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private LookUpEdit lueKoneHomeFloors;
        private SimpleButton btnRemoveKoneHomeFloorMapping;
        private SimpleButton btnAddKoneHomeFloorMapping;
        private LookUpEdit lueAccessGruppsCard;
        private LabelControl lblDefaultChipnumberAccessGroup;
        private LabelControl lblCardNr;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private SimpleButton btnAssignCamptracAR2;
        private GridControl gridControlCamptracARAssigned2;
        private GridView gridViewCamptracARAssigned2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn11;
        private GridColumn gridColumn19;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private GridControl gridControlCamptracAR2;
        private GridView gridViewCamptracAR2;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private System.Windows.Forms.CheckBox chCampTracAddARonCheckIn;
        private GridColumn gridColumnDepartment;
        private SimpleButton btnRefreshHosts;

        public frmCustomers()
        {
            // Init runs after InitializeComponent because it reads and configures the
            // designer-created controls.
            InitializeComponent();
            Init();
            btnNew.Visibility = BarItemVisibility.Always;
            // Visitor categories depend on Unison being enabled for the user's home location, so
            // the whole tab is hidden otherwise.
            if (!FacilityFunctions.IsUnisonEnabled(Users.CurrentUser.HomeLocation))
            {
                tabVisitorCategories.PageVisible = false;
            }

            if (!LocationsFunctions.IsRcoActivated(Users.CurrentUser.HomeLocation))
            {
                tabRCOIntegration.PageVisible = false;
            }

            // A user type of 100 shows the RCO tab and access group field even when the location
            // check above or checkLicense inside Init hid them. This works because this block runs
            // after both.
            if (Users.CurrentUser.UserType == 100)
            {
                tabRCOIntegration.PageVisible = true;
                lblRCOAccessGroup.Visible = true;
                txtRCOAccessGroup.Visible = true;
            }
        }

        /// <summary>
        /// Creates the form as a child of the application's MDI parent and loads the record for the
        /// given id before the form becomes visible.
        /// </summary>
        public static void LoadCustomer(int id)
        {
            var f = new frmCustomers {MdiParent = QUALATRA.Core.Controls.ParentMdiForm};
            f.LoadData(id);
            f.Show();
        }

        /// <summary>
        /// Toggles UI by licensed modules. Web portal and RCO visibility come from the license
        /// module list, while the Pacom QR code checkbox comes from the current location's
        /// PACOM_ENABLED setting instead.
        /// </summary>
        private void checkLicense()
        {
            var m = QUALATRA.metrixHotel.Vars.License.ModulesEnabled;

            if (m.Contains(QUALATRA.metrixHotel.Vars.License.Modules.Web_Portal))
            {
                gcWebportal.Visible = true;
                WEB_ACTIVE = true;
            }
            else
            {
                gcWebportal.Visible = false;
                checkWebActive.Checked = false;
            }

            if (m.Contains(QUALATRA.metrixHotel.Vars.License.Modules.RCO_Integration))
            {
                lblRCOAccessGroup.Visible = true;
                txtRCOAccessGroup.Visible = true;
            }
            else
            {
                lblRCOAccessGroup.Visible = false;
                txtRCOAccessGroup.Visible = false;
            }

            if (SystemVariables.Location.PACOM_ENABLED)
            {
                checkActivatePacomQRCodeCompany.Visible = true;
            }
            else
            {
                checkActivatePacomQRCodeCompany.Visible = false;
            }
        }

        /// <summary>
        /// Maps permission keys to controls: DELETE_COMPANY controls the toolbar delete item, and
        /// DELETE_HOST controls the employee (host) delete button.
        /// </summary>
        private void LoadRights()
        {
            btnDelete.Visibility = UserUtils.Permissions.Get_AsBarItemVisibility("DELETE_COMPANY");
            btnDelete2.Visible = UserUtils.Permissions.Get_AsBoolean("DELETE_HOST");
        }

        /// <summary>
        /// Declared async void, so callers cannot await it and the rows may arrive after the caller
        /// has moved on. API failures are caught here and shown as an error message instead of
        /// propagating.
        /// </summary>
        private async void GetCamptracAccessRights(int facility)
        {
            if (FacilityFunctions.IsCamptracEnabled(facility))
            {
                // Defaults to the CampTrac credentials of the current location. They are replaced
                // only when another facility is requested and that facility's row exists.
                var camptracUrl = SystemVariables.Location.CAMPTRAC_API_URL;
                var camptracCustomerId = SystemVariables.Location.CAMPTRAC_API_CUSTOMER_ID;
                var camptracApiKey = SystemVariables.Location.CAMPTRAC_API_KEY;

                // For a facility other than the current location, the URL, customer id and key are
                // read from the locations table. If no row is found, the current location's values
                // remain in use.
                if (facility != SystemVariables.Location.ID)
                {
                    var d = new dataTable("select camptrac_url,camptrac_customer_id,camptrac_web_key from locations where id=" +
                                          facility);
                    if (d.Rows.Count > 0)
                    {
                        var row = d.Rows[0];

                        camptracUrl = row["camptrac_url"].ToString().Trim();
                        camptracCustomerId = row["camptrac_customer_id"].ToString().Trim();
                        camptracApiKey = row["camptrac_web_key"].ToString().Trim();
                    }
                }

                // If any of the three settings is blank, no request is made and both tables are
                // left as they are.
                if (camptracUrl.Equals("") || camptracCustomerId.Equals("") || camptracApiKey.Equals("")) return;

                try
                {
                    // The same fetched list is appended to both access-rights tables, so the two
                    // available grids offer identical choices.
                    var accessRights = await CampTrac.GetAccessRights(camptracUrl, camptracCustomerId, camptracApiKey);

                    foreach (var a in accessRights)
                    {
                        var row = camptracAccessRightsTbl.NewRow();
                        row["id"] = a.Id;
                        row["description"] = a.Description;
                        camptracAccessRightsTbl.Rows.Add(row);
                    }

                    foreach (var a in accessRights)
                    {
                        var row = camptracAccessRightsTbl2.NewRow();
                        row["id"] = a.Id;
                        row["description"] = a.Description;
                        camptracAccessRightsTbl2.Rows.Add(row);
                    }
                }
                catch (Exception ex)
                {
                    Errors.ShowErrorMessage("CampTrac API request\n" + ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Ordering matters here. License and permission visibility are applied first, then lookups
        /// and tables are bound, and clearData runs near the end so the form starts as a blank,
        /// unsaved record.
        /// </summary>
        private void Init()
        {
            checkLicense();


            LoadRights();


            txtWebPassword.Properties.PasswordChar = passwordChar;
            txtWebConfirmPassword.Properties.PasswordChar = passwordChar;

            // The host and visitor category tabs stay disabled until a customer exists, since
            // their data is keyed by the customer id.
            tabEmployees.PageEnabled = false;
            tabVisitorCategories.PageEnabled = false;

            lueEmployeeCountry.Properties.DataSource = Variables.Countries;
            lueCountry.Properties.DataSource = Variables.Countries;

            txtFullname.Select();

            var c1 = Resources.GetString("captionCode").ToString();
            var c2 = Resources.GetString("captionCountry").ToString();

            lueCountry.Properties.Columns["country_code"].Caption = c1;
            lueCountry.Properties.Columns["country_name"].Caption = c2;

            lueEmployeeCountry.Properties.Columns["country_code"].Caption = c1;
            lueEmployeeCountry.Properties.Columns["country_name"].Caption = c2;

            var c3 = Resources.GetString("captionDescription").ToString();

            lueEmployeeHomeLocation.Properties.Columns["description"].Caption = c3;
            // Available visitor categories come only from the user's home location, not from the
            // customer's selected locations.
            visitorGroupsTbl =
                new dataTable("select id,description from visitor_groups where facility=" +
                              Users.CurrentUser.HomeLocation);
            gridControlVisitorCategories.DataSource = visitorGroupsTbl;


            // The columns must exist before GetCamptracAccessRights fills rows by the "id" and
            // "description" names. AcceptChanges leaves the empty tables with no pending changes.
            camptracAccessRightsTbl = new dataTable();
            camptracAccessRightsTbl.Columns.Add("id");
            camptracAccessRightsTbl.Columns.Add("description");
            camptracAccessRightsTbl.AcceptChanges();
            gridControlCamptracAR.DataSource = camptracAccessRightsTbl;

            camptracAccessRightsTbl2 = new dataTable();
            camptracAccessRightsTbl2.Columns.Add("id");
            camptracAccessRightsTbl2.Columns.Add("description");
            camptracAccessRightsTbl2.AcceptChanges();
            gridControlCamptracAR2.DataSource = camptracAccessRightsTbl2;

            // pictureEdit1 is passed as an exception, so the shared control-clearing routine
            // leaves the picture untouched while resetting everything else.
            clearData(pictureEdit1);

            // The home location's settings are loaded into loc by reference and decide whether the
            // printer and checkout-minute options appear.
            var loc = new CurrentLocation();
            CurrentLocationFunctions.updateValues(ref loc, Users.CurrentUser.HomeLocation);


            if (loc.PRINT_ACTIVATE_PRINT_PER_COMPANY)
            {
                // Per-company printing loads the location's print forms and fills both printer
                // combos with installed printers.
                LoadFormsList();

                // printers ;
                cbPrinterVisitor.Properties.Items.AddRange(QUALATRA.Print.Functions.InstalledPrinters());
                // The screen option is inserted at index 0 after AddRange, so it is listed before
                // every installed printer.
                cbPrinterVisitor.Properties.Items.Insert(0, "SCR - Screen");
                lueFormsVisitors.Properties.Columns["description"].Caption = c3;


                cbPrinterCarPlate.Properties.Items.AddRange(QUALATRA.Print.Functions.InstalledPrinters());
                cbPrinterCarPlate.Properties.Items.Insert(0, "SCR - Screen");
                lueFormsCarplate.Properties.Columns["description"].Caption = c3;

                gcPrinterOptions.Visible = true;
            }


            // The default checkout minutes spinner and its two labels are shown only when the
            // location enables per-company checkout minutes.
            if (loc.ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY)
            {
                spinDefaultCheckOutMinutes.Visible = true;
                lblDefaultCheckoutMinutes.Visible = true;
                lblMinutesParentes.Visible = true;
            }

            // The locations combo offers the user's locations and preselects the home location.
            // clearData repeats this so a reset restores the same default.
            chComboLocations.Properties.DataSource = LocationsFunctions.GetUserLocations();
            chComboLocations.SetEditValue(Users.CurrentUser.HomeLocation);

            // Blanked here because the designer text of the label would otherwise show until a
            // record sets it.
            lblGuid.Text = "";
        }

        /// <summary>
        /// Loads the print forms of the home location into dtForms and binds that one table to both
        /// form lookups.
        /// </summary>
        private void LoadFormsList()
        {
            var sql = "select code,description from print_forms where facility=" + Users.CurrentUser.HomeLocation;
            dtForms.Load(sql);
            lueFormsVisitors.Properties.DataSource = dtForms;
            lueFormsCarplate.Properties.DataSource = dtForms;
        }

        /// <summary>
        /// The exceptions array is passed through to the shared routine, which skips those
        /// controls. Defaults are set after that call so the clearing does not wipe them.
        /// </summary>
        private void clearData(params object[] exceptions)
        {
            QUALATRA.Core.Controls.clearData(this, exceptions);
            dTable = new dataTable();
            // Zero marks the form as a new, unsaved record. Only New stays enabled, and Save, Save
            // and Close, Delete and Cancel are disabled.
            CURRENT_ID = 0;
            Text = Resources.GetString("frmCustomers").ToString();
            btnNew.Enabled = true;
            btnSave.Enabled = false;
            btnSaveClose.Enabled = false;
            btnDelete.Enabled = false;
            btnCancel.Enabled = false;
            dateRegistration.EditValue = null;
            // The country is reset to the configured default customer country instead of being
            // left empty.
            lueCountry.EditValue = SystemVariables.Customers.COUNTRY;
            ClearEmployee();
            tabEmployees.PageEnabled = false;
            tabVisitorCategories.PageEnabled = false;
            // The assigned categories grid and both access group lookups are unbound, so no data
            // from the previous customer remains selectable.
            gridControlAssigned.DataSource = null;
            dtVisitorGroupsAssigned = null;
            lueAccessGrupps.Properties.DataSource = null;
            lueAccessGruppsCard.Properties.DataSource = null;
            chComboLocations.Properties.DataSource = LocationsFunctions.GetUserLocations();
            chComboLocations.SetEditValue(Users.CurrentUser.HomeLocation);
        }


        /// <summary>
        /// Returns the trimmed code column of the first row of dTable, or an empty string when no
        /// record is loaded.
        /// </summary>
        private string customerCode
        {
            get
            {
                if (dTable.Rows.Count <= 0) return string.Empty;
                return dTable.Rows[0]["code"].ToString().Trim();
            }
        }

        /// <summary>
        /// Passes empty strings for both selections, which makes the overload below preselect the
        /// first assigned group in both lookups.
        /// </summary>
        private void LoadQRcodeAccessGroups()
        {
            if (CURRENT_ID < 1) return;
            LoadQRcodeAccessGroups("", "");
        }

        /// <summary>
        /// A non-empty group or cardgroup argument means the caller already has a selection, so
        /// that lookup keeps its current EditValue. An empty one takes the first row. For example,
        /// with assigned enabled groups 5 and 8 and both arguments empty, both lookups show 5.
        /// </summary>
        private void LoadQRcodeAccessGroups(string group, string cardgroup)
        {
            if (CURRENT_ID < 1) return;

            accessGroupsTbl = new dataTable();
            // Both lookups are unbound before the new table is built, so neither is bound to the
            // previous customer's list while it loads.
            lueAccessGrupps.Properties.DataSource = null;
            lueAccessGruppsCard.Properties.DataSource = null;


            // Only groups that are both assigned to this customer in visitor_groups_assigned and
            // enabled appear in the lookups.
            var sql = string.Format(
                "select id, description from visitor_groups where id in(select visitor_group_id from visitor_groups_assigned where customer_id={0}) and enabled=1",
                CURRENT_ID);

            accessGroupsTbl = new dataTable(sql);


            lueAccessGrupps.Properties.DataSource = accessGroupsTbl;
            lueAccessGruppsCard.Properties.DataSource = accessGroupsTbl;


            if (accessGroupsTbl.Rows.Count > 0 && group == "")
                lueAccessGrupps.EditValue = accessGroupsTbl.Rows[0]["id"];

            if (accessGroupsTbl.Rows.Count > 0 && cardgroup == "")
                lueAccessGruppsCard.EditValue = accessGroupsTbl.Rows[0]["id"];
        }

        /// <summary>
        /// Keeps the user's selections across a reload. The current ids are read first, the lists
        /// are rebuilt (which preselects the first row), and then the earlier ids are put back.
        /// </summary>
        private void UpdateQRcodeAccessGroups()
        {
            var groupId = 0;
            try
            {
                // A value that cannot be converted leaves the id at 0, which skips restoring that
                // lookup below.
                groupId = Convert.ToInt32(lueAccessGrupps.EditValue);
            }
            catch
            {
            }

            var groupCardId = 0;
            try
            {
                groupCardId = Convert.ToInt32(lueAccessGruppsCard.EditValue);
            }
            catch
            {
            }


            // For example, if group 8 was selected and the reload picks 5 as the first row, the
            // restore step sets it back to 8. A stored 0 keeps whatever the reload chose.
            LoadQRcodeAccessGroups();

            if (groupId > 0)
                lueAccessGrupps.EditValue = groupId;
            if (groupCardId > 0)
                lueAccessGruppsCard.EditValue = groupCardId;
        }

        /// <summary>
        /// Only the company name is required. Each missing field's caption is appended on its own
        /// line, shown in one warning dialog, and the result is false so saving stops.
        /// </summary>
        private bool allowSave()
        {
            var allow = true;
            var missingFields = "";

            if (txtFullname.Text.Trim().Equals(""))
            {
                var caption = Resources.GetString("lblCompany").ToString();
                missingFields += caption + "\n";
            }


            if (missingFields.Length > 0)
            {
                var msg = Resources.GetString("msgFillMissingFields").ToString();
                var caption = Resources.GetString("msgAttention").ToString();
                XtraMessageBox.Show(msg + "\n" + missingFields, caption, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                allow = false;
            }

            return allow;
        }
    }
}
