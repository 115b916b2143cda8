/*
 * Finds the program section number for a control by climbing its parent chain to the nearest form
 * and reading that form's field through reflection.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace QUALATRA.metrixHotel.Vars.Controls {
	public class SetCharacteristics {

		private static int GetSectionIDFromControl(Control c)
		{
			// Stays -1 when no field name matches or reading the field throws.
			int sectionID = -1;

			Control parent = c.Parent;
			while (true)
			{
				if (ControlFunctions.IsForm(parent) || parent.Parent == null)
					break;
				parent = parent.Parent;
			}

			try
			{
				Type formType = parent.GetType();
				System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
				System.Reflection.FieldInfo[] finfo = formType.GetFields(flags);
				foreach (System.Reflection.FieldInfo info in finfo)
				{
					// The match ignores case and looks for a substring, so the first non-public
					// instance field whose name contains PROGRAMSECTIONID is read; a non-int value
					// throws and leaves -1.
					if (info.Name.ToUpper().Contains("PROGRAMSECTIONID"))
					{
						sectionID = (int)info.GetValue(parent);
						break;
					}
				}
			}
			catch
			{
			}
			return sectionID;
		}
	}
}
