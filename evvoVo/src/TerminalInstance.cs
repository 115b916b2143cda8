/*
 * Loads one terminal's screen layout and behaviour settings from a single row of the terminals
 * table into public fields that other code reads directly. The int constructor first resets the
 * fields that have initializers to those same values, then reads the row for the given id and
 * copies each column, converting flags, integers, image bytes and several packed strings. Packed
 * columns use the character with code 2 (duo) between entries and the character with code 1 (ena)
 * between the parts of one entry; the static GetFont decodes one such face, size and style entry.
 * Most reads sit in their own try with an empty or fallback catch, so a null, missing or malformed
 * value leaves that one field at its default and loading carries on with the next column. The
 * parameterless constructor skips the database entirely and leaves only the field initializers in
 * force.
 */
using QUALATRA.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace evvoVo
{
    /// <summary>
    /// Every setting is a public, mutable field; the only logic here is the loading done in the int
    /// constructor and the font parsing in GetFont, so callers read the fields straight after
    /// construction.
    /// </summary>
    public class TerminalInstance
    {
        /// <summary>
        /// Assigned the requested id only when the query returns a row; when no row matches, or the
        /// parameterless constructor is used, it stays 0.
        /// </summary>
        public int ID;
        public int WEEK_SCHEDULE;
        /// <summary>
        /// Read from the facility column; set back to 0 when that value is null or cannot be
        /// converted to an integer.
        /// </summary>
        public int LOCATION;
        public int TRANSFER_TERMINAL;
        /// <summary>
        /// Read from the cleaner column; falls back to 0 when the value is null or not an integer.
        /// </summary>
        public int TIMER_CLEANER;
        /// <summary>
        /// Colours here and in the other colour fields are kept as the plain integers read from the
        /// database; nothing in this class turns them into Color values.
        /// </summary>
        public int TEXT_COLOR;
        public bool USE_BACKGROUND_IMAGE;
        /// <summary>
        /// Holds the raw bytes of the image_background column; stays null when that column is null
        /// or empty, because then no cast is attempted.
        /// </summary>
        public byte[] BACKGROUND_IMAGE;
        public int BACKGROUND_COLOR;
        public int SHOW_HOSTS_AFTER;
        public bool SHOW_NDA;
        public bool SHOW_SIGNPAD;
        public bool SHOW_PHOTO;
        public bool SHOW_ADDITIONAL_FIELDS;
        public bool SHOW_VIRTUAL_KEYBOARD;
        public int NDA;
        public int GDPR;
        public int EXPORT_DOCUMENT;
        public bool SHOW_SELF_REGISTRATION_BUTTON;
        public bool SHOW_MANUAL_REGISTRATION_BUTTON;
        /// <summary>
        /// Read from handle_as, with an explicit fallback to 0 when the value cannot be converted.
        /// </summary>
        public int HANDLE_AS;
        public int SELECT_FACILITY_TITLE_COLOR;
        public int SELECT_FACILITY_TITLE_MARGIN_TOP;
        public int SELECT_FACILITY_TEXT_COLOR;
        public int SELECT_FACILITY_TEXT_MARGIN_TOP;
        public bool SELECT_FACILITY_USE_BACKGROUND_IMAGE;
        public byte[] SELECT_FACILITY_BACKGROUND_IMAGE;
        public int SELECT_FACILITY_BACKGROUND_COLOR;
        /// <summary>
        /// These grid values come from entries 2 to 8 of the select_facilities_layout column and
        /// stay 0 when that column has fewer entries.
        /// </summary>
        public int SELECT_FACILITY_ITEMS_PER_LINE;
        public int SELECT_FACILITY_ITEM_WIDTH;
        public int SELECT_FACILITY_ITEM_HEIGHT;
        public int SELECT_FACILITY_ITEM_SPLITTER_WIDTH;
        public int SELECT_FACILITY_ITEM_ROW_SPLITTER_HEIGHT;
        public int SELECT_FACILITY_ITEM_START_MARGIN_TOP;
        public int SELECT_FACILITY_ITEM_START_MARGIN_LEFT;
        /// <summary>
        /// Read from btn_style after trimming its text; a null value trims to an empty string,
        /// fails to convert and leaves 0.
        /// </summary>
        public int BUTTON_STYLE;
        public int MAIN_CONTROL_MARGIN_TOP;
        public int XCHECKBOX_COLOR;
        public int MAIN_BUTTONS_COLOR;
        public int MAIN_BUTTON_SUBMIT_BG_COLOR;
        public int MAIN_BUTTON_BACK_BG_COLOR;
        public int MAIN_BUTTON_CLEAR_BG_COLOR;
        public int MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED;

        /// <summary>
        /// The five flag placement values come from entries 20 to 24 of select_facilities_layout.
        /// </summary>
        public int FLAG_WIDTH;
        public int FLAG_HEIGHT;
        public int FLAG_SPLITTER;
        public int FLAG_TOP;
        public int FLAG_LEFT;
        public int REGISTRATION_TITLE_COLOR;
        public int REGISTRATION_TITLE_MARGIN_TOP;
        public int REGISTRATION_TEXT_COLOR;
        public int REGISTRATION_TEXT_MARGIN_TOP;
        /// <summary>
        /// Width, colour and background come from the first three ena-separated parts of
        /// pen_settings, in that order.
        /// </summary>
        public int SIGN_PAD_PEN_WIDTH;
        public int SIGN_PAD_PEN_COLOR;
        public int SIGN_PAD_BACKGROUND;
        public bool FIRST_LETTER_UPPERCASE;
        public bool COMPANY_NAME_POPUP_ENABLED;
        public int ADDITIONAL_TITLE_MARGIN_TOP;
        public int ADDITIONAL_TITLE_COLOR;
        public int ADDITIONAL_TEXT_COLOR;

        public int ADDITIONAL_WINDOW_HEIGHT;
        public int ADDITIONAL_WINDOW_MARGIN_TOP;
        public int ADDITIONAL_WINDOW_PANEL_HEIGHT;
        public int ADDITIONAL_WINDOW_PANEL_MARGIN_TOP;
        public bool ADDITIONAL_WINDOW_USE_BACKGROUND_IMAGE;
        public byte[] ADDITIONAL_WINDOW_BACKGROUND_IMAGE;
        public int ADDITIONAL_WINDOW_BACKGROUND_COLOR;
        public int ADDITIONAL_WINDOW_BTN_TEXT_COLOR;
        public int ADDITIONAL_WINDOW_BTN_OK_BG_COLOR;
        public int ADDITIONAL_WINDOW_BTN_OK_DISABLED_BG_COLOR;
        public int ADDITIONAL_WINDOW_BTN_CANCEL_BG_COLOR;

        public int ADDITIONAL_PANEL_HEIGHT;

        /// <summary>
        /// The six hide flags come from the first six ena-separated parts of hidden_fields, each
        /// true only for the exact text "1".
        /// </summary>
        public bool VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_FIELD;
        public bool VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_HOST;
        public bool VISITOR_SCREEN_HIDE_CAR_PLATE_VS;
        public bool VISITOR_SCREEN_HIDE_MOBILE_NUMBER;
        public bool VISITOR_SCREEN_HIDE_EMAIL;
        public bool VISITOR_SCREEN_HIDE_COMPANY_KIOSK;

        /// <summary>
        /// Taken from an optional seventh part of hidden_fields; when that part is absent it stays
        /// false while the first six flags keep their values.
        /// </summary>
        public bool SHOW_WIFI_OPTION;

        public bool PRINT_AT_APPLICATION;

        /// <summary>
        /// ena holds the single character with code 1 and duo the character with code 2; the packed
        /// columns are split on these.
        /// </summary>
        string ena = ((Char)1).ToString();
        string duo = ((Char)2).ToString();

        public string NAME = "";
        public string PLACE = "";
        public string PRINTER = "";
        public string CARPLATE_PRINTER = "";
        /// <summary>
        /// Default image layout value used whenever the image_layout column cannot be read as an
        /// integer.
        /// </summary>
        public int IMAGE_LAYOUT = 1;
        /// <summary>
        /// -1 is the value kept for either coordinate when vkb_x or vkb_y is null or not an
        /// integer.
        /// </summary>
        public int VIRTUAL_KEYBOARD_X = -1;
        public int VIRTUAL_KEYBOARD_Y = -1;
        /// <summary>
        /// Gets one entry per non-blank ena-separated part of xfields, in column order, so an index
        /// here matches the position of that part in the stored string.
        /// </summary>
        public List<bool> FIELDS = new List<bool>();
        /// <summary>
        /// Filled from cfields by the same rules as FIELDS.
        /// </summary>
        public List<bool> CHECKBOXES = new List<bool>();
        /// <summary>
        /// Kept only as the trimmed text of facilities_handled; unlike the visible facilities, it
        /// is never split into a list here.
        /// </summary>
        public string HANDLED_FACILITIES_STR = "";
        /// <summary>
        /// Parsed from the comma-separated visible_facilities text, while VISIBLE_FACILITIES_STR
        /// keeps that text unchanged.
        /// </summary>
        public List<int> VISIBLE_FACILITIES_LIST = new List<int>();
        public string VISIBLE_FACILITIES_STR = "";
        /// <summary>
        /// Default fonts are Tahoma at fixed point sizes with an explicit GDI character set
        /// argument; fonts loaded from the database are built with only face, size and regular
        /// style, so they use the Font constructor's default character set.
        /// </summary>
        public Font SELECT_FACILITY_TITLE_FONT = new Font("Tahoma", (float)(26.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
        public Font SELECT_FACILITY_TEXT_FONT = new Font("Tahoma", (float)(21.75), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
        public int SELECT_FACILITY_IMAGE_LAYOUT = 1;
        public Font MAIN_TEXT_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
        public Font XCHECKBOX_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
        public Font MAIN_BUTTONS_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
        public Font REGISTRATION_TITLE_FONT = new Font("Tahoma", (float)(26.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
        public Font REGISTRATION_TEXT_FONT = new Font("Tahoma", (float)(21.75), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));

        public string COMPANY_NAME_POPUP = "";
        /// <summary>
        /// Always holds at least one element after the int constructor runs with a found row whose
        /// visible_languages text is blank, since blank is replaced by "0" before parsing.
        /// </summary>
        public List<int> LANGUAGES_LIST = new List<int>();
        public string LANGUAGES_STR = "";
        /// <summary>
        /// Trimmed text of the additional_fields column, stored without further parsing.
        /// </summary>
        public string ADDITIONAL_FIELDS = "";
        public Font ADDITIONAL_TITLE_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
        public Font ADDITIONAL_TEXT_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));

        public int ADDITIONAL_WINDOW_IMAGE_LAYOUT = 1;
        public Font ADDITIONAL_WINDOW_BTN_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));

        /// <summary>
        /// These three margins default to 10, 30 and 80 and are overwritten only by the matching
        /// entries of cit_layout that convert to integers.
        /// </summary>
        public int CIT_MANUAL_TEXTBOX_MARGIN_TOP = 10;
        public int CIT_MANUAL_BTN_CHECKIN_MARGIN_TOP = 30;
        public int CIT_BTN_REG_MARGIN_TOP = 80;

        /// <summary>
        /// Leaves every field at its initializer value or the type default, with no database
        /// access, so ID stays 0.
        /// </summary>
        public TerminalInstance()
        {

        }
        /// <summary>
        /// Decodes an ena-separated entry of face, size and up to three optional "1" flags for
        /// bold, underline and strikeout; any failure in the required part returns an Arial 14
        /// regular font instead of throwing.
        /// </summary>
        public static Font GetFont(string font)
        {
            // Fallback result, returned unchanged if the text is null, the size is missing or
            // unparsable, the face is empty, or the Font constructor throws.
            Font f = new Font("Arial", 14, FontStyle.Regular);
            string Ena = ((Char)(1)).ToString();
            try
            {
                // A null argument throws here and is caught by the outer catch, so the fallback
                // font comes back.
                string[] L1 = font.Split(Ena.ToCharArray());
                string TXT_FONT_FACE_VALUE = L1[0];
                // A missing second part throws IndexOutOfRangeException and an unparsable one
                // FormatException; both skip all later steps and return the fallback. float.Parse
                // with no culture argument reads the size using the current culture's number
                // format.
                float TXT_FONT_SIZE_VALUE = float.Parse(L1[1]);
                bool TXT_FONT_BOLD_VALUE = false;
                bool TXT_FONT_UNDERLINE_VALUE = false;
                bool TXT_FONT_STRIKEOUT_VALUE = false;
                // Each style flag is optional: a missing part is caught on its own and leaves that
                // flag false, so an entry with only face and size yields a regular font.
                try
                {
                    if (L1[2] == "1")
                    {
                        TXT_FONT_BOLD_VALUE = true;
                    }
                }
                catch
                {
                }
                try
                {
                    if (L1[3] == "1")
                    {
                        TXT_FONT_UNDERLINE_VALUE = true;
                    }
                }
                catch
                {
                }
                try
                {
                    if (L1[4] == "1")
                    {
                        TXT_FONT_STRIKEOUT_VALUE = true;
                    }
                }
                catch
                {
                }
                // An empty face name leaves the fallback font even when the size parsed.
                if (TXT_FONT_FACE_VALUE.Length > 0)
                {
                    // The eight branches cover every combination of the three flags, so the style
                    // is the union of the flags that are set; for example, parts Verdana, 12, 1,
                    // 0, 1 give Verdana 12 Bold | Strikeout.
                    if (TXT_FONT_BOLD_VALUE == false && TXT_FONT_UNDERLINE_VALUE == false && TXT_FONT_STRIKEOUT_VALUE == false)
                    {
                        f = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Regular);
                    }
                    else if (TXT_FONT_BOLD_VALUE == true && TXT_FONT_UNDERLINE_VALUE == false && TXT_FONT_STRIKEOUT_VALUE == false)
                    {
                        f = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Bold);
                    }
                    else if (TXT_FONT_BOLD_VALUE == false && TXT_FONT_UNDERLINE_VALUE == true && TXT_FONT_STRIKEOUT_VALUE == false)
                    {
                        f = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Underline);
                    }
                    else if (TXT_FONT_BOLD_VALUE == false && TXT_FONT_UNDERLINE_VALUE == false && TXT_FONT_STRIKEOUT_VALUE == true)
                    {
                        f = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Strikeout);
                    }
                    else if (TXT_FONT_BOLD_VALUE == true && TXT_FONT_UNDERLINE_VALUE == true && TXT_FONT_STRIKEOUT_VALUE == false)
                    {
                        f = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Bold | FontStyle.Underline);
                    }
                    else if (TXT_FONT_BOLD_VALUE == true && TXT_FONT_UNDERLINE_VALUE == false && TXT_FONT_STRIKEOUT_VALUE == true)
                    {
                        f = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Bold | FontStyle.Strikeout);
                    }
                    else if (TXT_FONT_BOLD_VALUE == false && TXT_FONT_UNDERLINE_VALUE == true && TXT_FONT_STRIKEOUT_VALUE == true)
                    {
                        f = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Underline | FontStyle.Strikeout);
                    }
                    else if (TXT_FONT_BOLD_VALUE == true && TXT_FONT_UNDERLINE_VALUE == true && TXT_FONT_STRIKEOUT_VALUE == true)
                    {
                        f = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Bold | FontStyle.Underline | FontStyle.Strikeout);
                    }
                }
            }
            catch
            {

            }
            // Returns either the decoded font or the Arial 14 fallback; no exception leaves this
            // method.
            return f;
        }
        /// <summary>
        /// Loads the row whose id equals terminal; when no row matches, only the defaults below are
        /// set and every other field keeps its type default.
        /// </summary>
        public TerminalInstance(int terminal)
        {
            // Resets the separators and the defaulted fields to the same values their initializers
            // give, so each setting below starts from a known value before its column is read.
            ena = ((Char)(1)).ToString();
            duo = ((Char)(2)).ToString();
            NAME = "";
            PLACE = "";
            PRINTER = "";
            CARPLATE_PRINTER = "";
            IMAGE_LAYOUT = 1;
            VIRTUAL_KEYBOARD_X = -1;
            VIRTUAL_KEYBOARD_Y = -1;
            FIELDS = new List<bool>();
            CHECKBOXES = new List<bool>();
            HANDLED_FACILITIES_STR = "";
            VISIBLE_FACILITIES_LIST = new List<int>();
            VISIBLE_FACILITIES_STR = "";
            SELECT_FACILITY_TITLE_FONT = new Font("Tahoma", (float)(26.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
            SELECT_FACILITY_TEXT_FONT = new Font("Tahoma", (float)(21.75), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
            SELECT_FACILITY_IMAGE_LAYOUT = 1;
            MAIN_TEXT_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
            XCHECKBOX_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
            MAIN_BUTTONS_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
            REGISTRATION_TITLE_FONT = new Font("Tahoma", (float)(26.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
            REGISTRATION_TEXT_FONT = new Font("Tahoma", (float)(21.75), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
            COMPANY_NAME_POPUP = "";
            LANGUAGES_LIST = new List<int>();
            LANGUAGES_STR = "";
            ADDITIONAL_FIELDS = "";
            ADDITIONAL_TITLE_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
            ADDITIONAL_TEXT_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
            ADDITIONAL_WINDOW_IMAGE_LAYOUT = 1;
            ADDITIONAL_WINDOW_BTN_FONT = new Font("Tahoma", (float)(14.25), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(161)));
            CIT_MANUAL_TEXTBOX_MARGIN_TOP = 10;
            CIT_MANUAL_BTN_CHECKIN_MARGIN_TOP = 30;
            CIT_BTN_REG_MARGIN_TOP = 80;

            // The id is an int, so the query text is just the digits appended to the filter; the
            // code reads only the first row of the result.
            dataTable dt = new dataTable("select * from terminals where id=" + terminal.ToString());
            // With no matching row the whole loading block is skipped, ID is not set and the
            // instance keeps the defaults.
            if (dt.Rows.Count > 0)
            {
                // Only the first row is used even if the query returns several.
                DataRow dr1 = dt.Rows[0];
                this.ID = terminal;
                // These four reads are outside any try: a null value becomes an empty string
                // through ToString, but a column missing from the table makes the DataRow indexer
                // throw and ends the constructor with that exception.
                NAME = dr1["description"].ToString().Trim();
                PLACE = dr1["location"].ToString().Trim();
                PRINTER = dr1["printer"].ToString().Trim();
                CARPLATE_PRINTER = dr1["carplate_printer"].ToString().Trim();
                try
                {
                    // Convert.ToInt32 throws for a null database value, which lands in this catch
                    // and sets 0.
                    LOCATION = Convert.ToInt32(dr1["facility"]);
                }
                catch
                {
                    LOCATION = 0;
                }
                try
                {
                    // A null or non-numeric vkb_x falls back to -1, the same value the field had
                    // before this read.
                    VIRTUAL_KEYBOARD_X = Convert.ToInt32(dr1["vkb_x"]);
                }
                catch
                {
                    VIRTUAL_KEYBOARD_X = -1;
                }
                try
                {
                    VIRTUAL_KEYBOARD_Y = Convert.ToInt32(dr1["vkb_y"]);
                }
                catch
                {
                    VIRTUAL_KEYBOARD_Y = -1;
                }
                try
                {
                    // Trimming happens before conversion, so a value with surrounding spaces still
                    // converts; an empty result throws and leaves BUTTON_STYLE unchanged.
                    BUTTON_STYLE = Convert.ToInt32(dr1["btn_style"].ToString().Trim());
                }
                catch
                {

                }
                try
                {
                    // Parts are assigned in order, so a short string sets the parts it has before
                    // the missing index throws; for example, text with only two parts sets width
                    // and colour and leaves the background at 0.
                    string[] split_items = dr1["pen_settings"].ToString().Trim().Split(ena.ToCharArray());
                    SIGN_PAD_PEN_WIDTH = Convert.ToInt32(split_items[0]);
                    SIGN_PAD_PEN_COLOR = Convert.ToInt32(split_items[1]);
                    SIGN_PAD_BACKGROUND = Convert.ToInt32(split_items[2]);
                }
                catch
                {
                }
                try
                {
                    // The direct cast needs a boolean column value; a null value throws
                    // InvalidCastException, which is caught and leaves SHOW_NDA false.
                    SHOW_NDA = (bool)dr1["enable_nda"];
                }
                catch
                {
                }
                try
                {
                    // Same cast rule as SHOW_NDA: only a real boolean value sets this flag.
                    PRINT_AT_APPLICATION = (bool)dr1["print_at_application"];
                }
                catch
                {
                }
                try
                {
                    TEXT_COLOR = Convert.ToInt32(dr1["text_color"]);
                }
                catch
                {
                }
                // Compared as text, so only a value whose string form is exactly "1" turns the
                // image on; a null value turns into an empty string and gives false.
                if (dr1["use_image_background"].ToString().Equals("1"))
                {
                    USE_BACKGROUND_IMAGE = true;
                }
                else
                {
                    USE_BACKGROUND_IMAGE = false;
                }
                try
                {
                    FIRST_LETTER_UPPERCASE = (bool)dr1["enable_flu"];
                }
                catch
                {
                }
                try
                {
                    // The length test on the string form skips null values, whose text is empty; a
                    // byte array's text is its type name, which is never empty, so the cast then
                    // runs.
                    if (dr1["image_background"].ToString().Trim().Length > 0)
                    {
                        BACKGROUND_IMAGE = (byte[])dr1["image_background"];
                    }
                }
                catch
                {
                }
                try
                {
                    BACKGROUND_COLOR = Convert.ToInt32(dr1["background_color"]);
                }
                catch
                {
                }
                try
                {
                    // Replaces the default of 1 only when image_layout converts to an integer.
                    IMAGE_LAYOUT = Convert.ToInt32(dr1["image_layout"]);
                }
                catch
                {
                }
                try
                {
                    WEEK_SCHEDULE = Convert.ToInt32(dr1["week_schedule"]);
                }
                catch
                {
                }
                try
                {
                    // FIELDS is cleared first so the list holds only this column's values; blank
                    // parts, including the empty pieces made by consecutive or trailing
                    // separators, are skipped and do not add entries.
                    string[] parts = dr1["xfields"].ToString().Trim().Split(ena.ToCharArray());
                    FIELDS.Clear();
                    foreach (string part in parts)
                    {
                        if (!part.Trim().Equals(""))
                        {
                            // Only a part that is exactly "1" counts as true; any other non-blank
                            // part, including "1" with surrounding spaces, adds false.
                            if (part.Equals("1"))
                            {
                                FIELDS.Add(true);
                            }
                            else
                            {
                                FIELDS.Add(false);
                            }
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    // Parsed exactly like xfields: cleared first, blank parts skipped, exact "1"
                    // true and anything else false.
                    string[] parts = dr1["cfields"].ToString().Trim().Split(ena.ToCharArray());
                    CHECKBOXES.Clear();
                    foreach (string part in parts)
                    {
                        if (!part.Trim().Equals(""))
                        {
                            if (part.Equals("1"))
                            {
                                CHECKBOXES.Add(true);
                            }
                            else
                            {
                                CHECKBOXES.Add(false);
                            }
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    // A null or non-numeric cleaner value sets 0 explicitly rather than keeping an
                    // earlier value.
                    TIMER_CLEANER = Convert.ToInt32(dr1["cleaner"]);
                }
                catch
                {
                    TIMER_CLEANER = 0;
                }
                try
                {
                    // Left at 0 when transfer_terminal is null or not an integer.
                    TRANSFER_TERMINAL = Convert.ToInt32(dr1["transfer_terminal"]);
                }
                catch
                {
                }
                try
                {
                    // When there are fewer than six parts, the flags before the first missing
                    // index are set and the rest stay false because the exception jumps to the
                    // outer catch.
                    string[] vfields = dr1["hidden_fields"].ToString().Trim().Split(ena.ToCharArray());
                    VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_FIELD = vfields[0].Equals("1");
                    VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_HOST = vfields[1].Equals("1");
                    VISITOR_SCREEN_HIDE_CAR_PLATE_VS = vfields[2].Equals("1");
                    VISITOR_SCREEN_HIDE_MOBILE_NUMBER = vfields[3].Equals("1");
                    VISITOR_SCREEN_HIDE_EMAIL = vfields[4].Equals("1");
                    VISITOR_SCREEN_HIDE_COMPANY_KIOSK = vfields[5].Equals("1");
                    try
                    {
                        // Wrapped in its own try so a string with exactly six parts still counts
                        // as complete and only the wifi flag stays false.
                        SHOW_WIFI_OPTION = vfields[6].Equals("1");
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
                try
                {
                    // The next four flags follow the same cast rule: only a real boolean column
                    // value sets them, and a null leaves false.
                    SHOW_SIGNPAD = (bool)dr1["enable_signpad"];
                }
                catch
                {
                }
                try
                {
                    SHOW_PHOTO = (bool)dr1["enable_photo"];
                }
                catch
                {
                }
                try
                {
                    SHOW_VIRTUAL_KEYBOARD = (bool)dr1["enable_virtual_keyboard"];
                }
                catch
                {
                }
                try
                {
                    SHOW_ADDITIONAL_FIELDS = (bool)dr1["enable_additional_fields"];
                }
                catch
                {
                }
                try
                {
                    // Same boolean cast rule; a null value leaves the self registration button
                    // flag false.
                    SHOW_SELF_REGISTRATION_BUTTON = ((bool)dr1["show_self_registration_btn"]);
                }
                catch
                {
                }
                try
                {
                    // NDA and GDPR are kept as the integers from their columns, 0 when null or not
                    // numeric.
                    NDA = Convert.ToInt32(dr1["nda"]);
                }
                catch
                {
                }
                try
                {
                    GDPR = Convert.ToInt32(dr1["gdpr"]);
                }
                catch
                {
                }
                try
                {
                    // Left at 0 when hosts_after cannot be converted.
                    SHOW_HOSTS_AFTER = Convert.ToInt32(dr1["hosts_after"]);
                }
                catch
                {
                }
                try
                {
                    EXPORT_DOCUMENT = Convert.ToInt32(dr1["export_document"]);
                }
                catch
                {
                }
                try
                {
                    // An explicit fallback of 0 covers a null or non-numeric handle_as.
                    HANDLE_AS = Convert.ToInt32(dr1["handle_as"]);
                }
                catch
                {
                    HANDLE_AS = 0;
                }
                try
                {
                    // Read from enable_manual_checkin with the same boolean cast rule as the other
                    // flags.
                    SHOW_MANUAL_REGISTRATION_BUTTON = ((bool)dr1["enable_manual_checkin"]);
                }
                catch
                {
                }
                // This read is outside a try, so a missing visible_facilities column throws; the
                // list is cleared before parsing so it reflects only this column.
                string VISIBLE_FACILITIES = dr1["visible_facilities"].ToString().Trim();
                VISIBLE_FACILITIES_STR = VISIBLE_FACILITIES;
                VISIBLE_FACILITIES_LIST.Clear();
                try
                {
                    // Split on commas; an empty string yields one empty part, whose conversion
                    // throws at once and leaves the list empty.
                    string[] vf = VISIBLE_FACILITIES.Split(',');
                    for (int i1 = 0; i1 < vf.Length; i1++)
                    {
                        // Parsing stops at the first part that is not an integer and keeps the
                        // values already added; for example, "3,x,5" leaves the list as 3. Spaces
                        // around a number are accepted by the conversion, so "3, 5" gives 3 and 5.
                        VISIBLE_FACILITIES_LIST.Add(Convert.ToInt32(vf[i1]));
                    }
                }
                catch
                {
                }
                // Only the trimmed text is kept; no list is built for handled facilities in this
                // class.
                string FACILITIES_HANDLED = dr1["facilities_handled"].ToString().Trim();
                HANDLED_FACILITIES_STR = FACILITIES_HANDLED;
                ///ADDITIONAL WINDOW
                if (dr1["aw_use_image_background"].ToString().Equals("1"))
                {
                    // Set from aw_use_image_background by the same exact "1" text comparison used
                    // for the main background.
                    ADDITIONAL_WINDOW_USE_BACKGROUND_IMAGE = true;
                }
                else
                {
                    ADDITIONAL_WINDOW_USE_BACKGROUND_IMAGE = false;
                }
                // Same null check as the main background: the cast to byte[] runs only when the
                // value's text is not empty.
                try
                {
                    if (dr1["aw_image_background"].ToString().Trim().Length > 0)
                    {
                        ADDITIONAL_WINDOW_BACKGROUND_IMAGE = (byte[])dr1["aw_image_background"];
                    }
                }
                catch
                {
                }
                try
                {
                    // Left at 0 when aw_background_color is null or not numeric.
                    ADDITIONAL_WINDOW_BACKGROUND_COLOR = Convert.ToInt32(dr1["aw_background_color"]);
                }
                catch
                {
                }
                try
                {
                    // Replaces the default of 1 only when aw_image_layout converts.
                    ADDITIONAL_WINDOW_IMAGE_LAYOUT = Convert.ToInt32(dr1["aw_image_layout"]);
                }
                catch
                {
                }

                // The column is duo-separated: entry 0 is an ena-separated face and size for the
                // button font, entries 1 to 4 are button text colour, OK, disabled OK and Cancel
                // background colours. Reading it is outside a try, so a missing column throws.
                string additionalWindowLayout = dr1["aw_layout"].ToString().Trim();
                try
                {
                    string[] split_all = additionalWindowLayout.Split(duo.ToCharArray());
                    try
                    {
                        string[] parts = split_all[0].Split(ena.ToCharArray());
                        string TXT_FONT_FACE_VALUE = parts[0];
                        // A missing or unparsable size skips the font change and leaves the
                        // default Tahoma font.
                        float TXT_FONT_SIZE_VALUE = float.Parse(parts[1]);
                        if (TXT_FONT_FACE_VALUE.Length > 0)
                        {
                            // Only face and size are stored for this entry, so the loaded font is
                            // always regular; GetFont is not used here.
                            ADDITIONAL_WINDOW_BTN_FONT = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Regular);
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Each colour entry is converted on its own, so an unparsable or missing
                        // entry leaves only that colour at 0 and the following entries are still
                        // read.
                        ADDITIONAL_WINDOW_BTN_TEXT_COLOR = Convert.ToInt32(split_all[1]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        ADDITIONAL_WINDOW_BTN_OK_BG_COLOR = Convert.ToInt32(split_all[2]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        ADDITIONAL_WINDOW_BTN_OK_DISABLED_BG_COLOR = Convert.ToInt32(split_all[3]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        ADDITIONAL_WINDOW_BTN_CANCEL_BG_COLOR = Convert.ToInt32(split_all[4]);
                    }
                    catch
                    {
                    }
                }
                catch
                {

                }
                // Up to three duo-separated integers give the textbox, check-in button and
                // registration button top margins; missing or invalid entries keep 10, 30 and 80.
                // This read is outside a try, so a missing column throws.
                string citManualLayout = dr1["cit_layout"].ToString().Trim();
                try
                {
                    string[] split_all = citManualLayout.Split(duo.ToCharArray());

                    try
                    {
                        CIT_MANUAL_TEXTBOX_MARGIN_TOP = Convert.ToInt32(split_all[0]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        CIT_MANUAL_BTN_CHECKIN_MARGIN_TOP = Convert.ToInt32(split_all[1]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        CIT_BTN_REG_MARGIN_TOP = Convert.ToInt32(split_all[2]);
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
                // Exact "1" text turns on the image background for the facility selection screen;
                // anything else, including null, gives false.
                if (dr1["sf_use_image_background"].ToString().Equals("1"))
                {
                    SELECT_FACILITY_USE_BACKGROUND_IMAGE = true;
                }
                else
                {
                    SELECT_FACILITY_USE_BACKGROUND_IMAGE = false;
                }
                try
                {
                    // Same text-length check as the other images, so a null value leaves the field
                    // null.
                    if (dr1["sf_image_background"].ToString().Trim().Length > 0)
                    {
                        SELECT_FACILITY_BACKGROUND_IMAGE = (byte[])dr1["sf_image_background"];
                    }
                }
                catch
                {
                }
                try
                {
                    SELECT_FACILITY_BACKGROUND_COLOR = Convert.ToInt32(dr1["sf_background_color"]);
                }
                catch
                {
                }
                try
                {
                    // Replaces the default of 1 only when sf_image_layout converts.
                    SELECT_FACILITY_IMAGE_LAYOUT = Convert.ToInt32(dr1["sf_image_layout"]);
                }
                catch
                {
                }
                // The column is a duo-separated list read by fixed index: 0 and 1 title and text
                // fonts, 2 to 8 grid sizes, 9 and 10 colours, 11 to 13 margins, 14 and 15 main
                // fonts, 16 to 19 button colours, 20 to 24 flag placement, 25 disabled submit
                // colour, 26 to 36 registration and additional fonts, colours and margins, 37 to
                // 41 additional window and panel sizes. Each index is read in its own try, so a
                // shorter string keeps defaults for every later entry.
                string all = dr1["select_facilities_layout"].ToString().Trim();
                try
                {
                    string[] split_all = all.Split(duo.ToCharArray());
                    try
                    {
                        // Font entries are ena-separated face and size; a missing size, unparsable
                        // size or empty face keeps the default font.
                        string[] parts = split_all[0].Split(ena.ToCharArray());
                        string TXT_FONT_FACE_VALUE = parts[0];
                        float TXT_FONT_SIZE_VALUE = float.Parse(parts[1]);
                        if (TXT_FONT_FACE_VALUE.Length > 0)
                        {
                            // Loaded fonts here and below are always regular style, whatever style
                            // the default had.
                            SELECT_FACILITY_TITLE_FONT = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Regular);
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        string[] parts = split_all[1].Split(ena.ToCharArray());
                        string TXT_FONT_FACE_VALUE = parts[0];
                        float TXT_FONT_SIZE_VALUE = float.Parse(parts[1]);
                        if (TXT_FONT_FACE_VALUE.Length > 0)
                        {
                            SELECT_FACILITY_TEXT_FONT = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Regular);
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Items per line and the sizes after it stay 0 when their entries are
                        // missing, since these fields have no initializer.
                        SELECT_FACILITY_ITEMS_PER_LINE = Convert.ToInt32(split_all[2]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        SELECT_FACILITY_ITEM_WIDTH = Convert.ToInt32(split_all[3]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        SELECT_FACILITY_ITEM_HEIGHT = Convert.ToInt32(split_all[4]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        SELECT_FACILITY_ITEM_SPLITTER_WIDTH = Convert.ToInt32(split_all[5]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        SELECT_FACILITY_ITEM_ROW_SPLITTER_HEIGHT = Convert.ToInt32(split_all[6]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        SELECT_FACILITY_ITEM_START_MARGIN_TOP = Convert.ToInt32(split_all[7]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        SELECT_FACILITY_ITEM_START_MARGIN_LEFT = Convert.ToInt32(split_all[8]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        SELECT_FACILITY_TITLE_COLOR = Convert.ToInt32(split_all[9]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        SELECT_FACILITY_TEXT_COLOR = Convert.ToInt32(split_all[10]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        SELECT_FACILITY_TITLE_MARGIN_TOP = Convert.ToInt32(split_all[11]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        SELECT_FACILITY_TEXT_MARGIN_TOP = Convert.ToInt32(split_all[12]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Entry 13 is a single integer placed between the two facility margins and
                        // the main text font entry.
                        MAIN_CONTROL_MARGIN_TOP = Convert.ToInt32(split_all[13]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        string[] parts = split_all[14].Split(ena.ToCharArray());
                        string TXT_FONT_FACE_VALUE = parts[0];
                        float TXT_FONT_SIZE_VALUE = float.Parse(parts[1]);
                        if (TXT_FONT_FACE_VALUE.Length > 0)
                        {
                            // Entry 14 is a face and size pair with the same parsing rules as the
                            // facility fonts.
                            MAIN_TEXT_FONT = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Regular);
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        string[] parts = split_all[15].Split(ena.ToCharArray());
                        string TXT_FONT_FACE_VALUE = parts[0];
                        float TXT_FONT_SIZE_VALUE = float.Parse(parts[1]);
                        if (TXT_FONT_FACE_VALUE.Length > 0)
                        {
                            // Entry 15 gives the main buttons font by the same face and size
                            // rules.
                            MAIN_BUTTONS_FONT = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Regular);
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // These two reads use their own columns rather than split_all, so they do
                        // not shift the entry indexes; the colour stays 0 if xcheckbox_color is
                        // null or not numeric.
                        XCHECKBOX_COLOR = Convert.ToInt32(dr1["xcheckbox_color"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Uses GetFont, so this is the only loaded font here that can carry bold,
                        // underline or strikeout; since GetFont never throws and returns Arial 14
                        // on bad input, a null column replaces the Tahoma default with that
                        // fallback.
                        XCHECKBOX_FONT = GetFont(dr1["xcheckbox_font"].ToString().Trim());
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Entries 16 to 19 are the main button text colour and the submit, back
                        // and clear background colours.
                        MAIN_BUTTONS_COLOR = Convert.ToInt32(split_all[16]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        MAIN_BUTTON_SUBMIT_BG_COLOR = Convert.ToInt32(split_all[17]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        MAIN_BUTTON_BACK_BG_COLOR = Convert.ToInt32(split_all[18]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        MAIN_BUTTON_CLEAR_BG_COLOR = Convert.ToInt32(split_all[19]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Entries 20 to 24 give flag width, height, splitter, top and left in that
                        // order.
                        FLAG_WIDTH = Convert.ToInt32(split_all[20]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        FLAG_HEIGHT = Convert.ToInt32(split_all[21]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        FLAG_SPLITTER = Convert.ToInt32(split_all[22]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        FLAG_TOP = Convert.ToInt32(split_all[23]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        FLAG_LEFT = Convert.ToInt32(split_all[24]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Entry 25 comes after the flag values even though it is a button colour,
                        // so the index, not the field grouping, sets the order.
                        MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED= Convert.ToInt32(split_all[25]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        string[] parts = split_all[26].Split(ena.ToCharArray());
                        string TXT_FONT_FACE_VALUE = parts[0];
                        float TXT_FONT_SIZE_VALUE = float.Parse(parts[1]);
                        if (TXT_FONT_FACE_VALUE.Length > 0)
                        {
                            // Entries 26, 27 and 28 are the registration title font, colour and
                            // top margin.
                            REGISTRATION_TITLE_FONT = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Regular);
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        REGISTRATION_TITLE_COLOR = Convert.ToInt32(split_all[27]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        REGISTRATION_TITLE_MARGIN_TOP = Convert.ToInt32(split_all[28]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        string[] parts = split_all[29].Split(ena.ToCharArray());
                        string TXT_FONT_FACE_VALUE = parts[0];
                        float TXT_FONT_SIZE_VALUE = float.Parse(parts[1]);
                        if (TXT_FONT_FACE_VALUE.Length > 0)
                        {
                            // Entries 29, 30 and 31 repeat that pattern for the registration text.
                            REGISTRATION_TEXT_FONT = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Regular);
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        REGISTRATION_TEXT_COLOR = Convert.ToInt32(split_all[30]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        REGISTRATION_TEXT_MARGIN_TOP = Convert.ToInt32(split_all[31]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        string[] parts = split_all[32].Split(ena.ToCharArray());
                        string TXT_FONT_FACE_VALUE = parts[0];
                        float TXT_FONT_SIZE_VALUE = float.Parse(parts[1]);
                        if (TXT_FONT_FACE_VALUE.Length > 0)
                        {
                            // Entries 32 to 34 give the additional title font, colour and margin,
                            // and entries 35 and 36 the additional text font and colour.
                            ADDITIONAL_TITLE_FONT = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Regular);
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        ADDITIONAL_TITLE_COLOR = Convert.ToInt32(split_all[33]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        ADDITIONAL_TITLE_MARGIN_TOP = Convert.ToInt32(split_all[34]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        string[] parts = split_all[35].Split(ena.ToCharArray());
                        string TXT_FONT_FACE_VALUE = parts[0];
                        float TXT_FONT_SIZE_VALUE = float.Parse(parts[1]);
                        if (TXT_FONT_FACE_VALUE.Length > 0)
                        {
                            ADDITIONAL_TEXT_FONT = new Font(TXT_FONT_FACE_VALUE, TXT_FONT_SIZE_VALUE, FontStyle.Regular);
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        ADDITIONAL_TEXT_COLOR = Convert.ToInt32(split_all[36]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Entry 37 is the additional window's top margin and entry 38 its height.
                        ADDITIONAL_WINDOW_MARGIN_TOP = Convert.ToInt32(split_all[37]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        ADDITIONAL_WINDOW_HEIGHT = Convert.ToInt32(split_all[38]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The panel height and panel margin come from entries 40 and 41, while
                        // entry 39 is read last into ADDITIONAL_PANEL_HEIGHT; reordering these
                        // blocks does not change results, but the indexes must stay matched to
                        // their fields.
                        ADDITIONAL_WINDOW_PANEL_HEIGHT = Convert.ToInt32(split_all[40]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        ADDITIONAL_WINDOW_PANEL_MARGIN_TOP = Convert.ToInt32(split_all[41]);
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Entry 39 fills ADDITIONAL_PANEL_HEIGHT, a separate field from
                        // ADDITIONAL_WINDOW_PANEL_HEIGHT.
                        ADDITIONAL_PANEL_HEIGHT = Convert.ToInt32(split_all[39]);
                    }
                    catch
                    {
                    }
                }
                catch
                {

                }
                try
                {
                    // Uses the same boolean cast rule as the other flags; a null enable_cnp leaves
                    // the popup disabled.
                    COMPANY_NAME_POPUP_ENABLED = (bool)dr1["enable_cnp"];
                }
                catch
                {
                }
                // The popup text and the language list are read outside any try, so a missing cnp
                // or visible_languages column throws.
                COMPANY_NAME_POPUP = dr1["cnp"].ToString().Trim();
                string VISIBLE_LANGUAGES = dr1["visible_languages"].ToString().Trim();
                // A blank value is replaced by "0" before parsing, so the list then holds the
                // single value 0 and LANGUAGES_STR is "0" rather than empty.
                if (VISIBLE_LANGUAGES.Equals(""))
                {
                    VISIBLE_LANGUAGES = "0";
                }
                LANGUAGES_STR = VISIBLE_LANGUAGES;
                LANGUAGES_LIST.Clear();
                try
                {
                    string[] vf = VISIBLE_LANGUAGES.Split(',');
                    for (int i1 = 0; i1 < vf.Length; i1++)
                    {
                        // As with facilities, parsing stops at the first non-integer part and
                        // keeps the numbers already added.
                        LANGUAGES_LIST.Add(Convert.ToInt32(vf[i1]));
                    }
                }
                catch
                {
                }
                // Read outside any try as trimmed text, so a missing additional_fields column
                // throws and a null value gives an empty string.
                ADDITIONAL_FIELDS = dr1["additional_fields"].ToString().Trim();
            }
        }
        public static void LoadTerminal()
        {

        }
    }
}
