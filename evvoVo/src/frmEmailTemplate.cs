/*
 * Edits one row of email_templates in a modal form opened through EditEmailTemplate, which loads
 * the row into the controls, or loads only the column layout when the template is new. The
 * facility lookup drives the attachment lookup: each facility change reloads the print_forms rows
 * for that facility. Save checks the facility and description, then writes the template and a log
 * row in one transaction on the shared Database.dTransaction. Delete first checks that the
 * template is not in use, then removes it and logs the removal the same way. dTable and CURRENT_ID
 * are the state that load, save and delete share.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using QUALATRA.Data;
using Logs = QUALATRA.Core.Logs;
using System.Data;

namespace evvoVo
{
    public partial class frmEmailTemplate : QUALATRA.Core._PrototypeForm
    {

        /// <summary>
        /// Rows of print_forms for the current facility, bound to the attachment lookup; the
        /// designer binds that lookup with "code" as the value and "description" as the text, so
        /// these rows need both columns.
        /// </summary>
        dataTable dtForms = new dataTable();

        /// <summary>
        /// Id of the template being edited; 0 means it has not been stored yet.
        /// </summary>
        int CURRENT_ID = 0;

        /// <summary>
        /// Holds the edited template as zero rows (new) or one row (existing); Save decides between
        /// create and update from this row count.
        /// </summary>
        dataTable dTable = new dataTable();

        public frmEmailTemplate()
        {
            InitializeComponent();

            // The facility list is bound before the home location is assigned, so the lookup can
            // find a matching row for that value.
            lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
            lueLocation.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;

            int facility = 0;

            try
            {
                // Convert.ToInt32 returns 0 for a null value and throws for text that is not a
                // number; the empty catch leaves the facility at 0 in that case.
                facility = Convert.ToInt32(lueLocation.EditValue);
            }
            catch { }

            // Fills the attachment list for the starting facility, e.g. home location 7 gives
            // "select * from print_forms where facility=7".
            LoadFormsList(facility);
        }

        private void LoadFormsList(int facility)
        {
            string sSQL = "select * from print_forms where facility=" + facility.ToString();

            dtForms = new dataTable(sSQL);

            // Replacing the DataSource swaps in the new facility's forms as the list of attachment
            // choices.
            lueVisitorEmailAttachment.Properties.DataSource = dtForms;
        }

        private void btnShowSpecialTextes2_Click(object sender, EventArgs e)
        {
            using (evvoVo.frmSpecialTexts frm = new frmSpecialTexts())
            {
                frm.ShowDialog();
            }
        }

        private void btnSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form closes only when Save reports success; after a failed check or a
            // rolled-back save it stays open with the user's input intact.
            if (Save())
            {
                this.Close();
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string str = QUALATRA.Core.Resources.GetString("msgProceedDeleteEmailTemplate").ToString();

            // Deletion continues only on an explicit Yes; any other answer leaves the template and
            // the form untouched.
            if (QUALATRA.Core.Errors.ShowQuestionMessage(QUALATRA.Core.Resources.GetString("captionDelete").ToString(), str) != DialogResult.Yes)
                return;

            if (Delete())
            {
                this.Close();
            }
        }

        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        public static void EditEmailTemplate(int templateId)
        {
            evvoVo.frmEmailTemplate frm = new frmEmailTemplate();

            // CURRENT_ID identifies the template for the delete and for the log's ref_id. It stays
            // 0 for a new template until it is saved.
            frm.CURRENT_ID = templateId;

            try
            {
                // Any exception from loading or from the dialog is shown as an error, and the
                // finally block disposes the form in every case.
                frm.LoadTemplate(templateId);

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                QUALATRA.Core.Errors.ShowErrorMessage(ex.ToString());
            }
            finally
            {
                frm.Dispose();
                frm = null;
            }
        }

        private void LoadTemplate(int id)
        {

            dTable = new dataTable();

            string sSQL = "select * from email_templates where 1=0";

            // An id of 0 or below keeps the "where 1=0" query, which returns no rows but still
            // gives dTable its columns, so Save can later add a row to it.
            if (id > 0)
            {
                sSQL = string.Format("select * from email_templates where id={0}", id);
            }

            dTable.Load(sSQL);

            if (dTable.Rows.Count > 0)
            {

                DataRow dr = dTable.Rows[0];

                txtDescription.Text = dr["description"].ToString().Trim();

                txtMessage.Text = dr["message"].ToString().Trim();

                try
                {
                    // Setting the facility raises EditValueChanged, which reloads the attachment
                    // list; this comes before the attachment is set, so that value is looked up
                    // among the template's own facility forms.
                    lueLocation.EditValue = dr["facility"];
                }
                catch { }

                txtSubject.Text = dr["subject"].ToString().Trim();
                txtMessageCaption.Text = dr["message_caption"].ToString().Trim();
                txtFileName.Text = dr["filename"].ToString().Trim();

                try
                {
                    lueVisitorEmailAttachment.EditValue = dr["attachment"];
                }
                catch { }

                try
                {
                    // The cast throws when ics is DBNull or not a boolean, and the catch then
                    // leaves the box unchecked.
                    if ((bool)dr["ics"])
                    {
                        chIncludeICS.Checked = true;
                    }
                    else
                    {
                        chIncludeICS.Checked = false;
                    }

                }
                catch { chIncludeICS.Checked = false; }

            }
            else
            {
                // A new template has nothing to delete, so the delete button is turned off.
                btnDelete.Enabled = false;
            }

        }

        private bool AllowDelete()
        {

            bool allow = true;

            // The template counts as deletable unless EmailTemplatesFunctions reports it as in
            // use.
            if (EmailTemplatesFunctions.CheckIfEmailTemplateInUse(CURRENT_ID))
            {
                allow = false;
            };

            return allow;
        }

        private bool Delete()
        {
            bool retVal = true;

            if (!AllowDelete())
            {
                QUALATRA.Core.Errors.ShowInfoMessage(QUALATRA.Core.Resources.GetString("msgNotAllowedToDeleteEmailTemplate").ToString());
                return false;
            }

            try
            {

                // The transaction lives in the shared Database.dTransaction, so the delete and the
                // log insert commit or roll back together.
                Database.dTransaction = Database.dConnection.BeginTransaction();

                Functions.ExecuteNonQuery(string.Format("delete from email_templates where id={0}", CURRENT_ID));

                string txtAction = string.Format("Deleted Email template: {0}", CURRENT_ID);

                // The log row uses the fixed action and section codes shown and stores CURRENT_ID
                // as ref_id.
                Functions.ExecuteNonQuery("insert into log (userid,action,date,description,ref_id,section) " +
                    string.Format("values ({0},{1},getdate(),'{2}',{3},{4})",
                        QUALATRA.Core.Users.CurrentUser.UserId,
                        3000,
                        txtAction,
                        CURRENT_ID,
                        51));

                Database.dTransaction.Commit();

            }
            catch (Exception ex)
            {
                try
                {
                    // Errors from the rollback itself are swallowed, so the original exception is
                    // the one shown to the user.
                    Database.dTransaction.Rollback();
                }
                catch { }

                retVal = false;

                QUALATRA.Core.Errors.ShowErrorMessage(ex);
            }
            finally
            {
                // Clearing the shared field means no finished transaction is left in
                // Database.dTransaction after this method returns.
                Database.dTransaction = null;
            }

            return retVal;
        }

        private bool AllowSave()
        {

            bool allow = true;

            // Convert.ToString turns a null EditValue into "", so an unselected facility fails
            // this check.
            if (string.IsNullOrEmpty(Convert.ToString(lueLocation.EditValue)))
            {
                // Builds the message as "{msgField} [{msgFacility}] {msgIsMandatory}!" from
                // resource strings, with the same pattern used for the description.
                QUALATRA.Core.Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", QUALATRA.Core.Resources.GetString("msgField"), QUALATRA.Core.Resources.GetString("msgFacility"), QUALATRA.Core.Resources.GetString("msgIsMandatory")));
                return false;
            }

            if (txtDescription.Text.Trim().Equals(""))
            {
                QUALATRA.Core.Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", QUALATRA.Core.Resources.GetString("msgField"), QUALATRA.Core.Resources.GetString("msgDescription"), QUALATRA.Core.Resources.GetString("msgIsMandatory")));
                return false;
            }

            return allow;
        }

        private bool SaveOLD()
        {
            bool retVal = true;

            if (!AllowSave()) return false;

            if (dTable.Rows.Count == 0)
            {
                dTable.Rows.Add(dTable.NewRow());

            }

            DataRow dr = dTable.Rows[0];

            dr["description"] = txtDescription.Text.Trim();
            dr["facility"] = lueLocation.EditValue;
            dr["message"] = txtMessage.Text.Trim();
            dr["subject"] = txtSubject.Text.Trim();
            dr["message_caption"] = txtMessageCaption.Text.Trim();
            dr["filename"] = txtFileName.Text.Trim();

            int attachmentId = 0;

            try
            {
                attachmentId = Convert.ToInt32(lueVisitorEmailAttachment.EditValue);
            }
            catch { }

            if (attachmentId > 0)
            {
                dr["attachment"] = lueVisitorEmailAttachment.EditValue;
            }
            else
            {
                dr["attachment"] = DBNull.Value;
            }

            dr["ics"] = chIncludeICS.Checked;

            try
            {
                dTable.Save();
            }
            catch (Exception ex)
            {
                retVal = false;

                QUALATRA.Core.Errors.ShowErrorMessage(ex);
            }

            return retVal;
        }

        private bool Save()
        {
            bool retVal = true;

            if (!AllowSave()) return false;

            int attachmentId = 0;

            try
            {
                // Null gives 0 here, and a code that is not numeric throws and also leaves 0;
                // either way the attachment is stored as DBNull further down.
                attachmentId = Convert.ToInt32(lueVisitorEmailAttachment.EditValue);
            }
            catch { }


            try
            {
                Database.dTransaction = Database.dConnection.BeginTransaction();

                DateTime logdate = DateTime.Now;
                // The log time comes from the database server clock, with the local clock kept
                // only when the query returns null.
                object dbDate = Functions.ExecuteScalar("select getdate()");
                if (dbDate != null)
                {
                    logdate = Convert.ToDateTime(dbDate);

                }

                // The "where 1=0" query gives an empty table with the log columns, into which
                // exactly one new row is added.
                dataTable dTrail = new dataTable("select * from log where 1=0");

                DataRow dtrail = dTrail.NewRow();

                dTrail.Rows.Add(dtrail);

                dtrail["section"] = Logs.LogSections.Email_Templates;
                dtrail["userid"] = QUALATRA.Core.Users.CurrentUser.UserId;
                dtrail["date"] = logdate;

                string sOldValues = "";
                bool isNew = false;

                // No loaded row means a new template, so an empty row is added for the values
                // below and the action is logged as Create.
                if (dTable.Rows.Count == 0)
                {
                    dTable.Rows.Add(dTable.NewRow());

                    dtrail["action"] = Logs.LogActions.Create;
                    dtrail["description"] = "Created Email template: ";

                    isNew = true;
                }
                else
                {
                    dtrail["action"] = Logs.LogActions.Update;
                    dtrail["description"] = "Updated Email template: ";

                    int oldAttachmentId = 0;

                    try
                    {
                        // Old and new values are read before the row is overwritten below; after
                        // that point only the new values remain.
                        oldAttachmentId = Convert.ToInt32(dTable.Rows[0]["attachment"]);
                    }
                    catch { }

                    int oldIcs = 0;

                    try
                    {
                        // The ics flag is logged as 0 or 1, e.g. a stored true becomes 1, and a
                        // DBNull value fails to convert and stays 0.
                        oldIcs = Convert.ToInt32(dTable.Rows[0]["ics"]);
                    }
                    catch { }

                    int newIcs = 0;

                    if (chIncludeICS.Checked)
                    {
                        newIcs = 1;
                    }

                    sOldValues = string.Format("Old values: Description: {0}, Message: {1}, Facility: {2}, ", dTable.Rows[0]["description"], dTable.Rows[0]["message"], dTable.Rows[0]["facility"]) +
                        string.Format("Subject: {0}, Caption: {1}, Filename: {2}, Attachment: {3}, ICS {4}  ", dTable.Rows[0]["subject"], dTable.Rows[0]["message_caption"], dTable.Rows[0]["filename"], oldAttachmentId, oldIcs);


                    sOldValues = sOldValues +
                        string.Format("New values: Description: {0}, Message: {1}, Facility: {2}, ", txtDescription.Text.Trim(), txtMessage.Text.Trim(), lueLocation.EditValue) +
                        string.Format("Subject: {0}, Caption: {1}, Filename: {2}, Attachment: {3}, ICS {4} ", txtSubject.Text.Trim(), txtMessageCaption.Text.Trim(), txtFileName.Text.Trim(), attachmentId, newIcs);

                }

                // This is either the loaded row or the row just added for a new template.
                DataRow dr = dTable.Rows[0];

                dr["description"] = txtDescription.Text.Trim();
                dr["facility"] = lueLocation.EditValue;
                dr["message"] = txtMessage.Text.Trim();
                dr["subject"] = txtSubject.Text.Trim();
                dr["message_caption"] = txtMessageCaption.Text.Trim();
                dr["filename"] = txtFileName.Text.Trim();


                // Only a positive attachment id is stored; 0 (nothing chosen or not numeric)
                // stores DBNull instead.
                if (attachmentId > 0)
                {
                    dr["attachment"] = lueVisitorEmailAttachment.EditValue;
                }
                else
                {
                    dr["attachment"] = DBNull.Value;
                }

                dr["ics"] = chIncludeICS.Checked;

                // The template is stored before its id is looked up, because a new row's id is
                // only available after this save.
                dTable.Save();

                int refId = CURRENT_ID;

                if (isNew)
                {
                    // For a new template, the highest id in email_templates is taken as the id of
                    // the row just saved.
                    refId = Convert.ToInt32(Functions.ExecuteScalar("select max(id) from email_templates"));
                    dtrail["description"] = "Created Email template: " + refId.ToString();
                }
                else
                {
                    dtrail["description"] = "Updated Email template: " + refId.ToString() + ". Changes: " + sOldValues;
                }

                // ref_id links the log row to the template: either the id found above or the
                // existing CURRENT_ID.
                dtrail["ref_id"] = refId;

                dTrail.Save();

                Database.dTransaction.Commit();

                // CURRENT_ID changes only after the commit, so a failed save keeps it at 0. dTable
                // now holds a row, so the next Save on this form takes the update path with the
                // right id.
                if (isNew)
                {
                    CURRENT_ID = refId;
                }

            }
            catch (Exception ex)
            {
                try
                {
                    Database.dTransaction.Rollback();
                }
                catch { }

                retVal = false;

                QUALATRA.Core.Errors.ShowErrorMessage(ex);
            }
            finally
            {
                Database.dTransaction = null;
            }

            return retVal;
        }




        private void ClearData()
        {
            txtDescription.Text = "";
            txtMessage.Text = "";

            lueLocation.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;

            CURRENT_ID = 0;
            dTable.Rows.Clear();
            dTable = new dataTable("select * from email_templates where 1=0");

            btnDelete.Enabled = false;
            txtDescription.Focus();
        }

        private void frmEmailTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

        }

        private void btnImportSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            int template = 0;

            // A return value of 0 means no template was chosen, and nothing is imported.
            template = frmChooseClient.GetEmailTemplate();

            if (template == 0) return;

            importTemplate(template);
        }

        private void importTemplate(int id)
        {
            // Copies the chosen template's fields into the controls but not its description or id,
            // so the template being edited keeps its own identity. Nothing is written until the
            // user saves.
            dataTable dtTemp = new dataTable(string.Format("select * from email_templates where id={0}", id));

            if (dtTemp.Rows.Count > 0)
            {

                DataRow dr = dtTemp.Rows[0];

                txtMessage.Text = dr["message"].ToString().Trim();

                try
                {
                    // As in LoadTemplate, the facility is set before the attachment so the
                    // attachment list already belongs to that facility.
                    lueLocation.EditValue = dr["facility"];
                }
                catch { }

                txtSubject.Text = dr["subject"].ToString().Trim();
                txtMessageCaption.Text = dr["message_caption"].ToString().Trim();
                txtFileName.Text = dr["filename"].ToString().Trim();

                try
                {
                    lueVisitorEmailAttachment.EditValue = dr["attachment"];
                }
                catch { }

                try
                {
                    if ((bool)dr["ics"])
                    {
                        chIncludeICS.Checked = true;
                    }
                    else
                    {
                        chIncludeICS.Checked = false;
                    }

                }
                catch { chIncludeICS.Checked = false; }

            }
        }

        private void lueLocation_EditValueChanged(object sender, EventArgs e)
        {
            int facility = 0;

            try
            {
                // A null or non-numeric facility becomes 0, which loads only the print_forms rows
                // whose facility is 0.
                facility = Convert.ToInt32(lueLocation.EditValue);
            }
            catch { }

            LoadFormsList(facility);
        }
    }
}
