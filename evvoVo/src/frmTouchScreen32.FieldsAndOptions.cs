/*
 * Sets up the visitor sign-in screen from the current terminal setting and handles related input
 * events. SetFacilityOptions reads one row of locations_terminals_settings and stores the host
 * type, behavior, badge printing, visit type and GDPR id in form fields. It then passes the
 * hidden_fields, xfields and cfields flag strings to HideFields, SetExtraFields and
 * SetCheckboxFields, which switch layout items between Always and Never. HOST_TYPE must be set
 * before HideFields runs, because the host branch of HideFields reapplies the layout for that
 * type. Several editor events re-run enableSignInButton, while GetAutoCompleteList fills the host
 * lookup from the employees of the handled locations and cleanCustom resets that lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraCharts;
using System.Data.SqlClient;
using QUALATRA.Data;
using DevExpress.Utils;
using System.Deployment.Application;
using QUALATRA.Core;
using QUALATRA.Print;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export.Pdf;
using DevExpress.XtraPrinting;
using System.Runtime.InteropServices.ComTypes;
using WinSign;
using System.Drawing.Imaging;
using System.Numerics;
using DevExpress.XtraEditors.Controls;
using System.DirectoryServices.AccountManagement;
using System.IO.Ports;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;
using System.Net.Http;
using System.Data;
using Newtonsoft.Json;

namespace evvoVo
{
    public partial class frmTouchScreen32 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each true flag hides its row and each false flag shows it. The result is a signed total
        /// of the rows that actually changed: 25 for the host, name and the two checkbox rows, and
        /// 55 for the company, email, mobile and carplate rows. For example, hiding company and
        /// email while both are visible, with nothing else changing, returns -55 - 55 = -110.
        /// </summary>
        private int HideFields(bool sameCompany, bool sameHost, bool company, bool mobile, bool email, bool carplate, bool hideName, bool hideHost)
        {
            // Only real visibility changes are counted. For HOST_TYPE 0 to 2, a second call with
            // the same flags therefore returns 0.
            int emptySpace = 0;

            if (hideHost)
            {
                // The host row counts as removed when either the free-text item or the lookup item
                // is visible. The custom lookup item is not part of this check.
                if (layoutControlItemFreeHosy.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never || layoutControlItemLueHosts.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    emptySpace = emptySpace - 25;
                }

                // Hiding the host also switches the editors back to the free-text box, so a later
                // show starts from the same state for every host type.
                lblHostNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lueHostsNew.Visible = false;
                txtHost.Visible = true;

                layoutControlItemFreeHosy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // The host row counts as added only when none of its three items is currently
                // Always. Showing it when it is already visible adds nothing.
                if (layoutControlItemFreeHosy.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always && layoutControlItemLueHosts.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always && layoutControlItemCustomLookUp.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    emptySpace = emptySpace + 25;
                }

                lblHostNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // This mapping matches the one in SetFacilityOptions. Type 0 is free text, type 1
                // is a fixed lookup and type 2 is a selectable lookup. Any other value leaves all
                // three items as they were, although the label is still shown.
                switch (HOST_TYPE)
                {
                    case 0:
                        lueHostsNew.Visible = false;
                        txtHost.Visible = true;

                        layoutControlItemFreeHosy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    case 1:
                        // The lookup is enabled and then disabled again, so for type 1 it ends up
                        // visible but read-only, showing the host chosen in the settings.
                        lueHostsNew.Enabled = true;
                        lueHostsNew.Visible = true;
                        lueHostsNew.Enabled = false;
                        txtHost.Visible = false;

                        layoutControlItemFreeHosy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    case 2:
                        lueHostsNew.Enabled = true;
                        lueHostsNew.Visible = true;
                        txtHost.Visible = false;

                        layoutControlItemFreeHosy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        // A positive SHOW_HOSTS_AFTER replaces the plain lookup with the custom
                        // lookup item. The same setting gates how many characters
                        // GetAutoCompleteList waits for.
                        if (SystemVariables.Terminal.SHOW_HOSTS_AFTER > 0)
                        {
                            layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        break;
                }

            }

            // The name row has both a label item and an editor item, and the two are toggled
            // together.
            if (hideName)
            {
                if (layoutControlItemName.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblVisitorNameNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpace = emptySpace - 25;
                }
            }
            else
            {
                if (layoutControlItemName.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblVisitorNameNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpace = emptySpace + 25;
                }
            }

            // The two checkbox rows have no separate label, so each one accounts for 25.
            if (sameCompany)
            {
                if (layoutControlItemCheckFromSameCompany.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemCheckFromSameCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpace = emptySpace - 25;
                }
            }
            else
            {
                if (layoutControlItemCheckFromSameCompany.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemCheckFromSameCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpace = emptySpace + 25;
                }
            }

            if (sameHost)
            {
                if (layoutControlItemCheckSameHost.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemCheckSameHost.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpace = emptySpace - 25;
                }
            }
            else
            {
                if (layoutControlItemCheckSameHost.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemCheckSameHost.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpace = emptySpace + 25;
                }
            }

            // Company, email, mobile and carplate each hide or show a label and an editor, which
            // is why each accounts for 55.
            if (company)
            {
                if (layoutControlItemCompany.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblVisitorCompanyNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpace = emptySpace - 55;
                }
            }
            else
            {
                if (layoutControlItemCompany.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblVisitorCompanyNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpace = emptySpace + 55;
                }
            }

            if (email)
            {
                if (layoutControlItemEmail.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpace = emptySpace - 55;
                }
            }
            else
            {
                if (layoutControlItemEmail.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpace = emptySpace + 55;
                }
            }

            if (mobile)
            {
                if (layoutControlItemMobile.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemMobile.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblMobileNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpace = emptySpace - 55;
                }
            }
            else
            {
                if (layoutControlItemMobile.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemMobile.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblMobileNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpace = emptySpace + 55;
                }
            }

            if (carplate)
            {
                if (layoutControlItemCarplate.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemCarplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblCarplateNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    emptySpace = emptySpace - 55;
                }
            }
            else
            {
                if (layoutControlItemCarplate.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    layoutControlItemCarplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblCarplateNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpace = emptySpace + 55;
                }
            }

            // SetFacilityOptions receives this total right after the layout has changed.
            return emptySpace;
        }

        /// <summary>
        /// fields is split on the characters of ena. Position i set to "1" shows extra field i+1,
        /// meaning both its label and its editor; anything else hides it.
        /// </summary>
        private void SetExtraFields(string fields)
        {
            // All flags start false, so any position the parse does not reach stays hidden.
            bool F1 = false;
            bool F2 = false;
            bool F3 = false;
            bool F4 = false;
            bool F5 = false;
            bool F6 = false;
            bool F7 = false;
            bool F8 = false;
            bool F9 = false;
            bool F10 = false;

            try
            {
                // An empty string splits into one empty element. In that case F1 is false and the
                // lookup of index 1 throws.
                string[] visible = fields.Split(ena.ToCharArray());

                // The assignments run in order inside one try. If there are too few parts, the
                // first missing index throws, and the flags already read are kept while the rest
                // stay false. For example, "1", "0", "1" shows F1 and F3 only.
                F1 = visible[0].Equals("1");
                F2 = visible[1].Equals("1");
                F3 = visible[2].Equals("1");
                F4 = visible[3].Equals("1");
                F5 = visible[4].Equals("1");
                F6 = visible[5].Equals("1");
                F7 = visible[6].Equals("1");
                F8 = visible[7].Equals("1");
                F9 = visible[8].Equals("1");
                F10 = visible[9].Equals("1");
            }
            catch { }

            // The flags, the labels and the layout items are parallel lists, and index i in each
            // refers to the same field.
            List<bool> visibles = new List<bool>() { F1, F2, F3, F4, F5, F6, F7, F8, F9, F10 };

            List<DevExpress.XtraLayout.SimpleLabelItem> lbls = new List<DevExpress.XtraLayout.SimpleLabelItem>()
            {
                (lblXtraF1), (lblXtraF2), (lblXtraF3),(lblXtraF4),(lblXtraF5),(lblXtraF6),(lblXtraF7),(lblXtraF8),(lblXtraF9),(lblXtraF10)
            };

            List<DevExpress.XtraLayout.LayoutControlItem> ctrls = new List<DevExpress.XtraLayout.LayoutControlItem>()
            {
                (layoutControlItemF1), (layoutControlItemF2), (layoutControlItemF3),(layoutControlItemF4),(layoutControlItemF5),(layoutControlItemF6),(layoutControlItemF7),(layoutControlItemF8),(layoutControlItemF9),(layoutControlItemF10)
            };

            // Every one of the ten fields is set explicitly on each call, so a field shown by an
            // earlier facility is hidden again when the new string omits it.
            for (int i = 0; i < 10; i++)
            {
                if (visibles[i])
                {
                    lbls[i].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    ctrls[i].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lbls[i].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    ctrls[i].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// This parses up to 15 flags the same way SetExtraFields does. Only the checkbox layout
        /// items CB1 to CB15 are toggled, each one shown for "1" and hidden otherwise.
        /// </summary>
        private void SetCheckboxFields(string fields)
        {
            bool F1 = false;
            bool F2 = false;
            bool F3 = false;
            bool F4 = false;
            bool F5 = false;
            bool F6 = false;
            bool F7 = false;
            bool F8 = false;
            bool F9 = false;
            bool F10 = false;
            bool F11 = false;
            bool F12 = false;
            bool F13 = false;
            bool F14 = false;
            bool F15 = false;

            // A short or empty string keeps every flag after the last part that was read at false,
            // so those checkboxes are hidden.
            try
            {
                string[] visible = fields.Split(ena.ToCharArray());
                F1 = visible[0].Equals("1");
                F2 = visible[1].Equals("1");
                F3 = visible[2].Equals("1");
                F4 = visible[3].Equals("1");
                F5 = visible[4].Equals("1");
                F6 = visible[5].Equals("1");
                F7 = visible[6].Equals("1");
                F8 = visible[7].Equals("1");
                F9 = visible[8].Equals("1");
                F10 = visible[9].Equals("1");
                F11 = visible[10].Equals("1");
                F12 = visible[11].Equals("1");
                F13 = visible[12].Equals("1");
                F14 = visible[13].Equals("1");
                F15 = visible[14].Equals("1");
            }
            catch { }

            // The flag at index i controls the layout item layoutControlItemCB(i+1).
            List<bool> visibles = new List<bool>() { F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15 };

            List<DevExpress.XtraLayout.SimpleLabelItem> lbls = new List<DevExpress.XtraLayout.SimpleLabelItem>();
            lbls.Add(lblXtraF1);
            lbls.Add(lblXtraF2);
            lbls.Add(lblXtraF3);
            lbls.Add(lblXtraF4);
            lbls.Add(lblXtraF5);
            lbls.Add(lblXtraF6);
            lbls.Add(lblXtraF7);
            lbls.Add(lblXtraF8);
            lbls.Add(lblXtraF9);
            lbls.Add(lblXtraF10);

            List<DevExpress.XtraLayout.LayoutControlItem> ctrls = new List<DevExpress.XtraLayout.LayoutControlItem>()
            {
                (layoutControlItemCB1), (layoutControlItemCB2),(layoutControlItemCB3),(layoutControlItemCB4),(layoutControlItemCB5),(layoutControlItemCB6),(layoutControlItemCB7),(layoutControlItemCB8),(layoutControlItemCB9),(layoutControlItemCB10),(layoutControlItemCB11),(layoutControlItemCB12),(layoutControlItemCB13),(layoutControlItemCB14),(layoutControlItemCB15)
            };

            // The loop covers all 15 checkbox items on every call, which resets any left over from
            // a previous setting.
            for (int i = 0; i < 15; i++)
            {
                if (visibles[i])
                {
                    ctrls[i].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    ctrls[i].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// The settings row is chosen by CURRENT_FACILITY_SETTING. facility is used only to load
        /// that facility's hosts for host types 1 and 2.
        /// </summary>
        private void SetFacilityOptions(int facility, int facilitySetting)
        {
            // This starts as an empty table, so if the connection or query fails it reaches the
            // Rows.Count check with no rows. In that case nothing on the form changes.
            DataTable facSetDt = new DataTable();
            try
            {
                // The connection is disposed when this block ends, and the table stays filled
                // after it closes.
                using (SqlConnection connection = new SqlConnection(Database.connectionString))
                {
                    connection.Open();

                    try
                    {
                        SqlDataAdapter adapter = new SqlDataAdapter(new SqlCommand("select * from locations_terminals_settings where id=" + CURRENT_FACILITY_SETTING.ToString(), connection));
                        facSetDt = new DataTable();
                        adapter.Fill(facSetDt);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch { }

            // Only the first row is used. If there is no row, every form field and layout item
            // keeps its previous value.
            if (facSetDt.Rows.Count > 0)
            {
                DataRow row = facSetDt.Rows[0];

                int behavior = 0;
                int hostType = 0;
                int hostId = 0;

                // HOST_TYPE is reset to 0 here, so it matches hostType even if the parsing below
                // fails.
                HOST_TYPE = 0;

                // Each column is converted in its own try. A null or non-numeric value, such as
                // DBNull, leaves that value at 0 while the other columns are still read.
                try
                {
                    behavior = Convert.ToInt32(row["behavior"]);
                }
                catch { }
                try
                {
                    hostType = Convert.ToInt32(row["host_type"]);
                }
                catch { }
                try
                {
                    hostId = Convert.ToInt32(row["host"]);
                }
                catch { }
                try
                {
                    // If this conversion fails, APPLICATION_RECEIVER keeps its previous value
                    // instead of falling back to 0.
                    APPLICATION_RECEIVER = Convert.ToInt32(row["appl_receiver"]);
                }
                catch { }

                // HOST_TYPE is set before HideFields is called further down, because that method's
                // host branch switches on it.
                HOST_TYPE = hostType;

                // Host types 1 and 2 load the facility's hosts into lueHostsNew. Type 0 uses the
                // free-text box, and any other value leaves the host items unchanged.
                switch (hostType)
                {
                    case 0:
                        lueHostsNew.Visible = false;
                        txtHost.Visible = true;

                        layoutControlItemFreeHosy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    case 1:
                        // The lookup is enabled while its list loads and hostId is selected, and
                        // disabled afterwards, so the host from the settings stays fixed.
                        lueHostsNew.Enabled = true;
                        LoadFacilityHosts(facility);
                        lueHostsNew.EditValue = hostId;

                        lueHostsNew.Visible = true;
                        lueHostsNew.Enabled = false;
                        txtHost.Visible = false;

                        layoutControlItemFreeHosy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    case 2:
                        // Type 2 loads the list but selects no host and leaves the lookup enabled,
                        // so the visitor picks the host.
                        lueHostsNew.Enabled = true;
                        LoadFacilityHosts(facility);

                        lueHostsNew.Visible = true;
                        txtHost.Visible = false;

                        layoutControlItemFreeHosy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        if (SystemVariables.Terminal.SHOW_HOSTS_AFTER > 0)
                        {
                            layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        break;
                }

                // Only behavior values 0 to 3 are copied. Any other value, or a failed conversion,
                // leaves CURRENT_BEHAVIOR at 0.
                CURRENT_BEHAVIOR = 0;
                switch (behavior)
                {
                    case 0:
                        CURRENT_BEHAVIOR = 0;
                        break;
                    case 1:
                        CURRENT_BEHAVIOR = 1;
                        break;
                    case 2:
                        CURRENT_BEHAVIOR = 2;
                        break;
                    case 3:
                        CURRENT_BEHAVIOR = 3;
                        break;
                }

                // Every field defaults to visible. When the flag string is missing or short, the
                // rows it does not cover are shown.
                bool hideCompany = false;
                bool hideCarPlate = false;
                bool hideMobileNumber = false;
                bool hideEmail = false;
                bool hideCheckDifCompany = false;
                bool hideCheckSameHost = false;
                bool hideName = false;
                bool hideLastNames = false;
                bool hideHost = false;

                try
                {
                    // The parts are, in order: different-company check, same-host check, carplate,
                    // mobile, email, company, name, host, and then the flag for
                    // layoutControlItemWifi. A short string stops at the first missing index.
                    string[] hidden_fields = row["hidden_fields"].ToString().Trim().Split(ena.ToCharArray());

                    hideCheckDifCompany = hidden_fields[0].Equals("1");
                    hideCheckSameHost = hidden_fields[1].Equals("1");
                    hideCarPlate = hidden_fields[2].Equals("1");
                    hideMobileNumber = hidden_fields[3].Equals("1");
                    hideEmail = hidden_fields[4].Equals("1");
                    hideCompany = hidden_fields[5].Equals("1");
                    hideName = hidden_fields[6].Equals("1");
                    hideHost = hidden_fields[7].Equals("1");
                    if (hidden_fields[8].Equals("1"))
                    {
                        hideLastNames = true;
                    }
                    else
                    {
                        hideLastNames = false;
                    }
                }
                catch { }

                int itemHeight = layoutControl1.Height;

                // This applies the hide flags after HOST_TYPE has been set above. If hideHost is
                // true, it overrides the host layout chosen by the switch.
                int hideControls = HideFields(hideCheckDifCompany, hideCheckSameHost, hideCompany, hideMobileNumber, hideEmail, hideCarPlate, hideName, hideHost);
                
                // The ninth flag shows layoutControlItemWifi when it is "1". Unlike the other
                // flags, it shows an item rather than hiding one.
                if (hideLastNames)
                {
                    layoutControlItemWifi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    layoutControlItemWifi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                // Both column values are trimmed before parsing. A missing value reaches the
                // parser as an empty string, which hides every extra and checkbox field.
                SetExtraFields(row["xfields"].ToString().Trim());
                SetCheckboxFields(row["cfields"].ToString().Trim());

                // If the show_terms value is null or cannot be converted, it counts as false.
                // layoutControlItem5 and layoutControlItem4 are then hidden together.
                bool show_terms = false;

                try
                {
                    show_terms = Convert.ToBoolean(row["show_terms"]);
                }
                catch
                { }

                if (show_terms)
                {
                    layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                bool printBadge = false;
                try
                {
                    printBadge = Convert.ToBoolean(row["print_badge"]);
                }
                catch
                { }
                bool printCarPlateBadge = false;
                try
                {
                    printCarPlateBadge = Convert.ToBoolean(row["print_carplate_badge"]);
                }
                catch
                { }

                // Both badge flags are stored on the form. A value that fails to convert counts as
                // false.
                PRINT_BADGE = printBadge;
                PRINT_CARPLATE_BADGE = printCarPlateBadge;

                int visitType = 0;

                try
                {
                    visitType = Convert.ToInt32(row["visit_type"]);
                }
                catch
                { }

                // For visit types 1 and 2, the check-in button is re-evaluated right away, because
                // the fields that enableSignInButton looks at may have just appeared or
                // disappeared.
                VISIT_TYPE = visitType;

                if (VISIT_TYPE == 1 || VISIT_TYPE == 2)
                {
                    btnVisitorCheckInNew.Enabled = enableSignInButton();
                }

                // If the gdpr value is null or not a number, the field falls back to
                // Constants.ID_NONE instead of keeping a previous facility's value.
                try
                {
                    CURRENT_FACILITY_GDPR = Convert.ToInt32(row["gdpr"]);
                }
                catch
                {
                    CURRENT_FACILITY_GDPR = Constants.ID_NONE;
                }

                // When terms are hidden and no GDPR document is set, the field is given the fixed
                // value 10000000. Because that value is positive, hlGDPRMore_OpenLink uses it in
                // place of the terminal default.
                if (!show_terms && CURRENT_FACILITY_GDPR == Constants.ID_NONE)
                {
                    CURRENT_FACILITY_GDPR = 10000000;
                }
            }


        }

        /// <summary>
        /// After the form is cleared, the seconds counter is reset to 0.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
            seconds = 0;
        }

        /// <summary>
        /// The three texts are outputs passed by ref. They keep the caller's values when
        /// CURRENT_LANGUAGE is 0 or less, when no language row matches, or when a column is
        /// missing.
        /// </summary>
        void SetNdaButtonsText(ref string btnCancelText, ref string btnCloseText, ref string btnApproveText)
        {
            if (CURRENT_LANGUAGE > 0)
            {
                try
                {
                    // The filter "id=" plus the number needs dtLanguages to have an id column. If
                    // several rows match, only the first is used.
                    DataRow[] aRows = dtLanguages.Select("id=" + CURRENT_LANGUAGE.ToString());

                    if (aRows.Length > 0)
                    {
                        btnCancelText = aRows[0]["nda_window_btn_cancel"].ToString().Trim();
                        btnCloseText = aRows[0]["nda_window_btn_close"].ToString().Trim();
                        btnApproveText = aRows[0]["nda_window_btn_approve"].ToString().Trim();
                    }
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// The click is marked handled so the link editor does not open the link itself. The timer
        /// is stopped around the ShowGDPR call and started again afterwards.
        /// </summary>
        private void hlGDPRMore_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            e.Handled = true;
            timer.Stop();

            // The facility's document wins whenever it is positive. For example, with terminal
            // GDPR 5 and facility GDPR 12, document 12 is shown; with facility GDPR 0, document 5
            // is shown; and if both are 0, nothing opens.
            int ndaID = SystemVariables.Terminal.GDPR;

            if (CURRENT_FACILITY_GDPR > 0)
            {
                ndaID = CURRENT_FACILITY_GDPR;
            }

            if (ndaID > 0)
            {
                // The texts start empty and are replaced only if the current language provides
                // them.
                string ndaBtnCancel = "";
                string ndaBtnClose = "";
                string ndaBtnApprove = "";

                SetNdaButtonsText(ref ndaBtnCancel, ref ndaBtnClose, ref ndaBtnApprove);

                frmShowNDA.ShowGDPR(ndaID, ndaBtnCancel, ndaBtnClose, ndaBtnApprove);
            }

            timer.Start();
        }

        /// <summary>
        /// Toggling the GDPR checkbox can change whether sign-in is allowed, so the button state is
        /// recalculated.
        /// </summary>
        private void checkGDPR_CheckedChanged(object sender, EventArgs e)
        {
            btnVisitorCheckInNew.Enabled = enableSignInButton();
        }

        /// <summary>
        /// Company, mobile and email changes each re-run the same enableSignInButton check, so the
        /// button follows the visitor's input.
        /// </summary>
        private void txtVisitorCompanyNew_EditValueChanging(object sender, ChangingEventArgs e)
        {
            btnVisitorCheckInNew.Enabled = enableSignInButton();
        }

        private void txtMobileNumber_EditValueChanged(object sender, EventArgs e)
        {
            btnVisitorCheckInNew.Enabled = enableSignInButton();
        }

        private void txtEmail_EditValueChanged(object sender, EventArgs e)
        {
            btnVisitorCheckInNew.Enabled = enableSignInButton();
        }

        /// <summary>
        /// Both the standalone lookup and its repository item share the single autocomplete routine
        /// below.
        /// </summary>
        private void myLookUpEdit1_Properties_GetAutoCompleteList(object sender, AutoCompleteListEventArgs e)
        {
            GetAutoCompleteList(e);
        }

        private void repositoryItemMyLookUpEdit1_GetAutoCompleteList(object sender, AutoCompleteListEventArgs e)
        {
            GetAutoCompleteList(e);
        }

        /// <summary>
        /// This fills the lookup's suggestion list with matching active employees. Searching starts
        /// only after the typed text contains a space and the part after the first space has at
        /// least SHOW_HOSTS_AFTER characters.
        /// </summary>
        private void GetAutoCompleteList(AutoCompleteListEventArgs e)
        {
            try
            {
                // The previous suggestions are always cleared, so input that is too short leaves
                // an empty list.
                e.AutoCompleteList.Clear();
            }
            catch (Exception)
            {
            }
            // For example, with SHOW_HOSTS_AFTER 2, "Anna B" gives a[1] "B" of length 1 and no
            // query, while "Anna Be" runs the query. Because the text contains a space, Split
            // always returns at least two parts here.
            if (e.AutoSearchText.Contains(" "))
            {
                string[] a = e.AutoSearchText.Split(' ');
                if (a.Length > 1)
                {
                    int show_hosts_after = SystemVariables.Terminal.SHOW_HOSTS_AFTER;

                    if (a[1].Length >= show_hosts_after)
                    {
                        // The handled facilities string is placed directly into the IN list. When
                        // it is empty, the terminal's single LOCATION is used instead.
                        string handledLocations = SystemVariables.Terminal.HANDLED_FACILITIES_STR;

                        if (handledLocations.Length == 0)
                        {
                            handledLocations = SystemVariables.Terminal.LOCATION.ToString();
                        }

                        // Employees match when their trimmed "name surname" starts with the whole
                        // typed text. The results are limited to active employees linked to one of
                        // the locations and are sorted by that full name.
                        string sqlCmd = string.Format("select id, rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'host', (select fullname from customers c where c.id=customer_id) 'company', department from employees where active=1 and (rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,''))) like @search + N'%' and id in (select employee from employee_locations where location in ({0})) order by host", handledLocations);

                        DataTable dtResults = new DataTable();
                        using (SqlConnection connection = new SqlConnection(Database.connectionString))
                        {
                            connection.Open();

                            try
                            {
                                SqlCommand command = new SqlCommand(sqlCmd, connection);
                                // The whole search text, both words included, is passed as the
                                // parameter. It is not just the part after the space.
                                command.Parameters.AddWithValue("@search", e.AutoSearchText);
                                SqlDataAdapter adapter = new SqlDataAdapter(command);
                                dtResults = new DataTable();
                                adapter.Fill(dtResults);
                            }
                            catch (Exception)
                            {

                            }
                        }

                        // If the query fails, the table stays empty and no suggestions are added.
                        if (dtResults != null)
                        {
                            if (dtResults.Rows.Count > 0)
                            {
                                foreach (DataRow item in dtResults.Rows)
                                {
                                    // Each row becomes a Hosts entry. The id is converted to int,
                                    // and the company comes from the customers subquery.
                                    Hosts h = new Hosts();
                                    h.Id = Convert.ToInt32(item["id"]);
                                    h.Name = item["host"].ToString().Trim();
                                    h.Department = item["department"].ToString();
                                    h.Company = item["company"].ToString();
                                    e.AutoCompleteList.Add(h);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This empties the custom lookup's text, value and data source, and closes its popup. When
        /// delete is true, it also runs the lookup's button handler with null arguments.
        /// </summary>
        private void cleanCustom(bool delete)
        {
            try
            {
                myLookUpEdit1.Text = "";
                myLookUpEdit1.EditValue = null;
                myLookUpEdit1.Properties.UpdateDataSource("");
                myLookUpEdit1.Update();

                // The repository item's data source is cleared inside BeginUpdate and EndUpdate,
                // so its editors refresh once.
                repositoryItemMyLookUpEdit1.BeginUpdate();
                repositoryItemMyLookUpEdit1.UpdateDataSource("");
                repositoryItemMyLookUpEdit1.EndUpdate();

                myLookUpEdit1.CancelPopup();
            }
            catch
            {
            }

            if (delete)
            {
                try
                {
                    // With null arguments, the handler calls cleanCustom(false), which does not
                    // call back again. The recursion therefore stops after one more clearing pass.
                    myLookUpEdit1_Properties_ButtonClick(myLookUpEdit1, null);
                }
                catch { }
            }
        }

        /// <summary>
        /// A button tagged "delete" clears the lookup and then runs the extra clearing pass. Null
        /// arguments come only from cleanCustom.
        /// </summary>
        private void myLookUpEdit1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e == null)
                {
                    cleanCustom(false);
                }

                if (e.Button.Tag.ToString().Equals("delete"))
                {
                    cleanCustom(true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Selecting or clearing a host in the custom lookup re-evaluates whether the visitor can
        /// sign in.
        /// </summary>
        private void myLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            btnVisitorCheckInNew.Enabled = enableSignInButton();
        }
    }
}
