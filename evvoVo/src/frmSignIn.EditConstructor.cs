/*
 * Opens an existing visitor record for editing. The constructor reads one non-status-6 row from
 * visitors by id and calls Init with that row's facility. It then copies the row's columns into
 * the form's controls and sets button visibility, read-only flags and status labels from the row's
 * status value. Many column reads sit in empty catch blocks, so a null or absent column leaves its
 * control at the value it already held. The partial class also has a permission-based visibility
 * helper and a culture-based text picker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using QUALATRA.Core;
using DevExpress.Data.Filtering;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.LookAndFeel;
using System.Drawing.Printing;
using System.Drawing;
using DevExpress.XtraPdfViewer;
using QUALATRA.Utilities;
using System.Net.Http;
using Newtonsoft.Json;
using System.Text;

namespace evvoVo
{
    // ReSharper disable once InconsistentNaming
    public partial class frmSignIn : _PrototypeForm
    {
        #region Constructor
        /// <summary>
        /// The id must be numeric text, because Convert.ToInt32 throws otherwise; for example "42"
        /// opens visitor 42.
        /// </summary>
        public frmSignIn(string id, bool isEditable)
        {
            InitializeComponent();
            // CURRENT_ID is set before the query because the query text is built from it.
            CURRENT_ID = Convert.ToInt32(id);


            // Rows with status 6 are filtered out, so such an id gives an empty table. The form
            // then keeps facility 0, skips the whole field-filling block, and runs only the status
            // sections after it.
            DataTable dtTmp = Functions.GetDataTableV2("select * from visitors where id=" + CURRENT_ID + " and status!=6");
            int facility = 0;

            if (dtTmp.Rows.Count > 0)
            {
                facility = Convert.ToInt32(dtTmp.Rows[0]["facility"]);

            }
            // Init runs before any control gets a value and receives the row's facility, or 0 when
            // nothing matched.
            Init(facility);

            // In edit mode the sign-in buttons are hidden and the save buttons are shown. Email,
            // SMS and printouts start hidden and are turned on below only for qualifying rows.
            btnSignIn.Visibility = BarItemVisibility.Never;
            btnSignInClose.Visibility = BarItemVisibility.Never;

            btnSave.Visibility = BarItemVisibility.Always;
            btnSaveAndClose.Visibility = BarItemVisibility.Always;
            btnSendEmail.Visibility = BarItemVisibility.Never;
            btnSendSMS.Visibility = BarItemVisibility.Never;

            btnSubPrintouts.Visibility = BarItemVisibility.Never;



            // The location settings are filled through the ref call for the same facility. Only
            // its undo flags are read later, in the status 1, 2 and 7 branches.
            CurrentLocation currentLocationSettings = new CurrentLocation();
            CurrentLocationFunctions.updateValues(ref currentLocationSettings, facility);

            btnHistory.Visibility = BarItemVisibility.Never;

            string strCheckin = "";
            string strCheckOut = "";

            if (dtTmp.Rows.Count > 0)
            {
                // A loaded record's location can't be changed from this form.
                lueLocation.Enabled = false;

                DataRow currentVisitor = dtTmp.Rows[0];

                txtVisitorName.Text = currentVisitor["visitor_name"].ToString().Trim();
                txtVisitorCompany.Text = currentVisitor["visitor_company"].ToString().Trim();
                lueLocation.EditValue = currentVisitor["facility"].ToString().Trim();

                try
                {
                    // Convert.ToInt32 throws on a null column, and the catch leaves the caption
                    // unchanged. A value of 0 or below also leaves it unchanged.
                    string camptracId = Convert.ToInt32(currentVisitor["camptrac_id"]).ToString();
                    if(Convert.ToInt32(camptracId) > 0)
                    {
                        this.barCampTracAccount.Caption = String.Format("CampTrac Account: {0}", camptracId);
                    }
                }
                catch { }

                string konePersonId = "";
                try
                {
                    // A null column turns into an empty string through DBNull.ToString, so the bar
                    // item is hidden instead of showing an empty id.
                    konePersonId = currentVisitor["kone_person_id"].ToString().Trim();
                    if (konePersonId.Length > 0)
                    {
                        this.barKonePersonId.Caption = "Kone Person Id: " + konePersonId;
                    }
                    else
                    {
                        this.barKonePersonId.Visibility = BarItemVisibility.Never;
                    }
                }
                catch { }


                
                string barCombinedVisitId = "";
                try
                {
                    // Same rule as the person id: a non-empty value is shown in the caption, and
                    // an empty one hides the bar item.
                    barCombinedVisitId = currentVisitor["combined"].ToString().Trim();
                    if (barCombinedVisitId.Length > 0)
                    {
                        this.barCombined.Caption = "Combined visit: " + barCombinedVisitId;
                    }
                    else
                    {
                        this.barCombined.Visibility = BarItemVisibility.Never;
                    }
                }
                catch { }

                try
                {
                    if (currentVisitor["transactionid"].ToString().Trim().Length > 0)
                    {
                        lueLocation.Enabled = false;
                    }
                }
                catch { }



                try
                {
                    lblHostApplicationName.Text = "Apply to visit: " + currentVisitor["visitor_host"].ToString().Trim();
                }
                catch { }

                // The host goes into whichever control the location uses. The free-text combo
                // takes the host name, and the lookup takes the host id.
                if (SystemVariables.Location.HOST_FREE_TEXT)
                {
                    comboEmployees.EditValue = currentVisitor["visitor_host"].ToString().Trim();
                }
                else
                {
                    lueHosts.EditValue = currentVisitor["visitor_host_id"].ToString().Trim();
                }

                txtTelephone.Text = currentVisitor["telephone"].ToString().Trim();
                txtMobile.Text = currentVisitor["mobile"].ToString().Trim();
                txtEmail.Text = currentVisitor["email"].ToString().Trim();
                txtNotes.Text = currentVisitor["notes"].ToString().Trim();

                // STATUS decides every visibility choice below, including the status 4 and 5
                // blocks that run after this if.
                STATUS = Convert.ToInt32(currentVisitor["status"]);

                // Email and SMS are offered only for statuses 0, 1, 2 and 7. Every other status
                // keeps them hidden.
                if (STATUS == 0 || STATUS == 1 || STATUS == 2 || STATUS == 7)
                {
                    btnSendEmail.Visibility = BarItemVisibility.Always;
                    btnSendSMS.Visibility = BarItemVisibility.Always;
                }

                txtCarPlate.Text = currentVisitor["carplate"].ToString().Trim();
                txtPlace.Text = currentVisitor["place"].ToString().Trim();
                txtSubject.Text = currentVisitor["subject"].ToString().Trim();

                try
                {
                    txtCardNr.Text = currentVisitor["cardnr"].ToString().Trim();

                }
                catch
                {

                }

                try
                {
                    txtPinCode.Text = currentVisitor["pincode"].ToString().Trim();

                }
                catch
                {

                }

                string currentAccessGroupId;
                try
                {
                    currentAccessGroupId = "";
                    currentAccessGroupId = currentVisitor["visitor_group_id"].ToString().Trim();

                    if (currentAccessGroupId.Length > 0)
                    {
                        // Groups for the row's host are loaded before the saved group id is
                        // assigned, so the id is set against the list that call loads. When the
                        // column is empty, neither step runs.
                        LoadAccessGroupsById(currentVisitor["visitor_host_id"].ToString().Trim());
                        lueAccessGrupps.EditValue = currentAccessGroupId;
                    }
                }
                catch
                {

                }


                string currentAccessGroupQrId;
                try
                {
                    currentAccessGroupQrId = "";
                    currentAccessGroupQrId = currentVisitor["visitor_group_qr_id"].ToString().Trim();

                    if (currentAccessGroupQrId.Length > 0)
                    {
                        // The QR group id is assigned with no load call before it, so it depends
                        // on the list the lookup already holds.
                        lueAccessGruppsQr.EditValue = currentAccessGroupQrId;
                    }
                }
                catch
                {

                }


                //group name
                try
                {
                    txtGroupName.Text = currentVisitor["groupname"].ToString().Trim();
                    // An empty group name hides both the text box and its label.
                    if (txtGroupName.Text.Trim().Equals(""))
                    {
                        txtGroupName.Visible = false;
                        lblGroupName.Visible = false;
                    }

                }
                catch
                {

                }

                // The visit timestamp is split into a short date string and an "HH:mm" text; for
                // example 9:05 becomes "09:05" through PadLeft. This read has no try, so a null
                // date_visit makes the constructor throw.
                DateTime dtVisitDate = Convert.ToDateTime(currentVisitor["date_visit"]);
                dateVisit.EditValue = dtVisitDate.ToShortDateString();
                txtTime.EditValue = dtVisitDate.Hour.ToString().PadLeft(2, '0') + ":" + dtVisitDate.Minute.ToString().PadLeft(2, '0');


                //checkout time
                try
                {
                    // A null date_valid_to throws in Convert.ToDateTime, and the catch leaves both
                    // check-out controls unchanged.
                    DateTime dtVisitDateTo = Convert.ToDateTime(currentVisitor["date_valid_to"]);
                    dateCheckOut.EditValue = dtVisitDateTo.ToShortDateString();
                    txtTimeCheckOut.EditValue = dtVisitDateTo.Hour.ToString().PadLeft(2, '0') + ":" + dtVisitDateTo.Minute.ToString().PadLeft(2, '0');
                }
                catch
                {

                }

                //extra fields
                try
                {
                    txtExtraField1.Text = currentVisitor["xfield1"].ToString().Trim();
                    txtExtraField2.Text = currentVisitor["xfield2"].ToString().Trim();
                    txtExtraField3.Text = currentVisitor["xfield3"].ToString().Trim();
                    txtExtraField4.Text = currentVisitor["xfield4"].ToString().Trim();
                    txtExtraField5.Text = currentVisitor["xfield5"].ToString().Trim();
                    txtExtraField6.Text = currentVisitor["xfield6"].ToString().Trim();
                    txtExtraField7.Text = currentVisitor["xfield7"].ToString().Trim();
                    txtExtraField8.Text = currentVisitor["xfield8"].ToString().Trim();
                    txtExtraField9.Text = currentVisitor["xfield9"].ToString().Trim();
                    txtExtraField10.Text = currentVisitor["xfield10"].ToString().Trim();
                }
                catch
                {

                }

                //check boxes fields
                try
                {
                    LayoutControlGroup lg;
                    lg = layoutControl2.Root;
                    int nr = 0;
                    // Check boxes in layoutControl2's root are matched to columns by position: the
                    // first item reads cfield1, the third reads cfield3. A null or absent column
                    // counts as unchecked. An item that isn't a layout item holding a CheckEdit
                    // throws inside the loop, and the outer catch then leaves every later box
                    // untouched.
                    foreach (var item in lg.Items)
                    {
                        string xfield = String.Format("cfield{0}", nr + 1);

                        DevExpress.XtraEditors.CheckEdit ce = ((item as LayoutControlItem).Control as DevExpress.XtraEditors.CheckEdit);
                        bool fieldValue = false;
                        try
                        {
                            fieldValue = Convert.ToBoolean(currentVisitor[xfield]);
                        }
                        catch
                        {
                        }

                        ce.Checked = fieldValue;

                        nr = nr + 1;
                    }
                }
                catch
                {

                }

                //display date sign in
                try
                {
                    // Sign-in and sign-out stamps use the same date-plus-"HH:mm" format and feed
                    // only the status labels below. When the column is null they stay empty
                    // strings.
                    DateTime dtSignIn = Convert.ToDateTime(currentVisitor["date_sign_in"]);
                    strCheckin = (dtSignIn.ToShortDateString() + " " + dtSignIn.Hour.ToString().PadLeft(2, '0') + ":" + dtSignIn.Minute.ToString().PadLeft(2, '0'));
                }
                catch
                {

                }

                //display date sign out
                try
                {
                    DateTime dtSignOut = Convert.ToDateTime(currentVisitor["date_sign_out"]);
                    strCheckOut = dtSignOut.ToShortDateString() + " " + dtSignOut.Hour.ToString().PadLeft(2, '0') + ":" + dtSignOut.Minute.ToString().PadLeft(2, '0');
                }
                catch
                {

                }


                // Status 0 puts the form in pre-booking mode through PreBookInfo(true) and
                // PRE_BOOK. The identity fields stay editable, and the delete button follows the
                // DELETE_VISITOR permission.
                if (STATUS == 0)
                {
                    PreBookInfo(true);
                    PRE_BOOK = true;

                    string capPrebooking = "";

                    try
                    {
                        capPrebooking = Resources.GetString("capPrebooking").ToString();
                    }
                    catch
                    {
                    }

                    // If the resource lookup threw, the caption is set to an empty string.
                    btnCurrentStatusText.Caption = capPrebooking;
                    btnCurrentStatusText.Glyph = Properties.Resources.prebook16;
                    btnDeletePreBooking.Visibility = QUALATRA.Utilities.UserUtils.Permissions.Get_AsBarItemVisibility("DELETE_VISITOR");
                    btnUndoCheckIn.Visibility = BarItemVisibility.Never;
                    btnUndoCheckOut.Visibility = BarItemVisibility.Never;

                    checkSameHost.Visible = false;
                    checkSameCompany.Visible = false;

                }
                else
                {
                    // Every status other than 0 reaches this branch, including 4 and 5. It locks
                    // the identity fields, host fields and visit date and time, and shows badge
                    // printing. The branches below and the status 4 and 5 blocks hide printing
                    // again where it doesn't apply.
                    txtVisitorName.Properties.ReadOnly = true;
                    txtVisitorCompany.Properties.ReadOnly = true;
                    comboEmployees.Properties.ReadOnly = true;
                    txtGroupName.Properties.ReadOnly = true;

                    lueHosts.Properties.ReadOnly = true;

                    checkSameHost.Visible = false;
                    checkSameCompany.Visible = false;

                    btnPrintBadge.Visibility = BarItemVisibility.Always;
                    btnPrintParkingBadge.Visibility = BarItemVisibility.Always;

                    dateVisit.Enabled = false;
                    txtTime.Enabled = false;

                    btnDeletePreBooking.Visibility = BarItemVisibility.Never;

                    if (STATUS == 1)
                    {

                        string capCheckedin = "";

                        try
                        {
                            capCheckedin = Resources.GetString("capCheckedin").ToString();
                        }
                        catch
                        {
                        }

                        btnCurrentStatusText.Caption = capCheckedin;
                        btnCurrentStatusText.Glyph = Properties.Resources.sign_in16;

                        string preboook = "";

                        try
                        {
                            preboook = currentVisitor["prebook"].ToString().Trim();

                        }
                        catch
                        {
                        }

                        // Undo check-in needs both a prebook value of exactly "1" and the
                        // location's UNDO_CHECKED_IN_ENABLED flag. In any other case it stays
                        // hidden.
                        if (preboook.Equals("1")) { 
                            if (currentLocationSettings.UNDO_CHECKED_IN_ENABLED)
                            {
                                btnUndoCheckIn.Visibility = BarItemVisibility.Always;
                            }
                            else
                            {
                                btnUndoCheckIn.Visibility = BarItemVisibility.Never;
                            }
                        }
                        else
                        {
                            btnUndoCheckIn.Visibility = BarItemVisibility.Never;
                        }

                        btnUndoCheckOut.Visibility = BarItemVisibility.Never;
                    }
                    else if (STATUS == 2)
                    {
                        // If the resource lookup threw, the checked-out caption becomes empty, the
                        // same fallback as the other statuses.
                        string capCheckedout = "";

                        try
                        {
                            capCheckedout = Resources.GetString("capCheckedout").ToString();
                        }
                        catch
                        {
                        }

                        btnCurrentStatusText.Caption = capCheckedout;
                        btnCurrentStatusText.Glyph = Properties.Resources.sign_out16;

                        btnUndoCheckIn.Visibility = BarItemVisibility.Never;

                        btnPrintBadge.Visibility = BarItemVisibility.Never;
                        btnPrintParkingBadge.Visibility = BarItemVisibility.Never;



                        // For a checked-out row, undo check-out follows only the location setting.
                        // Badge printing was already hidden just above.
                        if (currentLocationSettings.UNDO_CHECKED_OUT_ENABLED)
                        {
                            btnUndoCheckOut.Visibility = BarItemVisibility.Always;
                        }
                        else
                        {
                            btnUndoCheckOut.Visibility = BarItemVisibility.Never;
                        }
                    }
                    else if (STATUS == 7)
                    {
                        // Status 7 takes its caption from the statusTemporaryCheckedOut resource
                        // and sets no glyph, so the status item keeps the image it had. Undo
                        // check-out follows the same location flag as status 2.
                        btnUndoCheckIn.Visibility = BarItemVisibility.Never;

                        string newStatus = "";

                        try
                        {
                            newStatus = Resources.GetString("statusTemporaryCheckedOut").ToString();
                        }
                        catch
                        {
                        }

                        btnCurrentStatusText.Caption = newStatus;

                        btnPrintBadge.Visibility = BarItemVisibility.Never;
                        btnPrintParkingBadge.Visibility = BarItemVisibility.Never;

                        if (currentLocationSettings.UNDO_CHECKED_OUT_ENABLED)
                        {
                            btnUndoCheckOut.Visibility = BarItemVisibility.Always;
                        }
                        else
                        {
                            btnUndoCheckOut.Visibility = BarItemVisibility.Never;
                        }
                    }
                }

                // The printouts submenu is shown and loaded for the facility for every loaded
                // record, whatever its status.
                btnSubPrintouts.Visibility = BarItemVisibility.Always;
                LoadPrintOuts(facility);

            }


            //Display check in information
            if (STATUS == 0)
            {
                // This section runs even when no row was loaded and works from the current STATUS.
                // Only statuses 0, 1, 2 and 7 set these texts; others keep the designer text.
                lblActualCheckInStatus.Text = Resources.GetString("statusNotCheckedIn").ToString();
                lblActualCheckOutStatus.Text = Resources.GetString("statusNotCheckedOut").ToString();
            }
            else if (STATUS == 1)
            {
                // For example, a sign-in at 8:30 produces the statusCheckedIn text followed by the
                // short date and "08:30", shown in green.
                lblActualCheckInStatus.Text = Resources.GetString("statusCheckedIn").ToString() + " " + strCheckin;
                lblActualCheckOutStatus.Text = Resources.GetString("statusNotCheckedOut").ToString();
                lblActualCheckInStatus.ForeColor = Color.Green;
                lblActualCheckIn.ForeColor = Color.Green;
            }
            else if (STATUS == 2 || STATUS == 7)
            {
                // Statuses 2 and 7 show both stamps, with check-in in green and check-out in red.
                // Status 7 uses the same label texts as a full check-out.
                lblActualCheckInStatus.Text = Resources.GetString("statusCheckedIn").ToString() + " " + strCheckin;
                lblActualCheckOutStatus.Text = Resources.GetString("statusCheckedOut").ToString() + " " + strCheckOut;
                lblActualCheckInStatus.ForeColor = Color.Green;
                lblActualCheckIn.ForeColor = Color.Green;
                lblActualCheckOutStatus.ForeColor = Color.Red;
                lblActualCheckOut.ForeColor = Color.Red;
            }

            //If appointment request is in place
            if (STATUS == 4)
            {
                // A pending request hides the check-in and check-out labels and every sign, save,
                // print and undo button. Approve and deny are left as the only actions.
                lblActualCheckIn.Visible = false;
                lblActualCheckInStatus.Visible = false;
                lblActualCheckOut.Visible = false;
                lblActualCheckOutStatus.Visible = false;


                btnPrintBadge.Visibility = BarItemVisibility.Never;
                btnPrintParkingBadge.Visibility = BarItemVisibility.Never;

                btnUndoCheckIn.Visibility = BarItemVisibility.Never;
                btnUndoCheckOut.Visibility = BarItemVisibility.Never;

                btnSignIn.Visibility = BarItemVisibility.Never;
                btnSignInClose.Visibility = BarItemVisibility.Never;

                btnSave.Visibility = BarItemVisibility.Never;
                btnSaveAndClose.Visibility = BarItemVisibility.Never;

                btnApproveVisit.Visibility = BarItemVisibility.Always;
                btnDenyVisit.Visibility = BarItemVisibility.Always;

                lueLocation.Enabled = false;
                lueHosts.Enabled = true;

                // Status 4 gets here after the shared branch for non-pre-bookings made lueHosts
                // read-only. These lines unlock the host again so it can still be chosen while the
                // request waits for a decision.
                lueHosts.Properties.ReadOnly = false;
                comboEmployees.Properties.ReadOnly = false;

                // Email and mobile are disabled while the request waits, and the host requested by
                // the visitor stays visible in lblHostApplicationName.
                txtEmail.Enabled = false;
                txtMobile.Enabled = false;

                lblHostApplicationName.Visible = true;

                // Add employee names to comboEmployees
                dataTable employeesTbl = new dataTable(String.Format(@"select rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'fullname' from employees where active=1 and id in (select employee from employee_locations where location={0}) order by fullname", facility));

                foreach (DataRow employeeRow in employeesTbl.Rows)
                {
                    comboEmployees.Properties.Items.Add(employeeRow["fullname"]);
                }

                // The host lookup is reloaded for the facility so a host can be chosen before
                // approving or denying.
                LoadFacilityHosts(facility);
            }


            //If visitor is not approved
            if (STATUS == 5)
            {
                // Status 5 leaves the record view-only. All actions, including approve and deny,
                // are hidden, and location and host are disabled.
                lblActualCheckIn.Visible = false;
                lblActualCheckInStatus.Visible = false;
                lblActualCheckOut.Visible = false;
                lblActualCheckOutStatus.Visible = false;


                btnPrintBadge.Visibility = BarItemVisibility.Never;
                btnPrintParkingBadge.Visibility = BarItemVisibility.Never;

                btnUndoCheckIn.Visibility = BarItemVisibility.Never;
                btnUndoCheckOut.Visibility = BarItemVisibility.Never;

                btnSignIn.Visibility = BarItemVisibility.Never;
                btnSignInClose.Visibility = BarItemVisibility.Never;

                btnSave.Visibility = BarItemVisibility.Never;
                btnSaveAndClose.Visibility = BarItemVisibility.Never;

                btnApproveVisit.Visibility = BarItemVisibility.Never;
                btnDenyVisit.Visibility = BarItemVisibility.Never;

                lueLocation.Enabled = false;
                lueHosts.Enabled = false;


            }
        }
        #endregion


        #region Load Data

        /// <summary>
        /// Shows the pre-booking delete button according to the DELETE_VISITOR permission, the same
        /// rule the status 0 branch applies in the constructor.
        /// </summary>
        private void LoadRights()
        {
            btnDeletePreBooking.Visibility = QUALATRA.Utilities.UserUtils.Permissions.Get_AsBarItemVisibility("DELETE_VISITOR");
        }

        private void LoadLayout()
        {

        }
        #endregion




        /// <summary>
        /// Returns the English text only when the current thread culture name is exactly "en-US".
        /// Every other culture, including "en-GB", gets sv; for example, under en-US,
        /// GetFieldText("Namn", "Name") returns "Name".
        /// </summary>
        private string GetFieldText(string sv, string en)
        {
            string returnString = "";
            returnString = sv;

            if (Thread.CurrentThread.CurrentCulture.Name.Equals("en-US"))
            {
                returnString = en;
            }


            return returnString;
        }
    }
}
