using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace evvoVo
{
    /// <summary>
    /// This is a utility form used for adding Pacom values.  This is used in the area
    /// of changing access group and we are fetching card numbers from an application
    /// such as the Pacom visit.  This allows us to open this form
    /// </summary>
    public partial class frmAddPacomValues : QUALATRA.Core._PrototypeForm
    {
        //This will be a table containing access groups that we can have.
        QUALATRA.Data.dataTable accessGroupsTbl = new QUALATRA.Data.dataTable();
        //This is a list for the card nr and related access groups.
        System.Collections.ArrayList list = new System.Collections.ArrayList();

        public frmAddPacomValues()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills a combobox with access group values.
        /// </summary>
        /// <param name="id"></param>
        void LoadAccessGroups(int id)
        {
            this.accessGroupsTbl = new QUALATRA.Data.dataTable();

            // The old source is cleared first, so a failed query leaves the lookup empty rather
            // than stale.
            this.lueAccessGrupps.Properties.DataSource = null;

            //Fetch the customer id
            int customerid = VisitorFunctions.GetEmployeeCustomerIdByVisitRowId(id);

            try
            {
                //Create an SQL-string
                string sql = string.Format("select id, description from visitor_groups where id in(select visitor_group_id from visitor_groups_assigned where customer_id={0}) and enabled=1", customerid);

                //Load the table with access groups
                this.accessGroupsTbl = new QUALATRA.Data.dataTable(sql);

                //Update combobox item
                this.lueAccessGrupps.Properties.DataSource = this.accessGroupsTbl;

                //Select the first item
                if (accessGroupsTbl.Rows.Count > 0)
                {
                    // The first group is preselected so Ok returns a group id whenever the
                    // customer has any groups.
                    this.lueAccessGrupps.EditValue = accessGroupsTbl.Rows[0]["id"];
                }
            }
            catch (Exception exp)
            {
                exp.ToString();
            }

        }

        /// <summary>
        /// Opens this form.
        /// </summary>
        /// <param name="cardnr"></param>
        /// <param name="accessrightid"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static System.Collections.ArrayList frmOpenAddPacomValues(string cardnr, string accessrightid, int id)
        {
            //Create the form
            frmAddPacomValues frmapv = new frmAddPacomValues();

            //Load access groups
            frmapv.LoadAccessGroups(id);

            //Fill form values
            if (cardnr.Length > 0)
            {
                frmapv.txtCardNr.Text = cardnr;
                // A given card number is locked so staff only confirm it. An empty one stays
                // editable.
                frmapv.txtCardNr.Properties.ReadOnly = true;
            }

            //Fill form values
            try
            {
                //Convert string to int
                if (Convert.ToInt32(accessrightid) > 0)
                {
                    // Only a value that parses as a positive int is applied and locked. Empty or
                    // non-numeric input throws, is ignored, and leaves the first group selected.
                    frmapv.lueAccessGrupps.EditValue = accessrightid;
                    frmapv.lueAccessGrupps.Properties.ReadOnly = true;
                }
            }
            catch
            {
                //Do nothing
            }

            //Open form
            frmapv.ShowDialog();

            // Empty when cancelled or closed from the title bar; after Ok, index 0 is the card
            // number and index 1 the group id.
            return frmapv.list;
        }

        /// <summary>
        /// This is an eventhandler for the ok button
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Callers read by position, so keep the card number first and the group id second.
            list.Add(this.txtCardNr.Text.Trim());
            // This is null if no group is selected, for example when the customer has no enabled
            // groups.
            list.Add(this.lueAccessGrupps.EditValue);

            Close();
        }

        /// <summary>
        /// This is an eventhandler for the cancel button
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            list.Clear();
            Close();
        }
    }
}
