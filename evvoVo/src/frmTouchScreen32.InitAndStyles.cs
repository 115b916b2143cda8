/*
 * Sets up a touch-screen visitor registration form from terminal and location settings held in
 * SystemVariables. Init chooses which host-entry control is visible, styles the background,
 * header, text, fields and checkboxes from stored colours and fonts, hides the extra-field and
 * checkbox rows, and sizes the main layout panel. On Load the three main buttons are styled, the
 * panel is positioned, the wait indicator is hidden, and the timer is stopped while a facility and
 * language are chosen, then started again. SetControlsToCenter places the panel from its current
 * height and from the bottom of the registration text, both of which Init sets. Closing through
 * picClose also tells the virtual keyboard window to close and drops the shared database
 * connection.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;
using System.IO;
using System.Deployment.Application;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraTreeList.Columns;

using QUALATRA.Data;
using QUALATRA.Core;
using QUALATRA.Utilities;
using DevExpress.XtraBars.Alerter;
using System.Net.Sockets;

namespace evvoVo
{
    public partial class frmTouchScreen32 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies the stored terminal look to every control group in turn, finishing by setting
        /// layoutControl1's height and calling LoadLanguages. The host can be entered in one of
        /// three ways: a free-text employee combo, a standard lookup (lueHosts), or a custom
        /// lookup. Exactly one of them is left visible.
        /// </summary>
        private void Init()
        {
            // Working height for the panel. 600 is taken off for the hidden extra fields and
            // fifteen checkbox-row heights for the hidden checkboxes. The result is used only when
            // BUTTON_HEIGHT is not positive.
            int iMainForm_Height = 1200;

            // Free-text host mode shows the employee combo and hides both lookup variants.
            if (SystemVariables.Location.HOST_FREE_TEXT)
            {
                comboEmployees.Visible = true;
                layoutControlItemLueHosts.Visibility = LayoutVisibility.Never;
                layoutControlItemCustomLookUp.Visibility = LayoutVisibility.Never;
            }
            else
            {
                layoutControlItemComboHosts.Visibility = LayoutVisibility.Never;
                // With free text off, a positive SHOW_HOSTS_AFTER selects the custom lookup. Zero
                // or a negative value selects the standard lookup.
                if (SystemVariables.Terminal.SHOW_HOSTS_AFTER > 0)
                {
                    layoutControlItemLueHosts.Visibility = LayoutVisibility.Never;
                    layoutControlItemCustomLookUp.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    layoutControlItemLueHosts.Visibility = LayoutVisibility.Always;
                    layoutControlItemCustomLookUp.Visibility = LayoutVisibility.Never;
                }
            }

            // Without a background image the form takes the stored ARGB colour. Any exception in
            // the try leaves the current BackColor in place.
            if (!SystemVariables.Terminal.USE_BACKGROUND_IMAGE)
            {
                this.BackgroundImage = null;
                try
                {
                    this.BackColor = Color.FromArgb(SystemVariables.Terminal.BACKGROUND_COLOR);
                }
                catch { }
            }
            else
            {
                try
                {
                    // The stored image bytes are read through a MemoryStream that is left open, as
                    // Image.FromStream needs its stream for as long as the image is used. A null
                    // array or unreadable data throws, and the catch below leaves the form without
                    // an image.
                    MemoryStream memStream = new MemoryStream(SystemVariables.Terminal.BACKGROUND_IMAGE);

                    this.BackgroundImage = Image.FromStream(memStream);
                    // Stretch is set first as the default. IMAGE_LAYOUT values 0 to 4 map to None,
                    // Stretch, Tile, Center and Zoom, and any other value keeps Stretch.
                    this.BackgroundImageLayoutStore = ImageLayout.Stretch;
                    switch (SystemVariables.Terminal.IMAGE_LAYOUT)
                    {
                        case 0: this.BackgroundImageLayoutStore = ImageLayout.None; break;
                        case 1: this.BackgroundImageLayoutStore = ImageLayout.Stretch; break;
                        case 2: this.BackgroundImageLayoutStore = ImageLayout.Tile; break;
                        case 3: this.BackgroundImageLayoutStore = ImageLayout.Center; break;
                        case 4: this.BackgroundImageLayoutStore = ImageLayout.Zoom; break;
                    }
                }
                catch
                {
                    this.BackgroundImage = null;
                }
            }

            // TITLE-HEADER-HEADLINE
            lblHeader.ForeColor = Color.FromArgb(SystemVariables.Terminal.REGISTRATION_TITLE_COLOR);

            // The header keeps its designer X position and takes its Y from
            // REGISTRATION_TITLE_MARGIN_TOP. The font assignment is wrapped so a failure leaves
            // the designer font.
            Point toppos_header = new Point(lblHeader.Location.X, SystemVariables.Terminal.REGISTRATION_TITLE_MARGIN_TOP);
            lblHeader.Location = toppos_header;
            try { lblHeader.Font = SystemVariables.Terminal.REGISTRATION_TITLE_FONT; }
            catch { }
            lblHeader.Refresh();

            // TEXT-PARAGRAPH-TEXTAREA
            lblText.ForeColor = Color.FromArgb(SystemVariables.Terminal.REGISTRATION_TEXT_COLOR);
            // Same rule as the header: designer X, configured Y. This label's Bottom is the lowest
            // point SetControlsToCenter will raise the panel to.
            Point toppos = new Point(lblText.Location.X, SystemVariables.Terminal.REGISTRATION_TEXT_MARGIN_TOP);
            lblText.Location = toppos;
            try { lblText.Font = SystemVariables.Terminal.REGISTRATION_TEXT_FONT; }
            catch { }
            lblText.Refresh();

            // FIELD LABELS
            List<SimpleLabelItem> labels = new List<SimpleLabelItem>(new[] {
                lblVisitorNameNew, lblVisitorCompanyNew, lblHostNew,
                lblMobileNumber, lblEmail, lblCarplateNew,
                lblXtraF1, lblXtraF2, lblXtraF3, lblXtraF4, lblXtraF5,
                lblXtraF6, lblXtraF7, lblXtraF8, lblXtraF9, lblXtraF10
            });
            // All 16 labels go through ApplyStyleTo: six standard field labels and the ten
            // extra-field labels. The extra-field labels are styled even though they are hidden
            // further down.
            foreach (var item in labels) ApplyStyleTo(item);

            // TEXTBOX FIELDS
            List<ButtonEdit> textboxes = new List<ButtonEdit>(new[] {
                txtVisitorNameNew, txtVisitorCompanyNew, txtCarplateNew,
                txtMobileNumber, txtEmail,
                txtXtra1, txtXtra2, txtXtra3, txtXtra4, txtXtra5,
                txtXtra6, txtXtra7, txtXtra8, txtXtra9, txtXtra10, txtHost
            });
            // The 16 ButtonEdit inputs go through ApplyStyleToField: five standard fields, ten
            // extra fields and txtHost.
            foreach (var item in textboxes) ApplyStyleToField(item);

            // The host lookup gets the field colour and font on its edit box, its dropdown list
            // and the dropdown header. An exception at any step skips the assignments after it in
            // this block.
            try
            {
                lueHostsNew.ForeColor = Color.FromArgb(SystemVariables.Terminal.FIELDS_TEXT_COLOR);
                lueHostsNew.Font = SystemVariables.Terminal.FIELDS_FONT;

                lueHostsNew.Properties.AppearanceDropDown.ForeColor = Color.FromArgb(SystemVariables.Terminal.FIELDS_TEXT_COLOR);
                lueHostsNew.Properties.AppearanceDropDown.Font = SystemVariables.Terminal.FIELDS_FONT;

                lueHostsNew.Properties.AppearanceDropDownHeader.ForeColor = Color.FromArgb(SystemVariables.Terminal.FIELDS_TEXT_COLOR);
                lueHostsNew.Properties.AppearanceDropDownHeader.Font = SystemVariables.Terminal.FIELDS_FONT;
            }
            catch { }

            // Attestation Labels
            checkGDPR.ForeColor = Color.FromArgb(SystemVariables.Terminal.TEXT_COLOR);
            // The GDPR checkbox and its link take both the text colour and the main text font. The
            // same-company and same-host checkboxes below take only the colour.
            hlGDPRMore.ForeColor = Color.FromArgb(SystemVariables.Terminal.TEXT_COLOR);
            checkGDPR.Font = SystemVariables.Terminal.MAIN_TEXT_FONT;
            hlGDPRMore.Font = SystemVariables.Terminal.MAIN_TEXT_FONT;

            checkSameCompanyNew.ForeColor = Color.FromArgb(SystemVariables.Terminal.TEXT_COLOR);
            checkSameHostNew.ForeColor = Color.FromArgb(SystemVariables.Terminal.TEXT_COLOR);

            // CHECKBOX DYNAMIC OPTIONS / ATTESTATION
            List<CheckEdit> checkboxes = new List<CheckEdit>(new[] {
                checkEdit1, checkEdit2, checkEdit3, checkEdit4, checkEdit5,
                checkEdit6, checkEdit7, checkEdit8, checkEdit9, checkEdit10,
                checkEdit11, checkEdit12, checkEdit13, checkEdit14, checkEdit15, checkWifi
            });

            // The 16 checkboxes (fifteen numbered options plus checkWifi) go through
            // ApplyCheckboxStyleTo. Only the fifteen numbered rows are hidden afterwards.
            foreach (var item in checkboxes) ApplyCheckboxStyleTo(item);

            // All ten extra-field labels and their layout items are hidden. The 600 subtracted
            // just after is their fixed share of the working height.
            lblXtraF1.Visibility = LayoutVisibility.Never;
            lblXtraF2.Visibility = LayoutVisibility.Never;
            lblXtraF3.Visibility = LayoutVisibility.Never;
            lblXtraF4.Visibility = LayoutVisibility.Never;
            lblXtraF5.Visibility = LayoutVisibility.Never;
            lblXtraF6.Visibility = LayoutVisibility.Never;
            lblXtraF7.Visibility = LayoutVisibility.Never;
            lblXtraF8.Visibility = LayoutVisibility.Never;
            lblXtraF9.Visibility = LayoutVisibility.Never;
            lblXtraF10.Visibility = LayoutVisibility.Never;
            layoutControlItemF1.Visibility = LayoutVisibility.Never;
            layoutControlItemF2.Visibility = LayoutVisibility.Never;
            layoutControlItemF3.Visibility = LayoutVisibility.Never;
            layoutControlItemF4.Visibility = LayoutVisibility.Never;
            layoutControlItemF5.Visibility = LayoutVisibility.Never;
            layoutControlItemF6.Visibility = LayoutVisibility.Never;
            layoutControlItemF7.Visibility = LayoutVisibility.Never;
            layoutControlItemF8.Visibility = LayoutVisibility.Never;
            layoutControlItemF9.Visibility = LayoutVisibility.Never;
            layoutControlItemF10.Visibility = LayoutVisibility.Never;

            iMainForm_Height -= 600;

            // All fifteen checkbox layout rows are hidden. Their space is then removed from the
            // working height using one row's height.
            layoutControlItemCB1.Visibility = LayoutVisibility.Never;
            layoutControlItemCB2.Visibility = LayoutVisibility.Never;
            layoutControlItemCB3.Visibility = LayoutVisibility.Never;
            layoutControlItemCB4.Visibility = LayoutVisibility.Never;
            layoutControlItemCB5.Visibility = LayoutVisibility.Never;
            layoutControlItemCB6.Visibility = LayoutVisibility.Never;
            layoutControlItemCB7.Visibility = LayoutVisibility.Never;
            layoutControlItemCB8.Visibility = LayoutVisibility.Never;
            layoutControlItemCB9.Visibility = LayoutVisibility.Never;
            layoutControlItemCB10.Visibility = LayoutVisibility.Never;
            layoutControlItemCB11.Visibility = LayoutVisibility.Never;
            layoutControlItemCB12.Visibility = LayoutVisibility.Never;
            layoutControlItemCB13.Visibility = LayoutVisibility.Never;
            layoutControlItemCB14.Visibility = LayoutVisibility.Never;
            layoutControlItemCB15.Visibility = LayoutVisibility.Never;

            // The height of CB2 stands for every row. For example, at 30 px this is 450, so the
            // working height becomes 1200 - 600 - 450 = 150.
            int iTemp = (layoutControlItemCB2.Height * 15);
            iMainForm_Height -= iTemp;

            // The three main buttons share one configured text colour and font. Their skins and
            // background colours come from SetButtonStyles.
            btnVisitorCheckInNew.ForeColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTONS_COLOR);
            btnClear.ForeColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTONS_COLOR);
            btnBack.ForeColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTONS_COLOR);

            btnVisitorCheckInNew.Font = SystemVariables.Terminal.MAIN_BUTTONS_FONT;
            btnClear.Font = SystemVariables.Terminal.MAIN_BUTTONS_FONT;
            btnBack.Font = SystemVariables.Terminal.MAIN_BUTTONS_FONT;

            // Seeds the facility from the terminal's location. SelectFacility overwrites it during
            // Load.
            CURRENT_FACILITY = SystemVariables.Terminal.LOCATION;

            // A positive BUTTON_HEIGHT keeps the designer height of the panel and adds
            // ADDITIONAL_PANEL_HEIGHT. Otherwise the working height is used, e.g. 150 + 100 = 250
            // when the additional height is 100.
            if (SystemVariables.Terminal.BUTTON_HEIGHT > 0)
            {
                layoutControl1.Height = layoutControl1.Height + SystemVariables.Terminal.ADDITIONAL_PANEL_HEIGHT;
            }
            else
            {
                layoutControl1.Height = iMainForm_Height + SystemVariables.Terminal.ADDITIONAL_PANEL_HEIGHT;
            }

            LoadLanguages();
        }

        /// <summary>
        /// Centres the panel horizontally with integer division. For example, a 1920 px client and
        /// an 800 px panel give Left = 560. A panel wider than the client gets a negative Left.
        /// </summary>
        private void SetControlsToCenter ()
        {
            layoutControl1.Left = (base.ClientSize.Width - layoutControl1.Width) / 2;

            // A positive MAIN_CONTROL_MARGIN_TOP fixes the top outright. Zero or less falls back
            // to the computed position below.
            if (SystemVariables.Terminal.MAIN_CONTROL_MARGIN_TOP > 0)
            {
                layoutControl1.Top = SystemVariables.Terminal.MAIN_CONTROL_MARGIN_TOP;
            }
            else
            {
                // The panel is centred and then raised 180 px. With a 1080 client height and a 500
                // panel this gives (1080 - 500) / 2 - 180 = 110. A panel taller than the client
                // height minus 360 stays under the registration text.
                layoutControl1.Top = Math.Max(lblText.Bottom, (base.ClientSize.Height - layoutControl1.Height) / 2 - 180);
            }
        }

        /// <summary>
        /// Nothing happens unless EvvoVoFunctions.CloseWindow returns true. Then the virtual
        /// keyboard is told to close if it is enabled, the shared connection is closed, and the
        /// form closes.
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            if (EvvoVoFunctions.CloseWindow())
            {
                if (SystemVariables.Terminal.SHOW_VIRTUAL_KEYBOARD)
                {
                    try
                    {
                        // Finds the keyboard window by class and title and posts WM_CSKEYBOARD
                        // with wParam 2. Any exception is swallowed so the form still closes.
                        int virtualKeyboard = FindWindow("TFirstForm", "hvkFirstForm");
                        PostMessage(virtualKeyboard, WM_CSKEYBOARD, 2, 0);
                    }
                    catch { }
                }

                // The shared connection is closed and then set to null, so code that tests
                // Database.dConnection for null sees no open connection after this form closes.
                if (Database.dConnection != null)
                {
                    Database.dConnection.Close();
                    Database.dConnection = null;
                }

                this.Close();
            }
        }

        /// <summary>
        /// Each of the three buttons first opts out of the default look and feel and gets the
        /// touch-enabled "DevExpress Style" skin. BUTTON_STYLE 1 to 4 then swaps the paint style to
        /// Flat, UltraFlat, Office2003 or Style3D. Any other value keeps the skin.
        /// </summary>
        private void SetButtonStyles()
        {
            //- Generic SKIN
            btnClear.LookAndFeel.UseDefaultLookAndFeel = false;
            btnClear.LookAndFeel.TouchUI = true;
            btnClear.LookAndFeel.Style = LookAndFeelStyle.Skin;
            btnClear.LookAndFeel.SkinName = "DevExpress Style";
            btnBack.LookAndFeel.UseDefaultLookAndFeel = false;
            btnBack.LookAndFeel.TouchUI = true;
            btnBack.LookAndFeel.Style = LookAndFeelStyle.Skin;
            btnBack.LookAndFeel.SkinName = "DevExpress Style";
            btnVisitorCheckInNew.LookAndFeel.UseDefaultLookAndFeel = false;
            btnVisitorCheckInNew.LookAndFeel.TouchUI = true;
            btnVisitorCheckInNew.LookAndFeel.Style = LookAndFeelStyle.Skin;
            btnVisitorCheckInNew.LookAndFeel.SkinName = "DevExpress Style";

            //-------------------------------------------------------------------------------------------
            switch (SystemVariables.Terminal.BUTTON_STYLE)
            {
                case 1:
                    btnClear.LookAndFeel.Style = LookAndFeelStyle.Flat;
                    btnBack.LookAndFeel.Style = LookAndFeelStyle.Flat;
                    btnVisitorCheckInNew.LookAndFeel.Style = LookAndFeelStyle.Flat;
                break;
                case 2:
                    btnClear.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
                    btnClear.LookAndFeel.SetUltraFlatStyle();
                    btnBack.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
                    btnBack.LookAndFeel.SetUltraFlatStyle();
                    btnVisitorCheckInNew.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
                    btnVisitorCheckInNew.LookAndFeel.SetUltraFlatStyle();
                break;
                case 3:
                    btnClear.LookAndFeel.Style = LookAndFeelStyle.Office2003;
                    btnBack.LookAndFeel.Style = LookAndFeelStyle.Office2003;
                    btnVisitorCheckInNew.LookAndFeel.Style = LookAndFeelStyle.Office2003;
                break;
                case 4:
                    btnClear.LookAndFeel.Style = LookAndFeelStyle.Style3D;
                    btnBack.LookAndFeel.Style = LookAndFeelStyle.Style3D;
                    btnVisitorCheckInNew.LookAndFeel.Style = LookAndFeelStyle.Style3D;
                break;
            }

            // Color
            if (SystemVariables.Terminal.MAIN_BUTTON_CLEAR_BG_COLOR != 0)
            {
                // A non-zero configured colour is applied in one of two ways. With BUTTON_STYLE 0
                // it tints the skin through both mask colours. Otherwise it goes to the appearance
                // back colours and border, with ButtonStyle reset to Default so those appearance
                // colours are drawn.
                if (SystemVariables.Terminal.BUTTON_STYLE == 0)
                {
                    btnClear.LookAndFeel.SkinMaskColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_CLEAR_BG_COLOR);
                    btnClear.LookAndFeel.SkinMaskColor2 = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_CLEAR_BG_COLOR);
                }
                else
                {
                    // Set Button Style: https://docs.devexpress.com/WindowsForms/DevExpress.XtraEditors.SimpleButton.ButtonStyle
                    btnClear.Appearance.BackColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_CLEAR_BG_COLOR);
                    btnClear.Appearance.BackColor2 = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_CLEAR_BG_COLOR);
                    btnClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                    btnClear.Appearance.BorderColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_CLEAR_BG_COLOR);
                }
            }
            else
            {
                // A zero Clear colour means "not set", and the button is tinted orange.
                btnClear.LookAndFeel.SkinMaskColor = Color.Orange;
                btnClear.LookAndFeel.SkinMaskColor2 = Color.Orange;
            }

            // The Back button follows the same colour rule as Clear, but its unset colour falls
            // back to gray.
            if (SystemVariables.Terminal.MAIN_BUTTON_BACK_BG_COLOR != 0)
            {
                if (SystemVariables.Terminal.BUTTON_STYLE == 0)
                {
                    btnBack.LookAndFeel.SkinMaskColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_BACK_BG_COLOR);
                    btnBack.LookAndFeel.SkinMaskColor2 = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_BACK_BG_COLOR);
                }
                else
                {
                    btnBack.Appearance.BackColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_BACK_BG_COLOR);
                    btnBack.Appearance.BackColor2 = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_BACK_BG_COLOR);
                    btnBack.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                    btnBack.Appearance.BorderColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_BACK_BG_COLOR);
                }
            }
            else
            {
                btnBack.LookAndFeel.SkinMaskColor = Color.Gray;
                btnBack.LookAndFeel.SkinMaskColor2 = Color.Gray;
            }

            // The submit button follows the same colour rule as the other two, with gray as its
            // unset default.
            if (SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR != 0)
            {
                if (SystemVariables.Terminal.BUTTON_STYLE == 0)
                {
                    btnVisitorCheckInNew.LookAndFeel.SkinMaskColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                    btnVisitorCheckInNew.LookAndFeel.SkinMaskColor2 = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                }
                else
                {
                    btnVisitorCheckInNew.Appearance.BackColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                    btnVisitorCheckInNew.Appearance.BackColor2 = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                    btnVisitorCheckInNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                    btnVisitorCheckInNew.Appearance.BorderColor = Color.FromArgb(SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR);
                }
            }
            else
            {
                btnVisitorCheckInNew.LookAndFeel.SkinMaskColor = Color.Gray;
                btnVisitorCheckInNew.LookAndFeel.SkinMaskColor2 = Color.Gray;
            }
        }

        /// <summary>
        /// The facility dialog returns a list holding the facility id at index 0 and the facility
        /// setting id at index 1. A list with fewer than two entries throws here. CURRENT_LANGUAGE
        /// is passed by ref, so the dialog can change it. Facility options are applied before the
        /// language is set.
        /// </summary>
        private void SelectFacility()
        {
            List<int> selectedFacility = frmSelectFacility.SelectFacility(dtLanguages, ref CURRENT_LANGUAGE);
            CURRENT_FACILITY = selectedFacility[0];
            CURRENT_FACILITY_SETTING = selectedFacility[1];
            SetFacilityOptions(CURRENT_FACILITY, CURRENT_FACILITY_SETTING);
            SetLanguage(CURRENT_LANGUAGE.ToString());
        }

        /// <summary>
        /// Runs the setup steps in order: button styles, panel position, close-button menu, hiding
        /// the wait indicator, then facility selection with the timer paused.
        /// </summary>
        private void frmTouchScreen32_Load(object sender, EventArgs e)
        {
            SetButtonStyles();

            SetControlsToCenter();

            // An empty context menu replaces the editor's default one, so right-clicking picClose
            // shows no commands.
            picClose.Properties.ContextMenuStrip = new ContextMenuStrip();

            Wait.HideWait();
            // The timer is stopped for the whole of SelectFacility and started again only after it
            // returns, including the facility and language changes.
            timer.Stop();

            SelectFacility();
            timer.Start();
        }

        private void frmTouchScreen32_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
