/*
 * Shows one photostationusers row. The constructor reads the row by its numeric id, adds a
 * 160-high picture field, then one text field per listed column, and last decodes the stored
 * picture bytes into the picture field.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// Shows one ID-card application (photostationusers): the photo and the applicant's data.
    /// readOnly true (the list's way) shows it with a close button only.
    /// </summary>
    public class frmApplication : DialogForm
    {
        private readonly string[] fields = { "name", "surname", "personnumber", "employeenumber", "email", "telephone", "cardnumber", "delivery_location", "date_applyed" };

        public frmApplication(string id, bool readOnly)
        {
            this.Text = "ID-ansökan";
            btnOK.Visible = !readOnly;
            btnCancel.Text = readOnly ? "Stäng" : "Avbryt";
            // Convert.ToInt32 throws for a non-numeric id before any field is built.
            DataTable dt = Query("select * from photostationusers where id=@p0", Convert.ToInt32(id));
            PictureEdit picture = AddField("", new PictureEdit(), 160);
            foreach (string field in fields)
            {
                TextEdit edit = AddField(QUALATRA.Core.Resources.localizeString(field, field), new TextEdit());
                // date_applyed stays read-only even when the rest of the form can be edited.
                edit.Properties.ReadOnly = readOnly || field == "date_applyed";
                // With no matching row the fields are still added but stay empty.
                if (dt.Rows.Count > 0)
                {
                    edit.EditValue = dt.Rows[0][field].ToString();
                }
            }
            if (dt.Rows.Count > 0 && dt.Rows[0]["picture"] != DBNull.Value)
            {
                // A NULL picture is skipped. The MemoryStream is left open because an image from
                // Image.FromStream needs its stream for as long as it lives.
                picture.Image = Image.FromStream(new MemoryStream((byte[])dt.Rows[0]["picture"]));
            }
        }
    }
}
