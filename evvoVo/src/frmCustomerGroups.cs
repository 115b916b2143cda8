/*
 * Shows the customer_groups codes in a grid bound to a DataTable. Save then walks the rows and
 * writes each one by its row state.
 */
using System;
using System.Data;
using System.Drawing;

namespace evvoVo
{
    /// <summary>
    /// The customer group codes (table customer_groups), edited in a grid from frmCustomers.
    /// </summary>
    public class frmCustomerGroups : DialogForm
    {
        private DataTable dtGroups;

        public frmCustomerGroups()
        {
            this.Text = "Företagsgrupper";
            this.ClientSize = new Size(360, 400);
            dtGroups = Query("select code from customer_groups order by code");
            var grid = AddFill(new DevExpress.XtraGrid.GridControl());
            var view = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.MainView = view;
            view.GridControl = grid;
            // The new-item row at the bottom is how a code is added; it becomes an Added row.
            view.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            grid.DataSource = dtGroups;
        }

        protected override bool Save()
        {
            // The table has no key: each change is written by its (original) code.
            foreach (DataRow row in dtGroups.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    Execute("insert into customer_groups (code) values (@p0)", row["code"].ToString().Trim());
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    // The Original version finds the row by the code it had when loaded: renaming
                    // A to B runs "set code='B' where code='A'".
                    Execute("update customer_groups set code=@p0 where code=@p1", row["code"].ToString().Trim(), row["code", DataRowVersion.Original]);
                }
                else if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values can't be read, so the Original version
                    // supplies the code to delete.
                    Execute("delete from customer_groups where code=@p0", row["code", DataRowVersion.Original]);
                }
            }
            // Marks every row Unchanged and drops the deleted ones, so a second Save writes
            // nothing twice.
            dtGroups.AcceptChanges();
            return true;
        }
    }
}
