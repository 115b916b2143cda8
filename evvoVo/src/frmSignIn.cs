/*
 * Builds a visitor sign-in form in one of four starting states, differing by facility, pre-booking
 * and host. Every constructor first creates the controls, then calls Init with a facility id (0
 * for the parameterless one). It then reads the current time from the database server and fills
 * the visit and check-out date and time editors from it. The check-out time is pushed forward by a
 * default number of minutes. The facility overloads look that offset up per facility and preselect
 * the facility in lueLocation. The preBook overloads also switch PRE_BOOK and STATUS, and the last
 * one preselects a host.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Utilities;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace evvoVo
{
    public partial class frmSignIn : _PrototypeForm
    {
        /// <summary>
        /// Starts at -1, and none of the constructors here change it.
        /// </summary>
        private int CURRENT_ID = -1;
        /// <summary>
        /// Only the two overloads that take a preBook argument set this to true; the parameterless
        /// and facility-only constructors leave it false.
        /// </summary>
        private bool PRE_BOOK = false;
        /// <summary>
        /// Defaults to 1; the preBook overloads set it to 0 right after Init, before any editor is
        /// filled.
        /// </summary>
        private int STATUS = 1;

        /// <summary>
        /// Starts as an empty list; nothing in these constructors adds items to it.
        /// </summary>
        private List<DevExpress.XtraLayout.LayoutControlItem> checkboxItems = new List<DevExpress.XtraLayout.LayoutControlItem>();
        /// <summary>
        /// Created as an empty table with no columns, so code that reads it before it is filled
        /// sees zero rows instead of null.
        /// </summary>
        private DataTable accessGroupsTbl = new DataTable();
        private bool EDIT_CURRENT_VISIT = false;
        /// <summary>
        /// One-character string made from Convert.ToChar(1), built once for each form instance.
        /// </summary>
        private string ena = Convert.ToChar(1).ToString();

        private IContainer components;

        /// <summary>
        /// The control fields below are created and wired by InitializeComponent, so they stay null
        /// until a constructor has called it; that is why every constructor calls it before
        /// touching any of them.
        /// </summary>
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem btnSignInClose;
        private BarButtonItem btnSignIn;
        private BarButtonItem btnClose;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LabelControl lblVisitorHost;
        private LabelControl lblMobile;
        private LabelControl lblEmail;
        private LabelControl lblPhone;
        private LabelControl lblVisitorCompany;
        private LabelControl lblVisitorName;
        private GroupControl gcContactInfo;
        private GroupControl groupControl1;
        private GroupControl gcInfoToReception;
        private MemoEdit txtNotes;
        private ButtonEdit txtVisitorCompany;
        private ButtonEdit txtEmail;
        private ButtonEdit txtMobile;
        private ButtonEdit txtTelephone;
        private LabelControl lblVisitDate;
        private DateEdit dateVisit;
        private TimeEdit txtTime;
        private BarButtonItem btnSave;
        private BarButtonItem barButtonItem1;
        private BarButtonItem btnPrintBadge;
        private Bar bar3;
        private BarStaticItem barStaticItem1;
        private BarButtonItem btnCurrentStatusText;
        private ComboBoxEdit comboEmployees;
        private BarButtonItem btnDeletePreBooking;
        private BarButtonItem btnUndoCheckIn2;
        private BarButtonItem btnUndoCheckOut;
        private BarButtonItem btnUndoCheckIn;
        private LookUpEdit lueHosts;
        private CheckEdit checkSameCompany;
        private BarButtonItem btnPrintParkingBadge;
        private ButtonEdit txtCarPlate;
        private LabelControl lblCarPlate;
        private ButtonEdit txtCardNr;
        private LabelControl lblCardNr;
        private TimeEdit txtTimeCheckOut;
        private LabelControl lblCheckOutDate;
        private DateEdit dateCheckOut;
        private CheckEdit checkSameHost;
        private GroupControl gcPasserinformation;
        private LookUpEdit lueAccessGrupps;
        private LabelControl lblAccessGroup;
        private ButtonEdit txtGroupName;
        private LabelControl lblGroupName;
        private LabelControl lblAsterisk1;
        private LabelControl lblAsterisk2;
        private LabelControl lblAsterisk;
        private ComboBoxEdit cbPacomHosts;
        private LabelControl lblAsteriskCardNr;
        private TextEdit txtVisitorName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEdit txtExtraField1;
        private TextEdit txtExtraField10;
        private TextEdit txtExtraField8;
        private TextEdit txtExtraField9;
        private TextEdit txtExtraField7;
        private TextEdit txtExtraField2;
        private TextEdit txtExtraField6;
        private TextEdit txtExtraField3;
        private TextEdit txtExtraField5;
        private TextEdit txtExtraField4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private GroupControl groupControlXtraFields;
        private ButtonEdit txtPinCode;
        private LabelControl lblPinCode;
        private LabelControl lblFacility;
        private LookUpEdit lueLocation;
        private LabelControl labelControl1;
        private LabelControl lblLocation;
        private ButtonEdit txtPlace;
        private BarButtonItem btnApproveVisit;
        private LabelControl lblHostApplicationName;
        private BarButtonItem btnDenyVisit;
        private ButtonEdit txtSubject;
        private LabelControl lblSubject;
        private BarButtonItem btnHistory;
        private GroupControl groupControlXtraFields2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private BarButtonItem btnSendSMS;
        private BarButtonItem btnSendEmail;
        private BarButtonItem btnSaveAndClose;
        private LabelControl lblActualCheckOutStatus;
        private LabelControl lblActualCheckInStatus;
        private LabelControl lblActualCheckOut;
        private LabelControl lblActualCheckIn;
        private BarButtonItem barButtonItem2;
        private BarButtonItem btnPrintouts;
        private BarSubItem btnSubPrintouts;
        private BarStaticItem barCampTracAccount;
        private BarStaticItem barKonePersonId;
        private BarStaticItem barCombined;
        private LookUpEdit lueAccessGruppsQr;
        private LabelControl lblAccessGroupQr;
        private BarSubItem btnSubHistory;
        private BarButtonItem barButtonItem3;
        private BarButtonItem btnHistorySms;

        /// <summary>
        /// Parameterless form: uses the global SystemVariables check-out offset instead of a
        /// per-facility one, and does not select anything in lueLocation.
        /// </summary>
        public frmSignIn()
        {
            InitializeComponent();
            // Init runs with facility 0 here, while the other overloads pass the caller's facility
            // id.
            Init(0);
            PreBookInfo(false);

            // These bar buttons start hidden, and this overload hides no labels or group-name
            // controls, so those keep whatever visibility InitializeComponent gave them.
            btnDeletePreBooking.Visibility = BarItemVisibility.Never;
            btnUndoCheckIn.Visibility = BarItemVisibility.Never;
            btnUndoCheckOut.Visibility = BarItemVisibility.Never;
            btnHistory.Visibility = BarItemVisibility.Never;
            btnSendEmail.Visibility = BarItemVisibility.Never;
            btnSendSMS.Visibility = BarItemVisibility.Never;
            btnSubHistory.Visibility = BarItemVisibility.Never;

            // The local clock is only the fallback: the scalar from T-SQL getdate() replaces it
            // whenever the query returns a non-null value, so the defaults follow the database
            // server's time rather than this workstation's.
            DateTime currentDate = DateTime.Now;

            object dateObj = Functions.ExecuteScalar("select getdate()");

            if (dateObj != null)
                currentDate = Convert.ToDateTime(dateObj);

            // Builds an "HH:mm" string by zero-padding hour and minute, e.g. 9:05 becomes "09:05".
            // The empty catch swallows any rejection, so one editor failing does not stop the rest
            // of the constructor.
            try { txtTime.EditValue = currentDate.Hour.ToString().PadLeft(2, '0') + ":" + currentDate.Minute.ToString().PadLeft(2, '0'); }
            catch { }

            try { dateVisit.EditValue = currentDate; }
            catch { }

            // Check-out editors are first set to the current moment, so they still hold a sensible
            // value if the offset step below throws.
            try { txtTimeCheckOut.EditValue = currentDate.Hour.ToString().PadLeft(2, '0') + ":" + currentDate.Minute.ToString().PadLeft(2, '0'); }
            catch { }

            try { dateCheckOut.EditValue = currentDate; }
            catch { }

            try
            {
                // AddMinutes rolls the date as well as the time. Example: 23:45 plus 30 minutes
                // gives 00:15 the next day, so dateCheckOut gets tomorrow's date while
                // txtTimeCheckOut shows "00:15".
                DateTime checkOutDate = currentDate.AddMinutes(SystemVariables.Location.DEFAULT_CHECKOUT_MINUTES);

                txtTimeCheckOut.EditValue = checkOutDate.Hour.ToString().PadLeft(2, '0') + ":" + checkOutDate.Minute.ToString().PadLeft(2, '0');
                dateCheckOut.EditValue = checkOutDate;
            }
            catch { }

            try
            {
                DateTime checkOutDate = currentDate.AddMinutes(SystemVariables.Location.DEFAULT_CHECKOUT_MINUTES);

                txtTimeCheckOut.EditValue = checkOutDate.Hour.ToString().PadLeft(2, '0') + ":" + checkOutDate.Minute.ToString().PadLeft(2, '0');
                dateCheckOut.EditValue = checkOutDate;
            }
            catch { }
        }

        /// <summary>
        /// Facility form: takes the check-out offset from that facility's settings and selects the
        /// facility in lueLocation. It also hides the group-name and actual check-in/check-out
        /// labels that the parameterless constructor leaves alone.
        /// </summary>
        public frmSignIn(int facility)
        {
            InitializeComponent();
            Init(facility);

            DateTime currentDate = DateTime.Now;

            // Same server-clock lookup as the other constructors, made before PreBookInfo(false)
            // runs here instead of after it.
            object dateObj = Functions.ExecuteScalar("select getdate()");

            if (dateObj != null)
                currentDate = Convert.ToDateTime(dateObj);

            PreBookInfo(false);

            btnDeletePreBooking.Visibility = BarItemVisibility.Never;
            btnUndoCheckIn.Visibility = BarItemVisibility.Never;
            btnUndoCheckOut.Visibility = BarItemVisibility.Never;
            btnHistory.Visibility = BarItemVisibility.Never;
            btnSubHistory.Visibility = BarItemVisibility.Never;
            btnSendEmail.Visibility = BarItemVisibility.Never;
            btnSendSMS.Visibility = BarItemVisibility.Never;
            // Group name and actual check-in/check-out fields start hidden in this state.
            txtGroupName.Visible = false;
            lblGroupName.Visible = false;
            lblActualCheckIn.Visible = false;
            lblActualCheckInStatus.Visible = false;
            lblActualCheckOut.Visible = false;
            lblActualCheckOutStatus.Visible = false;

            try { txtTime.EditValue = currentDate.Hour.ToString().PadLeft(2, '0') + ":" + currentDate.Minute.ToString().PadLeft(2, '0'); }
            catch { }

            try { dateVisit.EditValue = currentDate; }
            catch { }

            // Fetched once, before the editors are filled, so both offset steps below use the same
            // minute count for this facility.
            int defaultCheckOutTime = LocationsFunctions.GetLocationDefaultCheckOutMinutes(facility);

            try { txtTimeCheckOut.EditValue = currentDate.Hour.ToString().PadLeft(2, '0') + ":" + currentDate.Minute.ToString().PadLeft(2, '0'); }
            catch { }

            try { dateCheckOut.EditValue = currentDate; }
            catch { }

            try
            {
                // Example: with a facility offset of 120 and a server time of 10:30, this yields
                // 12:30 on the same date.
                DateTime checkOutDate = currentDate.AddMinutes(defaultCheckOutTime);

                txtTimeCheckOut.EditValue = checkOutDate.Hour.ToString().PadLeft(2, '0') + ":" + checkOutDate.Minute.ToString().PadLeft(2, '0');
                dateCheckOut.EditValue = checkOutDate;
            }
            catch { }

            try
            {
                DateTime checkOutDate = currentDate.AddMinutes(defaultCheckOutTime);

                txtTimeCheckOut.EditValue = checkOutDate.Hour.ToString().PadLeft(2, '0') + ":" + checkOutDate.Minute.ToString().PadLeft(2, '0');
                dateCheckOut.EditValue = checkOutDate;
            }
            catch { }

            // Assigned after Init(facility) and outside any try, so an exception from this
            // assignment would leave the constructor.
            lueLocation.EditValue = facility;
        }

        /// <summary>
        /// Pre-booking form for a facility: STATUS becomes 0 and PRE_BOOK true. Unlike the first
        /// two constructors, it does not call PreBookInfo.
        /// </summary>
        public frmSignIn(bool preBook, int facility)
        {
            InitializeComponent();
            Init(facility);

            // Set straight after Init, before the clock read and before any editor gets a value.
            STATUS = 0;

            btnSendEmail.Visibility = BarItemVisibility.Never;
            btnSendSMS.Visibility = BarItemVisibility.Never;
            btnSubHistory.Visibility = BarItemVisibility.Never;
            txtGroupName.Visible = false;
            lblGroupName.Visible = false;
            lblActualCheckIn.Visible = false;
            lblActualCheckInStatus.Visible = false;
            lblActualCheckOut.Visible = false;
            lblActualCheckOutStatus.Visible = false;

            DateTime currentDate = DateTime.Now;

            object dateObj = Functions.ExecuteScalar("select getdate()");

            if (dateObj != null)
                currentDate = Convert.ToDateTime(dateObj);

            // Set only after the server time has been read and before the visit editors are
            // filled.
            PRE_BOOK = true;

            try { txtTime.EditValue = currentDate.Hour.ToString().PadLeft(2, '0') + ":" + currentDate.Minute.ToString().PadLeft(2, '0'); }
            catch { }

            try { dateVisit.EditValue = currentDate; }
            catch { }
            // These buttons are hidden after the visit date is set; the messaging and
            // history-submenu buttons were already hidden above.
            btnDeletePreBooking.Visibility = BarItemVisibility.Never;
            btnUndoCheckIn.Visibility = BarItemVisibility.Never;
            btnUndoCheckOut.Visibility = BarItemVisibility.Never;
            btnHistory.Visibility = BarItemVisibility.Never;

            try { txtTimeCheckOut.EditValue = currentDate.Hour.ToString().PadLeft(2, '0') + ":" + currentDate.Minute.ToString().PadLeft(2, '0'); }
            catch { }

            try { dateCheckOut.EditValue = currentDate; }
            catch { }

            // Per-facility offset, as in the facility-only constructor; here a single offset step
            // moves the check-out editors forward.
            int defaultCheckOutTime = LocationsFunctions.GetLocationDefaultCheckOutMinutes(facility);

            try
            {
                DateTime checkOutDate = currentDate.AddMinutes(defaultCheckOutTime);

                txtTimeCheckOut.EditValue = checkOutDate.Hour.ToString().PadLeft(2, '0') + ":" + checkOutDate.Minute.ToString().PadLeft(2, '0');
                dateCheckOut.EditValue = checkOutDate;
            }
            catch { }

            lueLocation.EditValue = facility;
        }

        /// <summary>
        /// Same setup as the two-argument pre-booking constructor, then additionally preselects
        /// hostId in lueHosts once the location is set.
        /// </summary>
        public frmSignIn(bool preBook, int facility, int hostId)
        {
            InitializeComponent();
            Init(facility);

            STATUS = 0;

            btnSendEmail.Visibility = BarItemVisibility.Never;
            btnSendSMS.Visibility = BarItemVisibility.Never;
            btnSubHistory.Visibility = BarItemVisibility.Never;
            txtGroupName.Visible = false;
            lblGroupName.Visible = false;
            lblActualCheckIn.Visible = false;
            lblActualCheckInStatus.Visible = false;
            lblActualCheckOut.Visible = false;
            lblActualCheckOutStatus.Visible = false;

            DateTime currentDate = DateTime.Now;

            object dateObj = Functions.ExecuteScalar("select getdate()");

            if (dateObj != null)
                currentDate = Convert.ToDateTime(dateObj);

            // PRE_BOOK is set the same way as in the two-argument overload.
            PRE_BOOK = true;

            try { txtTime.EditValue = currentDate.Hour.ToString().PadLeft(2, '0') + ":" + currentDate.Minute.ToString().PadLeft(2, '0'); }
            catch { }

            try { dateVisit.EditValue = currentDate; }
            catch { }
            btnDeletePreBooking.Visibility = BarItemVisibility.Never;
            btnUndoCheckIn.Visibility = BarItemVisibility.Never;
            btnUndoCheckOut.Visibility = BarItemVisibility.Never;
            btnHistory.Visibility = BarItemVisibility.Never;

            try { txtTimeCheckOut.EditValue = currentDate.Hour.ToString().PadLeft(2, '0') + ":" + currentDate.Minute.ToString().PadLeft(2, '0'); }
            catch { }

            try { dateCheckOut.EditValue = currentDate; }
            catch { }

            int defaultCheckOutTime = LocationsFunctions.GetLocationDefaultCheckOutMinutes(facility);

            try
            {
                DateTime checkOutDate = currentDate.AddMinutes(defaultCheckOutTime);

                txtTimeCheckOut.EditValue = checkOutDate.Hour.ToString().PadLeft(2, '0') + ":" + checkOutDate.Minute.ToString().PadLeft(2, '0');
                dateCheckOut.EditValue = checkOutDate;
            }
            catch { }

            // The location is set before the host; the host assignment below is the final step of
            // construction.
            lueLocation.EditValue = facility;

            // Wrapped in an empty catch, so if the host lookup rejects the id, construction still
            // finishes and the form opens.
            try { lueHosts.EditValue = hostId; }
            catch { }
        }
    }
}
