/*
 * Shows one employee as a read-only card. It runs a single query by id and puts each of its six
 * columns into a text field under the caption at the same position.
 */
using System.Data;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// Shows a visit's host: name, company, department and how to reach the host.
    /// </summary>
    public class frmHostInfo : DialogForm
    {
        public frmHostInfo(int hostId)
        {
            this.Text = "Besöksmottagare";
            btnOK.Visible = false;
            btnCancel.Text = "Stäng";
            btnCancel.Name = "btnClose";
            DataTable dt = Query("select rtrim(isnull(e.name,'')) + ' '+rtrim(isnull(e.surname,'')) as fullname, c.fullname as company, e.department, e.phone, e.mobile, e.email from employees e left join customers c on c.id = e.customer_id where e.id=@p0", hostId);
            // Caption i labels column i of the select, so the order here must follow the select's
            // column order.
            string[] captions = { "Namn", "Företag", "Avdelning", "Telefon", "Mobil", "E-post" };
            for (int i = 0; i < captions.Length; i++)
            {
                TextEdit edit = AddField(captions[i], new TextEdit());
                edit.Properties.ReadOnly = true;
                // With no such employee the fields stay empty.
                if (dt.Rows.Count > 0)
                {
                    edit.EditValue = dt.Rows[0][i].ToString();
                }
            }
        }
    }
}
