/*
 * Saves a kiosk sign-in. SignIn first works out the handling mode, the NDA and GDPR ids and the
 * host, from the transfer terminal tt when CURRENT_TRANSFER_TERMINAL is set and from
 * SystemVariables.Terminal otherwise. It then writes the visitors row, the signature row and any
 * Wi-Fi codes through one SqlConnection and one transaction, so they commit or roll back together.
 * The id returned by scope_identity links the later rows and the badge printout. Badge printing
 * runs only after the commit, on its own connection, so a print error cannot undo the saved visit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using QUALATRA.Core;
using QUALATRA.metrixHotel.Vars;

namespace evvoVo
{
    public partial class frmVisitorScreen : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Registers the visitor typed on the kiosk: one visitors row handled as the terminal's
        /// HANDLE_AS says (checked in, pre-booked or a visit application), the signature file and
        /// the approved NDA in visitors_additional_info, and the guest Wi-Fi code when asked for, all
        /// in one transaction. A checked-in visit then gets its badge when the location prints
        /// badges, and the visitor sees the closing message; when the save fails the visitor is sent
        /// to the reception instead. sigPad is the saved signature image ("" without a signature);
        /// imgPath is a photo path, which the kiosk never fills.
        /// </summary>
        private void SignIn(string sigPad, string imgPath)
        {
            // A positive transfer terminal id switches every terminal setting read below from the
            // local terminal to tt.
            bool transfer = CURRENT_TRANSFER_TERMINAL > 0;
            int handleAs = transfer ? tt.HANDLE_AS : SystemVariables.Terminal.HANDLE_AS;
            // The NDA id is stored only when the terminal shows the NDA. For example, SHOW_NDA
            // false with NDA 7 stores nda 0.
            int nda = (transfer ? tt.SHOW_NDA : SystemVariables.Terminal.SHOW_NDA) ? (transfer ? tt.NDA : SystemVariables.Terminal.NDA) : 0;
            // The GDPR id counts only when the check box is both visible and ticked, so a hidden
            // consent box stores 0.
            int gdpr = checkGDPR.Visible && checkGDPR.Checked ? (transfer ? tt.GDPR : SystemVariables.Terminal.GDPR) : 0;

            // The host is free text, or the chosen employee of the list shown on this terminal.
            string host;
            object hostId = DBNull.Value;
            if (SystemVariables.Location.HOST_FREE_TEXT)
            {
                host = comboEmployees.Text.Trim();
            }
            else
            {
                // With SHOW_HOSTS_AFTER above zero the host was picked in myLookUpEdit1, otherwise
                // in lueHostsNew. The display text of that edit becomes the stored host name.
                DevExpress.XtraEditors.LookUpEdit hostEdit =
                    (transfer ? tt.SHOW_HOSTS_AFTER : SystemVariables.Terminal.SHOW_HOSTS_AFTER) > 0 ? (DevExpress.XtraEditors.LookUpEdit)myLookUpEdit1 : lueHostsNew;
                host = hostEdit.Properties.GetDisplayText(hostEdit.EditValue);
                // An edit value that is not a number leaves visitor_host_id as DBNull, so the name
                // is saved without an id.
                try { hostId = Convert.ToInt32(hostEdit.EditValue); } catch { }
            }

            // The default is a direct check-in with status 1 and prebook 0. Only status 1 fills
            // date_sign_in in the insert below.
            int status = 1, prebook = 0;
            if (handleAs == (int)Variables.HandleAsOptions.PREBOOKED)
            {
                status = 0; prebook = 1;
            }
            else if (handleAs == (int)Variables.HandleAsOptions.APPLICATION)
            {
                // An application waits for the reception (MainForm polls status 4).
                status = 4; prebook = 2;
            }

            // The current facility's location settings supply the checkout minutes and the Wi-Fi
            // switches used inside the transaction, and the badge flag used after it.
            CurrentLocation locationvariables = new CurrentLocation();
            CurrentLocationFunctions.updateValues(ref locationvariables, CURRENT_FACILITY);

            int visitId = 0;
            SqlConnection conn = new SqlConnection(QUALATRA.Data.Database.connectionString);
            SqlTransaction trans = null;
            try
            {
                conn.Open();
                trans = conn.BeginTransaction();

                // The insert and scope_identity() run in one batch, so the id returned belongs to
                // this insert even while other sessions insert rows.
                SqlCommand cmd = new SqlCommand(
                    "insert into visitors (row_id,date_created,date_edited,date_visit,date_sign_in,date_valid_to,source_type,userid,facility,status,prebook," +
                    "visitor_name,visitor_company,visitor_host,visitor_host_id,mobile,email,carplate,location,gdpr_id,nda_id," +
                    "xfield1,xfield2,xfield3,xfield4,xfield5,xfield6,xfield7,xfield8,xfield9,xfield10," +
                    "cfield1,cfield2,cfield3,cfield4,cfield5,cfield6,cfield7,cfield8,cfield9,cfield10,cfield11,cfield12,cfield13,cfield14,cfield15) " +
                    "values (newid(),getdate(),getdate(),getdate(),case when @status=1 then getdate() end,dateadd(minute,@minutes,getdate()),@source_type,@userid,@facility,@status,@prebook," +
                    "@visitor_name,@visitor_company,@visitor_host,@visitor_host_id,@mobile,@email,@carplate,@location,@gdpr_id,@nda_id," +
                    "@x1,@x2,@x3,@x4,@x5,@x6,@x7,@x8,@x9,@x10," +
                    "@c1,@c2,@c3,@c4,@c5,@c6,@c7,@c8,@c9,@c10,@c11,@c12,@c13,@c14,@c15); select scope_identity()", conn, trans);
                // Negative checkout minutes are raised to 0, which makes date_valid_to equal the
                // creation time. A value of 120 makes it two hours later.
                cmd.Parameters.AddWithValue("@minutes", Math.Max(locationvariables.DEFAULT_CHECKOUT_MINUTES, 0));
                cmd.Parameters.AddWithValue("@source_type", 5);
                cmd.Parameters.AddWithValue("@userid", Users.CurrentUser.UserId);
                cmd.Parameters.AddWithValue("@facility", CURRENT_FACILITY);
                cmd.Parameters.AddWithValue("@status", status);
                cmd.Parameters.AddWithValue("@prebook", prebook);
                cmd.Parameters.AddWithValue("@visitor_name", txtVisitorNameNew.Text.Trim());
                cmd.Parameters.AddWithValue("@visitor_company", txtVisitorCompanyNew.Text.Trim());
                cmd.Parameters.AddWithValue("@visitor_host", host);
                cmd.Parameters.AddWithValue("@visitor_host_id", hostId);
                cmd.Parameters.AddWithValue("@mobile", txtMobileNumber.Text.Trim());
                cmd.Parameters.AddWithValue("@email", txtEmail.Text.Trim());
                cmd.Parameters.AddWithValue("@carplate", txtCarplateNew.Text.Trim());
                cmd.Parameters.AddWithValue("@location", SystemVariables.Terminal.PLACE);
                cmd.Parameters.AddWithValue("@gdpr_id", gdpr);
                cmd.Parameters.AddWithValue("@nda_id", nda);
                // The arrays map in order, ten text fields to @x1..@x10 and fifteen check boxes to
                // @c1..@c15. Their order must follow the xfield and cfield columns of the insert.
                DevExpress.XtraEditors.TextEdit[] xfields = { txtXtra1, txtXtra2, txtXtra3, txtXtra4, txtXtra5, txtXtra6, txtXtra7, txtXtra8, txtXtra9, txtXtra10 };
                for (int i = 0; i < xfields.Length; i++)
                    cmd.Parameters.AddWithValue("@x" + (i + 1), xfields[i].Text.Trim());
                DevExpress.XtraEditors.CheckEdit[] cfields = { checkEdit1, checkEdit2, checkEdit3, checkEdit4, checkEdit5, checkEdit6, checkEdit7, checkEdit8,
                    checkEdit9, checkEdit10, checkEdit11, checkEdit12, checkEdit13, checkEdit14, checkEdit15 };
                for (int i = 0; i < cfields.Length; i++)
                    cmd.Parameters.AddWithValue("@c" + (i + 1), cfields[i].Checked);
                // scope_identity() comes back as a decimal, and Convert turns it into the int id
                // used by every later step.
                visitId = Convert.ToInt32(cmd.ExecuteScalar());

                // The signature row is written only when a path is given and the file exists. A
                // missing file skips the row without failing the save.
                if (sigPad.Length > 0 && File.Exists(sigPad))
                {
                    SqlCommand sign = new SqlCommand("insert into visitors_additional_info (visit_id,nda_id,sign) values (@visit_id,@nda_id,@sign)", conn, trans);
                    sign.Parameters.AddWithValue("@visit_id", visitId);
                    sign.Parameters.AddWithValue("@nda_id", nda);
                    sign.Parameters.Add("@sign", SqlDbType.VarBinary).Value = File.ReadAllBytes(sigPad);
                    sign.ExecuteNonQuery();
                }

                // The Wi-Fi helpers receive the same connection and transaction by ref, so their
                // rows roll back with the visit if anything fails before the commit.
                if (checkWifi.Checked)
                {
                    if (locationvariables.WIFI_HP_ARUBA_ENABLED)
                        EvvoVoFunctions.WiFi.AddWifi(visitId, locationvariables.ID, ref conn, ref trans);
                    if (locationvariables.WIFI_CISCO_ENABLED)
                        EvvoVoFunctions.WiFi.AddCiscoWifi(visitId, locationvariables.ID, 1, ref conn, ref trans);
                }

                trans.Commit();
            }
            catch (Exception)
            {
                // An error from Rollback itself is ignored, so the visitor still reaches the
                // reception popup and gets neither a badge nor the closing message.
                try { if (trans != null) trans.Rollback(); } catch { }
                ShowCompanyPopupNew();
                return;
            }
            finally
            {
                // This runs both after the commit and on the early return from the catch.
                conn.Close();
            }

            // Badges print only for checked-in visits (status 1), never for pre-booked rows or
            // applications, and only when the location prints badges and the client has not turned
            // printouts off.
            if (status == 1 && locationvariables.PRINT_PRINT_BADGE_ENABLED && !SystemVariables.Client.SCANNER_DISABLE_PRINTOUTS)
            {
                try
                {
                    // The saved row is read back on a new connection, so PrintBadge gets every
                    // column as stored, including the dates set by the server.
                    PrintDetails(visitId);
                    DataTable visit = new DataTable();
                    using (SqlConnection cn = new SqlConnection(QUALATRA.Data.Database.connectionString))
                    {
                        SqlCommand sel = new SqlCommand("select * from visitors where id=@id", cn);
                        sel.Parameters.AddWithValue("@id", visitId);
                        new SqlDataAdapter(sel).Fill(visit);
                    }
                    if (visit.Rows.Count > 0)
                        EvvoVoFunctions.PrintBadge(visit.Rows[0], false);
                }
                catch { }
            }

            // Print errors are caught above, so the closing message is shown whether or not
            // printing succeeded.
            ShowMessageVisitorCheckedIn();
        }
    }
}
