using System;
using System.Data;
using System.Windows.Forms;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Core;
using DevExpress.XtraEditors;
using QUALATRA.Utilities;
using System.Data.SqlClient;

namespace evvoVo
{
    /// <summary>
    /// Implements the location form
    /// </summary>
    public partial class frmLocation : QUALATRA.Core._PrototypeForm
    {
        #region Private methods
        /// <summary>
        /// Load method
        /// </summary>
        private void LoadPrintOuts()
        {
            // Printouts come in show_order, and printout_desc is looked up from print_forms by
            // code.
            string sql = string.Format("select *,(select p.description from print_forms p where p.code=printout)'printout_desc' from location_printouts where facility={0} order by show_order", CURRENT_ID);
            dtPrintOuts.Load(sql);
            this.gridControlPrintOuts.DataSource = dtPrintOuts;
        }
        /// <summary>
        /// Loads the existent enterprise terminal settings
        /// </summary>
        private void LoadEnterpriseTerminalSettings()
        {
            string qry = string.Format("select id,description from locations_terminals_settings where facility={0}", CURRENT_ID);
            dtEnterpriseFieldSettings.Load(qry);
            this.gridControlFieldSettings.DataSource = this.dtEnterpriseFieldSettings;
        }
        /// <summary>
        /// Loads the existent entra user group settings
        /// </summary>
        private void LoadEntraUserGroupSetting()
        {
            // The grid is detached before loading. Any connection or query error is swallowed, so
            // the grid gets an empty or partly filled table instead of an exception.
            gridControlEntraUserGroups.DataSource = null;
            DataTable dtAux = new DataTable();
            try
            {
                using (SqlConnection cnn = new SqlConnection(QUALATRA.Data.Database.connectionString))
                {
                    cnn.Open();
                    try
                    {
                        SqlCommand cmnd = new SqlCommand(string.Format("select id,entra_group,(select groupname from usergroups u where u.groupnumber=usergroup_id) 'groupname' from locations_entra_users_settings where facility={0}", CURRENT_ID), cnn);
                        SqlDataAdapter da = new SqlDataAdapter(cmnd);
                        da.Fill(dtAux);
                    }
                    catch (Exception) { }
                }
            }
            catch { }
            gridControlEntraUserGroups.DataSource = dtAux;
        }
        #endregion

        #region Bar and buttons events
        /// <summary>
        /// Handler event for the btnSaveAndClose click
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The arguments</param>
        private void btnSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form stays open when Save reports failure, so the user can correct the input.
            if (Save())
            {
                this.Close();
            }
        }
        /// <summary>
        /// Handler event for the btnSave click
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The arguments</param>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }
        /// <summary>
        /// Handler event for the btnDelete click
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The arguments</param>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string msg = Resources.GetString("msgProceedDeleteLocation").ToString();
            // Any answer other than Yes cancels the deletion.
            if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), msg) != DialogResult.Yes)
                return;
            if (Delete())
            {
                this.Close();
            }
        }
        /// <summary>
        /// Handler event for the btnCancel click
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The arguments</param>
        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Determines if the form can be saved
        /// </summary>
        /// <returns>True if saving allowed</returns>
        private bool AllowSave()
        {
            bool saveAllow = true;

            // A name of only whitespace counts as missing.
            if (this.txtName.Text.Trim().Equals(""))
            {
                Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", Resources.GetString("msgField"), Resources.GetString("msgName"), Resources.GetString("msgIsMandatory")));
                return false;
            }

			// testing for maximum facilities
			if (this.dTable.Rows.Count == 0 && !SystemVariables.ApplicationType.CLOUD_VERSION)
			{
				// The site limit is checked only when dTable has no rows and the application is
				// not the cloud version. Existing sites can always be saved again.
				int numFacilities = 0;
				object obj = Functions.ExecuteScalar("select count(id) from locations");
				// If the count cannot be converted, numFacilities stays 0 and the limit check
				// passes.
				try { numFacilities = Convert.ToInt32(obj); }
				catch { }
				// The comparison uses >= because the new site would be one more. For example, with
				// a licence for 3 sites and 3 rows in locations, saving is refused.
				if (numFacilities >= QUALATRA.Utilities.License.lic.NumberOfFacilities)
				{
					Errors.ShowInfoMessage(Resources.GetString("msgMaximumFacilities").ToString());
					return false;
				}
			}

            return saveAllow;
        }
        /// <summary>
        /// Determines if the form can be deleted
        /// </summary>
        /// <returns>True if deleting allowed</returns>
        private bool AllowDelete()
        {
            bool deleteAllow = true;

			// checking, if there are existent visitors
			string qry = string.Format("select count(id) from visitors where facility={0}", CURRENT_ID);
			int num = 0;
			object obj = Functions.ExecuteScalar(qry);
			// If the count cannot be converted, num stays 0 and deletion is allowed.
			try { num = Convert.ToInt32(obj); }
			catch { }
			// A single visitor at this site blocks deletion.
			if (num > 0)
			{
				deleteAllow = false;
			}

            return deleteAllow;
        }
        #endregion

		#region Key down methods
		/// <summary>
		/// Handler method for key down event of the form
		/// </summary>
		private void frmLocation_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}
		#endregion

        #region XFields
        /// <summary>
        /// Generates the XFields value
        /// </summary>
        /// <returns>The generated value</returns>
        private string GetXFields()
        {
            // Each of the four photo-field switches adds "1" when checked or "0" when not,
            // followed by ena, in field order 1 to 4. With fields 1 and 3 checked, the result is
            // "1"+ena+"0"+ena+"1"+ena+"0"+ena.
            string xf = "";
            if (checkActivateFhotoField1.Checked)
            {
                xf = "1" + ena;
            }
            else
            {
                xf = "0" + ena;
            }
            if (checkActivateFhotoField2.Checked)
            {
                xf = xf + "1" + ena;
            }
            else
            {
                xf = xf + "0" + ena;
            }
            if (checkActivateFhotoField3.Checked)
            {
                xf = xf + "1" + ena;
            }
            else
            {
                xf = xf + "0" + ena;
            }
            if (checkActivateFhotoField4.Checked)
            {
                xf = xf + "1" + ena;
            }
            else
            {
                xf = xf + "0" + ena;
            }
            return xf;
        }
        #endregion
	}
}
