/*
 * Reads and writes values under HKEY_CURRENT_USER, beneath the shared registryPath plus a per-call
 * subkey name. Both methods create the subkey when it is absent and swallow every exception. A
 * failure therefore shows up only as a null read or a write that did not happen. Assigning
 * registryPath redirects every later call.
 */
using Microsoft.Win32;

namespace QUALATRA.Core
{
    public class Registry
    {
        public static string registryPath = @"Software\QUALATRA\evvoVo";

        public static object Read(string KeyName, string ValueName)
        {
            object res = null;
            try
            {
                RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryPath + "\\" + KeyName);

                if (regKey == null)
                {
                    // A missing subkey is created even on a read, so the first read leaves an
                    // empty key behind and returns null.
                    regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(registryPath + "\\" + KeyName);
                }

                res = regKey.GetValue(ValueName);
            }
            catch
            {

            }

            return res;
        }

        public static void Write(string KeyName, string ValueName, object ValueData)
        {
            try
            {
                RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryPath + "\\" + KeyName, true);

                if (regKey == null)
                {
                    regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(registryPath + "\\" + KeyName);
                    // The key returned by CreateSubKey is replaced by a writable reopen before
                    // SetValue.
                    regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryPath + "\\" + KeyName, true);
                }

                regKey.SetValue(ValueName, ValueData);
            }
            catch
            {

            }

        }
    }
}
