using System;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// Shows one ID-card application (photostationusers): the photo and the applicant's data.
    /// readOnly true (the list's way) shows it without saving.
    /// </summary>
    public class frmApplication : DialogForm
    {
        private readonly string CURRENT_ID;
        private readonly bool READ_ONLY;
        private readonly string[] fields = { "name", "surname", "personnumber", "employeenumber", "email", "telephone", "cardnumber", "delivery_location", "date_applyed" };
        private readonly TextEdit[] edits;

        public frmApplication(string id, bool readOnly)
        {
            CURRENT_ID = id;
            READ_ONLY = readOnly;
            this.Text = "ID-ansökan";
            btnOK.Visible = !readOnly;
            btnCancel.Text = readOnly ? "Stäng" : "Avbryt";
            DataTable dt = Query("select * from photostationusers where id=@p0", Convert.ToInt32(id));
            PictureEdit picture = AddField("", new PictureEdit(), 160);
            edits = new TextEdit[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                edits[i] = AddField(QUALATRA.Core.Resources.localizeString(fields[i], fields[i]), new TextEdit());
                edits[i].Properties.ReadOnly = readOnly || fields[i] == "date_applyed";
                if (dt.Rows.Count > 0)
                {
                    edits[i].EditValue = dt.Rows[0][fields[i]].ToString();
                }
            }
            if (dt.Rows.Count > 0 && dt.Rows[0]["picture"] != DBNull.Value)
            {
                picture.Image = Image.FromStream(new MemoryStream((byte[])dt.Rows[0]["picture"]));
            }
        }

        protected override bool Save()
        {
            if (READ_ONLY)
            {
                return true;
            }
            object[] values = new object[fields.Length];
            string sets = "";
            for (int i = 0; i < fields.Length - 1; i++)
            {
                values[i] = edits[i].Text.Trim();
                sets += (i > 0 ? ", " : "") + fields[i] + "=@p" + i;
            }
            values[fields.Length - 1] = Convert.ToInt32(CURRENT_ID);
            Execute("update photostationusers set " + sets + " where id=@p" + (fields.Length - 1), values);
            return true;
        }
    }
}
