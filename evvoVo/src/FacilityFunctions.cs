/*
 * Reads per-location flags and an API id from the locations table by facility id, returning false
 * or 0 whenever the result is null, the value is NULL or the query throws.
 */
using System;

namespace evvoVo
{
    class FacilityFunctions
    {
        /// <summary>
        /// Convert.ToBoolean accepts the bit value; a DBNull throws InvalidCastException, which the
        /// catch turns into false.
        /// </summary>
        public static bool IsRcoEnabled(int facility)
        {
            bool rcoEnabled = false;
            string sel = string.Format("select rco_enabled from locations where id = {0}", facility);
            try
            {
                object r = QUALATRA.Data.Functions.ExecuteScalar(sel);
                if (r != null)
                {
                    rcoEnabled = Convert.ToBoolean(r);
                }
            }
            catch { }
            return rcoEnabled;
        }

        public static bool IsCamptracEnabled(int facility)
        {
            bool camptracEnabled = false;
            string sel = string.Format("select camptrac_enabled from locations where id = {0}", facility);
            try
            {
                object r = QUALATRA.Data.Functions.ExecuteScalar(sel);
                if (r != null)
                {
                    camptracEnabled = Convert.ToBoolean(r);
                }
            }
            catch { }
            return camptracEnabled;
        }

        public static bool IsUnisonEnabled(int facility)
        {
            bool unisonEnabled = false;
            // The flag is read from the pa_enabled column.
            string sel = string.Format("select pa_enabled from locations where id = {0}", facility);
            try
            {
                object r = QUALATRA.Data.Functions.ExecuteScalar(sel);
                if (r != null)
                {
                    unisonEnabled = Convert.ToBoolean(r);
                }
            }
            catch { }
            return unisonEnabled;
        }

        /// <summary>
        /// Unlike the flag lookups, the facility id arrives as a string and is quoted with single
        /// quotes doubled, with null sent as ''; a NULL value fails conversion and returns 0.
        /// </summary>
        public static int GetEvvoVoApiId(string facility)
        {
            int qualatraEnabled = 0;
            string sel = string.Format("select evvovo_web_api_id from locations where id = '{0}'", (facility ?? "").Replace("'", "''"));
            try
            {
                object r = QUALATRA.Data.Functions.ExecuteScalar(sel);
                if (r != null)
                {
                    qualatraEnabled = Convert.ToInt32(r);
                }
            }
            catch { }
            return qualatraEnabled;
        }
    }
}
