/*
 * Holds one e-mail template's text fields plus its attachment and ics flags. The parameterless
 * constructor leaves them empty; the id constructor fills them from the matching email_templates
 * row.
 */
using QUALATRA;
using System;
using System.Linq;
using QUALATRA.Data;

namespace evvoVo
{
    public class EmailMessage
    {

        public string Description = "";
        public string Subject = "";
        public string MessageCaption = "";
        public string Message = "";
        public string Filename = "";
        public int Attachment;
        public bool ICS;


        public EmailMessage() { }

        /// <summary>
        /// When no row matches, every field keeps its default: empty strings, 0 and false. Text
        /// columns are trimmed as they are copied.
        /// </summary>
        public EmailMessage(int id)
        {
            string sql = string.Format("select * from email_templates where id={0}", id);
            dataTable dt = new dataTable(sql);

            if(dt.Rows.Count > 0)
            {
                System.Data.DataRow dr = dt.Rows[0];

                this.Description = dr["description"].ToString().Trim();
                this.Subject = dr["subject"].ToString().Trim();
                this.MessageCaption = dr["message_caption"].ToString().Trim();
                this.Message = dr["message"].ToString().Trim();
                this.Filename = dr["filename"].ToString().Trim();

                // A null or non-numeric attachment value leaves Attachment at 0 instead of
                // stopping the load.
                try
                {
                    this.Attachment = Convert.ToInt32(dr["attachment"]);
                }
                catch
                { }

                // A DBNull or non-boolean ics value throws on the cast, so ICS stays false.
                try
                {
                    if((bool)dr["ics"])
                        this.ICS = true;
                }
                catch
                { }
            }
        }


    }

}
