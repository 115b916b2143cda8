/*
 * Declares interop types for a low-level keyboard hook on the visitor form: the record the hook
 * receives, the callback signature, and two delegates that take one string and return nothing.
 */
using System.Windows.Forms;

using System;
using System.Runtime.InteropServices;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QUALATRA.Data;
using QUALATRA.Core;
using QUALATRA.Utilities;
using QUALATRA.Print;
using System.Security.Cryptography;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;

namespace evvoVo
{
	public partial class frmVisitorScreen : DevExpress.XtraEditors.XtraForm
	{
		#region hooks (use with care)
		/// <summary>
		/// Sequential layout keeps the five fields in declared order so they line up with the
		/// native record; reordering them would misread it.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		internal struct KBDLLHOOKSTRUCT
		{
			public Keys key;
			public int scanCode;
			public int flags;
			public int time;
			public IntPtr extra;
		}
		internal delegate IntPtr LowLevelKeyboardProc(int nCode, IntPtr wParam, IntPtr lParam);
		#endregion

		private delegate void StringArgReturningVoidDelegate(string text);
		internal delegate void StringArgReturningVoidDelegateFocus(string text);
	}
}
