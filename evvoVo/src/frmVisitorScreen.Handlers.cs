/*
 * Handles events and helpers for a visitor sign-in form. At load the form positions its layout and
 * styles the check-in button. When CURRENT_TRANSFER_TERMINAL is above zero, settings come from the
 * transfer terminal object tt; otherwise they come from SystemVariables.Terminal. Each edit to the
 * name, company, host or GDPR fields calls EnableSignInButton, which decides whether the check-in
 * button is enabled and recolors it. Check-in runs the optional NDA and signature dialogs, then
 * SignIn, and then either disposes the form or clears it for the next visitor, depending on
 * CLOSE_AFTER_SIGN_IN. SetLanguage fills captions and message texts from the dtLanguages row whose
 * id matches the chosen language.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace evvoVo
{
    public partial class frmVisitorScreen : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Centers layoutControl1 horizontally in the client area. With a client width of 1280 and
        /// a layout width of 800, Left becomes (1280 - 800) / 2 = 240. Integer division drops an
        /// odd pixel, and a layout wider than the client area gets a negative offset. Vertically, a
        /// positive MAIN_CONTROL_MARGIN_TOP of the active terminal is used as a fixed Top, and zero
        /// or less falls back to vertical centering.
        /// </summary>
        private void SetControlsToCenter()
        {
            this.layoutControl1.Left = (ClientSize.Width - this.layoutControl1.Width) / 2;
            this.layoutControl1.Top = (ClientSize.Height - this.layoutControl1.Height) / 2;

            // Set control positions from center
            this.layoutControl1.Left = (ClientSize.Width - this.layoutControl1.Width) / 2;

            // The transfer terminal's settings in tt are read only when CURRENT_TRANSFER_TERMINAL
            // is positive. LoadTransferTerminal is the method in this file that assigns tt.
            if (CURRENT_TRANSFER_TERMINAL > 0)
            {
                if (tt.MAIN_CONTROL_MARGIN_TOP > 0)
                {
                    this.layoutControl1.Top = tt.MAIN_CONTROL_MARGIN_TOP;
                }
                else
                {
                    this.layoutControl1.Top = (ClientSize.Height - this.layoutControl1.Height) / 2;
                }
            }
            else
            {
                if (SystemVariables.Terminal.MAIN_CONTROL_MARGIN_TOP > 0)
                {
                    this.layoutControl1.Top = SystemVariables.Terminal.MAIN_CONTROL_MARGIN_TOP;
                }
                else
                {
                    this.layoutControl1.Top = (ClientSize.Height - this.layoutControl1.Height) / 2;
                }

            }
        }

        /// <summary>
        /// Styles btnVisitorCheckIn from the active terminal's BUTTON_STYLE and submit colors. It
        /// first forces the skin look with the "DevExpress Style" skin and touch UI, so style 0 and
        /// any value outside 1 to 4 keep that skin. For style 0 the color goes into the skin mask.
        /// For styles 1 to 4 it goes into the Appearance back and border colors instead.
        /// </summary>
        private void SetButtonStyles()
        {
            this.btnVisitorCheckIn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnVisitorCheckIn.LookAndFeel.TouchUI = true;
            this.btnVisitorCheckIn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.btnVisitorCheckIn.LookAndFeel.SkinName = "DevExpress Style";

            // default background mask color
            int buttonStyle = SystemVariables.Terminal.BUTTON_STYLE;
            // Colors are stored as 32-bit ARGB integers for Color.FromArgb; for example 0xFF008000
            // gives opaque green. A value of 0 counts as unset, and the enabled and disabled
            // states each have their own color.
            int colorMainBgMaskColor = SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR;
            int colorMainBgMaskColorDisabled = SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED;
            // A transfer terminal replaces the style and both colors together, so default and
            // transfer settings are never mixed here.
            if (CURRENT_TRANSFER_TERMINAL > 0)
            {
                // Transfer terminal, change styling to transfer
                buttonStyle = tt.BUTTON_STYLE;
                colorMainBgMaskColor = tt.MAIN_BUTTON_SUBMIT_BG_COLOR;
                colorMainBgMaskColorDisabled = tt.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED;
            }

            switch (buttonStyle)
            {
                case 1:
                    this.btnVisitorCheckIn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                    break;
                case 2:
                    this.btnVisitorCheckIn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
                    this.btnVisitorCheckIn.LookAndFeel.SetUltraFlatStyle();
                    break;
                case 3:
                    this.btnVisitorCheckIn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
                    break;
                case 4:
                    this.btnVisitorCheckIn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
                    break;
                case 0:
                default:
                    break;
            }
            // The color chosen depends on the button's Enabled state at this moment.
            // EnableSignInButton repaints the mask later as fields change.
            if (btnVisitorCheckIn.Enabled)
            {
                if (colorMainBgMaskColor != 0)
                {
                    if (buttonStyle == 0)
                    {
                        this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(colorMainBgMaskColor);
                        this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(colorMainBgMaskColor);
                    }
                    else
                    {
                        this.btnVisitorCheckIn.Appearance.BackColor = System.Drawing.Color.FromArgb(colorMainBgMaskColor);
                        this.btnVisitorCheckIn.Appearance.BackColor2 = System.Drawing.Color.FromArgb(colorMainBgMaskColor);
                        this.btnVisitorCheckIn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                        this.btnVisitorCheckIn.Appearance.BorderColor = System.Drawing.Color.FromArgb(colorMainBgMaskColor);
                    }
                }
                else
                {
                    // With no configured color, only the skin mask is set to gray, whatever style
                    // was picked above.
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor = System.Drawing.Color.Gray;
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Gray;
                }

            }
            else
            {
                if (colorMainBgMaskColorDisabled != 0)
                {
                    if (buttonStyle == 0)
                    {
                        this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(colorMainBgMaskColorDisabled);
                        this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(colorMainBgMaskColorDisabled);
                    }
                    else
                    {
                        this.btnVisitorCheckIn.Appearance.BackColor = System.Drawing.Color.FromArgb(colorMainBgMaskColorDisabled);
                        this.btnVisitorCheckIn.Appearance.BackColor2 = System.Drawing.Color.FromArgb(colorMainBgMaskColorDisabled);
                        this.btnVisitorCheckIn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                        this.btnVisitorCheckIn.Appearance.BorderColor = System.Drawing.Color.FromArgb(colorMainBgMaskColorDisabled);
                    }
                }
                else
                {
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor = System.Drawing.Color.Gray;
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Gray;
                }
            }

        }

        /// <summary>
        /// Lays the form out before styling it. The picture editor's context menu is then replaced
        /// with an empty one, so a right-click on the close icon shows no menu items. Wait.HideWait
        /// dismisses the wait indicator once the form is ready.
        /// </summary>
        private void frmVisitorScreen_Load(object sender, EventArgs e)
        {
            SetControlsToCenter();
            SetButtonStyles();

            picClose.Properties.ContextMenuStrip = new ContextMenuStrip();

            Wait.HideWait();
        }


        /// <summary>
        /// Reads the three NDA dialog button captions from the dtLanguages row of CURRENT_LANGUAGE,
        /// using only the first matching row. The ref strings keep whatever the caller passed in
        /// when the language is 0 or less, when no row has that id, or when a missing column makes
        /// the lookup throw. Every caller in this file passes empty strings.
        /// </summary>
        private void SetNdaButtonsText(ref String btnCancelText, ref String btnCloseText, ref String btnApproveText)
        {
            if (CURRENT_LANGUAGE > 0)
            {
                try
                {
                    // The DataTable.Select filter compares the numeric id column with an unquoted
                    // integer, for example "id=3".
                    DataRow[] dr =
                        dtLanguages.Select("id=" + CURRENT_LANGUAGE.ToString());
                    if (dr.Length > 0)
                    {
                        btnCancelText = dr[0]["nda_window_btn_cancel"].ToString().Trim();
                        btnCloseText = dr[0]["nda_window_btn_close"].ToString().Trim();
                        btnApproveText = dr[0]["nda_window_btn_approve"].ToString().Trim();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs check-in. If enabled with a positive NDA id, the NDA dialog must return
        /// DialogResult.Yes, and then the signature pad, if enabled, must also return Yes. Any
        /// other result returns before SignIn, so nothing is recorded. sigPad is filled through ref
        /// and stays empty when the pad is off. imgPath is always empty on this path.
        /// </summary>
        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            string sigPad = "";
            string imgPath = "";

            string btnCancelText = "";
            string btnCloseText = "";
            string btnApproveText = "";

            // Both branches run the same two steps; one reads tt and the other reads
            // SystemVariables.Terminal.
            if (CURRENT_TRANSFER_TERMINAL > 0)
            {
                // Check NDA
                if (tt.SHOW_NDA && tt.NDA > 0)
                {
                    SetNdaButtonsText(ref btnCancelText, ref btnCloseText, ref btnApproveText);
                    if (frmShowNDA.ShowNDA(tt.NDA, btnCancelText, btnCloseText, btnApproveText) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Check signpad
                if (tt.SHOW_SIGNPAD)
                {
                    if (frmSignPad.ShowSignPad(
                        ref sigPad,
                        tt.SIGN_PAD_PEN_WIDTH,
                        tt.SIGN_PAD_PEN_COLOR,
                        tt.SIGN_PAD_BACKGROUND) != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }
            else
            {
                // Check NDA
                if (SystemVariables.Terminal.SHOW_NDA && SystemVariables.Terminal.NDA > 0)
                {
                    SetNdaButtonsText(ref btnCancelText, ref btnCloseText, ref btnApproveText);
                    if (frmShowNDA.ShowNDA(SystemVariables.Terminal.NDA, btnCancelText, btnCloseText, btnApproveText) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Check signpad
                if (SystemVariables.Terminal.SHOW_SIGNPAD)
                {
                    if (frmSignPad.ShowSignPad(
                        ref sigPad,
                        SystemVariables.Terminal.SIGN_PAD_PEN_WIDTH,
                        SystemVariables.Terminal.SIGN_PAD_PEN_COLOR,
                        SystemVariables.Terminal.SIGN_PAD_BACKGROUND) != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }



            SignIn(sigPad, imgPath);


            // After sign in sequence, we can check what needs to be done.
            if (CLOSE_AFTER_SIGN_IN)
            {
                // The on-screen keyboard is hidden only when both the exit and the return flags
                // are true. The form is then disposed, so in this mode it serves a single visitor.
                if (HIDE_VIRTUAL_KEYBOARD_ON_EXIT && HIDE_VIRTUAL_KEYBOARD_ON_RETURN)
                {
                    HideVirtualKeyboard();
                }
                this.Dispose();
            }
            else
            {
                // Clear resets the standard inputs for the next visitor, and cleanCustom(true)
                // follows it for the remaining fields.
                Clear();
                cleanCustom(true);
            }
        }

        /// <summary>
        /// Looks up the top-level window with class "TFirstForm" and title "hvkFirstForm" and posts
        /// WM_CSKEYBOARD to it with wParam 2. Every exception is swallowed, so callers go on to
        /// dispose or close the form either way.
        /// </summary>
        private void HideVirtualKeyboard()
        {
            try
            {
                PostMessage(FindWindow("TFirstForm", "hvkFirstForm"), WM_CSKEYBOARD, 2, 0);
            }
            catch { }
        }

        /// <summary>
        /// Recomputes the button state on each change so that Enabled always follows the current
        /// field contents.
        /// </summary>
        private void txtVisitorName_EditValueChanging(object sender, ChangingEventArgs e)
        {
            btnVisitorCheckIn.Enabled = EnableSignInButton();
        }

        /// <summary>
        /// Closes the form from the close icon, but only when EvvoVoFunctions.CloseWindow returns
        /// true. With CLOSE_AFTER_SIGN_IN set, the form is disposed. Otherwise the shared
        /// QUALATRA.Data.Database.dConnection is closed and set to null before Close, so later code
        /// finds null rather than a closed connection object.
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            // Nothing happens unless EvvoVoFunctions.CloseWindow returns true.
            if (EvvoVoFunctions.CloseWindow())
            {
                // Here the exit flag alone hides the keyboard, while the back button and check-in
                // also require the return flag.
                if (HIDE_VIRTUAL_KEYBOARD_ON_EXIT)
                {
                    HideVirtualKeyboard();
                }

                if (CLOSE_AFTER_SIGN_IN)
                {
                    this.Dispose();
                }
                else
                {
                    // Gracefull disconnect
                    if (QUALATRA.Data.Database.dConnection != null)
                    {
                        QUALATRA.Data.Database.dConnection.Close();
                        QUALATRA.Data.Database.dConnection = null;
                    }
                    this.Close();
                }
            }
        }

        private void txtVisitorCompany_EditValueChanged(object sender, EventArgs e)
        {
            btnVisitorCheckIn.Enabled = EnableSignInButton();
        }

        private void comboEmployees_EditValueChanged(object sender, EventArgs e)
        {
            btnVisitorCheckIn.Enabled = EnableSignInButton();
        }

        private void lueHosts_EditValueChanged(object sender, EventArgs e)
        {
            btnVisitorCheckIn.Enabled = EnableSignInButton();
        }

        /// <summary>
        /// Leaves by disposing the form, the same way the form ends after a sign-in when
        /// CLOSE_AFTER_SIGN_IN is set.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (HIDE_VIRTUAL_KEYBOARD_ON_EXIT && HIDE_VIRTUAL_KEYBOARD_ON_RETURN)
            {
                HideVirtualKeyboard();
            }

            this.Dispose();
        }

        /// <summary>
        /// Applies a language. lang is parsed into CURRENT_LANGUAGE and is also placed unparsed
        /// into the Select filter. A non-numeric lang leaves CURRENT_LANGUAGE unchanged, and the
        /// filter then throws or matches nothing, so no text changes. An exception in the outer
        /// block stops at the first failing column: if xfield3 were missing, labels set before it
        /// would show the new language while later ones would keep the old text.
        /// </summary>
        private void SetLanguage(string lang)
        {
            try
            {
                this.CURRENT_LANGUAGE = Convert.ToInt32(lang);
            }
            catch { }
            try
            {
                DataRow[] dr =
                    dtLanguages.Select("id=" + lang);

                if (dr.Length > 0)
                {
                    // Main
                    this.lblVisitorNameNew.Text = dr[0]["field1"].ToString().Trim();
                    this.lblVisitorCompanyNew.Text = dr[0]["field2"].ToString().Trim();
                    this.lblHostNew.Text = dr[0]["field3"].ToString().Trim();
                    this.lblCarplateNew.Text = dr[0]["field4"].ToString().Trim();
                    this.checkSameCompanyNew.Text = dr[0]["field5"].ToString().Trim();
                    this.checkSameHostNew.Text = dr[0]["field6"].ToString().Trim();
                    this.btnVisitorCheckIn.Text = dr[0]["field7"].ToString().Trim();
                    this.btnBack.Text = dr[0]["field8"].ToString().Trim();
                    this.lblMobileNumber.Text = dr[0]["field9"].ToString().Trim();
                    this.lblEmail.Text = dr[0]["field10"].ToString().Trim();

                    // Custom Message
                    this.MESSAGE_GO_TO_RECEPTION = dr[0]["field11"].ToString().Trim();

                    // Thank-You Screen
                    this.MESSAGE_TITLE = dr[0]["ts_msg_title"].ToString().Trim();
                    this.MESSAGE_TEXT = dr[0]["ts_msg_text"].ToString().Trim();

                    // Extra fields
                    this.lblXtraF1.Text = dr[0]["xfield1"].ToString().Trim();
                    this.lblXtraF2.Text = dr[0]["xfield2"].ToString().Trim();
                    this.lblXtraF3.Text = dr[0]["xfield3"].ToString().Trim();
                    this.lblXtraF4.Text = dr[0]["xfield4"].ToString().Trim();
                    this.lblXtraF5.Text = dr[0]["xfield5"].ToString().Trim();
                    this.lblXtraF6.Text = dr[0]["xfield6"].ToString().Trim();
                    this.lblXtraF7.Text = dr[0]["xfield7"].ToString().Trim();
                    this.lblXtraF8.Text = dr[0]["xfield8"].ToString().Trim();
                    this.lblXtraF9.Text = dr[0]["xfield9"].ToString().Trim();
                    this.lblXtraF10.Text = dr[0]["xfield10"].ToString().Trim();

                    // Booleans
                    this.checkEdit1.Text = dr[0]["cfield1"].ToString().Trim();
                    this.checkEdit2.Text = dr[0]["cfield2"].ToString().Trim();
                    this.checkEdit3.Text = dr[0]["cfield3"].ToString().Trim();
                    this.checkEdit4.Text = dr[0]["cfield4"].ToString().Trim();
                    this.checkEdit5.Text = dr[0]["cfield5"].ToString().Trim();
                    this.checkEdit6.Text = dr[0]["cfield6"].ToString().Trim();
                    this.checkEdit7.Text = dr[0]["cfield7"].ToString().Trim();
                    this.checkEdit8.Text = dr[0]["cfield8"].ToString().Trim();
                    this.checkEdit9.Text = dr[0]["cfield9"].ToString().Trim();
                    this.checkEdit10.Text = dr[0]["cfield10"].ToString().Trim();
                    this.checkEdit11.Text = dr[0]["cfield11"].ToString().Trim();
                    this.checkEdit12.Text = dr[0]["cfield12"].ToString().Trim();
                    this.checkEdit13.Text = dr[0]["cfield13"].ToString().Trim();
                    this.checkEdit14.Text = dr[0]["cfield14"].ToString().Trim();
                    this.checkEdit15.Text = dr[0]["cfield15"].ToString().Trim();
                    this.hlGDPRMore.Text = dr[0]["ts_show_terms"].ToString().Trim();
                    this.checkGDPR.Text = dr[0]["ts_accept_terms"].ToString().Trim();

                    // The host, company and department columns must exist in lueHostsNew. A
                    // missing one throws to the outer catch and skips the autocomplete captions
                    // and the wifi text.
                    this.lueHostsNew.Properties.Columns["host"].Caption = dr[0]["caption_host"].ToString().Trim();
                    this.lueHostsNew.Properties.Columns["company"].Caption = dr[0]["caption_company"].ToString().Trim();
                    this.lueHostsNew.Properties.Columns["department"].Caption = dr[0]["caption_department"].ToString().Trim();

                    // This has its own try, so a missing column in myLookUpEdit1 still lets the
                    // wifi caption below be set.
                    try
                    {
                        // Autocomplete host lookup header
                        this.myLookUpEdit1.Properties.Columns["Name"].Caption = dr[0]["caption_host"].ToString().Trim();
                        this.myLookUpEdit1.Properties.Columns["Company"].Caption = dr[0]["caption_company"].ToString().Trim();
                        this.myLookUpEdit1.Properties.Columns["Department"].Caption = dr[0]["caption_department"].ToString().Trim();
                    }
                    catch { }

                    this.checkWifi.Text = dr[0]["wifi_check"].ToString().Trim();
                }
            }
            catch { }

        }

        /// <summary>
        /// Shared click handler for the language pictures; the clicked PictureEdit's Tag holds the
        /// language id. A null Tag, or a sender that is not a PictureEdit, throws a
        /// NullReferenceException that the catch swallows, leaving the language unchanged.
        /// </summary>
        private void picLan_Click(object sender, EventArgs e)
        {
            PictureEdit picLanSelect = sender as PictureEdit;
            try
            {
                string tag = picLanSelect.Tag.ToString();
                SetLanguage(tag);
            }
            catch { }
        }

        /// <summary>
        /// Replaces tt with a new TerminalInstance for the given terminal number. The styling,
        /// layout, check-in and host methods read tt whenever CURRENT_TRANSFER_TERMINAL is
        /// positive.
        /// </summary>
        private void LoadTransferTerminal(int terminal)
        {
            tt = new TerminalInstance(terminal);
        }

        /// <summary>
        /// Creates the form for a terminal, switches it to single-visitor mode and shows it
        /// modally, returning only after the dialog ends. Facility, keyboard flag and language are
        /// set before ShowDialog, so they are in place when the form appears. SetLanguage sets
        /// CURRENT_LANGUAGE again from the string, which here gives the same value. The QR button
        /// item is made visible and Back is enabled.
        /// </summary>
        public static void ShowRegisterKiosk(int facility, int language, int terminal, bool hideVirtualKeyboardOnReturn)
        {
            frmVisitorScreen f = new frmVisitorScreen(terminal);
            f.CURRENT_FACILITY = facility;
            f.HIDE_VIRTUAL_KEYBOARD_ON_RETURN = hideVirtualKeyboardOnReturn;

            f.CLOSE_AFTER_SIGN_IN = true;
            f.CURRENT_LANGUAGE = language;
            f.SetLanguage(language.ToString());

            f.layoutControlItemBtnQRCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            f.btnBack.Enabled = true;

            f.ShowDialog();
        }


        /// <summary>
        /// Opens SplashScreen1 and sends it the VisitApplication command with an ArrayList of title
        /// then text, in that order. The CloseForm call passes a 4000 ms delay.
        /// </summary>
        private void ShowMessageVisitorCheckedIn()
        {
            ArrayList parameters = new ArrayList();
            parameters.Add(this.MESSAGE_TITLE);
            parameters.Add(this.MESSAGE_TEXT);
            SplashScreenManager.ShowForm(this, typeof(global::evvoVo.SplashScreen1), true, true, false);
            SplashScreenManager.Default.SendCommand(global::evvoVo.SplashScreen1.SplashScreenCommand.VisitApplication, parameters);
            SplashScreenManager.CloseForm(false, 4000, this);
        }

        /// <summary>
        /// Opens SplashScreen1 and sends the CustomMessage command with the reception text from
        /// SetLanguage. The CloseForm call passes a 3000 ms delay.
        /// </summary>
        private void ShowCompanyPopupNew()
        {
            SplashScreenManager.ShowForm(this, typeof(global::evvoVo.SplashScreen1), true, true, false);
            SplashScreenManager.Default.SendCommand(global::evvoVo.SplashScreen1.SplashScreenCommand.CustomMessage, this.MESSAGE_GO_TO_RECEPTION);
            SplashScreenManager.CloseForm(false, 3000, this);
        }

        /// <summary>
        /// Queries the visitors row with the given id; because rowID is an int, the format inserts
        /// only digits. When a row exists, the first row goes to EvvoVoFunctions.LoadVisitValues;
        /// otherwise EraseVisitValues is called instead.
        /// </summary>
        private void PrintDetails(int rowID)
        {
            DataTable VisitData =
                Functions.GetDataTableV2(string.Format("select * from visitors where id={0}", rowID));
            if (VisitData.Rows.Count > 0)
            {
                EvvoVoFunctions.LoadVisitValues(VisitData.Rows[0]);
            }
            else
            {
                EvvoVoFunctions.EraseVisitValues();
            }
        }


        /// <summary>
        /// Clears the name field from any thread. When called off the UI thread, it re-invokes
        /// itself through Invoke with an empty string, and that second call takes the else branch.
        /// The text argument is not used.
        /// </summary>
        private void SetNameEmpty(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.txtVisitorNameNew.InvokeRequired)
            {
                StringArgReturningVoidDelegate d = new StringArgReturningVoidDelegate(SetNameEmpty);
                this.Invoke(d, new object[] { "" });
            }
            else
            {
                this.txtVisitorNameNew.Text = "";
            }
        }

        /// <summary>
        /// Focuses the name field from any thread. It re-invokes itself on the UI thread the same
        /// way SetNameEmpty does, and it also ignores its argument.
        /// </summary>
        private void SetNameFocus(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.txtVisitorNameNew.InvokeRequired)
            {
                StringArgReturningVoidDelegateFocus d = new StringArgReturningVoidDelegateFocus(SetNameFocus);
                this.Invoke(d, new object[] { "" });
            }
            else
            {
                this.txtVisitorNameNew.Focus();
            }
        }

        /// <summary>
        /// Resets the form for the next visitor. The company is cleared only when
        /// checkSameCompanyNew is unchecked. The host lookup and combo are cleared only when
        /// checkSameHostNew is unchecked, so visitors arriving together can keep those values. It
        /// ends by putting the caret in the name field.
        /// </summary>
        private void Clear()
        {
            this.txtVisitorNameNew.Text = "";
            this.txtCarplateNew.Text = "";
            this.txtMobileNumber.Text = "";
            this.txtEmail.Text = "";
            if (!checkSameCompanyNew.Checked)
            {
                txtVisitorCompanyNew.Text = "";
            }
            if (!checkSameHostNew.Checked)
            {
                lueHostsNew.EditValue = null;
                try
                {
                    // Setting SelectedIndex to -1 is wrapped in a try so that an exception here
                    // cannot stop the rest of the reset.
                    comboEmployees.SelectedIndex = -1;
                }
                catch { }
            }

            txtXtra1.Text = "";
            txtXtra2.Text = "";
            txtXtra3.Text = "";
            txtXtra4.Text = "";
            txtXtra5.Text = "";
            txtXtra6.Text = "";
            txtXtra7.Text = "";
            txtXtra8.Text = "";
            txtXtra9.Text = "";
            txtXtra10.Text = "";

            checkEdit1.Checked = false;
            checkEdit2.Checked = false;
            checkEdit3.Checked = false;
            checkEdit4.Checked = false;
            checkEdit5.Checked = false;
            checkEdit6.Checked = false;
            checkEdit7.Checked = false;
            checkEdit8.Checked = false;
            checkEdit9.Checked = false;
            checkEdit10.Checked = false;
            checkEdit11.Checked = false;
            checkEdit12.Checked = false;
            checkEdit13.Checked = false;
            checkEdit14.Checked = false;
            checkEdit15.Checked = false;

            checkWifi.Checked = false;
            checkGDPR.Checked = false;
            this.txtVisitorNameNew.Select();
            this.txtVisitorNameNew.Focus();
        }

        /// <summary>
        /// Returns whether check-in is allowed and recolors the button; callers assign the result
        /// to Enabled. With HOST_FREE_TEXT the host is the typed combo text. Otherwise it comes
        /// from myLookUpEdit1 when the active terminal's SHOW_HOSTS_AFTER is positive, or else from
        /// lueHostsNew. A null EditValue throws in ToString and is treated as an empty host.
        /// </summary>
        private bool EnableSignInButton()
        {
            bool state = false;
            string host;

            // Determine host value
            if (SystemVariables.Location.HOST_FREE_TEXT)
            {
                host = comboEmployees.Text.ToString().Trim();
            }
            else
            {
                if (CURRENT_TRANSFER_TERMINAL > 0)
                {
                    // Transfer terminal
                    if (tt.SHOW_HOSTS_AFTER > 0)
                    {
                        try
                        {
                            host = myLookUpEdit1.EditValue.ToString().Trim();
                        }
                        catch
                        {
                            host = "";
                        }
                    }
                    else
                    {
                        try
                        {
                            host = lueHostsNew.EditValue.ToString().Trim();
                        }
                        catch
                        {
                            host = "";
                        }
                    }
                }
                else
                {
                    // Default terminal
                    if (SystemVariables.Terminal.SHOW_HOSTS_AFTER > 0)
                    {
                        try
                        {
                            host = myLookUpEdit1.EditValue.ToString().Trim();
                        }
                        catch
                        {
                            host = "";
                        }
                    }
                    else
                    {
                        try
                        {
                            host = lueHostsNew.EditValue.ToString().Trim();
                        }
                        catch
                        {
                            host = "";
                        }
                    }
                }
            }

            // Check minimum viable fields
            if (layoutControlItemCompany.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                && SystemVariables.Location.VISITOR_SCREEN_COMPANY_MANDATORY)
            {
                if (txtVisitorNameNew.Text.Trim().Length > 0
                && txtVisitorCompanyNew.Text.Trim().Length > 0
                && host.Length > 0)
                {
                    state = true;
                }
            }
            else if (txtVisitorNameNew.Text.Trim().Length > 0
            && host.Length > 0)
            {
                state = true;
            }

            // Check GDPR agreement (if visible).
            if (layoutControlItem1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && checkGDPR.Visible)
            {
                if (!checkGDPR.Checked)
                {
                    state = false;
                }
            }

            // Switch button color
            if (state)
            {
                if (SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR != 0)
                {
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                }
                else
                {
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor = System.Drawing.Color.Green;
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Green;
                }
            }
            else
            {
                if (SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED != 0)
                {
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED);
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED);
                }
                else
                {
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor = System.Drawing.Color.Gray;
                    this.btnVisitorCheckIn.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Gray;
                }
            }

            return state;
        }


        // Custom fields
        private void frmVisitorScreen_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Any key in a field resets the shared seconds counter to 0; checkGDPR_CheckedChanged
        /// resets it too.
        /// </summary>
        private void field_KeyUp(object sender, KeyEventArgs e)
        {
            seconds = 0;
        }

        /// <summary>
        /// Selects the whole text on entry, so the first keystroke replaces the old value. The
        /// sender is cast with as, so this expects a ButtonEdit.
        /// </summary>
        private void txtXtra_Enter(object sender, EventArgs e)
        {
            ButtonEdit btn = sender as ButtonEdit;
            btn.SelectAll();
        }

        /// <summary>
        /// ToTitleCase uses the current culture and leaves all-capital words as they are: "ann
        /// smith" becomes "Ann Smith", but "ABC" stays "ABC". Setting Text here raises this event
        /// again, and the second pass produces the same text. The caret is put back where it was,
        /// so typing goes on after the changed text.
        /// </summary>
        private void txtVisitorNameNew_EditValueChanged(object sender, EventArgs e)
        {
            if (SystemVariables.Terminal.FIRST_LETTER_UPPERCASE)
            {
                System.Globalization.TextInfo ti = System.Globalization.CultureInfo.CurrentCulture.TextInfo;
                int caret = txtVisitorNameNew.SelectionStart;
                txtVisitorNameNew.Text = ti.ToTitleCase(txtVisitorNameNew.Text);
                txtVisitorNameNew.SelectionStart = caret;
            }
        }

        /// <summary>
        /// Shared handler for the other ButtonEdit fields. It applies the same title-casing and
        /// caret restore as the name field, to whichever editor raised the event.
        /// </summary>
        private void textBox_EditValueChanged(object sender, EventArgs e)
        {
            if (SystemVariables.Terminal.FIRST_LETTER_UPPERCASE)
            {
                ButtonEdit btn = sender as ButtonEdit;
                System.Globalization.TextInfo ti = System.Globalization.CultureInfo.CurrentCulture.TextInfo;
                int caret = btn.SelectionStart;
                btn.Text = ti.ToTitleCase(btn.Text);
                btn.SelectionStart = caret;
            }
        }


        private void txtVisitorCompanyNew_Validating(object sender, CancelEventArgs e)
        {
        }

        private void txtVisitorCompanyNew_Validated(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Marking the event handled stops the editor's own link handling. The GDPR document is
        /// shown only when Terminal.GDPR is positive, with button captions taken from the current
        /// language. The dialog result is not used.
        /// </summary>
        private void hlGDPRMore_OpenLink(object sender, OpenLinkEventArgs e)
        {
            e.Handled = true;
            if (SystemVariables.Terminal.GDPR > 0)
            {
                string btnCancelText = "";
                string btnCloseText = "";
                string btnApproveText = "";

                SetNdaButtonsText(ref btnCancelText, ref btnCloseText, ref btnApproveText);
                frmShowNDA.ShowGDPR(
                    SystemVariables.Terminal.GDPR,
                    btnCancelText,
                    btnCloseText,
                    btnApproveText);
            }

        }

        /// <summary>
        /// Toggling the GDPR box resets the seconds counter and re-runs the sign-in check, because
        /// the box can veto sign-in.
        /// </summary>
        private void checkGDPR_CheckedChanged(object sender, EventArgs e)
        {
            seconds = 0;
            btnVisitorCheckIn.Enabled = EnableSignInButton();
        }

        private void txtVisitorCompanyNew_EditValueChanging(object sender, ChangingEventArgs e)
        {
            btnVisitorCheckIn.Enabled = EnableSignInButton();
        }

        /// <summary>
        /// Clears the host selection when the pressed button's Tag is "delete", and ignores any
        /// other button. A button without a Tag throws in ToString, which the catch swallows.
        /// </summary>
        private void lueHostsNew_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Tag.ToString().Equals("delete"))
                {
                    this.lueHostsNew.EditValue = null;
                }
            }
            catch { }
        }

        private void lueHostsNew_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void lueHostsNew_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void lueHostsNew_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {

        }

        private void lueHostsNew_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds size random capital letters. 26 * NextDouble() + 65, floored, gives 65 to 90 for
        /// a value in [0, 1), which covers 'A' to 'Z'; for example 0.5 gives 78, or 'N'. A size of
        /// 0 or less gives an empty string. lowerCase lowers the whole result at the end.
        /// </summary>
        private string RandomString(int size, bool lowerCase)
        {
            StringBuilder builder = new StringBuilder();
            char ch;
            for (int i = 0; i < size; i++)
            {
                ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
                builder.Append(ch);
            }
            if (lowerCase)
                return builder.ToString().ToLower();
            return builder.ToString();

        }

        /// <summary>
        /// Forwards the autocomplete request for the host lookup to GetAutoCompleteList, which
        /// fills the event's list.
        /// </summary>
        private void myLookUpEdit1_Properties_GetAutoCompleteList(object sender, AutoCompleteListEventArgs e)
        {
            GetAutoCompleteList(e);
        }
    }
}
