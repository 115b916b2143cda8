/*
 * Edits one photostation record in a WinForms dialog and saves it as one row of the photostations
 * table. EditPhotoStation builds the form, stores the id and calls LoadPhotostation.
 * LoadPhotostation fills dTable and pushes each column into the controls. Save reads the controls
 * back into the same row and calls dTable.Save. Several columns pack many settings into one
 * string, split by control characters held in ena and duo; each Get/Set pair must agree on field
 * order and separator. Delete removes the row by CURRENT_ID and writes a log entry inside a single
 * transaction.
 */
using QUALATRA;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Utilities;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QUALATRA.Core;
using System.Data;

namespace evvoVo
{
    public partial class frmPhotostationEdit : _PrototypeForm
    {
        /// <summary>
        /// Id of the photostation being edited, set by EditPhotoStation before loading. Delete uses
        /// it in its SQL; Save does not, because it writes to the row already held in dTable.
        /// </summary>
        private int CURRENT_ID;

        public frmPhotostationEdit()
        {
            // Must run first, because the data sources and EditValue set below need the
            // designer-created controls.
            InitializeComponent();

            // Both lists start with location 0. Setting lueLocation.EditValue below raises
            // lueLocation_EditValueChanged, which reloads them for the chosen location.
            chComboDeliveryPoints.Properties.DataSource = LocationsFunctions.GetLocationDeliveryPoints(0);
            chComboLanguages.Properties.DataSource = LocationsFunctions.GetLocationLanguages(0);

            lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
            // Defaults the facility to the user's home location. For an existing station,
            // LoadPhotostation later replaces it with the stored facility.
            lueLocation.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;

            // Organizations are loaded only when NET_ID_ENABLED is set. Otherwise the lookup and
            // its label are hidden, but Save still writes lueOrganizations.EditValue.
            if (SystemVariables.ApplicationVariables.NET_ID_ENABLED)
            {
                LoadSecMakerOrganizations();
            }
            else
            {
                lueOrganizations.Visible = false;
                lblOrganizationsNumber.Visible = false;
            }
        }

        #region local variables

        /// <summary>
        /// Holds the single photostation row. LoadPhotostation replaces this empty table with a
        /// loaded one. Save writes to Rows[0], adding a row if the table is empty.
        /// </summary>
        QUALATRA.Data.dataTable dTable = new QUALATRA.Data.dataTable();
        /// <summary>
        /// Separator with character code 1, used between fields in the hide, mandatory and pen
        /// setting strings.
        /// </summary>
        string ena = ((char)1).ToString();
        /// <summary>
        /// Separator with character code 2, used only between the five flag layout numbers.
        /// </summary>
        string duo = ((char)2).ToString();

        #endregion

        #region local functions

        private void ClearData()
        {
        }

        #endregion

        #region events

        private void btnSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes the form only if Save returned true. A failed validation or database error
            // keeps the user's edits on screen.
            if (Save())
            {
                Close();
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves but keeps the dialog open, so the user can go on editing.
            if (Save())
            {
                ClearData();
            }
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string msg = "Vill du fortsätta med radering av fotostationen?";
            // Delete runs only after the user answers Yes. The form closes only if the delete
            // transaction committed.
            if (Errors.ShowQuestionMessage("Radera fotostation", msg) == System.Windows.Forms.DialogResult.Yes)
            {
                if (Delete())
                {
                    Close();
                }
            }
        }

        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        #endregion

        private bool AllowSave()
        {
            bool result = true;

            // The name is the only field checked before saving. Text made only of spaces counts as
            // empty because of Trim. The message is built from three resource strings, formatted
            // as "{field} [{name}] {is mandatory}!".
            if (txtName.Text.Trim().Equals(""))
            {
                Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", Resources.GetString("msgField"), Resources.GetString("msgName"), Resources.GetString("msgIsMandatory")));
                return false;
            }

            return result;
        }



        /// <summary>
        /// Reverses GetPenSettings: width, pen ARGB and background ARGB, split on ena. Each part
        /// has its own try, so a missing or bad part skips only that control. Example: "" splits to
        /// one empty element, so the width becomes "" and both colours are left unchanged after the
        /// index errors.
        /// </summary>
        private void SetPenSettings(string settings)
        {
            try
            {
                string[] penProp = settings.Split(ena.ToCharArray());

                try
                {
                    cbSignPadWidth.EditValue = penProp[0];
                }
                catch
                {
                    // Fallback when reading the width fails; 2 is also the designer default and
                    // the smallest item in the width list.
                    cbSignPadWidth.EditValue = 2;
                }

                try
                {
                    // Colours are stored as signed ARGB integers. For example, -16777216 gives
                    // opaque black and -1 gives opaque white.
                    colorSignPadPen.EditValue = Color.FromArgb(Convert.ToInt32(penProp[1]));
                }
                catch {}

                try
                {
                    colorSignPadBackground.EditValue = Color.FromArgb(Convert.ToInt32(penProp[2]));
                }
                catch { }

            }
            catch { }
        }

        /// <summary>
        /// Builds "width␁pen␁background␁" with a trailing separator. Example: width "3", black pen,
        /// white background gives "3", "-16777216" and "-1", each followed by the character-1
        /// separator.
        /// </summary>
        private string GetPenSettings()
        {
            string settings = "";

            try
            {
                settings = settings + Convert.ToInt32(cbSignPadWidth.EditValue).ToString() + ena;
            }
            catch
            {
                // If the width cannot be converted to an integer, 2 is written instead, matching
                // the fallback in SetPenSettings.
                settings = settings + "2" + ena;  
            }

            settings = settings + colorSignPadPen.Color.ToArgb().ToString() + ena;
            settings = settings + colorSignPadBackground.Color.ToArgb().ToString() + ena;

            return settings;
        }

        /// <summary>
        /// Reads the five flag layout spin editors. Any value that fails conversion becomes 0, so
        /// the result always has five numbers.
        /// </summary>
        private string GetFlagSettings()
        {
            int width = 0;
            try
            {
                width = Convert.ToInt32(spinFlagWidth.EditValue);
            }
            catch { }

            int height = 0;
            try
            {
                height = Convert.ToInt32(spinFlagHeight.EditValue);
            }
            catch { }

            int splitter = 0;
            try
            {
                splitter = Convert.ToInt32(spinFlagSplitter.EditValue);
            }
            catch { }

            int startTop = 0;
            try
            {
                startTop = Convert.ToInt32(spinFlagTop.EditValue);
            }
            catch { }

            int startLeft = 0;
            try
            {
                startLeft = Convert.ToInt32(spinFlagLeft.EditValue);
            }
            catch { }

            // Format index 0 is the separator and indexes 1 to 5 are the values, so there is no
            // trailing separator. Example: 40, 30, 5, 10, 20 gives "40␂30␂5␂10␂20", with the
            // character-2 separator between each.
            return string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}", duo, width, height, splitter, startTop, startLeft);
        }

        private void SetFlagSettings(string fields)
        {
            // The order must match GetFlagSettings: width, height, splitter, top, left. Each part
            // is assigned as a string, and a missing part leaves its spin editor unchanged.
            string[] p = fields.Split(duo.ToCharArray());

            try
            {
                spinFlagWidth.EditValue = p[0];
            } 
            catch {}

            try
            {
                spinFlagHeight.EditValue = p[1];
            }
            catch { }

            try
            {
                spinFlagSplitter.EditValue = p[2];
            }
            catch { }

            try
            {
                spinFlagTop.EditValue = p[3];
            }
            catch { }

            try
            {
                spinFlagLeft.EditValue = p[4];
            }
            catch { }
        }

        /// <summary>
        /// Returns false without touching the table when validation fails. Otherwise it copies
        /// every control into Rows[0] and returns the outcome of dTable.Save.
        /// </summary>
        private bool Save()
        {
            bool result = true;

            if (!AllowSave())
            {
                return false;
            }

            // A new station, loaded with id 0 and the "where 1=0" query, has the columns but no
            // rows, so an empty row is added here before filling it.
            if (dTable.Rows.Count == 0)
            {
                dTable.Rows.Add(dTable.NewRow());
            }

            DataRow row = dTable.Rows[0];

            row["description"] = txtName.Text.Trim();
            row["location"] = txtLocation.Text.Trim();
            // Stores the raw lookup value, which is the id column of the selected location.
            row["facility"] = lueLocation.EditValue;
            // Both columns hold ten "0"/"1" flags in the fixed order used by the Set methods on
            // load.
            row["fields"] = GetHideFields();
            row["mandatory_fields"] = GetMandatoryFields();
            try
            {
                row["text_color"] = colorVisitorScreenText.Color.ToArgb();
            }
            catch { }

            try
            {
                row["background_color"] = colorVisitorScreenBackground.Color.ToArgb();
            }
            catch { }

            try
            {
                // Stores the index into the designer's list: 0 Normal, 1 StretchImage, 2 AutoSize,
                // 3 CenterImage, 4 Zoom.
                row["image_layout"] = cbImageLayout.SelectedIndex;
            }
            catch
            {
                row["image_layout"] = 1;
            }

            // radioBackground1 is the colour option, so "0" means a colour background and "1"
            // means an image background.
            if (radioBackground1.Checked == true)
            {
                row["use_image_background"] = "0";
            }
            else
            {
                row["use_image_background"] = "1";
            }

            // The current picture is re-encoded as JPEG bytes. With no image, the exception is
            // caught and image_background keeps its previous value.
            try
            {
                MemoryStream ms = new MemoryStream();
                pictureBox1.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] bImage = ms.ToArray();
                row["image_background"] = bImage;
            }
            catch { }

            row["flag_settings"] = GetFlagSettings();
            row["pen_settings"] = GetPenSettings();

            row["enable_signpad"] = checkEnableSignpad.Checked;
            row["pnr_mandatory"] = checkPhotoStationPersonnumber.Checked;
            row["pin_verification"] = checkPhotoStationAskForPincode.Checked;
            row["get_und"] = checkPhotoStationGetUnisonData.Checked;

            try
            {
                // Checked ids are joined with commas. For example, ids 3 and 7 become "3,7", which
                // LoadPhotostation passes back to SetEditValue.
                List<object> checkedValues = chComboDeliveryPoints.Properties.GetItems().GetCheckedValues();
                string r_azure_kiosk_permission = string.Join(",", checkedValues);
                row["visible_delivery_points"] = r_azure_kiosk_permission;
            }
            catch { }

            try
            {
                List<object> checkedValues = chComboLanguages.Properties.GetItems().GetCheckedValues();
                string r_azure_kiosk_permission = string.Join(",", checkedValues);
                row["visible_languages"] = r_azure_kiosk_permission;
            }
            catch { }

            row["enable_flu"] = checkPhotoKioskTitleToUpper.Checked;

            row["include_hyphen"] = chIncludeHyphen.Checked;

            try
            {
                // The index into the designer list: 0 YYYYMMDD-XXXX, 1 YYMMDD-XXXX, 2
                // ALPHANUMERIC.
                row["personnumber_type"] = comboPNType.SelectedIndex;
            }
            catch { row["personnumber_type"] = 0; }

            try
            {
                row["organization"] = lueOrganizations.EditValue;
            }
            catch { row["organization"] = 0; }

            try
            {
                dTable.Save();
            }
            catch (Exception ex)
            {
                result = false;
                Errors.ShowErrorMessage(ex);
            }

            return result;
        }

        private bool AllowDelete()
        {
            return true;
        }

        private bool Delete()
        {
            bool result = true;

            // Gate that stops the delete, with a message, whenever it returns false.
            if (!AllowDelete())
            {
                Errors.ShowInfoMessage("Det är inte tillåtet att radera klienten! Det finns transaktioner kopplade till den.");
                return false;
            }

            try
            {
                // The photostation delete and the log insert share one transaction on the shared
                // Database.dTransaction, so both are committed or both are rolled back.
                QUALATRA.Data.Database.dTransaction = QUALATRA.Data.Database.dConnection.BeginTransaction();

                Functions.ExecuteNonQuery(string.Format("delete from photostations where id={0}",CURRENT_ID));

                //Logg
                string s = string.Format("Deleted Photostation: {0}", CURRENT_ID);
                // The log row records the current user, the DELETE action, the deleted id and the
                // PHOTOSTATION section, with the date taken from the database via getdate().
                Functions.ExecuteNonQuery("insert into log (userid,action,date,description,ref_id,section) " +
                    string.Format("values ({0},{1},getdate(),'{2}',{3},{4})", QUALATRA.Core.Users.CurrentUser.UserId, (int)ActivityLog.DELETE, s, CURRENT_ID, (int)ActivityLog.PHOTOSTATION));

                QUALATRA.Data.Database.dTransaction.Commit();
            }
            catch (Exception ex)
            {
                try
                {
                    // Rollback is wrapped on its own so that a failing rollback cannot hide the
                    // original exception, which is still shown below.
                    QUALATRA.Data.Database.dTransaction.Rollback();
                }
                catch { }
                result = false;
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                // The shared transaction field is cleared on every path, whether or not the commit
                // succeeded.
                QUALATRA.Data.Database.dTransaction = null;
            }
            return result;
        }

        /// <summary>
        /// Entry point for editing. An id of 0 or less gives an empty form that creates a new row
        /// on save. The form is disposed in finally even if loading throws, and load errors are
        /// shown with the full exception text.
        /// </summary>
        public static void EditPhotoStation(int photostationId)
        {
            frmPhotostationEdit frm = new frmPhotostationEdit();
            // Set before LoadPhotostation and ShowDialog so that Delete targets the right row.
            frm.CURRENT_ID = photostationId;

            try
            {
                frm.LoadPhotostation(photostationId);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex.ToString());
            }
            finally
            {
                frm.Dispose();
                frm = null;
            }
        }

        private void LoadSecMakerOrganizations()
        {
            lueOrganizations.Properties.DataSource = Secmaker.GetSecMakerOrganizations();
        }

        /// <summary>
        /// Writes ten flags, each followed by ena, in this fixed order: name, surname, person
        /// number, employee nr, pincode, telephone, email, card nr, image, locations. Example: only
        /// name and email checked gives 1,0,0,0,0,0,1,0,0,0, with a character-1 separator after
        /// each flag.
        /// </summary>
        private string GetHideFields()
        {
            string result = "";
            if (checkPSHideName.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSHideSurname.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSHidePersonnumber.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSHideEmployeeNr.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSHidePincode.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSHideTelephone.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSHideEmail.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;

            if (checkPSHideCardnr.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;

            if (checkPSHideImage.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;

            if (checkPSHideLocations.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;

            return result;
        }

        /// <summary>
        /// Reads the flags by position in the order GetHideFields writes them. Only "1" checks a
        /// box. An entry that is missing because the string is shorter clears its box. Example:
        /// eight flags plus a trailing separator split into nine parts, so p[8] is "" and p[9]
        /// throws; both leave their boxes unchecked.
        /// </summary>
        private void SetHideFields(string fields)
        {
            string[] p = fields.Split(ena.ToCharArray());

            try
            {
                if (p[0].Equals("1"))
                    checkPSHideName.Checked = true;
                else
                    checkPSHideName.Checked = false;
            }
            catch { checkPSHideName.Checked = false; }

            try
            {
                if (p[1].Equals("1"))
                    checkPSHideSurname.Checked = true;
                else
                    checkPSHideSurname.Checked = false;
            }
            catch { checkPSHideSurname.Checked = false; }

            try
            {
                if (p[2].Equals("1"))
                    checkPSHidePersonnumber.Checked = true;
                else
                    checkPSHidePersonnumber.Checked = false;
            }
            catch { checkPSHidePersonnumber.Checked = false; }

            try
            {
                if (p[3].Equals("1"))
                    checkPSHideEmployeeNr.Checked = true;
                else
                    checkPSHideEmployeeNr.Checked = false;
            }
            catch { checkPSHideEmployeeNr.Checked = false; }

            try
            {
                if (p[4].Equals("1"))
                    checkPSHidePincode.Checked = true;
                else
                    checkPSHidePincode.Checked = false;
            }
            catch { checkPSHidePincode.Checked = false; }

            try
            {
                if (p[5].Equals("1"))
                    checkPSHideTelephone.Checked = true;
                else
                    checkPSHideTelephone.Checked = false;
            }
            catch { checkPSHideTelephone.Checked = false; }

            try
            {
                if (p[6].Equals("1"))
                    checkPSHideEmail.Checked = true;
                else
                    checkPSHideEmail.Checked = false;
            }
            catch { checkPSHideEmail.Checked = false; }

            try
            {
                if (p[7].Equals("1"))
                    checkPSHideCardnr.Checked = true;
                else
                    checkPSHideCardnr.Checked = false;
            }
            catch { checkPSHideCardnr.Checked = false; }

            try
            {
                if (p[8].Equals("1"))
                    checkPSHideImage.Checked = true;
                else
                    checkPSHideImage.Checked = false;
            }
            catch { checkPSHideImage.Checked = false; }

            try
            {
                if (p[9].Equals("1"))
                    checkPSHideLocations.Checked = true;
                else
                    checkPSHideLocations.Checked = false;
            }
            catch { checkPSHideLocations.Checked = false; }
        }

        /// <summary>
        /// Same ten-flag layout and field order as GetHideFields, but read from the mandatory check
        /// boxes.
        /// </summary>
        private string GetMandatoryFields()
        {
            string result = "";
            if (checkPSMandName.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSMandSurname.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSMandPersonnumber.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSMandEmployeeNr.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSMandPincode.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSMandTelephone.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;


            if (checkPSMandEmail.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;

            if (checkPSMandCardnr.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;

            if (checkPSMandImage.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;

            if (checkPSMandLocations.Checked)
                result += "1" + ena;
            else
                result += "0" + ena;

            return result;
        }

        /// <summary>
        /// Mirror of SetHideFields for the mandatory check boxes. Missing or non-"1" entries leave
        /// a box unchecked.
        /// </summary>
        private void SetMandatoryFields(string fields)
        {
            string[] p = fields.Split(ena.ToCharArray());

            try
            {
                if (p[0].Equals("1"))
                    checkPSMandName.Checked = true;
                else
                    checkPSMandName.Checked = false;
            }
            catch { checkPSMandName.Checked = false; }

            try
            {
                if (p[1].Equals("1"))
                    checkPSMandSurname.Checked = true;
                else
                    checkPSMandSurname.Checked = false;
            }
            catch { checkPSMandSurname.Checked = false; }

            try
            {
                if (p[2].Equals("1"))
                    checkPSMandPersonnumber.Checked = true;
                else
                    checkPSMandPersonnumber.Checked = false;
            }
            catch { checkPSMandPersonnumber.Checked = false; }

            try
            {
                if (p[3].Equals("1"))
                    checkPSMandEmployeeNr.Checked = true;
                else
                    checkPSMandEmployeeNr.Checked = false;
            }
            catch { checkPSMandEmployeeNr.Checked = false; }

            try
            {
                if (p[4].Equals("1"))
                    checkPSMandPincode.Checked = true;
                else
                    checkPSMandPincode.Checked = false;
            }
            catch { checkPSMandPincode.Checked = false; }

            try
            {
                if (p[5].Equals("1"))
                    checkPSMandTelephone.Checked = true;
                else
                    checkPSMandTelephone.Checked = false;
            }
            catch { checkPSMandTelephone.Checked = false; }

            try
            {
                if (p[6].Equals("1"))
                    checkPSMandEmail.Checked = true;
                else
                    checkPSMandEmail.Checked = false;
            }
            catch { checkPSMandEmail.Checked = false; }

            try
            {
                if (p[7].Equals("1"))
                    checkPSMandCardnr.Checked = true;
                else
                    checkPSMandCardnr.Checked = false;
            }
            catch { checkPSMandCardnr.Checked = false; }

            try
            {
                if (p[8].Equals("1"))
                    checkPSMandImage.Checked = true;
                else
                    checkPSMandImage.Checked = false;
            }
            catch { checkPSMandImage.Checked = false; }

            try
            {
                if (p[9].Equals("1"))
                    checkPSMandLocations.Checked = true;
                else
                    checkPSMandLocations.Checked = false;
            }
            catch { checkPSMandLocations.Checked = false; }
        }

        private void LoadPhotostation(int id)
        {
            dTable = new QUALATRA.Data.dataTable();

            // With no usable id, the query returns no rows. dTable still gets the column layout
            // that Save needs.
            string sql = "select * from photostations where 1=0";
            if (id > 0)
            {
                sql = string.Format("select * from photostations where id={0}", id);
            }
            dTable.Load(sql);

            if (dTable.Rows.Count > 0)
            {
                DataRow row = dTable.Rows[0];

                txtName.Text = row["description"].ToString().Trim();
                txtLocation.Text = row["location"].ToString().Trim();
                
                // Setting the facility raises lueLocation_EditValueChanged, which reloads the
                // delivery point and language lists for it. This must happen before the checked
                // values are restored further down, or they would be matched against the wrong
                // location's list.
                try { lueLocation.EditValue = row["facility"]; }
                catch { }

                try { SetHideFields(row["fields"].ToString().Trim()); }
                catch { }

                try { SetMandatoryFields(row["mandatory_fields"].ToString().Trim()); }
                catch { }

                try
                {
                    colorVisitorScreenText.EditValue = Color.FromArgb(Convert.ToInt32(row["text_color"]));
                }
                catch { }

                try
                {
                    colorVisitorScreenBackground.EditValue = Color.FromArgb(Convert.ToInt32(row["background_color"]));
                }
                catch { }

                try
                {
                    // A stored index outside the list or a null value falls back to index 1,
                    // StretchImage, which is the designer default.
                    cbImageLayout.SelectedIndex = Convert.ToInt32(row["image_layout"]);
                }
                catch 
                {
                    cbImageLayout.SelectedIndex = 1;
                }

                try
                {
                    // Anything other than "1", including null, selects the colour background.
                    if (row["use_image_background"].ToString().Trim().Equals("1"))
                    {
                        radioBackground2.Checked = true;
                        radioBackground1.Checked = false;
                    }
                    else
                    {
                        radioBackground2.Checked = false;
                        radioBackground1.Checked = true;
                    }
                }
                catch 
                { 
                    radioBackground2.Checked = false;
                    radioBackground1.Checked = true;
                }

                try
                {
                    // The stored bytes are decoded into an image. A null column makes the cast
                    // fail, and the exception leaves the picture empty.
                    MemoryStream ms = new MemoryStream((Byte[])row["image_background"]);
                    pictureBox1.Image = System.Drawing.Image.FromStream(ms);
                }
                catch { }

                // Not wrapped in try. A null column gives "" from ToString, which SetFlagSettings
                // splits into a single empty part.
                SetFlagSettings(row["flag_settings"].ToString());

                try
                {
                    SetPenSettings(row["pen_settings"].ToString().Trim());
                }
                catch { }

                try
                {
                    // Boolean columns are cast directly. A null value throws, and the catch leaves
                    // the box unchecked; the same pattern is used for each flag below.
                    if ((bool)row["enable_signpad"])
                        checkEnableSignpad.Checked = true;
                    else
                        checkEnableSignpad.Checked = false;
                }
                catch { checkEnableSignpad.Checked = false; }

                try
                {
                    if ((bool)row["pnr_mandatory"])
                        checkPhotoStationPersonnumber.Checked = true;
                    else
                        checkPhotoStationPersonnumber.Checked = false;
                }
                catch { checkPhotoStationPersonnumber.Checked = false; }

                try
                {
                    if ((bool)row["pin_verification"])
                        checkPhotoStationAskForPincode.Checked = true;
                    else
                        checkPhotoStationAskForPincode.Checked = false;
                }
                catch { checkPhotoStationAskForPincode.Checked = false; }

                try
                {
                    if ((bool)row["get_und"])
                        checkPhotoStationGetUnisonData.Checked = true;
                    else
                        checkPhotoStationGetUnisonData.Checked = false;
                }
                catch { checkPhotoStationGetUnisonData.Checked = false; }

                try
                {
                    if ((bool)row["enable_flu"])
                        checkPhotoKioskTitleToUpper.Checked = true;
                    else
                        checkPhotoKioskTitleToUpper.Checked = false;
                }
                catch { checkPhotoKioskTitleToUpper.Checked = false; }

                try
                {
                    // Restores the comma-separated ids written by Save. This works only because
                    // the list was already reloaded for the stored facility.
                    chComboDeliveryPoints.SetEditValue(row["visible_delivery_points"]);
                }
                catch
                {

                }

                try
                {
                    chComboLanguages.SetEditValue(row["visible_languages"]);
                }
                catch
                {

                }

                try
                {
                    if ((bool)row["include_hyphen"])
                        chIncludeHyphen.Checked = true;
                    else
                        chIncludeHyphen.Checked = false;
                }
                catch { chIncludeHyphen.Checked = false; }


                try
                {
                    // Falls back to the first format, YYYYMMDD-XXXX, when the stored index is
                    // missing or invalid.
                    comboPNType.SelectedIndex = Convert.ToInt32(row["personnumber_type"]);
                }
                catch { comboPNType.SelectedIndex = 0; }

                try
                {
                    lueOrganizations.EditValue = row["organization"];
                }
                catch { }

            }
            else
            {
                // No row was loaded, so there is nothing to delete and the Delete button is
                // disabled.
                btnDelete.Enabled = false;
            }
        }

        private void frmClient_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without saving. Edits not yet saved are discarded.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                // Shows the current picture in a larger view. Nothing happens when no image is
                // set.
                frmImageMaximized.showMaximized(pictureBox1.Image);
            }
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(pictureBox1, "Dubbelklicka för att förstora bilden");

        }

        private void btnBrowseForFile_Click(object sender, EventArgs e)
        {
            string path = "";

            // Cloud installations pick the file through frmCustomDialog; others use the standard
            // OpenFileDialog. A cancelled dialog leaves path empty, so nothing below runs.
            if (SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                path = frmCustomDialog.GetPath(true);
            }
            else
            {
                using (OpenFileDialog fd = new OpenFileDialog())
                {
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        path = fd.FileName;
                    }
                }
            }


            if (path.Length > 0)
            {
                // The path text is set before loading, so it stays filled even if the file cannot
                // be opened as an image.
                txtImagePath.Text = path;

                try
                {
                    // If the file cannot be read as a bitmap, an error is shown and the previous
                    // picture stays. Save stores this picture, not the path.
                    pictureBox1.Image = new Bitmap(path);
                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                catch (Exception ex)
                {
                    Errors.ShowErrorMessage(ex.Message);
                }
            }
        }

        private void chComboDeliveryPoints_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void lueLocation_EditValueChanged(object sender, EventArgs e)
        {
            // Stays 0 when the value cannot be converted, which loads the same lists as at
            // construction.
            int locationId = 0;
            try
            {
                locationId = Convert.ToInt32(lueLocation.EditValue);
            }
            catch
            {
            }

            // Replacing the data sources drops any checked delivery points and languages. They
            // must be restored after the facility is set, as LoadPhotostation does.
            chComboDeliveryPoints.Properties.DataSource = LocationsFunctions.GetLocationDeliveryPoints(locationId);
            chComboLanguages.Properties.DataSource = LocationsFunctions.GetLocationLanguages(locationId);
        }

    }
}
