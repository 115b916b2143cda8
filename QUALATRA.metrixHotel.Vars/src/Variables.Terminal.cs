/*
 * Loads the current user's terminal settings from the terminals table into the shared static
 * SystemVariables.Terminal, and loads that terminal's per-facility rows from
 * terminal_facilitiy_settings into its FACILITY_LIST. LoadTerminal runs one query for the terminal
 * row and, only when a row comes back, copies each column across, mostly inside its own try/catch
 * so that one unreadable value does not stop the rest. Plain columns map straight to properties.
 * Several text columns pack many values separated by (char)1, (char)2 or commas, and these are
 * split and read by fixed position. A property whose conversion fails keeps what it held before
 * unless its catch writes an explicit fallback, so after a reload SystemVariables.Terminal can
 * hold a mix of new and earlier values.
 */
using QUALATRA.Data;
using System.Data;
using System;
using QUALATRA.Core;

namespace QUALATRA.metrixHotel.Vars
{
    public partial class Variables
    {
        /// <summary>
        /// Fills SystemVariables.Terminal from the database for the terminal of Users.CurrentUser.
        /// When the query yields null or no row, it returns without touching any property, so every
        /// earlier value, list and image stays as it was. When a row exists, order matters mainly
        /// for the lists, each of which is cleared just before it is refilled.
        /// </summary>
        public static void LoadTerminal()
        {
            // Defaults to 0 so the query below still gets a number when the user's terminal id
            // cannot be read; the lookup then targets a terminals row with id 0.
            int userTerminalId = 0;

            // Any exception while reading the current user's terminal id is swallowed here, for
            // example a NullReferenceException if there is no current user object, and the id
            // stays 0.
            try
            {
                userTerminalId = Users.CurrentUser.Terminal_id; 
            }
            catch { }

            // The id is an int formatted into the SQL text, so the statement is always the fixed
            // prefix followed by that number. Every column name read below must exist in this
            // result, because the DataRow indexer throws for an unknown column and several reads
            // further down sit outside any try.
            DataTable dtable = Data.Functions.GetDataTableV2(string.Format("select * from terminals where id={0}", userTerminalId));

            // Separator between entries in xfields, cfields, pen_settings and hidden_fields.
            // (char)1 is a control character, not white space, so the Trim calls made before each
            // Split do not remove it.
            string separator = ((char)1).ToString();
            // Separator for the positional layout strings aw_layout, cit_layout, lct_options and
            // select_facilities_layout, which hold fonts, colours and sizes rather than flag
            // lists.
            string separatorSubs = ((char)2).ToString();

            // Both checks are needed: a null table would throw on Rows, and an empty table has no
            // Rows[0]. Only the first row is used, even if several rows share the id.
            if ((dtable != null) && (dtable.Rows.Count > 0))
            {
                DataRow dr = dtable.Rows[0];

                // ID is taken from the value used in the query, not read back from the row, so it
                // is 0 whenever the user's terminal id could not be read and a row with id 0
                // exists.
                SystemVariables.Terminal.ID = userTerminalId;
                // ToString on a DBNull gives an empty string, so a null description, location,
                // printer or carplate_printer yields an empty string rather than an exception.
                // These four reads are not guarded, so a missing column ends the method here.
                SystemVariables.Terminal.NAME = dr["description"].ToString().Trim();
                SystemVariables.Terminal.PLACE = dr["location"].ToString().Trim();
                SystemVariables.Terminal.PRINTER = dr["printer"].ToString().Trim();
                SystemVariables.Terminal.CARPLATE_PRINTER = dr["carplate_printer"].ToString().Trim();
                // Unlike most fields, a failed conversion here resets LOCATION to 0 instead of
                // keeping the previous value. Convert.ToInt32 throws InvalidCastException on
                // DBNull, so a null facility also gives 0.
                try
                {
                    SystemVariables.Terminal.LOCATION = Convert.ToInt32(dr["facility"]);
                }
                catch
                {
                    SystemVariables.Terminal.LOCATION = 0;
                }

                // The empty catch keeps the earlier TEXT_COLOR when the column is null or not
                // numeric. Most int and bool reads below follow this keep-previous pattern.
                try
                {
                    SystemVariables.Terminal.TEXT_COLOR = Convert.ToInt32(dr["text_color"]);
                }
                catch { }

                // True only when the value's string form is exactly "1". A DBNull (which becomes
                // "") and any other text, including "True", give false. This read is outside a
                // try.
                if (dr["use_image_background"].ToString().Equals("1"))
                {
                    SystemVariables.Terminal.USE_BACKGROUND_IMAGE = true;
                }
                else
                {
                    SystemVariables.Terminal.USE_BACKGROUND_IMAGE = false;
                }

                // The (bool) cast only unboxes a stored boolean. A DBNull or a numeric value
                // throws InvalidCastException, and FIRST_LETTER_UPPERCASE keeps its previous
                // value. The Convert.ToBoolean reads near the end are looser and also accept
                // numbers.
                try
                {
                    SystemVariables.Terminal.FIRST_LETTER_UPPERCASE = (bool)dr["enable_flu"];
                }
                catch { }

                // A DBNull becomes an empty string, which skips the assignment and leaves any
                // earlier image in place. A byte array's ToString is its type name, which is not
                // empty, so a stored image passes the check and is then cast to Byte[]. A
                // non-empty value of another type fails the cast and is ignored.
                try
                {
                    if (dr["image_background"].ToString().Trim().Length > 0)
                        SystemVariables.Terminal.BACKGROUND_IMAGE = (Byte[])dr["image_background"];
                }
                catch { }

                try
                {
                    // PERSONNUMBER_TYPE and INCLUDE_HYPHEN keep their previous values when the
                    // column is null or of the wrong type.
                    SystemVariables.Terminal.PERSONNUMBER_TYPE = Convert.ToInt32(dr["personnumber_type"]);
                }
                catch
                {

                }

                try
                {
                    SystemVariables.Terminal.INCLUDE_HYPHEN = (bool)dr["include_hyphen"];
                }
                catch
                {

                }

                try
                {
                    SystemVariables.Terminal.BACKGROUND_COLOR = Convert.ToInt32(dr["background_color"]);
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.IMAGE_LAYOUT = Convert.ToInt32(dr["image_layout"]);
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.WEEK_SCHEDULE = Convert.ToInt32(dr["week_schedule"]);
                }
                catch { }

                // Splits xfields on (char)1 into a list of flags. Segments that are empty or only
                // white space are dropped, an exact "1" gives true, and any other text gives
                // false. For example, entries 1, 0, (empty), 1 give [true, false, true]. The flag
                // test itself is not trimmed, so " 1" counts as false.
                try
                {
                    string[] xfields = dr["xfields"].ToString().Trim().Split(separator.ToCharArray());
                    // Clear runs only after the column has been read and split, so if xfields
                    // cannot be read, the previous FIELDS list is kept intact.
                    SystemVariables.Terminal.FIELDS.Clear();
                    foreach (string s in xfields)
                    {
                        if (!s.Trim().Equals(""))
                        {
                            if (s.Equals("1"))
                                SystemVariables.Terminal.FIELDS.Add(true);
                            else
                                SystemVariables.Terminal.FIELDS.Add(false);
                        }
                    }
                }
                catch { }

                try
                {
                    // Same parsing as xfields, feeding CHECKBOXES. Both lists are positional, so
                    // the n-th non-empty entry becomes the n-th flag.
                    string[] cfields = dr["cfields"].ToString().Trim().Split(separator.ToCharArray());
                    SystemVariables.Terminal.CHECKBOXES.Clear();
                    foreach (string s in cfields)
                    {
                        if (!s.Trim().Equals(""))
                        {
                            if (s.Equals("1"))
                                SystemVariables.Terminal.CHECKBOXES.Add(true);
                            else
                                SystemVariables.Terminal.CHECKBOXES.Add(false);
                        }
                    }
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.XCHECKBOX_COLOR = Convert.ToInt32(dr["xcheckbox_color"]);
                }
                catch { }

                try
                {
                    // GetFont receives the trimmed column text. Any exception it raises is
                    // swallowed and the earlier XCHECKBOX_FONT is kept; the enterprise colour and
                    // font below are handled the same way.
                    SystemVariables.Terminal.XCHECKBOX_FONT = GetFont(dr["xcheckbox_font"].ToString().Trim());
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.XCHECKBOX_COLOR_ENTERPRISE = Convert.ToInt32(dr["xcheckbox_color_enterprise"]);
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.XCHECKBOX_FONT_ENTERPRISE = GetFont(dr["xcheckbox_font_enterprise"].ToString().Trim());
                }
                catch { }

                try
                {
                    // Falls back to 0 when cleaner is null or not numeric, instead of keeping the
                    // previous value.
                    SystemVariables.Terminal.TIMER_CLEANER = Convert.ToInt32(dr["cleaner"]);
                }
                catch
                {
                    SystemVariables.Terminal.TIMER_CLEANER = 0;
                }

                try
                {
                    // Each keyboard coordinate falls back to -1 on its own, so a row with only
                    // vkb_x set gives that X with a Y of -1.
                    SystemVariables.Terminal.VIRTUAL_KEYBOARD_X = Convert.ToInt32(dr["vkb_x"]);
                }
                catch
                {
                    SystemVariables.Terminal.VIRTUAL_KEYBOARD_X = -1;
                }
                try
                {
                    // The name is written vkb_Y. DataColumnCollection lookup falls back to a
                    // case-insensitive match, so this also resolves a column named vkb_y.
                    SystemVariables.Terminal.VIRTUAL_KEYBOARD_Y = Convert.ToInt32(dr["vkb_Y"]);
                }
                catch
                {
                    SystemVariables.Terminal.VIRTUAL_KEYBOARD_Y = -1;
                }

                try
                {
                    SystemVariables.Terminal.TRANSFER_TERMINAL = Convert.ToInt32(dr["transfer_terminal"]);
                }
                catch { }

                try
                {
                    // pen_settings holds three (char)1-separated integers in the order width,
                    // colour, background. The assignments run in sequence inside one try. With
                    // only two entries, width and colour are set, index 2 throws, and
                    // SIGN_PAD_BACKGROUND keeps its previous value. A non-numeric first entry
                    // stops all three.
                    string[] pen_settings = dr["pen_settings"].ToString().Trim().Split(separator.ToCharArray());
                    SystemVariables.Terminal.SIGN_PAD_PEN_WIDTH = Convert.ToInt32(pen_settings[0]);
                    SystemVariables.Terminal.SIGN_PAD_PEN_COLOR = Convert.ToInt32(pen_settings[1]);
                    SystemVariables.Terminal.SIGN_PAD_BACKGROUND = Convert.ToInt32(pen_settings[2]);
                }
                catch { }

                try
                {
                    // hidden_fields is positional: entries 0 to 5 map, in order, to the six
                    // VISITOR_SCREEN_HIDE flags below, each true only for an exact "1". A short
                    // list sets the leading flags and leaves the rest unchanged, because the first
                    // out-of-range index ends the outer try. An empty column splits into one empty
                    // entry, so only the first flag is set, to false.
                    string[] hidden_fields = dr["hidden_fields"].ToString().Trim().Split(separator.ToCharArray());
                    SystemVariables.Terminal.VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_FIELD = hidden_fields[0].Equals("1") ? true : false;
                    SystemVariables.Terminal.VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_HOST = hidden_fields[1].Equals("1") ? true : false;
                    SystemVariables.Terminal.VISITOR_SCREEN_HIDE_CAR_PLATE_VS = hidden_fields[2].Equals("1") ? true : false;
                    SystemVariables.Terminal.VISITOR_SCREEN_HIDE_MOBILE_NUMBER = hidden_fields[3].Equals("1") ? true : false;
                    SystemVariables.Terminal.VISITOR_SCREEN_HIDE_EMAIL = hidden_fields[4].Equals("1") ? true : false;
                    SystemVariables.Terminal.VISITOR_SCREEN_HIDE_COMPANY_KIOSK = hidden_fields[5].Equals("1") ? true : false;

                    // The seventh entry has its own try so that rows with exactly six entries
                    // still set all six hide flags. SHOW_WIFI_OPTION then keeps its previous
                    // value.
                    try{
                        SystemVariables.Terminal.SHOW_WIFI_OPTION = hidden_fields[6].Equals("1") ? true : false;
                    }catch{
                    }
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.CREATE_CARD = (bool)dr["create_card"];
                }
                catch { }

                try
                {
                    // The value comes from the lct_option3_enabled column and, like the other
                    // flags, needs a stored boolean for the (bool) cast.
                    SystemVariables.Terminal.LOAN_KIOSK_TO_PHOTOSTATION_ENABLED = (bool)dr["lct_option3_enabled"];
                }
                catch
                { 

                }

                try
                {
                    // TRANSFER_PHOTOSTATION and TRANSFER_TERMINAL above keep their earlier values
                    // when the column is null or not numeric.
                    SystemVariables.Terminal.TRANSFER_PHOTOSTATION = Convert.ToInt32(dr["transfer_photostation"]);
                }
                catch { }
                try
                {
                    SystemVariables.Terminal.SHOW_NDA = (bool)dr["enable_nda"];
                }
                catch
                {

                }

                try
                {
                    SystemVariables.Terminal.PRINT_AT_APPLICATION = (bool)dr["print_at_application"];
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.USE_TERMINAL_LOCATION_SETTINGS = (bool)dr["use_terminal_location_settings"];
                }
                catch { }

                // The SHOW_ flags in this run all use the strict (bool) cast. Each needs a stored
                // boolean and otherwise keeps its previous value.
                try
                {
                    SystemVariables.Terminal.SHOW_SIGNPAD = (bool)dr["enable_signpad"];
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.SHOW_PHOTO = (bool)dr["enable_photo"];
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.SHOW_VIRTUAL_KEYBOARD = (bool)dr["enable_virtual_keyboard"];
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.SHOW_ADDITIONAL_FIELDS = (bool)dr["enable_additional_fields"];
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.SHOW_SELF_REGISTRATION_BUTTON = (bool)dr["show_self_registration_btn"];
                }
                catch { }

                try
                {
                    // NDA, GDPR and EXPORT_DOCUMENT keep their previous values on failure, whereas
                    // HANDLE_AS and SHOW_HOSTS_AFTER below reset to 0.
                    SystemVariables.Terminal.NDA = Convert.ToInt32(dr["nda"]);
                }
                catch
                {

                }

                try
                {
                    SystemVariables.Terminal.GDPR = Convert.ToInt32(dr["gdpr"]);
                }
                catch
                {

                }

                try
                {
                    SystemVariables.Terminal.EXPORT_DOCUMENT = Convert.ToInt32(dr["export_document"]);
                }
                catch { }

                try
                {
                    // Resetting to 0 in the catch means a null handle_as never carries over a
                    // value from an earlier load; SHOW_HOSTS_AFTER does the same.
                    SystemVariables.Terminal.HANDLE_AS = Convert.ToInt32(dr["handle_as"]);
                }
                catch
                {
                    SystemVariables.Terminal.HANDLE_AS = 0;
                }

                try
                {
                    SystemVariables.Terminal.SHOW_HOSTS_AFTER = Convert.ToInt32(dr["hosts_after"]);
                }
                catch
                {
                    SystemVariables.Terminal.SHOW_HOSTS_AFTER = 0;
                }

                try
                {
                    SystemVariables.Terminal.SHOW_MANUAL_REGISTRATION_BUTTON = (bool)dr["enable_manual_checkin"];
                }
                catch { }

                // Scanner port, parity, stop bits and handshake are kept as trimmed text, and a
                // DBNull becomes an empty string. These reads are unguarded, so a missing column
                // ends the method.
                SystemVariables.Terminal.SCANNER_PORT = dr["scanner_port"].ToString().Trim();
                SystemVariables.Terminal.SCANNER_PARITY = dr["scanner_parity"].ToString().Trim();
                SystemVariables.Terminal.SCANNER_STOPPBITES = dr["scanner_stoppbites"].ToString().Trim();

                try
                {
                    // Defaults to 9600 when scanner_baud_rate is null or not numeric. Data bits
                    // below likewise default to 8, so both always hold a usable number after a
                    // load.
                    SystemVariables.Terminal.SCANNER_BAUD_RATE = Convert.ToInt32(dr["scanner_baud_rate"]);
                }
                catch
                {
                    SystemVariables.Terminal.SCANNER_BAUD_RATE = 9600;
                }

                try
                {
                    SystemVariables.Terminal.SCANNER_DATABITES = Convert.ToInt32(dr["scanner_databites"]);
                }
                catch
                {
                    SystemVariables.Terminal.SCANNER_DATABITES = 8;
                }

                SystemVariables.Terminal.SCANNER_HANDSHAKE = dr["scanner_handshake"].ToString().Trim();

                try
                {
                    // SCANNER_ENABLED and SCANNER_SOUND use the (bool) cast, while SCANNER_ACTION
                    // below resets to 0 on failure.
                    SystemVariables.Terminal.SCANNER_ENABLED = (bool)dr["enable_scanner"];
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.SCANNER_SOUND = (bool)dr["scanner_sound"];
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.SCANNER_ACTION = Convert.ToInt32(dr["scanner_action"]);
                }
                catch
                {
                    SystemVariables.Terminal.SCANNER_ACTION = 0;
                }

                // visible_facilities is a comma-separated list of integer ids. The trimmed raw
                // text is stored in VISIBLE_FACILITIES_STR, and the list is cleared before
                // parsing.
                string visible_facilities = dr["visible_facilities"].ToString().Trim();
                SystemVariables.Terminal.VISIBLE_FACILITIES_STR = visible_facilities;
                SystemVariables.Terminal.VISIBLE_FACILITIES_LIST.Clear();
                // Parsing stops at the first entry Convert.ToInt32 rejects and keeps the ids
                // before it: "3,x,5" gives [3]. An empty column splits into one empty entry, which
                // fails, so the list stays empty. Spaces as in "3, 5" still parse, because int
                // parsing allows leading and trailing white space.
                try
                {
                    string[] varr = visible_facilities.Split(new char[] { ',' });
                    for (int i = 0; i < varr.Length; i++)
                        SystemVariables.Terminal.VISIBLE_FACILITIES_LIST.Add(Convert.ToInt32(varr[i]));
                }
                catch { }
                try
                {
                    SystemVariables.Terminal.SHOW_FACILITIES_WARNING = (bool)dr["show_warning"];
                }
                catch { }

                // Kept only as trimmed raw text; no list is built from facilities_warning here.
                SystemVariables.Terminal.WARNING_FACILITIES_STR = dr["facilities_warning"].ToString().Trim();

                // Cleared before the second query, so the list reflects only this terminal's rows.
                // If that query returns no rows, FACILITY_LIST ends up empty.
                SystemVariables.Terminal.FACILITY_LIST.Clear();
                // Each terminal_facilitiy_settings row for this terminal comes back with three
                // extra columns from correlated subqueries. facility_image_logo comes from
                // locations matched on t.facility. use_image_logo and image_logo come from
                // locations_terminals_settings matched on t.location_field_settings_id. A subquery
                // with no match gives NULL. Ordering by show_order makes FACILITY_LIST follow that
                // order.
                DataTable dtLocationSettings = Data.Functions.GetDataTableV2("select * ,(select image_logo from locations l where l.id=t.facility) 'facility_image_logo' ,(select use_image_logo from locations_terminals_settings l  where l.id=t.location_field_settings_id) 'use_image_logo' ,(select image_logo from locations_terminals_settings l  where l.id=t.location_field_settings_id) 'image_logo' " +
                    string.Format("from terminal_facilitiy_settings t where t.terminal_id={0} order by t.show_order", userTerminalId));
                foreach (DataRow drow in dtLocationSettings.Rows)
                {
                    Core.Models.TerminalFacilityItem item = new Core.Models.TerminalFacilityItem();
                    // These six conversions are outside any try. A NULL or non-convertible value
                    // raises out of LoadTerminal, which leaves FACILITY_LIST with only the rows
                    // added so far and does not load the settings after this loop.
                    item.Id = Convert.ToInt32(drow["id"]);
                    item.WeekSchedule = Convert.ToInt32(drow["week_schedule_id"]);
                    item.FacilitySetting = Convert.ToInt32(drow["location_field_settings_id"]);
                    item.ShowingOrder = Convert.ToInt32(drow["show_order"]);
                    item.Facility = Convert.ToInt32(drow["facility"]);
                    item.HideLogo = Convert.ToBoolean(drow["hide_logo"]);

                    // Defaults to false, so a NULL use_image_logo (no matching settings row, or a
                    // null value) selects the facility's logo below. Convert.ToBoolean throws on
                    // DBNull and the catch leaves false.
                    bool is_use_image_logo = false;
                    try
                    {
                        is_use_image_logo = Convert.ToBoolean(drow["use_image_logo"]);
                    }catch{ }

                    item.UseSettingLogo = is_use_image_logo;

                    // Exactly one image source is used: the settings logo when use_image_logo is
                    // true, otherwise the facility's own logo. If the chosen source is NULL,
                    // item.Image is left unassigned and the other logo is not tried.
                    if (is_use_image_logo)
                    {
                        try
                        {
                            if (drow["image_logo"].ToString().Trim().Length > 0)
                                item.Image = (Byte[])drow["image_logo"];
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            if (drow["facility_image_logo"].ToString().Trim().Length > 0)
                                item.Image = (Byte[])drow["facility_image_logo"];
                        }
                        catch { }
                    }


                    // Each item is added whether or not an image was found, so the list has one
                    // entry per returned row.
                    SystemVariables.Terminal.FACILITY_LIST.Add(item);
                }

                // facilities_handled follows the same comma parsing as visible_facilities. The raw
                // text goes to HANDLED_FACILITIES_STR, then the ids up to the first unparsable
                // entry go into HANDLED_FACILITIES_LIST.
                string handled_facilities = dr["facilities_handled"].ToString().Trim();
                SystemVariables.Terminal.HANDLED_FACILITIES_STR = handled_facilities;
                SystemVariables.Terminal.HANDLED_FACILITIES_LIST.Clear();
                try
                {
                    string[] varr = handled_facilities.Split(new char[] { ',' });
                    for (int i = 0; i < varr.Length; i++)
                        SystemVariables.Terminal.HANDLED_FACILITIES_LIST.Add(Convert.ToInt32(varr[i]));
                }
                catch { }

                // Same exact-"1" test as use_image_background, applied to the additional window.
                if (dr["aw_use_image_background"].ToString().Equals("1"))
                {
                    SystemVariables.Terminal.ADDITIONAL_WINDOW_USE_BACKGROUND_IMAGE = true;
                }
                else
                {
                    SystemVariables.Terminal.ADDITIONAL_WINDOW_USE_BACKGROUND_IMAGE = false;
                }

                try
                {
                    // Same empty-string guard as image_background: a DBNull keeps the previous
                    // ADDITIONAL_WINDOW_BACKGROUND_IMAGE.
                    if (dr["aw_image_background"].ToString().Trim().Length > 0)
                        SystemVariables.Terminal.ADDITIONAL_WINDOW_BACKGROUND_IMAGE = (Byte[])dr["aw_image_background"];
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.ADDITIONAL_WINDOW_BACKGROUND_COLOR = Convert.ToInt32(dr["aw_background_color"]);
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.ADDITIONAL_WINDOW_IMAGE_LAYOUT = Convert.ToInt32(dr["aw_image_layout"]);
                }
                catch { }

                
                // aw_layout holds five (char)2-separated values: a button font at position 0 and
                // four colours at 1 to 4. Each index has its own try, so a short string sets the
                // leading values and leaves later ones unchanged. A DBNull gives one empty entry:
                // GetFont receives "" and all four colours are kept.
                string acp_layout = dr["aw_layout"].ToString().Trim();
                try
                {
                    string[] alayout = acp_layout.Split(separatorSubs.ToCharArray());
                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_WINDOW_BTN_FONT = GetFont(alayout[0].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_WINDOW_BTN_TEXT_COLOR = Convert.ToInt32(alayout[1]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_WINDOW_BTN_OK_BG_COLOR = Convert.ToInt32(alayout[2]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_WINDOW_BTN_OK_DISABLED_BG_COLOR = Convert.ToInt32(alayout[3]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_WINDOW_BTN_CANCEL_BG_COLOR = Convert.ToInt32(alayout[4]);
                    }
                    catch { }

                 
                }
                catch { }

                // cit_layout holds three (char)2-separated margins at positions 0 to 2. Each is
                // parsed independently, so one bad entry does not block the others.
                string cit_layout = dr["cit_layout"].ToString().Trim();
                try
                {
                    string[] citlayout = cit_layout.Split(separatorSubs.ToCharArray());
                    try
                    {
                        SystemVariables.Terminal.CIT_MANUAL_TEXTBOX_MARGIN_TOP = Convert.ToInt32(citlayout[0]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.CIT_MANUAL_BTN_CHECKIN_MARGIN_TOP = Convert.ToInt32(citlayout[1]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.CIT_BTN_REG_MARGIN_TOP = Convert.ToInt32(citlayout[2]);
                    }
                    catch { }

                   
                }
                catch { }


                try
                {
                    // Same empty-string guard as the other images: a null column keeps the earlier
                    // LOAN_KIOSK_EXPLANATION_IMAGE.
                    if (dr["image_lct_expl"].ToString().Trim().Length > 0)
                        SystemVariables.Terminal.LOAN_KIOSK_EXPLANATION_IMAGE = (Byte[])dr["image_lct_expl"];
                }
                catch { }

                // lct_options packs 75 (char)2-separated values at fixed positions 0 to 74, in
                // these groups: 0 to 5 the explanation image, 6 to 20 page 1, 21 to 26 page 2
                // titles, 27 to 32 page 4 titles, 33 to 50 page 2 extras, and 51 to 74 page 3. The
                // stored string must keep this order, because a shifted entry lands in a different
                // property.
                string lct_options = dr["lct_options"].ToString().Trim();
                try
                {
                    string[] lct = lct_options.Split(separatorSubs.ToCharArray());
                    // Only an entry that parses to exactly 1 turns the explanation image on; any
                    // other number turns it off. A non-numeric or missing entry leaves the flag
                    // unchanged, and " 1" also parses to 1.
                    try
                    {
                        if (Convert.ToInt32(lct[0]) == 1)
                            SystemVariables.Terminal.LOAN_KIOSK_SHOW_EXPLANATION_IMAGE = true;
                        else
                            SystemVariables.Terminal.LOAN_KIOSK_SHOW_EXPLANATION_IMAGE = false;
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_EXPLANATION_IMAGE_LAYOUT = Convert.ToInt32(lct[1]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_EXPLANATION_IMAGE_WIDTH = Convert.ToInt32(lct[2]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_EXPLANATION_IMAGE_HEIGHT = Convert.ToInt32(lct[3]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_EXPLANATION_IMAGE_MARGIN_TOP = Convert.ToInt32(lct[4]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_EXPLANATION_IMAGE_MARGIN_LEFT = Convert.ToInt32(lct[5]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_BTN_FONT_COLOR = Convert.ToInt32(lct[6]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_BTN_BG_1 = Convert.ToInt32(lct[7]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_BTN_BG_2 = Convert.ToInt32(lct[8]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_BTN_BG_3 = Convert.ToInt32(lct[9]);
                    }
                    catch { }

                    try
                    {
                        // Font entries are passed to GetFont trimmed. As with every entry here, a
                        // failure leaves only that one property unchanged and parsing continues at
                        // the next index.
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_BTN_FONT = GetFont(lct[10].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_BTN_WIDTH = Convert.ToInt32(lct[11]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_BTN_HEIGHT = Convert.ToInt32(lct[12]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_BTN_MARGIN_TOP = Convert.ToInt32(lct[13]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_BTN_SPLITTER = Convert.ToInt32(lct[14]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_TITLE_FONT_COLOR = Convert.ToInt32(lct[15]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_TITLE_FONT = GetFont(lct[16].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_TITLE_TOP = Convert.ToInt32(lct[17]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_SUBTITLE_FONT_COLOR = Convert.ToInt32(lct[18]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_SUBTITLE_FONT = GetFont(lct[19].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_1_SUBTITLE_TOP = Convert.ToInt32(lct[20]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_TITLE_FONT_COLOR = Convert.ToInt32(lct[21]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_TITLE_FONT = GetFont(lct[22].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_TITLE_TOP = Convert.ToInt32(lct[23]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_SUBTITLE_FONT_COLOR = Convert.ToInt32(lct[24]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_SUBTITLE_FONT = GetFont(lct[25].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_SUBTITLE_TOP = Convert.ToInt32(lct[26]);
                    }
                    catch { }

                    // Page 4 titles sit at 27 to 32, before the page 2 extras at 33, so the page
                    // numbers in the property names do not follow index order.
                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_4_TITLE_FONT_COLOR = Convert.ToInt32(lct[27]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_4_TITLE_FONT = GetFont(lct[28].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_4_TITLE_TOP = Convert.ToInt32(lct[29]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_4_SUBTITLE_FONT_COLOR = Convert.ToInt32(lct[30]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_4_SUBTITLE_FONT = GetFont(lct[31].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_4_SUBTITLE_TOP = Convert.ToInt32(lct[32]);
                    }
                    catch { }
                    #region additional info
                    // Page 2 extras: PN colour, font and top at 33 to 35, the Cancel button at 36
                    // to 42, the OK button at 43 to 49, and PN_LEFT last at 50, apart from the
                    // other PN values.
                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_PN_FONT_COLOR = Convert.ToInt32(lct[33]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_PN_FONT = GetFont(lct[34].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_PN_TOP = Convert.ToInt32(lct[35]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_CANCEL_FONT_COLOR = Convert.ToInt32(lct[36]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_CANCEL_FONT = GetFont(lct[37].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_CANCEL_BG = Convert.ToInt32(lct[38]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_CANCEL_WIDTH = Convert.ToInt32(lct[39]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_CANCEL_HEIGHT = Convert.ToInt32(lct[40]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_CANCEL_TOP = Convert.ToInt32(lct[41]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_CANCEL_LEFT = Convert.ToInt32(lct[42]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_OK_FONT_COLOR = Convert.ToInt32(lct[43]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_OK_FONT = GetFont(lct[44].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_OK_BG = Convert.ToInt32(lct[45]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_OK_WIDTH = Convert.ToInt32(lct[46]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_OK_HEIGHT = Convert.ToInt32(lct[47]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_OK_TOP = Convert.ToInt32(lct[48]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_BTN_OK_LEFT = Convert.ToInt32(lct[49]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_2_PN_LEFT = Convert.ToInt32(lct[50]);
                    }
                    catch { }

                    #endregion additional info

                    try
                    {
                        // Page 3 titles and subtitles occupy 51 to 56, directly after the page 2
                        // extras.
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_TITLE_FONT_COLOR = Convert.ToInt32(lct[51]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_TITLE_FONT = GetFont(lct[52].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_TITLE_TOP = Convert.ToInt32(lct[53]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_SUBTITLE_FONT_COLOR = Convert.ToInt32(lct[54]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_SUBTITLE_FONT = GetFont(lct[55].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_SUBTITLE_TOP = Convert.ToInt32(lct[56]);
                    }
                    catch { }

                    #region additional info
                    // Page 3 extras mirror the page 2 extras shifted by 24: PN at 57 to 59, Cancel
                    // at 60 to 66, OK at 67 to 73, PN_LEFT at 74. For example, the page 2 Cancel
                    // width at 39 matches the page 3 Cancel width at 63.
                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_PN_FONT_COLOR = Convert.ToInt32(lct[57]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_PN_FONT = GetFont(lct[58].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_PN_TOP = Convert.ToInt32(lct[59]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_CANCEL_FONT_COLOR = Convert.ToInt32(lct[60]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_CANCEL_FONT = GetFont(lct[61].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_CANCEL_BG = Convert.ToInt32(lct[62]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_CANCEL_WIDTH = Convert.ToInt32(lct[63]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_CANCEL_HEIGHT = Convert.ToInt32(lct[64]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_CANCEL_TOP = Convert.ToInt32(lct[65]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_CANCEL_LEFT = Convert.ToInt32(lct[66]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_OK_FONT_COLOR = Convert.ToInt32(lct[67]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_OK_FONT = GetFont(lct[68].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_OK_BG = Convert.ToInt32(lct[69]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_OK_WIDTH = Convert.ToInt32(lct[70]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_OK_HEIGHT = Convert.ToInt32(lct[71]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_OK_TOP = Convert.ToInt32(lct[72]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_BTN_OK_LEFT = Convert.ToInt32(lct[73]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.LOAN_KIOSK_PAGE_3_PN_LEFT = Convert.ToInt32(lct[74]);
                    }
                    catch { }
                    #endregion

                }
                catch { }


                // Same exact-"1" test, applied to the select-facility screen background.
                if (dr["sf_use_image_background"].ToString().Equals("1"))
                {
                    SystemVariables.Terminal.SELECT_FACILITY_USE_BACKGROUND_IMAGE = true;
                }
                else
                {
                    SystemVariables.Terminal.SELECT_FACILITY_USE_BACKGROUND_IMAGE = false;
                }

                try
                {
                    // A DBNull skips the assignment and keeps the earlier
                    // SELECT_FACILITY_BACKGROUND_IMAGE.
                    if (dr["sf_image_background"].ToString().Trim().Length > 0)
                        SystemVariables.Terminal.SELECT_FACILITY_BACKGROUND_IMAGE = (Byte[])dr["sf_image_background"];
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.SELECT_FACILITY_BACKGROUND_COLOR = Convert.ToInt32(dr["sf_background_color"]);
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.SELECT_FACILITY_IMAGE_LAYOUT = Convert.ToInt32(dr["sf_image_layout"]);
                }
                catch { }
                
                // select_facilities_layout packs 51 (char)2-separated values at positions 0 to 50.
                // They cover the select-facility screen, main text and buttons, flags,
                // registration and additional texts, the additional window, and field styling.
                // Each position has its own try, so missing trailing entries leave those
                // properties unchanged.
                string sel_fac_layout = dr["select_facilities_layout"].ToString().Trim();
                try
                {
                    string[] sflayout = sel_fac_layout.Split(separatorSubs.ToCharArray());
                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_TITLE_FONT = GetFont(sflayout[0].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_TEXT_FONT = GetFont(sflayout[1].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_ITEMS_PER_LINE = Convert.ToInt32(sflayout[2]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_ITEM_WIDTH = Convert.ToInt32(sflayout[3]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_ITEM_HEIGHT = Convert.ToInt32(sflayout[4]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_ITEM_SPLITTER_WIDTH = Convert.ToInt32(sflayout[5]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_ITEM_ROW_SPLITTER_HEIGHT = Convert.ToInt32(sflayout[6]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_ITEM_START_MARGIN_TOP = Convert.ToInt32(sflayout[7]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_ITEM_START_MARGIN_LEFT = Convert.ToInt32(sflayout[8]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_TITLE_COLOR = Convert.ToInt32(sflayout[9]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_TEXT_COLOR = Convert.ToInt32(sflayout[10]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_TITLE_MARGIN_TOP = Convert.ToInt32(sflayout[11]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.SELECT_FACILITY_TEXT_MARGIN_TOP = Convert.ToInt32(sflayout[12]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.MAIN_CONTROL_MARGIN_TOP = Convert.ToInt32(sflayout[13]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.MAIN_TEXT_FONT = GetFont(sflayout[14].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.MAIN_BUTTONS_FONT = GetFont(sflayout[15].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.MAIN_BUTTONS_COLOR = Convert.ToInt32(sflayout[16]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR = Convert.ToInt32(sflayout[17]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.MAIN_BUTTON_BACK_BG_COLOR = Convert.ToInt32(sflayout[18]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.MAIN_BUTTON_CLEAR_BG_COLOR = Convert.ToInt32(sflayout[19]);
                    }
                    catch { }

                    try
                    {
                        // FLAG_WIDTH, FLAG_HEIGHT, FLAG_SPLITTER, FLAG_TOP and FLAG_LEFT take
                        // positions 20 to 24 in that order.
                        SystemVariables.Terminal.FLAG_WIDTH = Convert.ToInt32(sflayout[20]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.FLAG_HEIGHT = Convert.ToInt32(sflayout[21]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.FLAG_SPLITTER = Convert.ToInt32(sflayout[22]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.FLAG_TOP = Convert.ToInt32(sflayout[23]);
                    }
                    catch { }
                    try
                    {
                        SystemVariables.Terminal.FLAG_LEFT = Convert.ToInt32(sflayout[24]);
                    }
                    catch { }
                    try
                    {
                        SystemVariables.Terminal.MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED = Convert.ToInt32(sflayout[25]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.REGISTRATION_TITLE_FONT = GetFont(sflayout[26].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.REGISTRATION_TITLE_COLOR = Convert.ToInt32(sflayout[27]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.REGISTRATION_TITLE_MARGIN_TOP = Convert.ToInt32(sflayout[28]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.REGISTRATION_TEXT_FONT = GetFont(sflayout[29].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.REGISTRATION_TEXT_COLOR = Convert.ToInt32(sflayout[30]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.REGISTRATION_TEXT_MARGIN_TOP = Convert.ToInt32(sflayout[31]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_TITLE_FONT = GetFont(sflayout[32].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_TITLE_COLOR = Convert.ToInt32(sflayout[33]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_TITLE_MARGIN_TOP = Convert.ToInt32(sflayout[34]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_TEXT_FONT = GetFont(sflayout[35].ToString().Trim());
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_TEXT_COLOR = Convert.ToInt32(sflayout[36]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_WINDOW_MARGIN_TOP = Convert.ToInt32(sflayout[37]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_WINDOW_HEIGHT = Convert.ToInt32(sflayout[38]);
                    }
                    catch { }

                    try
                    {
                        // Positions 40 and 41 are read before 39. Each assignment stands alone, so
                        // only the index matters: 38 is ADDITIONAL_WINDOW_HEIGHT, 39 is
                        // ADDITIONAL_PANEL_HEIGHT, 40 is ADDITIONAL_WINDOW_PANEL_HEIGHT, and 41 is
                        // its margin.
                        SystemVariables.Terminal.ADDITIONAL_WINDOW_PANEL_HEIGHT = Convert.ToInt32(sflayout[40]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_WINDOW_PANEL_MARGIN_TOP = Convert.ToInt32(sflayout[41]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.ADDITIONAL_PANEL_HEIGHT = Convert.ToInt32(sflayout[39]);
                    }
                    catch { }

                    try
                    {
                        SystemVariables.Terminal.FIELDS_FONT = GetFont(sflayout[42].ToString().Trim());
                    }
                    catch { }
                    try
                    {
                        SystemVariables.Terminal.FIELDS_TEXT_COLOR = Convert.ToInt32(sflayout[43]);
                    }
                    catch { }
                    try
                    {
                        SystemVariables.Terminal.FIELDS_WIDTH = Convert.ToInt32(sflayout[44]);
                    }
                    catch { }
                    try
                    {
                        SystemVariables.Terminal.AF_FIELDS_FONT = GetFont(sflayout[45].ToString().Trim());
                    }
                    catch { }
                    try
                    {
                        SystemVariables.Terminal.AF_FIELDS_TEXT_COLOR = Convert.ToInt32(sflayout[46]);
                    }
                    catch { }
                    try
                    {
                        SystemVariables.Terminal.AF_FIELDS_WIDTH = Convert.ToInt32(sflayout[47]);
                    }
                    catch { }

                    try
                    {
                        // AF_WINDOX_WIDTH takes position 48, AF_WINDOW_HEIGHT 49, and
                        // BUTTON_HEIGHT 50, which is the last entry read from this string.
                        SystemVariables.Terminal.AF_WINDOX_WIDTH = Convert.ToInt32(sflayout[48]);
                    }
                    catch { }
                    try
                    {
                        SystemVariables.Terminal.AF_WINDOW_HEIGHT = Convert.ToInt32(sflayout[49]);
                    }
                    catch { }
                    try
                    {
                        SystemVariables.Terminal.BUTTON_HEIGHT = Convert.ToInt32(sflayout[50]);
                    }
                    catch { }
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.COMPANY_NAME_POPUP_ENABLED = (bool)dr["enable_cnp"];
                }
                catch { }

                // Stored as trimmed text, and a DBNull becomes an empty string. This read and the
                // additional_fields read below are unguarded.
                SystemVariables.Terminal.COMPANY_NAME_POPUP = dr["cnp"].ToString().Trim();

                // An empty visible_languages is replaced by "0" before parsing. LANGUAGES_STR then
                // becomes "0" and LANGUAGES_LIST becomes [0] rather than empty, unlike the
                // facility lists above.
                string visible_languages = dr["visible_languages"].ToString().Trim();
                if (visible_languages.Equals(""))
                {
                    visible_languages = "0";
                }
                SystemVariables.Terminal.LANGUAGES_STR = visible_languages;
                SystemVariables.Terminal.LANGUAGES_LIST.Clear();
                // Same comma parsing as the facility lists: "1,2,x" gives [1, 2].
                try
                {
                    string[] varr = visible_languages.Split(new char[] { ',' });
                    for (int i = 0; i < varr.Length; i++)
                        SystemVariables.Terminal.LANGUAGES_LIST.Add(Convert.ToInt32(varr[i]));
                }
                catch { }

                SystemVariables.Terminal.ADDITIONAL_FIELDS = dr["additional_fields"].ToString().Trim();

                try
                {
                    // Convert.ToBoolean is looser than the (bool) casts above: it accepts a stored
                    // bool, any number (non-zero is true), or the text "True"/"False". DBNull
                    // still throws, and the flag keeps its previous value.
                    SystemVariables.Terminal.PRINT_WHEN_CHECKED_IN = Convert.ToBoolean(dr["print_when_checked_in"]);
                }
                catch { }

                try
                {
                    SystemVariables.Terminal.SHOW_LANGUAGE_PER_FACILITY = Convert.ToBoolean(dr["lpf"]);
                }
                catch { }

                try
                {
                    // The trimmed text form is parsed, so a DBNull becomes "" and fails, and
                    // BUTTON_STYLE keeps its previous value.
                    SystemVariables.Terminal.BUTTON_STYLE = Convert.ToInt32(dr["btn_style"].ToString().Trim());
                }
                catch { }

                
            }
        }

    }
}
