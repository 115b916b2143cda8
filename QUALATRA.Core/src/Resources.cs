using System;
using System.Globalization;
using System.Reflection;

namespace QUALATRA.Core
{
    /// <summary>
    /// The suite's texts. They live in QUALATRA.metrixHotel.Vars' resource table
    /// (QUALATRA.metrixHotel.Vars.Resources.Language), which Core reaches by name at run time.
    /// A key the table lacks comes back as the key itself.
    /// </summary>
    public class Resources
    {
        private static System.Resources.ResourceManager manager;
        private static PropertyInfo cultureProperty;
        private static bool loaded = false;

        private static System.Resources.ResourceManager Manager
        {
            get
            {
                if (!loaded)
                {
                    loaded = true;
                    try
                    {
                        Type t = Assembly.Load("QUALATRA.metrixHotel.Vars").GetType("QUALATRA.metrixHotel.Vars.Resources.Language", false);
                        manager = (System.Resources.ResourceManager)t.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public).GetValue(null, null);
                        cultureProperty = t.GetProperty("Culture", BindingFlags.Static | BindingFlags.Public);
                    }
                    catch
                    {
                        manager = null;
                    }
                }
                return manager;
            }
        }

        public static object GetString(string key)
        {
            string s = null;
            try
            {
                if (Manager != null)
                    s = manager.GetString(key, cultureProperty == null ? null : (CultureInfo)cultureProperty.GetValue(null, null));
            }
            catch { }
            return s ?? key;
        }

        /// <summary>
        /// The text stored under key, or defaultText when the table has none.
        /// </summary>
        public static string localizeString(string defaultText, string key)
        {
            object s = GetString(key);
            return (s == null || (string)s == key) ? defaultText : s.ToString();
        }

        /// <summary>
        /// textAndKeys[0] is the current text; the keys after it are tried in turn.
        /// </summary>
        public static string localizeString(string[] textAndKeys)
        {
            for (int i = 1; i < textAndKeys.Length; i++)
            {
                string s = localizeString(null, textAndKeys[i]);
                if (s != null)
                    return s;
            }
            return textAndKeys[0];
        }

        public class VELRELOR_Common
        {
            public static string Cancel { get { return GetString("btnCancel").ToString(); } }
        }
    }
}
