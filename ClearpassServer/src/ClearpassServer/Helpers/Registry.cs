using Microsoft.Win32;

namespace ClearpassServer.Helpers
{
    /// <summary>
    /// Reads the service's settings from HKEY_LOCAL_MACHINE\{path}{keyName} (the Obsalix key the
    /// 021 installer keeps its products under). A missing key or value gives null.
    /// </summary>
    public class Registry
    {
        public static object Read(string path, string keyName, string valueName)
        {
            using (RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path + keyName))
            {
                return regKey == null ? null : regKey.GetValue(valueName);
            }
        }
    }
}
