using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using QUALATRA.Core;
using QUALATRA.Data;
using QUALATRA.metrixHotel.Vars;

namespace evvoVo
{
    public class CurrentLocationFunctions
    {
        /// <summary>
        /// Fills cur with the settings of one facility. The facility is loaded by the same loader
        /// as the session's own location (Variables.LOAD_SETTINGS_LOCATION over its SYS_SETTINGS
        /// section 130 row and its locations row), and every field of the same name is copied.
        /// The session's SystemVariables.Location values are put back afterwards, so loading
        /// another facility leaves the session's location as it was. A facility with no settings
        /// row gives the defaults of CurrentLocation with ID set.
        /// </summary>
        public static void updateValues(ref CurrentLocation cur, int facility)
        {
            if (cur == null)
                cur = new CurrentLocation();

            FieldInfo[] shared = typeof(SystemVariables.Location).GetFields(BindingFlags.Public | BindingFlags.Static);
            Dictionary<FieldInfo, object> saved = new Dictionary<FieldInfo, object>();
            foreach (FieldInfo f in shared)
            {
                if (!f.IsInitOnly && !f.IsLiteral)
                    saved[f] = f.GetValue(null);
            }

            try
            {
                DataTable settings = DialogForm.Query("select * from sys_settings where section=@p0 and type_id=@p1", ((int)FormSettings.CovVisitPro).ToString(), facility);
                if (settings != null && settings.Rows.Count > 0)
                {
                    Variables.LOAD_SETTINGS_LOCATION(settings.Rows[0]);

                    foreach (FieldInfo target in typeof(CurrentLocation).GetFields(BindingFlags.Public | BindingFlags.Instance))
                    {
                        FieldInfo source = typeof(SystemVariables.Location).GetField(target.Name, BindingFlags.Public | BindingFlags.Static);
                        if (source == null || source.FieldType != target.FieldType)
                            continue;
                        target.SetValue(cur, source.GetValue(null));
                    }
                }
            }
            finally
            {
                foreach (KeyValuePair<FieldInfo, object> kv in saved)
                    kv.Key.SetValue(null, kv.Value);
            }

            cur.ID = facility;

            // UniFi guest Wi-Fi is kept in the facility's locations row (as defaults_Load reads it).
            DataTable unifi = DialogForm.Query("select unifi_enable, unifi_delete_on_checkout from locations where id=@p0", facility);
            if (unifi.Rows.Count > 0)
            {
                try { cur.WIFI_UNIFI_ENABLED = Convert.ToBoolean(unifi.Rows[0]["unifi_enable"]); } catch { cur.WIFI_UNIFI_ENABLED = false; }
                try { cur.WIFI_UNIFI_DELETE_ON_CHECKOUT = Convert.ToBoolean(unifi.Rows[0]["unifi_delete_on_checkout"]); } catch { cur.WIFI_UNIFI_DELETE_ON_CHECKOUT = false; }
            }

            // AccessTrack is kept in the facility's locations / locations_settings rows only.
            DataTable loc = DialogForm.Query("select act_enabled from locations where id=@p0", facility);
            if (loc != null && loc.Rows.Count > 0)
            {
                try { cur.ACCESSTRACK_ENABLED = Convert.ToBoolean(loc.Rows[0]["act_enabled"]); } catch { cur.ACCESSTRACK_ENABLED = false; }
            }

            DataTable ls = DialogForm.Query("select accesstrack_host,accesstrack_database,accesstrack_username,accesstrack_password,accesstrack_company from locations_settings where facility=@p0", facility);
            if (ls != null && ls.Rows.Count > 0)
            {
                DataRow r = ls.Rows[0];
                StringEncryption enc = new StringEncryption(true);
                cur.ACCESSTRACK_HOST = r["accesstrack_host"].ToString().Trim();
                cur.ACCESSTRACK_DATABASE = r["accesstrack_database"].ToString().Trim();
                try { cur.ACCESSTRACK_USERNAME = enc.Decrypt(r["accesstrack_username"].ToString().Trim()); } catch { cur.ACCESSTRACK_USERNAME = ""; }
                try { cur.ACCESSTRACK_PASSWORD = enc.Decrypt(r["accesstrack_password"].ToString().Trim()); } catch { cur.ACCESSTRACK_PASSWORD = ""; }
                cur.ACCESSTRACK_COMPANY = r["accesstrack_company"].ToString().Trim();
            }
        }
    }
}
