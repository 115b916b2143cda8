/*
 * Sets up and validates the visitor sign-in form. Init reads location settings to decide which
 * fields are shown and rearranges the layout to close gaps. It calls LoadFacilityXtraFields to
 * build the facility's extra checkboxes and text fields, fills the host lists and the name
 * autocomplete from database queries, and sets the location picker. PreBookInfo shows or hides the
 * pre-booking controls together. Clear resets the form between visitors and keeps the expected
 * check-out, while allowSave collects missing required fields and checks the date order before
 * returning whether saving may go on.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using QUALATRA;
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

#endregion

namespace evvoVo
{
    public partial class frmSignIn : _PrototypeForm
    {
        /// <summary>
        /// Reads the first locations_xfields row for the facility; flag columns c1..c15 drive the
        /// checkboxes and t1..t10 the text items. If no row exists, nothing on the form changes, so
        /// the extra-field groups stay as designed.
        /// </summary>
        private void LoadFacilityXtraFields(int facility)
        {
            // The facility id is an int, so interpolating it into the SQL yields a plain number in
            // the WHERE clause.
            DataTable d1 = Functions.GetDataTableV2($"select * from locations_xfields where facility={facility}");
            if (d1.Rows.Count > 0)
            {
                DataRow dr = d1.Rows[0];
                // Adds 15 placeholders so that checkboxItems[0]..[14] exist and can be replaced by
                // index in the next loop.
                for (int i = 0; i < 15; i++)
                {
                    this.checkboxItems.Add(new LayoutControlItem());
                }
                int numberOfVisibleItems = 0;
                for (int i = 0; i < 15; i++)
                {
                    string checkBox = $"c{(i + 1)}";
                    string checkBoxTitleSwe = $"c{(i + 1)}_sv";
                    string checkBoxTitleEng = $"c{(i + 1)}_en";
                    // Each c column must hold a non-null bit, because casting DBNull to bool
                    // throws InvalidCastException.
                    if ((bool)dr[checkBox])
                    {
                        CheckEdit checkedit = new CheckEdit();
                        checkedit.Text = GetFieldText(dr[checkBoxTitleSwe].ToString(), dr[checkBoxTitleEng].ToString());
                        this.checkboxItems[i] = this.layoutControl2.Root.AddItem();
                        this.checkboxItems[i].Control = checkedit;
                        this.checkboxItems[i].TextVisible = false;
                    }
                    else
                    {
                        // A disabled checkbox is still created and added to the layout, so
                        // position i keeps matching column c(i+1); it is only hidden afterwards.
                        CheckEdit checkedit = new CheckEdit();
                        checkedit.Text = GetFieldText(dr[checkBoxTitleSwe].ToString(), dr[checkBoxTitleEng].ToString());
                        this.checkboxItems[i] = this.layoutControl2.Root.AddItem();
                        this.checkboxItems[i].Control = checkedit;
                        this.checkboxItems[i].TextVisible = false;

                        // Hides the item at index i of Root.Items. This lines up with
                        // checkboxItems[i] only while Root holds no other items ahead of these
                        // checkboxes.
                        this.layoutControl2.Root.Items[i].Visibility = LayoutVisibility.Never;
                        // Although named for visible items, this counts hidden checkboxes, so a
                        // value of 15 means every checkbox is hidden.
                        numberOfVisibleItems++;
                    }
                }
                int
                    numberOfVisibleItems2 = 0; //Liten kontroll så xFields1 inte skall synas om alla textvalen är dolda.
                // Each false t flag hides its text item and bumps the counter, so a value of 10
                // means all ten text items are hidden.
                if (!(bool)dr["t1"])
                {
                    this.layoutControlItem1.Visibility = LayoutVisibility.Never;
                    numberOfVisibleItems2++;
                }
                if (!(bool)dr["t2"])
                {
                    this.layoutControlItem2.Visibility = LayoutVisibility.Never;
                    numberOfVisibleItems2++;
                }
                if (!(bool)dr["t3"])
                {
                    this.layoutControlItem3.Visibility = LayoutVisibility.Never;
                    numberOfVisibleItems2++;
                }
                if (!(bool)dr["t4"])
                {
                    this.layoutControlItem4.Visibility = LayoutVisibility.Never;
                    numberOfVisibleItems2++;
                }
                if (!(bool)dr["t5"])
                {
                    this.layoutControlItem5.Visibility = LayoutVisibility.Never;
                    numberOfVisibleItems2++;
                }
                if (!(bool)dr["t6"])
                {
                    this.layoutControlItem6.Visibility = LayoutVisibility.Never;
                    numberOfVisibleItems2++;
                }
                if (!(bool)dr["t7"])
                {
                    this.layoutControlItem7.Visibility = LayoutVisibility.Never;
                    numberOfVisibleItems2++;
                }
                if (!(bool)dr["t8"])
                {
                    this.layoutControlItem8.Visibility = LayoutVisibility.Never;
                    numberOfVisibleItems2++;
                }
                if (!(bool)dr["t9"])
                {
                    this.layoutControlItem9.Visibility = LayoutVisibility.Never;
                    numberOfVisibleItems2++;
                }
                if (!(bool)dr["t10"])
                {
                    this.layoutControlItem10.Visibility = LayoutVisibility.Never;
                    numberOfVisibleItems2++;
                }
                // Picks one of three layouts. For example, 10 hidden text items and 15 hidden
                // checkboxes hide both groups. 15 hidden checkboxes with at least one text item
                // hide only groupControlXtraFields2. 10 hidden text items with at least one
                // checkbox hide only groupControlXtraFields. When both kinds have something
                // visible, nothing moves.
                if (numberOfVisibleItems2 == 10 && numberOfVisibleItems == 15)
                {
                    this.groupControlXtraFields.Visible = false;
                    this.groupControlXtraFields2.Visible = false;

                    // Hiding a control leaves its Size and Location unchanged, so
                    // gcInfoToReception can take over the hidden group's slot before the form is
                    // narrowed to 710 pixels.
                    this.gcInfoToReception.Size = this.groupControlXtraFields.Size;
                    this.gcInfoToReception.Location = this.groupControlXtraFields.Location;
                    this.Width = 710;
                }
                else if (numberOfVisibleItems == 15 && numberOfVisibleItems2 < 10)
                {
                    groupControlXtraFields2.Visible = false;
                    // Adds the hidden group's height to gcInfoToReception so it fills the space
                    // left below it.
                    this.gcInfoToReception.Size = new Size(this.gcInfoToReception.Width,
                        this.gcInfoToReception.Height + this.groupControlXtraFields2.Height);
                }
                else if (numberOfVisibleItems2 == 10 && numberOfVisibleItems < 15)
                {
                    this.groupControlXtraFields.Visible = false;
                    // The order matters: gcInfoToReception's current location must be read here
                    // before the lines below move it into groupControlXtraFields' old slot.
                    this.groupControlXtraFields2.Location = this.gcInfoToReception.Location;
                    this.groupControlXtraFields2.Size = new Size(this.groupControlXtraFields2.Width,
                        this.groupControlXtraFields2.Height + this.gcInfoToReception.Height);
                    this.gcInfoToReception.Size = this.groupControlXtraFields.Size;
                    this.gcInfoToReception.Location = this.groupControlXtraFields.Location;
                }
                // Captions are set for all ten items, including hidden ones. Both language columns
                // are passed to GetFieldText.
                this.layoutControlItem1.Text = GetFieldText(dr["t1_sv"].ToString(), dr["t1_en"].ToString());
                this.layoutControlItem2.Text = GetFieldText(dr["t2_sv"].ToString(), dr["t2_en"].ToString());
                this.layoutControlItem3.Text = GetFieldText(dr["t3_sv"].ToString(), dr["t3_en"].ToString());
                this.layoutControlItem4.Text = GetFieldText(dr["t4_sv"].ToString(), dr["t4_en"].ToString());
                this.layoutControlItem5.Text = GetFieldText(dr["t5_sv"].ToString(), dr["t5_en"].ToString());
                this.layoutControlItem6.Text = GetFieldText(dr["t6_sv"].ToString(), dr["t6_en"].ToString());
                this.layoutControlItem7.Text = GetFieldText(dr["t7_sv"].ToString(), dr["t7_en"].ToString());
                this.layoutControlItem8.Text = GetFieldText(dr["t8_sv"].ToString(), dr["t8_en"].ToString());
                this.layoutControlItem9.Text = GetFieldText(dr["t9_sv"].ToString(), dr["t9_en"].ToString());
                this.layoutControlItem10.Text = GetFieldText(dr["t10_sv"].ToString(), dr["t10_en"].ToString());
            }
        }

        /// <summary>
        /// Prepares the form for a facility, where 0 selects the unfiltered host lists. Caption
        /// resets, field visibility and list loading all happen here, before the location picker is
        /// set last.
        /// </summary>
        private void Init(int facility)
        {
            barCampTracAccount.Caption = "";
            barKonePersonId.Caption = "";
            barCombined.Caption = "";
            if (!SystemVariables.Location.SHOW_FIELD_TELEPHONE)
            {
                this.lblPhone.Visible = false;
                this.txtTelephone.Visible = false;
                // The order matters: email takes mobile's old slot before mobile moves up into the
                // hidden phone's slot. Swapping these lines would put email where the phone was.
                this.lblEmail.Location = this.lblMobile.Location;
                this.txtEmail.Location = this.txtMobile.Location;
                this.lblMobile.Location = this.lblPhone.Location;
                this.txtMobile.Location = this.txtTelephone.Location;
            }
            // The approve and deny buttons always start hidden, whatever the location settings.
            btnApproveVisit.Visibility = BarItemVisibility.Never;
            btnDenyVisit.Visibility = BarItemVisibility.Never;

            // The extra fields are loaded before LoadLayout and LoadRights run.
            LoadFacilityXtraFields(facility);
            LoadLayout();
            LoadRights();

            if (SystemVariables.Location.VISITORNAME_AUTOCOMPLETE)
            {
                // GROUP BY yields one row per distinct stored name, and each name is trimmed
                // before it is added as a suggestion.
                dataTable autoComplete =
                    new dataTable("select visitor_name from visitors group by visitor_name order by visitor_name");
                var source = new AutoCompleteStringCollection();
                foreach (DataRow row in autoComplete.Rows)
                {
                    source.Add(row[0].ToString().Trim());
                }
                this.txtVisitorName.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.txtVisitorName.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.txtVisitorName.MaskBox.AutoCompleteCustomSource = source;
            }

            // Facility 0 lists every active employee. Any other value keeps only employees linked
            // to that location through employee_locations, and their hosts come from
            // LoadFacilityHosts.
            if (facility == 0)
            {
                dataTable dt =
                    new dataTable(
                        "select rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'fullname' from employees where active=1 order by fullname");
                foreach (DataRow dr in dt.Rows)
                {
                    // comboEmployees is filled in both branches because it is the host input when
                    // HOST_FREE_TEXT is on.
                    this.comboEmployees.Properties.Items.Add(dr["fullname"]);
                }

                // The lookup source carries the employee id, a trimmed "name surname" host text,
                // the customer id as company_id, and the company's full name from a correlated
                // subquery.
                DataTable dt1 =
                    Functions.GetDataTableV2(
                        "select id, rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'host', customer_id 'company_id', (select fullname from customers c where c.id=customer_id) 'company' from employees where active=1 order by host");

                this.lueHosts.Properties.DataSource = dt1;
            }
            else
            {
                dataTable dt =
                    new dataTable(
                        $"select rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'fullname' from employees where active=1 and id in (select employee from employee_locations where location={facility}) order by fullname");
                foreach (DataRow dr in dt.Rows)
                {
                    this.comboEmployees.Properties.Items.Add(dr["fullname"]);
                }

                LoadFacilityHosts(facility);
            }
            // In free-text mode the combo box takes the lookup's place, and allowSave then checks
            // the combo instead of lueHosts.
            if (SystemVariables.Location.HOST_FREE_TEXT)
            {
                this.comboEmployees.Visible = true;
                this.lueHosts.Visible = false;
                this.comboEmployees.Location = this.lueHosts.Location;
            }
            if (SystemVariables.Location.GROUPNAME_ENABLED)
            {
                this.txtGroupName.Visible = true;
                this.lblGroupName.Visible = true;
            }
            else
            {
                this.txtGroupName.Visible = false;
                this.lblGroupName.Visible = false;
            }
            if (SystemVariables.Location.VISITOR_SCREEN_HIDE_CAR_PLATE)
            {
                this.txtCarPlate.Visible = false;
                this.lblCarPlate.Visible = false;
            }
            else
            {
                this.txtCarPlate.Visible = true;
                this.lblCarPlate.Visible = true;
            }
            if (SystemVariables.Location.VISITOR_SCREEN_HIDE_CARD_NR)
            {
                this.txtCardNr.Visible = false;
                this.lblCardNr.Visible = false;
                this.lblAsteriskCardNr.Visible = false;
            }
            else
            {
                this.txtCardNr.Visible = true;
                this.lblCardNr.Visible = true;
                // The asterisk shows only when the card field is visible and mandatory, which
                // matches the cases where allowSave demands a card number.
                if (SystemVariables.Location.CARDNUMBER_MANDATORY)
                {
                    this.lblAsteriskCardNr.Visible = true;
                }
                else
                {
                    this.lblAsteriskCardNr.Visible = false;
                }
            }
            if (SystemVariables.Location.VISITOR_SCREEN_HIDE_CHECK_OUT_DATE)
            {
                this.txtTimeCheckOut.Visible = false;
                this.lblCheckOutDate.Visible = false;
                this.dateCheckOut.Visible = false;
            }
            else
            {
                this.txtTimeCheckOut.Visible = true;
                this.lblCheckOutDate.Visible = true;
                this.dateCheckOut.Visible = true;
            }

            if (SystemVariables.Location.HIDE_FROM_SAME_COMPANY_HOST)
            {
                this.checkSameHost.Visible = false;
            }
            else
            {
                this.checkSameHost.Visible = true;
            }
            // Any exception while reading or applying the setting is swallowed, and the checkbox
            // keeps its current state.
            try
            {
                this.checkSameHost.Checked = SystemVariables.Location.SAME_COMPANY_HOST_CHECKED;
            }
            catch
            {
            }

            // The access-group, PIN and QR access-group controls appear together only when the
            // facility passes IsUnisonEnabled.
            if (FacilityFunctions.IsUnisonEnabled(facility))
            {
                this.lueAccessGrupps.Visible = true;
                this.lblAccessGroup.Visible = true;
                this.txtPinCode.Visible = true;
                this.lblPinCode.Visible = true;
                this.lueAccessGruppsQr.Visible = true;
                this.lblAccessGroupQr.Visible = true;
            }
            else
            {
                this.lueAccessGrupps.Visible = false;
                this.lblAccessGroup.Visible = false;
                this.txtPinCode.Visible = false;
                this.lblPinCode.Visible = false;
                this.lueAccessGruppsQr.Visible = false;
                this.lblAccessGroupQr.Visible = false;
            }


            // Neither of these two blocks has an else branch, so Init can hide the company
            // controls here but never re-shows them.
            if (SystemVariables.Location.VISITOR_SCREEN_HIDE_COMPANY_FIELD)
            {
                this.lblVisitorCompany.Visible = false;
                this.txtVisitorCompany.Visible = false;
                this.lblAsterisk1.Visible = false;
                this.checkSameCompany.Visible = false;
            }

            if (SystemVariables.Location.HIDE_FROM_SAME_COMPANY_FIELD)
            {
                this.checkSameCompany.Visible = false;
            }

            try
            {
                this.checkSameCompany.Checked = SystemVariables.Location.FROM_SAME_COMPANY_CHECKED;
            }
            catch
            {
            }
            // The location list is loaded before the user's home location is selected, because the
            // selection needs the data source to be present.
            this.lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();

            this.lueLocation.EditValue = Users.CurrentUser.HomeLocation;
        }

        /// <summary>
        /// Toggles the visit date, time and actual check-in labels together as one block.
        /// </summary>
        private void PreBookInfo(bool show)
        {
            this.lblVisitDate.Visible = show;
            this.dateVisit.Visible = show;
            this.txtTime.Visible = show;
            this.lblActualCheckIn.Visible = show;
            this.lblActualCheckInStatus.Visible = show;
        }


        /// <summary>
        /// Prepares the form for the next visitor and returns focus to the name field.
        /// </summary>
        private void Clear()
        {
            // The expected check-out stays for the next visitor (clearing the visit date also
            // empties the check-out date).
            object checkOutDate = dateCheckOut.EditValue, checkOutTime = txtTimeCheckOut.EditValue;
            // The controls passed to clearData follow the two "same" checkboxes. A checked company
            // box adds txtVisitorCompany and checkSameCompany, a checked host box adds lueHosts,
            // comboEmployees and checkSameHost, and lueLocation is passed in every case.
            if (this.checkSameCompany.Checked && this.checkSameHost.Checked)
            {
                QUALATRA.Core.Controls.clearData(this,
                    new object[]
                    {
                        txtVisitorCompany, checkSameCompany, lueHosts, comboEmployees, checkSameHost,
                        lueLocation
                    });
            }
            else if (this.checkSameCompany.Checked && !this.checkSameHost.Checked)
            {
                QUALATRA.Core.Controls.clearData(this,
                    new object[]
                    {
                        txtVisitorCompany, checkSameCompany, lueLocation
                    });
            }
            else if (this.checkSameHost.Checked && !this.checkSameCompany.Checked)
            {
                QUALATRA.Core.Controls.clearData(this,
                    new object[]
                    {
                        lueHosts, comboEmployees, checkSameHost, lueLocation
                    });
            }
            else
            {
                QUALATRA.Core.Controls.clearData(this,
                    new object[]
                    {
                        lueLocation
                    });
            }

            // Puts back the check-out values saved before clearData ran.
            dateCheckOut.EditValue = checkOutDate;
            txtTimeCheckOut.EditValue = checkOutTime;
            // Without the same-host option, -1 leaves the free-text host combo with no selected
            // item.
            if (!this.checkSameHost.Checked)
            {
                this.comboEmployees.SelectedIndex = -1;
            }
            this.txtVisitorName.Focus();
        }



        /// <summary>
        /// Returns false after showing one message box. The date-order error takes priority;
        /// otherwise all missing required fields are listed in a single message.
        /// </summary>
        private bool allowSave()
        {
            bool save = true;
            string tofill = "";

            if (txtVisitorName.Text.Trim().Equals(""))
            {
                // Missing labels are collected newline-first. For example, an empty name and an
                // empty host give "\n" + name label + "\n" + host label.
                tofill = tofill + "\n" + Resources.GetString("lblVisitorName");
            }

            if (SystemVariables.Location.HOST_FREE_TEXT)
            {
                if (comboEmployees.Text.ToString().Trim().Equals(""))
                {
                    tofill = tofill + "\n" + Resources.GetString("lblHost");
                }
            }
            else
            {
                // The null check comes first because ToString on a null EditValue would throw.
                if (lueHosts.EditValue == null || lueHosts.EditValue.ToString().Trim().Equals(""))
                {
                    tofill = tofill + "\n" + Resources.GetString("lblHost");
                }
            }
            if (SystemVariables.Location.VISITOR_SCREEN_HIDE_CARD_NR == false)
            {
                if (SystemVariables.Location.CARDNUMBER_MANDATORY)
                {
                    // With the check-in-only rule, an empty card number is rejected only while
                    // STATUS equals 1.
                    if (SystemVariables.Location.CARDNUMBER_MANDATORY_ONLY_CHECKIN)
                    {
                        if (STATUS == 1 &&
                            txtCardNr.Text.Trim().Equals(""))
                        {
                            tofill = tofill + "\n" + Resources.GetString("lblCardNr");
                        }
                    }
                    else
                    {
                        if (txtCardNr.Text.Trim().Equals(""))
                        {
                            tofill = tofill + "\n" + Resources.GetString("lblCardNr");
                        }
                    }
                }
            }
            //Check if dates are legal
            try
            {
                // Parses the date and time texts with the current culture. If either parse fails,
                // for example on empty fields, the catch skips the date check entirely.
                DateTime d1 = DateTime.Parse(dateVisit.Text + " " + txtTime.Text);
                DateTime d2 = DateTime.Parse(dateCheckOut.Text + " " + txtTimeCheckOut.Text);
                int compare = DateTime.Compare(d1, d2);
                // compare > 0 alone decides the outcome: a visit starting at 10:00 with check-out
                // at 09:00 the same day gives 1 and fails, while equal times give 0 and pass.
                if (compare != 0 && compare > 0)
                {
                    string title = Resources.GetString("msgError").ToString();
                    XtraMessageBox.Show(Resources.GetString("msgDatesNotValid").ToString(), title,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Returns before the missing-fields check, so a user may see the date error
                    // and only then the list of empty fields.
                    return false;
                }
            }
            catch
            {
            }
            // The message shows the caption, a colon, then the collected list with each label on
            // its own line.
            if (tofill.Length > 0)
            {
                save = false;
                string caption = Resources.GetString("msgFieldsToFill").ToString();
                string title = Resources.GetString("msgError").ToString();
                XtraMessageBox.Show(string.Format("{0}: {1}\n", caption, tofill), title,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return save;
        }
    }
}
