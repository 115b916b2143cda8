/*
 * Edits which permissions each user group has. The tree shows one row per value of
 * Variables.Permissions, held in dtUserRights. Choosing a group resets every row to disabled and
 * copies that group's enabled flags from USER_RIGHTS. Ticking a box writes that one permission
 * straight back to the database. Groups that UserUtils reports as admin get no tree, only a
 * message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QUALATRA.Core;
using static QUALATRA.Core.Functions;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Utilities;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using QUALATRA.metrixHotel.Vars;

namespace evvoVo
{
    public partial class frmUsersPermissions : _PrototypeForm
    {
        /// <summary>
        /// In-memory permission list bound to treeList1. LoadCategories rebuilds it, and its rows
        /// are found by code.
        /// </summary>
        private DataTable dtUserRights = new DataTable();
        /// <summary>
        /// True while LoadUserRights rewrites the enabled column.
        /// </summary>
        private bool isLoading;

        public frmUsersPermissions()
        {
            InitializeComponent();

            // Group choices are limited to groups whose facility is one of the current user's
            // locations.
            var dt = new dataTable(string.Format(@"select * from usergroups where facility in ({0}) order by groupnumber",
                LocationsFunctions.getUserLocationsInCommaSeparatedString()));

            cbUsergroup.Properties.DataSource = dt;
            cbUsergroup.Properties.Columns["groupname"].Caption = Resources.GetString("captionDescription").ToString();

            // LoadUserRights runs before any group is chosen. Convert.ToInt32 of a null EditValue
            // is 0, so this first load queries group 0.
            LoadCategories();
            LoadUserRights();
        }

        private void LoadCategories()
        {
            dtUserRights = new DataTable();
            dtUserRights.Columns.Add("order", typeof(int));
            dtUserRights.Columns.Add("code");
            dtUserRights.Columns.Add("description");
            dtUserRights.Columns.Add("enabled", typeof(bool));
            dtUserRights.PrimaryKey = new DataColumn[] { dtUserRights.Columns["code"] };
            // ctr numbers the rows from 1 in the order Enum.GetValues returns them, and the
            // default view sorts on that number.
            int ctr = 1;
            foreach (Variables.Permissions perm in Enum.GetValues(typeof(Variables.Permissions)))
            {
                DataRow dr = dtUserRights.NewRow();
                dr["order"] = ctr;
                dr["code"] = perm;
                dr["description"] = EnumFunctions.GetEnumDescription(perm);
                // The bool column converts 0 to false.
                dr["enabled"] = 0;
                ctr++;
                dtUserRights.Rows.Add(dr);
            }
            // Accepting changes leaves no pending row state before the table is bound.
            dtUserRights.AcceptChanges();
            dtUserRights.DefaultView.Sort = "order";
            treeList1.DataSource = dtUserRights;
        }

        private void LoadUserRights()
        {
            try
            {
                isLoading = true;
                treeList1.BeginUpdate();

                foreach (DataRow dr in dtUserRights.Rows)
                {
                    dr["enabled"] = 0;
                }

                // Codes are trimmed before lookup. Stored codes with no matching permission row
                // are skipped because Find returns null.
                using (var dt = new dataTable(string.Format("select * from USER_RIGHTS where usergroup={0}", Convert.ToInt32(cbUsergroup.EditValue))))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string right = dr["code"].ToString().Trim();

                        var row = dtUserRights.Rows.Find(right);
                        if (row != null)
                        {
                            row["enabled"] = dr["enabled"];
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Running this in finally makes the tree leave update mode and clears the flag
                // even when the query fails; that exception is otherwise swallowed.
                dtUserRights.AcceptChanges();
                treeList1.EndUpdate();
                isLoading = false;
            }
        }

        private void cbUsergroup_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (UserUtils.GroupIsAdmin(Convert.ToInt32(cbUsergroup.EditValue)))
                {
                    // Unbinding hides the permission list. DoEvents lets the emptied tree repaint
                    // before the modal message box blocks.
                    treeList1.DataSource = null;
                    Application.DoEvents();
                    MessageBox.Show(Resources.GetString("msgAdminGroup").ToString().Trim());
                }
                else
                {
                    // Rebinding is needed because an earlier admin selection may have set the data
                    // source to null.
                    treeList1.DataSource = dtUserRights;
                    LoadUserRights();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves one permission as soon as its check box changes. It updates the group's row for
        /// that code if one exists, otherwise it inserts one with the current company. For example,
        /// ticking a permission for group 3 writes enabled=1 for that code and usergroup 3.
        /// </summary>
        private void treeList1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // With no group selected there is nothing to save against.
            if (cbUsergroup.EditValue == null)
            {
                return;
            }

            try
            {
                var node = e.Node as TreeListNode;
                var dr = dtUserRights.Rows.Find(node.GetValue("code"));
                if (dr == null)
                {
                    return;
                }

                var sql = string.Format(@"if exists (select 1 from USER_RIGHTS where code='{1}' and usergroup={2}) 
                                        update USER_RIGHTS set enabled={0} where code='{1}' and usergroup={2} 
                                    else insert into USER_RIGHTS (code,usergroup,enabled,company) values ('{1}',{2},{0},{3})",
                                                            Convert.ToInt32(e.Value),
                                                            dr["code"],
                                                            Convert.ToInt32(cbUsergroup.EditValue),
                                                            VariablesCore.COMPANY);

                Functions.ExecuteNonQuery(sql);
                dtUserRights.AcceptChanges();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
        }
    }
}
