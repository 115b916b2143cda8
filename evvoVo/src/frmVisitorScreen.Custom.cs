/*
 * Supplies autocomplete suggestions for the host lookup by querying active employees whose full
 * name starts with the typed text and who are assigned to the terminal's handled locations, then
 * turning each row into a Hosts item. The lookup's delete button clears its text, value and data
 * source. Each change of value rechecks whether check-in is enabled. Dispose also removes the
 * Windows hook held in ptrHook when one is set.
 */
using QUALATRA.Core;
using QUALATRA.Utilities;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using QUALATRA.Data;
using evvoVo.Properties;
using System.Security.AccessControl;

namespace evvoVo
{
    public partial class frmVisitorScreen : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Delegates to GetAutoCompleteList, so the list is rebuilt on every autocomplete request.
        /// </summary>
        private void repositoryItemMyLookUpEdit1_GetAutoCompleteList(object sender, AutoCompleteListEventArgs e)
        {
            GetAutoCompleteList(e);
        }

        private void GetAutoCompleteList(AutoCompleteListEventArgs e)
        {
            try
            {
                // The list is emptied first, so text without a space, or with a second word
                // shorter than the threshold, leaves no suggestions.
                e.AutoCompleteList.Clear();
            }
            catch (Exception excp)
            {
                var x = excp.Message;
            }

            if (e.AutoSearchText.Contains(" "))
            {
                string[] segments = e.AutoSearchText.Split(' ');

                // Only the second space-separated word counts toward the threshold. For "Ann Sm",
                // segments[1] is "Sm" with length 2, so the query runs when the threshold is 2 or
                // less.
                if (segments.Length > 1)
                {
                    var threshold = SystemVariables.Terminal.SHOW_HOSTS_AFTER;
                    // When CURRENT_TRANSFER_TERMINAL is positive, the threshold and the locations
                    // are read from tt instead of SystemVariables.Terminal.
                    if (this.CURRENT_TRANSFER_TERMINAL > 0)
                    {
                        threshold = tt.SHOW_HOSTS_AFTER;
                    }
                    if (segments[1].Length >= threshold)
                    {
                        // The string is placed inside the IN clause, so it must be a
                        // comma-separated list of location ids. An empty list falls back to the
                        // single LOCATION value.
                        var handledLocations = SystemVariables.Terminal.HANDLED_FACILITIES_STR;
                        if (handledLocations.Length == 0)
                            handledLocations = SystemVariables.Terminal.LOCATION.ToString();
                        if (this.CURRENT_TRANSFER_TERMINAL > 0)
                        {
                            handledLocations = this.tt.HANDLED_FACILITIES_STR;
                            if (handledLocations.Length == 0)
                                handledLocations = tt.LOCATION.ToString();
                        }

                        var sql = string.Format(@"select id, rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'host', (select fullname from customers c where c.id=customer_id) 'company', department from employees where active=1 and (rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,''))) like @search + N'%' and id in (select employee from employee_locations where location in ({0})) order by host", handledLocations);

                        DataTable dt = new DataTable();

                        using (SqlConnection connection = new SqlConnection(Database.connectionString))
                        {
                            connection.Open();
                            try
                            {
                                SqlDataAdapter sda = new SqlDataAdapter(new SqlCommand(sql, connection));
                                // The whole typed text is bound, not just one segment, and it is
                                // matched as a prefix of "name surname", so "Ann Sm" finds "Ann
                                // Smith".
                                sda.SelectCommand.Parameters.Add("@search", SqlDbType.NVarChar).Value = e.AutoSearchText;
                                dt = new DataTable();
                                sda.Fill(dt);
                            }
                            catch (Exception exc)
                            {
                            }
                        }

                        // If the fill fails, dt stays empty and no items are added.
                        foreach (DataRow dr in dt.Rows)
                        {
                            Hosts c = new Hosts();
                            c.Id = Convert.ToInt32(dr["id"]);
                            c.Name = dr["host"].ToString().Trim();
                            c.Department = dr["department"].ToString();
                            c.Company = dr["company"].ToString();
                            e.AutoCompleteList.Add(c);
                        }
                    }

                }
            }
        }

        private void cleanCustom(bool delete)
        {
            try
            {
                myLookUpEdit1.Text = "";
                this.myLookUpEdit1.EditValue = null;
                // Both the editor and its repository item get an empty data source, so old
                // suggestions do not reappear in the popup.
                this.myLookUpEdit1.Properties.UpdateDataSource("");
                this.myLookUpEdit1.Update();
                this.repositoryItemMyLookUpEdit1.BeginUpdate();
                this.repositoryItemMyLookUpEdit1.UpdateDataSource("");
                this.repositoryItemMyLookUpEdit1.EndUpdate();
                this.myLookUpEdit1.CancelPopup();
            }
            catch
            {
            }
            if (delete)
            {
                try
                {
                    // Passing null makes the button handler call cleanCustom(false), which does
                    // not call back, so the recursion stops after one round.
                    myLookUpEdit1_Properties_ButtonClick(myLookUpEdit1, null);
                }
                catch
                {
                }
            }
        }
        private void myLookUpEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e == null)
                {
                    cleanCustom(false);
                }
                // Only a button whose Tag is "delete" triggers the clearing call.
                if (e.Button.Tag.ToString().Equals("delete"))
                {
                    cleanCustom(true);
                }
            }
            catch
            {
            }
        }

        private void myLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Recomputed on every value change, so the button follows the selected host.
            btnVisitorCheckIn.Enabled = EnableSignInButton();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The hook handle is released once and reset to IntPtr.Zero, so a second Dispose does
            // not unhook again. This runs whether or not disposing is true.
            if (this.ptrHook != IntPtr.Zero)
            {
                UnhookWindowsHookEx(this.ptrHook);
                ptrHook = IntPtr.Zero;
            }
            base.Dispose(disposing);
        }
    }
}
