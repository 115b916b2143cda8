/*
 * Loads one photostation row from the database into the static SystemVariables.PhotoStation
 * settings, and turns a packed font description into a Font. LoadPhotoStation takes the row id
 * from its argument or from the current user's terminal, reads the first matching row, and copies
 * each column into a setting. Most columns are read inside their own empty catch, so a missing or
 * malformed value leaves that one setting as it was while the rest still load. Several columns
 * pack many values into one string, split by char 1, char 2 or commas. GetFont reads the same
 * char-1 packing and falls back to Arial 14 regular when parsing fails.
 */
using System;
using System.Windows.Forms;
using QUALATRA.Data;
using QUALATRA.Core;

namespace QUALATRA.metrixHotel.Vars
{
    public partial class Variables
    {
        /// <summary>
        /// Load photo station variables
        /// </summary>
        public static void LoadPhotoStation(int id)
        {
            // An id of zero or less falls back to the terminal of the current user. If reading
            // Terminal_id throws, photoStationID stays 0 and the query below still runs with id=0.
            int photoStationID = 0;
            if (id > 0) {
                photoStationID = id;
            } else {
                try {
                    photoStationID = Users.CurrentUser.Terminal_id;
                } catch {
                }
            }

            // The query text is formatted from the int photoStationID.
            dataTable tempTable = new dataTable(string.Format("select * from photostations where id={0}", photoStationID));

            // With no matching row, nothing below runs and every PhotoStation setting keeps its
            // earlier value. Only the first row is read.
            if (tempTable.Rows.Count > 0) {
                System.Data.DataRow tdr = tempTable.Rows[0];


                //PhotoStation related variables
                SystemVariables.PhotoStation.ID = photoStationID;
                // ToString on a DBNull value gives an empty string, so a null description or
                // location sets NAME or PLACE to "" rather than failing.
                SystemVariables.PhotoStation.NAME = tdr["description"].ToString().Trim();
                SystemVariables.PhotoStation.PLACE = tdr["location"].ToString().Trim();
                try {
                    // Convert.ToInt32 throws on DBNull or non-numeric text, and the catch then
                    // keeps the previous LOCATION.
                    SystemVariables.PhotoStation.LOCATION = Convert.ToInt32(tdr["facility"]);
                } catch {
                }

                try {
                    SystemVariables.PhotoStation.TEXT_COLOR = Convert.ToInt32(tdr["text_color"]);
                } catch {
                }
                // Only the exact text "1" turns the background image on. Any other value,
                // including null, turns it off.
                if (tdr["use_image_background"].ToString().Equals("1")) {
                    SystemVariables.PhotoStation.USE_BACKGROUND_IMAGE = true;
                } else {
                    SystemVariables.PhotoStation.USE_BACKGROUND_IMAGE = false;
                }
                try {
                    // An empty or null column leaves BACKGROUND_IMAGE unchanged rather than
                    // clearing it. A non-byte-array value fails the cast and is also skipped.
                    if (tdr["image_background"].ToString().Trim().Length > 0) {
                        SystemVariables.PhotoStation.BACKGROUND_IMAGE = (byte[])tdr["image_background"];
                    }
                } catch {
                }

                try {
                    SystemVariables.PhotoStation.BACKGROUND_COLOR = Convert.ToInt32(tdr["background_color"]); 
                } catch {
                }

                try {
                    SystemVariables.PhotoStation.IMAGE_LAYOUT = Convert.ToInt32(tdr["image_layout"]);
                } catch {
                }


                
                // char 2 separates the five flag_settings values. char 1 separates the pen
                // settings and the hidden and mandatory field lists, and GetFont uses it too.
                char separatore = (char)1;
                char flag_separatore = (char)2;
                
                //PhotoBox
                string flagSettings = tdr["flag_settings"].ToString().Trim();

                try {
                    // The parts are width, height, splitter, top and left, each parsed in its own
                    // try. A string with three parts sets width, height and splitter, and FLAG_TOP
                    // and FLAG_LEFT keep their old values.
                    string[] flags = flagSettings.Split(flag_separatore);
                    
                    try { SystemVariables.PhotoStation.FLAG_WIDTH = Convert.ToInt32(flags[0]); } catch { }
                    try { SystemVariables.PhotoStation.FLAG_HEIGHT = Convert.ToInt32(flags[1]); } catch { }
                    try { SystemVariables.PhotoStation.FLAG_SPLITTER = Convert.ToInt32(flags[2]); } catch { }
                    try { SystemVariables.PhotoStation.FLAG_TOP = Convert.ToInt32(flags[3]); } catch { }
                    try { SystemVariables.PhotoStation.FLAG_LEFT = Convert.ToInt32(flags[4]); } catch { }

                } catch { }

                
                //SignPad
                 
                try
                {
                    // Unlike the flag settings, one try covers all three values, so a failure
                    // stops the rest. For example, "3<char 1>5" sets width 3 and colour 5, then
                    // index 2 throws and SIGN_PAD_BACKGROUND is unchanged.
                    string[] penParms = tdr["pen_settings"].ToString().Trim().Split(separatore);
                    SystemVariables.PhotoStation.SIGN_PAD_PEN_WIDTH = Convert.ToInt32(penParms[0]);
                    SystemVariables.PhotoStation.SIGN_PAD_PEN_COLOR = Convert.ToInt32(penParms[1]);
                    SystemVariables.PhotoStation.SIGN_PAD_BACKGROUND = Convert.ToInt32(penParms[2]);
                }
                catch
                {
                }
                try
                {
                    // The direct cast needs the column to hold a bool. DBNull or a number throws
                    // here, and SHOW_SIGNPAD keeps its previous value. The same holds for the
                    // other (bool) casts below.
                    SystemVariables.PhotoStation.SHOW_SIGNPAD = (bool)tdr["enable_signpad"];
                }
                catch { }


                //Delivery Points

                string delivery_points = tdr["visible_delivery_points"].ToString().Trim();
                // The raw trimmed text is stored even when parsing it into the list fails.
                SystemVariables.PhotoStation.DELIVERY_POINTS_STR = delivery_points;
                // The list is cleared before parsing, so a bad entry leaves a partial list:
                // "1,2,x,4" gives [1, 2]. An empty column splits to [""], which fails at once and
                // leaves the list empty.
                SystemVariables.PhotoStation.DELIVERY_POINTS_LIST.Clear();
                try
                {
                    string[] df = delivery_points.Split(',');
                    for (int i = 0; i < df.Length; i++)
                    {
                        SystemVariables.PhotoStation.DELIVERY_POINTS_LIST.Add(Convert.ToInt32(df[i]));
                    }
                }
                catch { }


                //FLU
                try
                {
                    SystemVariables.PhotoStation.FIRST_LETTER_UPPERCASE = (bool)tdr["enable_flu"];
                }
                catch { }


                //PersonNumber

                try
                {
                    // A null or non-numeric value leaves PERSONNUMBER_TYPE as it was.
                    SystemVariables.PhotoStation.PERSONNUMBER_TYPE = Convert.ToInt32(tdr["personnumber_type"]);
                }
                catch { }

                try
                {
                    SystemVariables.PhotoStation.INCLUDE_HYPHEN = (bool)tdr["include_hyphen"];
                }
                catch { }


                //Languages
                string languages = tdr["visible_languages"].ToString().Trim();
                // An empty language setting becomes "0", so LANGUAGES_LIST holds [0] instead of
                // being empty as the delivery points list would be.
                if (languages.Equals("")) {
                    languages = "0";
                }
                SystemVariables.PhotoStation.LANGUAGES_STR = languages;
                // Cleared and filled with the same partial-list rule as the delivery points.
                SystemVariables.PhotoStation.LANGUAGES_LIST.Clear();
                try
                {
                    string[] df = languages.Split(',');
                    for (int i = 0; i < df.Length; i++)
                    {
                        SystemVariables.PhotoStation.LANGUAGES_LIST.Add(Convert.ToInt32(df[i]));
                    }
                }
                catch { }



                //Verify PNR?
               
                try
                {
                    SystemVariables.PhotoStation.PERSONNUMBER_MANDATORY = (bool)tdr["pnr_mandatory"];
                }
                catch { }


                //Pincode
              
                try
                {
                    SystemVariables.PhotoStation.PINCODE_VERIFICATION = (bool)tdr["pin_verification"];
                }
                catch { }


                //Get data from UNISON
               
                try
                {
                    SystemVariables.PhotoStation.GET_DATA_FROM_UNISON = (bool)tdr["get_und"];
                }
                catch { }


                  
                //Organization

                try
                {
                    SystemVariables.PhotoStation.ORGANIZATION = Convert.ToInt32(tdr["organization"]);
                }
                catch { }

               
                //Hide fields

                string hide_fields = tdr["fields"].ToString().Trim();
                // A null column becomes "", which splits into one empty part. FIELDS_HIDE_NAME is
                // then set false and df[1] throws, so the other hide flags keep their old values.
                try{
                    string[] df = hide_fields.Split(separatore);
                    // Each flag is set true when its part is "1" and false otherwise. A string with
                    // fewer than ten parts stops at the first missing index, and the flags before
                    // it still apply.
                    SystemVariables.PhotoStation.FIELDS_HIDE_NAME = df[0].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_HIDE_SURNAME = df[1].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_HIDE_PERSONNR = df[2].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_HIDE_EMPLOYEENR = df[3].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_HIDE_PINCODE = df[4].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_HIDE_TELEPHONE = df[5].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_HIDE_EMAIL = df[6].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_HIDE_CARDNR = df[7].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_HIDE_IMAGE = df[8].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_HIDE_LOCATION = df[9].Equals("1");
                } catch {
                }
              

                

                //Mandatory fields
                string mandatory_fields = tdr["mandatory_fields"].ToString().Trim();
                try
                {
                    string[] df = mandatory_fields.Split(separatore);
                    // Same rules as the hidden fields: each flag follows its part, and a short string
                    // applies only the parts before the gap.
                    SystemVariables.PhotoStation.FIELDS_MANDATORY_NAME = df[0].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_MANDATORY_SURNAME = df[1].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_MANDATORY_PERSONNR = df[2].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_MANDATORY_EMPLOYEENR = df[3].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_MANDATORY_PINCODE = df[4].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_MANDATORY_TELEPHONE = df[5].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_MANDATORY_EMAIL = df[6].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_MANDATORY_CARDNR = df[7].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_MANDATORY_IMAGE = df[8].Equals("1");
                    SystemVariables.PhotoStation.FIELDS_MANDATORY_LOCATION = df[9].Equals("1");
                }
                catch { }
            }
        }

        /// <summary>
        /// Parses "name, size, bold, underline, strikeout" joined by char 1. For example,
        /// "Tahoma&lt;1&gt;10&lt;1&gt;1" gives Tahoma 10 bold, because the missing underline and
        /// strikeout parts count as off.
        /// </summary>
        public static System.Drawing.Font GetFont(string font)
        {
            // This default is returned when the name is empty or when any step below throws.
            System.Drawing.Font f = new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Regular);
            char seprz = (char)1;
            try
            {
                
                string[] tp = font.Split(seprz);
                string name = tp[0];
                // float.Parse follows the current culture's decimal separator. A missing or
                // unparsable size throws and returns the default font.
                float sz = float.Parse(tp[1]);
                bool bld = false;
                bool uln = false;
                bool strk = false;

                try
                {
                    // Only "1" turns a style on. A missing part throws IndexOutOfRange, which is
                    // caught, so that style stays off.
                    if (tp[2] == "1") bld = true;
                }
                catch { }
                try
                {
                    if (tp[3] == "1") uln = true;
                }
                catch { }
                try
                {
                    if (tp[4] == "1") strk = true;
                }
                catch { }

                // An empty name keeps the default font even when a valid size was parsed.
                if (name.Length > 0)
                {
                    // The eight branches cover every on/off combination of the three styles, so a
                    // non-empty name always leads to a new Font here. If the Font constructor
                    // throws, for example on a size of zero or less, the outer catch returns the
                    // default.
                    if (!bld && !uln && !strk) //Regular
                        f = new System.Drawing.Font(name, sz, System.Drawing.FontStyle.Regular);
                    else if (bld && !uln && !strk) //Bold
                        f = new System.Drawing.Font(name, sz, System.Drawing.FontStyle.Bold);
                    else if (!bld && uln && !strk)//Underline
                        f = new System.Drawing.Font(name, sz, System.Drawing.FontStyle.Underline);
                    else if (!bld && !uln && strk)//Strikeout
                        f = new System.Drawing.Font(name, sz, System.Drawing.FontStyle.Strikeout);
                    else if (bld && uln && !strk)//Bold + Underline
                        f = new System.Drawing.Font(name, sz, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                    else if (bld && !uln && strk)//Bold + Strikeout
                        f = new System.Drawing.Font(name, sz, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout);
                    else if (!bld && uln && strk)//Underline + Strikeout
                        f = new System.Drawing.Font(name, sz, System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
                    else if (bld && uln && strk)//Bold Underline + Strikeout
                        f = new System.Drawing.Font(name, sz, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
                } 
            }
            catch { }
            // The result is either the parsed font or the Arial 14 regular default; this method
            // never returns null.
            return f;
        }

    }
}
