using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace QUALATRA.metrixHotel.Vars.Controls {
	public class ControlFunctions {
		/// <summary>
		/// Returns true if this control is a form or child form
		/// </summary>
		public static bool IsForm(Control ctrl) {
			// The exact type is tested first, then each base type, so any class derived from Form
			// also counts.
			Type check = ctrl.GetType();
			Type checkCompare = typeof(Form);
			if (check.Equals(checkCompare)) {
				return true;
			}

			check = check.BaseType;
			// The walk ends at object, whose BaseType is null.
			while (check != null) {
				if (check.Equals(checkCompare)) {
					return true;
				}
				check = check.BaseType;
			}
			return false;
		}

	}

}
