/*
 * Calls a method named Show on the entry assembly's ELOGISTICS.SysMsg type by reflection, passing
 * the message ID, and returns its result; any failure returns null.
 */
using System;

namespace QUALATRA.Core
{
    public class Messages
    {
		#region Show
		/// <summary>
		/// Kallar på avsett meddelande i assemblyn.
		/// </summary>
		/// <param name="MessageID">Namn på meddelande som visas</param>
		public static object Show(string MessageID)
		{
			object ReturnValue = null;

			try
			{
				System.Reflection.Assembly EntryAssembly = System.Reflection.Assembly.GetEntryAssembly();

				// The type name is matched case-insensitively; a missing type gives null, which
				// makes the InvokeMember call throw, and the catch turns that into a null result.
				Type type = EntryAssembly.GetType("ELOGISTICS.SysMsg", false, true);

				object[] parms = new object[] { MessageID };

				System.Reflection.BindingFlags Flags = System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.InvokeMethod;

				ReturnValue = type.InvokeMember("Show", Flags, null, EntryAssembly, parms, null, null, null);
			}
			catch
			{
				//Ignorera
			}
			return ReturnValue;
		}
		#endregion
	}
}
