using System;
using System.Security;
using System.Runtime.InteropServices;

namespace QUALATRA.Data
{
    /// <summary>
    /// Provides useful methods for converting from secure to
    /// managed and unmanaged string representations.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// This method converts a .NET string to a
        /// SecureString representation of the string.
        /// </summary>
        public static SecureString Secure(this string value)
        {
            // Null, empty or whitespace-only input returns null, not an empty SecureString;
            // Unsecure gives null back as an empty string.
            SecureString retVal = new SecureString();
            if (!string.IsNullOrWhiteSpace(value))
                foreach (char c in value.ToCharArray())
                    retVal.AppendChar(c);
            else
                return null;
            return retVal;
        }
        /// <summary>
        /// This method converts a SecureString to a managed
        /// string and exposes the unmanaged content for a very
        /// limited amout of time before freeing the memory.
        /// </summary>
        public static string Unsecure(this SecureString value)
        {
            IntPtr unmanagedString = IntPtr.Zero;
            if (value == null) return "";
            try
            {
                unmanagedString = Marshal.SecureStringToGlobalAllocUnicode(value);
                return Marshal.PtrToStringUni(unmanagedString);
            }
            finally
            {
                // Runs even when the conversion throws, so the unmanaged copy is zeroed before it
                // is freed.
                Marshal.ZeroFreeGlobalAllocUnicode(unmanagedString);
            }
        }
    }
}
