/*
 * Sets up the visitor sign-in form for one kiosk terminal: background, colours and fonts, the host
 * picker, the optional fields and checkboxes, the panel height, languages and an optional
 * on-screen keyboard. Init compares the requested terminal with SystemVariables.Terminal.ID. When
 * they differ it calls LoadTransferTerminal, and every later choice reads from tt; otherwise it
 * reads from SystemVariables.Terminal. Location-wide switches always come from
 * SystemVariables.Location. The running total locHeight shrinks for each hidden row and grows for
 * each shown row, and becomes layoutControl1.Height near the end.
 */
namespace evvoVo
{
    public partial class frmVisitorScreen : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only entry point for preparing the screen; terminal is the ID whose settings drive it.
        /// Almost every block below exists twice, once reading tt and once reading
        /// SystemVariables.Terminal, so a change to one branch must be repeated in the other.
        /// Otherwise transfer terminals and the local terminal will render differently. Extra
        /// fields and checkboxes are reset to hidden on every call. The company, mobile, email and
        /// same-company rows are only ever hidden here, never shown.
        /// </summary>
        private void Init(int terminal)
        {
            // Becomes true only when a terminal other than the local one was requested. Every
            // later if/else on this flag then picks tt over SystemVariables.Terminal. The flag is
            // never reset inside Init, so one call uses a single settings source throughout.
            bool termLoaded = false;
            
            //Transfer terminal
            if (terminal != QUALATRA.Core.SystemVariables.Terminal.ID)
            {
                // The requested terminal ID is stored before its settings are loaded.
                // LoadTransferTerminal is called here and nowhere else in Init, and tt is read
                // only inside branches guarded by termLoaded, so the local-terminal path never
                // touches it.
                CURRENT_TRANSFER_TERMINAL = terminal;
                LoadTransferTerminal(terminal);

                // From here on the transfer terminal's values take precedence for styling,
                // visibility and height, while the location flags (department column, XFIELDn,
                // CFIELDn, host free text) still come from SystemVariables.Location.
                termLoaded = true;
            }

            if (!QUALATRA.Core.SystemVariables.Location.SHOW_DEPARTMENT_FIELD)
            {
                // The department column is looked up by name in each lookup editor, and the two
                // editors spell it with different case ("department" and "Department"). Renaming
                // either column in the designer must be matched here. The switch is location-wide,
                // so it affects local and transfer terminals alike.
                lueHostsNew.Properties.Columns["department"].Visible = false;
                myLookUpEdit1.Properties.Columns["Department"].Visible = false;
            }

            // Starting height in pixels for layoutControl1. Hidden standard rows subtract 25 or
            // 55. The extra-field and checkbox groups are first subtracted in full (600 and 480)
            // and then given back 60 or 30 per visible row. Example: nothing standard hidden, two
            // extra fields, three checkboxes and Wi-Fi shown gives 1200 - 600 - 480 + 120 + 90 +
            // 30 = 360, before ADDITIONAL_PANEL_HEIGHT is added.
            int locHeight = 1200;

            // LoadHosts runs whichever of the three host controls ends up visible below, so the
            // choice of picker does not change what is loaded.
            LoadHosts();
            // Free-text mode shows the plain combo and hides both lookup-based layout items. This
            // location setting overrides SHOW_HOSTS_AFTER, which is consulted only in the else
            // branch.
            if (QUALATRA.Core.SystemVariables.Location.HOST_FREE_TEXT == true)
            {
                comboEmployees.Visible = true;
                layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // In lookup mode the combo's layout item is hidden. Exactly one of the two lookup
                // items is then hidden, leaving the other as the host picker.
                layoutControlItemComboHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (termLoaded)
                {
                    // A SHOW_HOSTS_AFTER above zero hides the standard lookup and leaves the
                    // custom lookup visible. Zero or a negative value hides the custom lookup
                    // instead. For example, 3 keeps layoutControlItemCustomLookUp and 0 keeps
                    // layoutControlItemLueHosts.
                    if (tt.SHOW_HOSTS_AFTER > 0)
                    {
                        layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else
                    {
                        layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
                else
                {
                    // Same choice as the transfer branch, made from the local terminal's
                    // SHOW_HOSTS_AFTER.
                    if (QUALATRA.Core.SystemVariables.Terminal.SHOW_HOSTS_AFTER > 0)
                    {
                        layoutControlItemLueHosts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else
                    {
                        layoutControlItemCustomLookUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
            }

            //Transfer terminal
            if (termLoaded)
            {

                //Terminal background
                if (tt.USE_BACKGROUND_IMAGE == false)
                {
                    // The image is cleared first, so a colour-only terminal shows no picture
                    // carried over from the designer or from an earlier call.
                    this.BackgroundImage = null;

                    // BACKGROUND_COLOR is a packed ARGB integer. A form rejects a transparent
                    // BackColor by throwing. In that case the exception is swallowed and the form
                    // keeps its previous colour.
                    try
                    {
                        this.BackColor = System.Drawing.Color.FromArgb(tt.BACKGROUND_COLOR);
                    }
                    catch
                    {

                    }
                }
                else
                {
                    try
                    {
                        // BACKGROUND_IMAGE holds the raw encoded image bytes. The MemoryStream is
                        // not disposed: an Image created with Image.FromStream needs its source
                        // stream to stay open for as long as the image is in use.
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(tt.BACKGROUND_IMAGE);
                        this.BackgroundImage = System.Drawing.Image.FromStream(ms);
                        // Stretch is the default. The switch below overrides it only for codes 0
                        // to 4, so any other IMAGE_LAYOUT value, for example 7, leaves the image
                        // stretched.
                        this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;

                        // Codes map in order to None, Stretch, Tile, Center and Zoom. Code 1 sets
                        // the same value as the default just above.
                        switch (tt.IMAGE_LAYOUT)
                        {
                            case 0:
                                this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.None;
                                break;
                            case 1:
                                this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
                                break;
                            case 2:
                                this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
                                break;
                            case 3:
                                this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Center;
                                break;
                            case 4:
                                this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Zoom;
                                break;
                        }
                    }
                    catch
                    {
                        // Reached when the byte array is null or cannot be decoded, or when a
                        // property assignment above throws. The form is left without a background
                        // image, and BackColor is not touched on this path, so it keeps its
                        // current value.
                        this.BackgroundImage = null;
                    }
                }
            }
            else
            {
                //Terminal background
                if (QUALATRA.Core.SystemVariables.Terminal.USE_BACKGROUND_IMAGE == false)
                {
                    // Local-terminal version of the background logic above. It reads the same
                    // USE_BACKGROUND_IMAGE, BACKGROUND_COLOR, BACKGROUND_IMAGE and IMAGE_LAYOUT
                    // settings from SystemVariables.Terminal.
                    this.BackgroundImage = null;

                    try
                    {
                        // As in the transfer branch, a rejected colour is swallowed and the
                        // previous BackColor stays.
                        this.BackColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.BACKGROUND_COLOR);
                    }
                    catch
                    {

                    }
                }
                else
                {
                    try
                    {
                        // Same stream handling as the transfer branch: the stream stays open for
                        // the image's lifetime, and any failure falls through to clearing
                        // BackgroundImage.
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(QUALATRA.Core.SystemVariables.Terminal.BACKGROUND_IMAGE);
                        this.BackgroundImage = System.Drawing.Image.FromStream(ms);
                        this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;

                        // Layout codes outside 0 to 4 keep the Stretch default set just above.
                        switch (QUALATRA.Core.SystemVariables.Terminal.IMAGE_LAYOUT)
                        {
                            case 0:
                                this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.None;
                                break;
                            case 1:
                                this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
                                break;
                            case 2:
                                this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
                                break;
                            case 3:
                                this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Center;
                                break;
                            case 4:
                                this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Zoom;
                                break;
                        }
                    }
                    catch
                    {
                        // Failure leaves the form with no background image and its existing
                        // BackColor.
                        this.BackgroundImage = null;
                    }
                }
            }

            //##Common
            int layoutWidth = layoutControl1.Height;

            //Change settings for all labels depending on settings for buttons
            foreach (DevExpress.XtraLayout.SimpleLabelItem lbl in new System.Collections.Generic.List<DevExpress.XtraLayout.SimpleLabelItem>
            {
                lblVisitorNameNew, lblVisitorCompanyNew, lblHostNew, lblMobileNumber, lblEmail, lblCarplateNew,
                lblXtraF1, lblXtraF2, lblXtraF3, lblXtraF4, lblXtraF5, lblXtraF6, lblXtraF7, lblXtraF8, lblXtraF9, lblXtraF10
            })
            {
                // ApplyStyleTo styles each label. The ten extra-field labels are styled here,
                // before the visibility pass below, so any of them that is switched on later
                // already matches the standard labels.
                ApplyStyleTo(lbl);
            }

            if (termLoaded)
            {
                // The consent checkbox and its hyperlink share the terminal's text colour and main
                // text font. TEXT_COLOR goes straight into Color.FromArgb, so its top byte is the
                // alpha; a value of zero there gives fully transparent text.
                checkGDPR.ForeColor = System.Drawing.Color.FromArgb(tt.TEXT_COLOR);
                hlGDPRMore.ForeColor = System.Drawing.Color.FromArgb(tt.TEXT_COLOR);
                checkGDPR.Font = tt.MAIN_TEXT_FONT;
                hlGDPRMore.Font = tt.MAIN_TEXT_FONT;
            }
            else
            {
                // Local-terminal text colour and font for the same two controls.
                checkGDPR.ForeColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.TEXT_COLOR);
                hlGDPRMore.ForeColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.TEXT_COLOR);
                checkGDPR.Font = QUALATRA.Core.SystemVariables.Terminal.MAIN_TEXT_FONT;
                hlGDPRMore.Font = QUALATRA.Core.SystemVariables.Terminal.MAIN_TEXT_FONT;
            }

            if (termLoaded)
            {
                // Only the font set here lasts. The check-in button's ForeColor is assigned again
                // further down from TEXT_COLOR, which replaces MAIN_BUTTONS_COLOR.
                btnVisitorCheckIn.ForeColor = System.Drawing.Color.FromArgb(tt.MAIN_BUTTONS_COLOR);
                btnVisitorCheckIn.Font = tt.MAIN_BUTTONS_FONT;
            }
            else
            {
                // Local-terminal version; the same later TEXT_COLOR assignment overrides this
                // ForeColor.
                btnVisitorCheckIn.ForeColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTONS_COLOR);
                btnVisitorCheckIn.Font = QUALATRA.Core.SystemVariables.Terminal.MAIN_BUTTONS_FONT;
            }

            //Apply same settings to all checkboxes
            foreach (DevExpress.XtraEditors.CheckEdit ch in new System.Collections.Generic.List<DevExpress.XtraEditors.CheckEdit>
            {
                checkEdit1, checkEdit2, checkEdit3, checkEdit4, checkEdit5, checkEdit6, checkEdit7,
                checkEdit8, checkEdit9, checkEdit10, checkEdit11, checkEdit12, checkEdit13,
                checkEdit14, checkEdit15, checkWifi
            })
            {
                // All fifteen numbered checkboxes and the Wi-Fi checkbox get the same styling
                // through ApplyCheckboxStyleTo, before their layout items are hidden and
                // selectively shown below.
                ApplyCheckboxStyleTo(ch);
            }

            //Resize
            layoutWidth = layoutControl1.Height;

            //Hide from same company field
            if (termLoaded)
            {
                // Hiding the same-company row removes 25 pixels. There is no else branch, so when
                // the flag is false the item keeps whatever visibility it already had.
                if (tt.VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_FIELD)
                {
                    layoutControlItemCheckFromSameCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // 25 is the height counted for a single checkbox-style row, half of what the
                    // 55-pixel label-plus-editor rows below remove.
                    locHeight -= 25;
                }
            }
            else
            {
                if (QUALATRA.Core.SystemVariables.Terminal.VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_FIELD)
                {
                    layoutControlItemCheckFromSameCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    locHeight -= 25;
                }
            }

            //Same host
            if (termLoaded)
            {
                // The same-host row uses the same 25-pixel rule. Unlike the same-company row, it
                // is explicitly set to Always when the flag is false, so a repeat call can bring
                // it back.
                if (tt.VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_HOST)
                {
                    layoutControlItemCheckSameHost.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    locHeight -= 25;
                }
                else
                {
                    // Forcing Always here undoes a Never left from an earlier call, without
                    // changing locHeight.
                    layoutControlItemCheckSameHost.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            else
            {
                if (QUALATRA.Core.SystemVariables.Terminal.VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_HOST)
                {
                    layoutControlItemCheckSameHost.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    locHeight -= 25;
                }
                else
                {
                    layoutControlItemCheckSameHost.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }

            //company
            if (termLoaded)
            {
                // Hiding the company input removes its layout item and its label together and
                // subtracts 55 pixels, the same amount used for the mobile, email and car-plate
                // rows.
                if (tt.VISITOR_SCREEN_HIDE_COMPANY_KIOSK)
                {
                    locHeight -= 55;
                    layoutControlItemCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblVisitorCompanyNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else
            {
                if (QUALATRA.Core.SystemVariables.Terminal.VISITOR_SCREEN_HIDE_COMPANY_KIOSK)
                {
                    locHeight -= 55;
                    layoutControlItemCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblVisitorCompanyNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }

            //Mobile number
            if (termLoaded)
            {
                // Mobile row: same 55-pixel rule as the company row, with label and editor hidden
                // together. Only the hide case changes anything.
                if (tt.VISITOR_SCREEN_HIDE_MOBILE_NUMBER)
                {
                    locHeight -= 55;
                    layoutControlItemMobile.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblMobileNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else
            {
                if (QUALATRA.Core.SystemVariables.Terminal.VISITOR_SCREEN_HIDE_MOBILE_NUMBER)
                {
                    locHeight -= 55;
                    layoutControlItemMobile.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblMobileNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }

            //email
            if (termLoaded)
            {
                // Email row: same rule again; when the flag is false, visibility and height are
                // left as they are.
                if (tt.VISITOR_SCREEN_HIDE_EMAIL)
                {
                    locHeight -= 55;
                    layoutControlItemEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else
            {
                if (QUALATRA.Core.SystemVariables.Terminal.VISITOR_SCREEN_HIDE_EMAIL)
                {
                    locHeight -= 55;
                    layoutControlItemEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }

            //carplate
            if (termLoaded)
            {
                // Of the 55-pixel rows, the car plate is the only one also forced back to Always
                // when the flag is false. Its height is subtracted only in the hide case.
                if (tt.VISITOR_SCREEN_HIDE_CAR_PLATE_VS)
                {
                    layoutControlItemCarplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblCarplateNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    locHeight -= 55;
                }
                else
                {
                    // Label and editor are restored together, so they cannot end up with one shown
                    // and the other hidden.
                    layoutControlItemCarplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblCarplateNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            else
            {
                if (QUALATRA.Core.SystemVariables.Terminal.VISITOR_SCREEN_HIDE_CAR_PLATE_VS)
                {
                    layoutControlItemCarplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblCarplateNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    locHeight -= 55;
                }
                else
                {
                    layoutControlItemCarplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblCarplateNew.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }

            //Terminal text color
            //##Details Page ##
            if (termLoaded)
            {
                // Text colour for the same-company and same-host checkboxes and the two navigation
                // buttons. This runs after the check-in button styling above, so TEXT_COLOR
                // replaces MAIN_BUTTONS_COLOR for that button's text.
                checkSameCompanyNew.ForeColor = System.Drawing.Color.FromArgb(tt.TEXT_COLOR);
                checkSameHostNew.ForeColor = System.Drawing.Color.FromArgb(tt.TEXT_COLOR);
                //##Registration Page ##
                btnVisitorCheckIn.ForeColor = System.Drawing.Color.FromArgb(tt.TEXT_COLOR);
                btnBack.ForeColor = System.Drawing.Color.FromArgb(tt.TEXT_COLOR);
            }
            else
            {
                // Local-terminal text colour for the same four controls.
                checkSameCompanyNew.ForeColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.TEXT_COLOR);
                checkSameHostNew.ForeColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.TEXT_COLOR);
                //##Registration Page ##
                btnVisitorCheckIn.ForeColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.TEXT_COLOR);
                btnBack.ForeColor = System.Drawing.Color.FromArgb(QUALATRA.Core.SystemVariables.Terminal.TEXT_COLOR);
            }

            //XFields
            //Hide all first
            lblXtraF1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblXtraF2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblXtraF3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblXtraF4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblXtraF5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblXtraF6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblXtraF7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblXtraF8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblXtraF9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblXtraF10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Every extra-field label and editor item starts hidden. The blocks further down turn
            // on only those allowed by both terminal and location, so a repeat call of Init first
            // clears the previous selection.
            layoutControlItemF1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemF2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemF3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemF4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemF5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemF6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemF7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemF8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemF9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemF10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Subtract the full height of all ten extra-field rows at 60 pixels each (10 * 60 =
            // 600). Each field shown later adds its 60 back, so with none shown the group takes no
            // space.
            locHeight -= 600;

            //CheckBoxes
            layoutControlItemCB1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemCB15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemWifi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Subtract sixteen rows at 30 pixels each: the fifteen numbered checkboxes plus Wi-Fi
            // (16 * 30 = 480). Each checkbox shown later adds 30 back.
            locHeight -= 480;

            //Fields
            //from Terminal
            if (termLoaded)
            {
                // One try covers all ten fields. FIELDS[i] is read before the location flag, so if
                // FIELDS is null or has fewer than ten entries, the first missing index throws and
                // the catch ends the whole block. Every later field stays hidden even if its flags
                // are set, while height already added for earlier fields is kept.
                try
                {
                    // A field is shown only when the terminal enables it and the location enables
                    // the matching XFIELD switch. Index 0 pairs with XFIELD1, up to index 9 with
                    // XFIELD10.
                    if(tt.FIELDS[0] && QUALATRA.Core.SystemVariables.Location.XFIELD1)
                    {
                        lblXtraF1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        // Give back the 60 pixels subtracted for this row above. Example: with
                        // FIELDS[0] and XFIELD1 both true, locHeight rises by 60.
                        locHeight += 60;
                    }
                    if(tt.FIELDS[1] && QUALATRA.Core.SystemVariables.Location.XFIELD2)
                    {
                        lblXtraF2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if(tt.FIELDS[2] && QUALATRA.Core.SystemVariables.Location.XFIELD3)
                    {
                        lblXtraF3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if(tt.FIELDS[3] && QUALATRA.Core.SystemVariables.Location.XFIELD4)
                    {
                        lblXtraF4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if(tt.FIELDS[4] && QUALATRA.Core.SystemVariables.Location.XFIELD5)
                    {
                        lblXtraF5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if(tt.FIELDS[5] && QUALATRA.Core.SystemVariables.Location.XFIELD6)
                    {
                        lblXtraF6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if(tt.FIELDS[6] && QUALATRA.Core.SystemVariables.Location.XFIELD7)
                    {
                        lblXtraF7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if(tt.FIELDS[7] && QUALATRA.Core.SystemVariables.Location.XFIELD8)
                    {
                        lblXtraF8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if(tt.FIELDS[8] && QUALATRA.Core.SystemVariables.Location.XFIELD9)
                    {
                        lblXtraF9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if(tt.FIELDS[9] && QUALATRA.Core.SystemVariables.Location.XFIELD10)
                    {
                        lblXtraF10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                }
                catch
                {

                }
            }
            else
            {
                // Local-terminal version of the field pass, with the same single try: a short
                // FIELDS array stops the pass at the first missing index.
                try
                {
                    // Same pairing of FIELDS index and XFIELD number as the transfer branch, with
                    // the terminal value read first.
                    if (QUALATRA.Core.SystemVariables.Terminal.FIELDS[0] && QUALATRA.Core.SystemVariables.Location.XFIELD1)
                    {
                        lblXtraF1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if (QUALATRA.Core.SystemVariables.Terminal.FIELDS[1] && QUALATRA.Core.SystemVariables.Location.XFIELD2)
                    {
                        lblXtraF2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if (QUALATRA.Core.SystemVariables.Terminal.FIELDS[2] && QUALATRA.Core.SystemVariables.Location.XFIELD3)
                    {
                        lblXtraF3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if (QUALATRA.Core.SystemVariables.Terminal.FIELDS[3] && QUALATRA.Core.SystemVariables.Location.XFIELD4)
                    {
                        lblXtraF4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if (QUALATRA.Core.SystemVariables.Terminal.FIELDS[4] && QUALATRA.Core.SystemVariables.Location.XFIELD5)
                    {
                        lblXtraF5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if (QUALATRA.Core.SystemVariables.Terminal.FIELDS[5] && QUALATRA.Core.SystemVariables.Location.XFIELD6)
                    {
                        lblXtraF6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if (QUALATRA.Core.SystemVariables.Terminal.FIELDS[6] && QUALATRA.Core.SystemVariables.Location.XFIELD7)
                    {
                        lblXtraF7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if (QUALATRA.Core.SystemVariables.Terminal.FIELDS[7] && QUALATRA.Core.SystemVariables.Location.XFIELD8)
                    {
                        lblXtraF8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if (QUALATRA.Core.SystemVariables.Terminal.FIELDS[8] && QUALATRA.Core.SystemVariables.Location.XFIELD9)
                    {
                        lblXtraF9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                    if ( QUALATRA.Core.SystemVariables.Terminal.FIELDS[9] && QUALATRA.Core.SystemVariables.Location.XFIELD10)
                    {
                        lblXtraF10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemF10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 60;
                    }
                }
                catch
                {

                }
            }

            //checkboxes
            //from Terminal
            if (termLoaded)
            {
                // Each checkbox has its own try, so a missing CHECKBOXES entry affects only that
                // checkbox and the pass goes on to the next. The location flag is tested first,
                // and && skips the array read when it is false, so a location that disables a
                // checkbox never touches its index.
                try
                {
                    // CFIELD1 pairs with CHECKBOXES[0], and so on up to CFIELD15 with index 14. A
                    // visible checkbox restores its 30 pixels.
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD1 && tt.CHECKBOXES[0])
                    {
                        layoutControlItemCB1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                // Same pattern for the second checkbox; the remaining blocks differ only in flag,
                // index and layout item.
                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD2 && tt.CHECKBOXES[1])
                    {
                        layoutControlItemCB2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD3 && tt.CHECKBOXES[2])
                    {
                        layoutControlItemCB3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD4 && tt.CHECKBOXES[3])
                    {
                        layoutControlItemCB4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD5 && tt.CHECKBOXES[4])
                    {
                        layoutControlItemCB5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD6 && tt.CHECKBOXES[5])
                    {
                        layoutControlItemCB6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD7 && tt.CHECKBOXES[6])
                    {
                        layoutControlItemCB7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD8 &&tt.CHECKBOXES[7])
                    {
                        layoutControlItemCB8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD9 &&tt.CHECKBOXES[8])
                    {
                        layoutControlItemCB9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD10&&tt.CHECKBOXES[9])
                    {
                        layoutControlItemCB10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD11 &&tt.CHECKBOXES[10])
                    {
                        layoutControlItemCB11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD12 &&tt.CHECKBOXES[11])
                    {
                        layoutControlItemCB12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD13 &&tt.CHECKBOXES[12])
                    {
                        layoutControlItemCB13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD14&&tt.CHECKBOXES[13])
                    {
                        layoutControlItemCB14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD15 &&tt.CHECKBOXES[14])
                    {
                        layoutControlItemCB15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }
            }
            else
            {
                // Local-terminal checkbox pass, with the same try per checkbox and the same
                // short-circuit order of location flag before terminal array.
                try
                {
                    // Same CFIELD-to-index pairing as the transfer branch.
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD1 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[0])
                    {
                        layoutControlItemCB1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD2 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[1])
                    {
                        layoutControlItemCB2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD3 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[2])
                    {
                        layoutControlItemCB3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD4 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[3])
                    {
                        layoutControlItemCB4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD5 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[4])
                    {
                        layoutControlItemCB5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD6 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[5])
                    {
                        layoutControlItemCB6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD7 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[6])
                    {
                        layoutControlItemCB7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD8 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[7])
                    {
                        layoutControlItemCB8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD9 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[8])
                    {
                        layoutControlItemCB9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD10 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[9])
                    {
                        layoutControlItemCB10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD11 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[10])
                    {
                        layoutControlItemCB11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD12 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[11])
                    {
                        layoutControlItemCB12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD13 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[12])
                    {
                        layoutControlItemCB13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD14 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[13])
                    {
                        layoutControlItemCB14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }

                try
                {
                    if (QUALATRA.Core.SystemVariables.Location.CFIELD15 && QUALATRA.Core.SystemVariables.Terminal.CHECKBOXES[14])
                    {
                        layoutControlItemCB15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        locHeight += 30;
                    }
                }
                catch
                {

                }
            }

            //Wifi
            //From terminal
            if (termLoaded)
            {
                // Wi-Fi depends only on the terminal setting, with no location switch. When shown,
                // it restores the last 30 of the 480 pixels removed above.
                if (tt.SHOW_WIFI_OPTION)
                {
                    layoutControlItemWifi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    locHeight += 30;
                }
            }
            else
            {
                // Local-terminal Wi-Fi switch; same 30-pixel rule.
                if (QUALATRA.Core.SystemVariables.Terminal.SHOW_WIFI_OPTION)
                {
                    layoutControlItemWifi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    locHeight += 30;
                }
            }

            //Set height
            if (termLoaded)
            {
                // The height is applied once, after every show and hide decision, and adds the
                // terminal's ADDITIONAL_PANEL_HEIGHT. Any row added to or removed from the layout
                // must also adjust locHeight, or the panel will be cut off or leave a gap.
                layoutControl1.Height = locHeight + tt.ADDITIONAL_PANEL_HEIGHT;
            }
            else
            {
                // Local-terminal version, using that terminal's ADDITIONAL_PANEL_HEIGHT.
                layoutControl1.Height = locHeight + QUALATRA.Core.SystemVariables.Terminal.ADDITIONAL_PANEL_HEIGHT;
            }

            // LoadLanguages runs after all visibility and sizing above, and before the keyboard
            // step.
            LoadLanguages();

            //Check if we must have virtual keyboard
            if (termLoaded)
            {
                // The on-screen keyboard is a separate window, located by window class and title.
                // Nothing is posted and HIDE_VIRTUAL_KEYBOARD_ON_EXIT is left untouched when this
                // setting is off.
                if (tt.SHOW_VIRTUAL_KEYBOARD)
                {
                    // If FindWindow or either PostMessage throws, the catch skips the rest.
                    // HIDE_VIRTUAL_KEYBOARD_ON_EXIT is therefore set only after the show message
                    // was posted without an exception.
                    try
                    {
                        // CSHID holds the value FindWindow returns for that class and title. It is
                        // the target of both messages below.
                        int CSHID = FindWindow("TFirstForm", "hvkFirstForm");

                        //Move keyboard first to saved postion
                        if (tt.VIRTUAL_KEYBOARD_X > -1 && tt.VIRTUAL_KEYBOARD_Y > -1)
                        {
                            // The move message is posted only when both saved coordinates are 0 or
                            // more. With either at -1 or below, only the show message goes out.
                            // When the move is sent, it is queued before the show message, so the
                            // window is moved before it is shown.
                            PostMessage(CSHID, WM_CSKEYBOARDMOVE, tt.VIRTUAL_KEYBOARD_X, tt.VIRTUAL_KEYBOARD_Y);
                        }

                        //Show keyboard
                        PostMessage(CSHID, WM_CSKEYBOARD, 1, 0);

                        //Hide keyboard when program exits
                        HIDE_VIRTUAL_KEYBOARD_ON_EXIT = true;
                    }
                    catch
                    {

                    }
                }
            }
            else
            {
                // Local-terminal keyboard setup, with the same window lookup, message order and
                // exit flag as the transfer branch.
                if (QUALATRA.Core.SystemVariables.Terminal.SHOW_VIRTUAL_KEYBOARD)
                {
                    try
                    {
                        // Same window class and title as the transfer branch.
                        int CSHID = FindWindow("TFirstForm", "hvkFirstForm");

                        //Move keyboard first to saved postion
                        if (QUALATRA.Core.SystemVariables.Terminal.VIRTUAL_KEYBOARD_X > -1 && QUALATRA.Core.SystemVariables.Terminal.VIRTUAL_KEYBOARD_Y > -1)
                        {
                            // Saved position from the local terminal; both coordinates must be 0
                            // or more for the move to be posted.
                            PostMessage(CSHID, WM_CSKEYBOARDMOVE, QUALATRA.Core.SystemVariables.Terminal.VIRTUAL_KEYBOARD_X, QUALATRA.Core.SystemVariables.Terminal.VIRTUAL_KEYBOARD_Y);
                        }

                        //Show keyboard
                        PostMessage(CSHID, WM_CSKEYBOARD, 1, 0);

                        //Hide keyboard when program exits
                        HIDE_VIRTUAL_KEYBOARD_ON_EXIT = true;
                    }
                    catch
                    {

                    }
                }
            }
        }
    }
}
