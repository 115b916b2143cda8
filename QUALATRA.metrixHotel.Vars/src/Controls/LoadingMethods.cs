/*
 * Holds a private static Enter handler for a DevExpress LookUpEdit that opens the editor's
 * dropdown on focus when no value has been chosen yet.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.Utils;

namespace QUALATRA.metrixHotel.Vars.Controls {
	public class LoadingMethods {
		#region Important events

		private static void ParastatikaLookUpEdit_Enter(object sender, EventArgs e)
		{
			LookUpEdit ParastatikaLookUpEdit = sender as LookUpEdit;
			if (ParastatikaLookUpEdit.EditValue == null || ParastatikaLookUpEdit.EditValue == DBNull.Value || ParastatikaLookUpEdit.EditValue == "")
				ParastatikaLookUpEdit.ShowPopup();
		}

		#endregion Important events
	}
}
