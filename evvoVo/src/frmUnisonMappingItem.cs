using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// One Unison column mapping of a facility: the Unison column id and the visitors column it
    /// takes. getUnisonMappingItem returns them joined by (char)1 (frmLocation's ena), "" when
    /// cancelled.
    /// </summary>
    public class frmUnisonMappingItem : DialogForm
    {
        private TextEdit txtColumnId;
        private ComboBoxEdit cbDbColumn;

        public frmUnisonMappingItem()
        {
            this.Text = "Unison-mappning";
            txtColumnId = AddField("Kolumn-id", new TextEdit());
            cbDbColumn = AddField("Databaskolumn", new ComboBoxEdit());
            foreach (System.Data.DataColumn column in Query("select * from visitors where 1=0").Columns)
            {
                cbDbColumn.Properties.Items.Add(column.ColumnName);
            }
        }

        protected override bool Save()
        {
            return txtColumnId.Text.Trim().Length > 0 && cbDbColumn.Text.Trim().Length > 0;
        }

        public static string getUnisonMappingItem()
        {
            using (frmUnisonMappingItem frm = new frmUnisonMappingItem())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return "";
                }
                return frm.txtColumnId.Text.Trim() + ((char)1).ToString() + frm.cbDbColumn.Text.Trim();
            }
        }
    }
}
