/*
 * Saves edits made in the sign-in form back to one visitor row and handles the form's toolbar
 * buttons. EditVisitold and EditVisit copy the same form fields into the row. EditVisitold saves
 * through the dataTable wrapper and only then calls integration, email and SMS helpers, taking the
 * facility from the row. EditVisit runs the read, update and follow-up inserts inside one
 * SqlTransaction, and queues the follow-up work as rows instead of calling helpers, taking the
 * facility from lueLocation. The toolbar handlers change the visit's status, print badges or close
 * the dialog, and btnSave sets EDIT_CURRENT_VISIT so that btnClose then closes with
 * DialogResult.OK.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace evvoVo
{
	public partial class frmSignIn : _PrototypeForm
	{
		/// <summary>
		/// Non-transactional save path: returns false if allowSave rejects the form or the
		/// load/save throws, and runs follow-up calls only after a successful save.
		/// </summary>
		private bool EditVisitold()
		{
			bool result = true;
			if (!allowSave())
			{
				return false;
			}
			// Old dates, previous status and facility are captured from the row before it is
			// overwritten; the rebooking check and the follow-up calls rely on these pre-edit
			// values.
			DateTime oldVisitDate = default(DateTime);
			DateTime oldValidTo = default(DateTime);
			int previousStatus = -1;
			int facilityId = 0;
			try
			{
				Wait.ShowWait();
				DateTime now = DateTime.Now;
				// Uses database server time for date_edited when it is available, and falls back
				// to the local clock otherwise.
				object serverDate = Functions.ExecuteScalar("select getdate()");
				if (serverDate != null)
				{
					now = Convert.ToDateTime(serverDate);
				}
				dataTable dataTable = new dataTable($"select * from visitors where id={this.CURRENT_ID}");
				// Throws if no visitors row matches CURRENT_ID; the outer catch then reports it
				// and the method returns false.
				DataRow dataRow = dataTable.Rows[0];
				previousStatus = Convert.ToInt32(dataRow["status"]);
				try
				{
					// A NULL or non-numeric facility leaves facilityId at 0, and that value is
					// then passed to updateValues and the helpers.
					facilityId = Convert.ToInt32(dataRow["facility"]);
				}
				catch
				{
				}
				try
				{
					oldVisitDate = Convert.ToDateTime(dataRow["date_visit"]);
				}
				catch
				{
				}
				try
				{
					oldValidTo = Convert.ToDateTime(dataRow["date_valid_to"]);
				}
				catch
				{
				}
				dataRow["visitor_name"] = txtVisitorName.Text.Trim();
				dataRow["visitor_company"] = txtVisitorCompany.Text.Trim();
				// In free-text host mode only the combo value is stored; otherwise both the
				// lookup's display text and its key are written.
				if (SystemVariables.Location.HOST_FREE_TEXT)
				{
					dataRow["visitor_host"] = comboEmployees.EditValue;
				}
				else
				{
					dataRow["visitor_host"] = lueHosts.Properties.GetDisplayText(lueHosts.EditValue);
					try
					{
						dataRow["visitor_host_id"] = lueHosts.EditValue;
					}
					catch
					{
					}
				}
				try
				{
					dataRow["groupname"] = txtGroupName.Text.Trim();
				}
				catch
				{
				}
				dataRow["telephone"] = txtTelephone.Text.Trim();
				dataRow["mobile"] = txtMobile.Text.Trim();
				dataRow["email"] = txtEmail.Text.Trim();
				dataRow["notes"] = txtNotes.Text.Trim();
				dataRow["place"] = txtPlace.Text.Trim();
				dataRow["subject"] = txtSubject.Text.Trim();
				// The visit date is overwritten only when STATUS is 0, the mode that gets the
				// pre-book captions in frmSignIn_Load; an unparsable date or time leaves the
				// stored value unchanged.
				if (this.STATUS == 0)
				{
					try
					{
						dataRow["date_visit"] = DateTime.Parse(dateVisit.Text + " " + txtTime.Text);
					}
					catch
					{
					}
				}
				dataRow["userid"] = Users.CurrentUser.UserId;
				dataRow["carplate"] = txtCarPlate.Text.Trim();
				dataRow["cardnr"] = txtCardNr.Text.Trim();
				dataRow["pincode"] = txtPinCode.Text.Trim();
				int accessGroupId = 0;
				// Convert.ToInt32 turns a null EditValue into 0, and any value it cannot convert
				// also leaves 0, so the column always receives an integer.
				try
				{
					accessGroupId = Convert.ToInt32(lueAccessGrupps.EditValue);
				}
				catch
				{
				}
				dataRow["visitor_group_id"] = accessGroupId;
				int qrAccessGroupId = 0;
				try
				{
					qrAccessGroupId = Convert.ToInt32(lueAccessGruppsQr.EditValue);
				}
				catch
				{
				}
				dataRow["visitor_group_qr_id"] = qrAccessGroupId;
				dataRow["date_edited"] = now;
				try
				{
					dataRow["date_valid_to"] = DateTime.Parse(dateCheckOut.Text + " " + txtTimeCheckOut.Text);
				}
				catch
				{
				}
				// One try covers all ten extra fields, so the first assignment that throws skips
				// the rest of them.
				try
				{
					dataRow["xfield1"] = txtExtraField1.Text.Trim();
					dataRow["xfield2"] = txtExtraField2.Text.Trim();
					dataRow["xfield3"] = txtExtraField3.Text.Trim();
					dataRow["xfield4"] = txtExtraField4.Text.Trim();
					dataRow["xfield5"] = txtExtraField5.Text.Trim();
					dataRow["xfield6"] = txtExtraField6.Text.Trim();
					dataRow["xfield7"] = txtExtraField7.Text.Trim();
					dataRow["xfield8"] = txtExtraField8.Text.Trim();
					dataRow["xfield9"] = txtExtraField9.Text.Trim();
					dataRow["xfield10"] = txtExtraField10.Text.Trim();
				}
				catch
				{
				}
				try
				{
					// Checkbox columns follow the order of layoutControl2.Root.Items: the first
					// item maps to cfield1, the second to cfield2, and so on. An item whose
					// control is not a CheckEdit throws here, which ends the loop and leaves later
					// cfield columns as loaded.
					LayoutControlGroup root = layoutControl2.Root;
					int index = 0;
					foreach (object item in root.Items)
					{
						string columnName = $"cfield{index + 1}";
						if (((item as LayoutControlItem).Control as CheckEdit).Checked)
						{
							dataRow[columnName] = 1;
						}
						else
						{
							dataRow[columnName] = 0;
						}
						index++;
					}
				}
				catch
				{
				}
				dataTable.Save();
			}
			catch (Exception ex)
			{
				result = false;
				Errors.ShowErrorMessage(ex);
			}
			finally
			{
				Wait.HideWait();
			}
			// The location settings record is loaded only after a successful save, for the
			// facility read from the row.
			if (result)
			{
				CurrentLocation record = new CurrentLocation();
				CurrentLocationFunctions.updateValues(ref record, facilityId);
				// previousStatus is the status UndoCheckOut restores; for such a visit each
				// enabled integration is refreshed, with the values removed before they are
				// recreated.
				if (previousStatus == 1)
				{
					if (record.RCO_ENABLED && this.CURRENT_ID > 0)
					{
						EvvoVoFunctions.updateRCO(record.ID);
					}
					if (record.PACOM_ENABLED)
					{
						UnisonVisitFunctions.RemovePacomValues(this.CURRENT_ID, facilityId);
						UnisonVisitFunctions.CreatePacomValues(this.CURRENT_ID, facilityId);
					}
					if (record.KONE_ENABLED && this.CURRENT_ID > 0)
					{
						KoneFunctions.UpdatePerson(this.CURRENT_ID, facilityId);
					}
				}
				else if (previousStatus == 0)
				{
					// Rebooking is decided by comparing the pre-edit visit and valid-to times with
					// the times currently typed in the form.
					bool isRebooked = false;
					DateTime newVisitDate = default(DateTime);
					DateTime newValidTo = default(DateTime);
					// Rebuilds each old date from its short date plus zero-padded hour and minute,
					// which drops seconds: 14:05:37 becomes 14:05:00, so it can equal the
					// minute-precision value parsed from the form.
					string oldVisitDay = oldVisitDate.ToShortDateString();
					string oldVisitTime = oldVisitDate.Hour.ToString().PadLeft(2, '0') + ":" + oldVisitDate.Minute.ToString().PadLeft(2, '0');
					oldVisitDate = DateTime.Parse(oldVisitDay + " " + oldVisitTime);
					string oldValidToDay = oldValidTo.ToShortDateString();
					string oldValidToTime = oldValidTo.Hour.ToString().PadLeft(2, '0') + ":" + oldValidTo.Minute.ToString().PadLeft(2, '0');
					oldValidTo = DateTime.Parse(oldValidToDay + " " + oldValidToTime);
					try
					{
						// If parsing fails, newVisitDate stays default(DateTime); it then differs
						// from any stored date, so the comparison below still sets isRebooked.
						newVisitDate = DateTime.Parse(dateVisit.Text + " " + txtTime.Text);
					}
					catch
					{
						isRebooked = false;
					}
					try
					{
						newValidTo = DateTime.Parse(dateCheckOut.Text + " " + txtTimeCheckOut.Text);
					}
					catch
					{
						isRebooked = false;
					}
					if (oldVisitDate != newVisitDate)
					{
						isRebooked = true;
					}
					if (oldValidTo != newValidTo)
					{
						isRebooked = true;
					}
					if (isRebooked)
					{
						if (record.EMAIL_TO_HOST_ON_REBOOKING > 0)
						{
							EvvoVoFunctions.Email.SendEmail(this.CURRENT_ID, record.EMAIL_TO_HOST_ON_REBOOKING, 0, record.ID);
						}
						if (record.EMAIL_TO_VISITOR_ON_REBOOKING > 0)
						{
							EvvoVoFunctions.Email.SendEmail(this.CURRENT_ID, record.EMAIL_TO_VISITOR_ON_REBOOKING, 1, record.ID);
						}
						// SMS goes out only when an SMS provider is configured; each template
						// setting above 0 enables one recipient.
						if (record.SMS_PROVIDER > 0)
						{
							if (record.SMS_TO_HOST_ON_REBOOKING > 0)
							{
								// The host's method is 1 when SMS_HOST_TYPE_4_REBOOKING is
								// non-zero, else 0; the visitor message always uses 0.
								int method = (record.SMS_HOST_TYPE_4_REBOOKING != 0) ? 1 : 0;
								SmsFunctions.SendSMS(this.CURRENT_ID, 0, record.SMS_TO_HOST_ON_REBOOKING, method, record.ID);
							}
							if (record.SMS_TO_VISITOR_ON_REBOOKING > 0)
							{
								SmsFunctions.SendSMS(this.CURRENT_ID, 1, record.SMS_TO_VISITOR_ON_REBOOKING, 0, record.ID);
							}
						}
					}
				}
				// This update runs after any successful save, whatever the previous status was.
				if (record.CAMPTRAC_ENABLED)
				{
					CampTrac.UpdateAccount(this.CURRENT_ID, facilityId);
				}
			}
			return result;
		}

		/// <summary>
		/// Transactional save path: the row update and every queued follow-up row commit together,
		/// or all roll back on an exception.
		/// </summary>
		private bool EditVisit()
		{
			bool result = true;
			if (!allowSave())
			{
				return false;
			}
			DateTime oldVisitDate = default(DateTime);
			DateTime oldValidTo = default(DateTime);
			int previousStatus = -1;
			Wait.ShowWait();
			SqlConnection sqlConnection = new SqlConnection(Database.connectionString);
			SqlTransaction sqlTransaction = null;
			DateTime now = DateTime.Now;
			// The facility comes from the location lookup rather than from the row; an empty or
			// non-numeric value leaves 0.
			int locationId = 0;
			try
			{
				locationId = Convert.ToInt32(lueLocation.EditValue);
			}
			catch
			{
			}
			// Settings are loaded before the connection opens, so the integration and notification
			// checks below use this location's flags.
			CurrentLocation record = new CurrentLocation();
			CurrentLocationFunctions.updateValues(ref record, locationId);
			try
			{
				sqlConnection.Open();
				sqlTransaction = sqlConnection.BeginTransaction();
				// Server time is read on the transaction's command, and the same value is used for
				// date_edited and for every queued outbox row.
				object serverDate = new SqlCommand("select getdate()", sqlConnection, sqlTransaction).ExecuteScalar();
				if (serverDate != null)
				{
					now = Convert.ToDateTime(serverDate);
				}
				DataSet dataSet = new DataSet();
				// Only the text of this command is used; the adapter builds its own select command
				// on the same connection.
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(new SqlCommand($"select * from visitors where id={this.CURRENT_ID}", sqlConnection, sqlTransaction).CommandText, sqlConnection);
				// A command on a connection with a pending transaction must be enlisted in it, or
				// Fill throws.
				sqlDataAdapter.SelectCommand.Transaction = sqlTransaction;
				// The builder registers itself with the adapter, so Update can generate the row's
				// UPDATE statement from the select.
				new SqlCommandBuilder(sqlDataAdapter);
				sqlDataAdapter.Fill(dataSet, "visitors");
				// visitors is filled first, so it is Tables[0]; the outbox table filled later
				// becomes Tables[1].
				DataRow dataRow = dataSet.Tables[0].Rows[0];
				previousStatus = Convert.ToInt32(dataRow["status"]);
				try
				{
					oldVisitDate = Convert.ToDateTime(dataRow["date_visit"]);
				}
				catch
				{
				}
				try
				{
					oldValidTo = Convert.ToDateTime(dataRow["date_valid_to"]);
				}
				catch
				{
				}
				dataRow["visitor_name"] = txtVisitorName.Text.Trim();
				dataRow["visitor_company"] = txtVisitorCompany.Text.Trim();
				if (SystemVariables.Location.HOST_FREE_TEXT)
				{
					dataRow["visitor_host"] = comboEmployees.EditValue;
				}
				else
				{
					dataRow["visitor_host"] = lueHosts.Properties.GetDisplayText(lueHosts.EditValue);
					try
					{
						dataRow["visitor_host_id"] = lueHosts.EditValue;
					}
					catch
					{
					}
				}
				try
				{
					dataRow["groupname"] = txtGroupName.Text.Trim();
				}
				catch
				{
				}
				dataRow["telephone"] = txtTelephone.Text.Trim();
				dataRow["mobile"] = txtMobile.Text.Trim();
				dataRow["email"] = txtEmail.Text.Trim();
				dataRow["notes"] = txtNotes.Text.Trim();
				dataRow["place"] = txtPlace.Text.Trim();
				dataRow["subject"] = txtSubject.Text.Trim();
				if (this.STATUS == 0)
				{
					try
					{
						dataRow["date_visit"] = DateTime.Parse(dateVisit.Text + " " + txtTime.Text);
					}
					catch
					{
					}
				}
				dataRow["userid"] = Users.CurrentUser.UserId;
				dataRow["carplate"] = txtCarPlate.Text.Trim();
				dataRow["cardnr"] = txtCardNr.Text.Trim();
				dataRow["pincode"] = txtPinCode.Text.Trim();
				int accessGroupId = 0;
				try
				{
					accessGroupId = Convert.ToInt32(lueAccessGrupps.EditValue);
				}
				catch
				{
				}
				dataRow["visitor_group_id"] = accessGroupId;
				int qrAccessGroupId = 0;
				try
				{
					qrAccessGroupId = Convert.ToInt32(lueAccessGruppsQr.EditValue);
				}
				catch
				{
				}
				dataRow["visitor_group_qr_id"] = qrAccessGroupId;
				dataRow["date_edited"] = now;
				try
				{
					dataRow["date_valid_to"] = DateTime.Parse(dateCheckOut.Text + " " + txtTimeCheckOut.Text);
				}
				catch
				{
				}
				try
				{
					dataRow["xfield1"] = txtExtraField1.Text.Trim();
					dataRow["xfield2"] = txtExtraField2.Text.Trim();
					dataRow["xfield3"] = txtExtraField3.Text.Trim();
					dataRow["xfield4"] = txtExtraField4.Text.Trim();
					dataRow["xfield5"] = txtExtraField5.Text.Trim();
					dataRow["xfield6"] = txtExtraField6.Text.Trim();
					dataRow["xfield7"] = txtExtraField7.Text.Trim();
					dataRow["xfield8"] = txtExtraField8.Text.Trim();
					dataRow["xfield9"] = txtExtraField9.Text.Trim();
					dataRow["xfield10"] = txtExtraField10.Text.Trim();
				}
				catch
				{
				}
				try
				{
					LayoutControlGroup root = layoutControl2.Root;
					int index = 0;
					foreach (object item in root.Items)
					{
						string columnName = $"cfield{index + 1}";
						if (((item as LayoutControlItem).Control as CheckEdit).Checked)
						{
							dataRow[columnName] = 1;
						}
						else
						{
							dataRow[columnName] = 0;
						}
						index++;
					}
				}
				catch
				{
				}
				// Writes the edited visitor row inside the transaction before any of the queue
				// inserts.
				sqlDataAdapter.Update(dataSet.Tables[0]);
				if (record.CAMPTRAC_ENABLED)
				{
					// Queues one camptrac row for this facility and visit whenever
					// CAMPTRAC_ENABLED is set, whatever the previous status.
					new SqlCommand("insert into camptrac (action, transactionid, date_created, handled, status, facility, visit, source) values " + $"({3}, newid(), getdate(), 0, 0, {record.ID}, {this.CURRENT_ID},{10})", sqlConnection, sqlTransaction).ExecuteNonQuery();
				}
				// The where 1=0 query returns no rows, only the outbox schema, so Tables[1] starts
				// empty and holds just the rows added below.
				SqlDataAdapter dataAdapter = new SqlDataAdapter(new SqlCommand("select * from outbox where 1=0", sqlConnection, sqlTransaction).CommandText, sqlConnection);
				dataAdapter.SelectCommand.Transaction = sqlTransaction;
				new SqlCommandBuilder(dataAdapter);
				dataAdapter.Fill(dataSet, "outbox");
				if (previousStatus == 1)
				{
					if (record.RCO_ENABLED && this.CURRENT_ID > 0)
					{
						// Queue rows replace the direct helper calls of EditVisitold; they are
						// written unhandled, with handled and status set to 0.
						new SqlCommand("insert into rco (date_created,handled,status,facility) values " + $"(getdate(),0,0,{record.ID})", sqlConnection, sqlTransaction).ExecuteNonQuery();
					}
					if (record.PACOM_ENABLED)
					{
						// Two u_commands rows are queued for the visit, action 22 first and then
						// 21.
						new SqlCommand("insert into u_commands (action, date_created, visit_id, handled, status, facility, notes, params) values " + $"({22}, getdate(), {this.CURRENT_ID}, 0, 0, {record.ID},'','')", sqlConnection, sqlTransaction).ExecuteNonQuery();
						new SqlCommand("insert into u_commands (action, date_created, visit_id, handled, status, facility, notes, params) values " + $"({21}, getdate(), {this.CURRENT_ID}, 0, 0, {record.ID},'','')", sqlConnection, sqlTransaction).ExecuteNonQuery();
					}
					if (record.KONE_ENABLED && this.CURRENT_ID > 0)
					{
						new SqlCommand("insert into k_commands (action, date_created, visit_id, handled, status, facility, notes, source, params) values " + $"({2}, getdate(), {this.CURRENT_ID}, 0, 0, {record.ID},'',{20},'')", sqlConnection, sqlTransaction).ExecuteNonQuery();
					}
				}
				else if (previousStatus == 0)
				{
					bool isRebooked = false;
					DateTime newVisitDate = default(DateTime);
					DateTime newValidTo = default(DateTime);
					// Same minute-level rebuild of the old dates as in EditVisitold, with the same
					// default(DateTime) outcome when the form text fails to parse.
					string oldVisitDay = oldVisitDate.ToShortDateString();
					string oldVisitTime = oldVisitDate.Hour.ToString().PadLeft(2, '0') + ":" + oldVisitDate.Minute.ToString().PadLeft(2, '0');
					oldVisitDate = DateTime.Parse(oldVisitDay + " " + oldVisitTime);
					string oldValidToDay = oldValidTo.ToShortDateString();
					string oldValidToTime = oldValidTo.Hour.ToString().PadLeft(2, '0') + ":" + oldValidTo.Minute.ToString().PadLeft(2, '0');
					oldValidTo = DateTime.Parse(oldValidToDay + " " + oldValidToTime);
					try
					{
						newVisitDate = DateTime.Parse(dateVisit.Text + " " + txtTime.Text);
					}
					catch
					{
						isRebooked = false;
					}
					try
					{
						newValidTo = DateTime.Parse(dateCheckOut.Text + " " + txtTimeCheckOut.Text);
					}
					catch
					{
						isRebooked = false;
					}
					if (oldVisitDate != newVisitDate)
					{
						isRebooked = true;
					}
					if (oldValidTo != newValidTo)
					{
						isRebooked = true;
					}
					if (isRebooked)
					{
						if (record.EMAIL_TO_HOST_ON_REBOOKING > 0)
						{
							// Each row is added to the table before its fields are filled; it
							// stays in the Added state, so dataAdapter.Update inserts it with its
							// final values.
							DataRow hostEmailRow = dataSet.Tables[1].NewRow();
							dataSet.Tables[1].Rows.Add(hostEmailRow);
							hostEmailRow["action"] = 1;
							hostEmailRow["visit_id"] = this.CURRENT_ID;
							hostEmailRow["date_created"] = now;
							hostEmailRow["handled"] = 0;
							hostEmailRow["status"] = 0;
							hostEmailRow["facility"] = record.ID;
							hostEmailRow["template"] = record.EMAIL_TO_HOST_ON_REBOOKING;
							// recipient 0 here and 1 for the visitor row match the third SendEmail
							// argument in EditVisitold; method stays 0 for email.
							hostEmailRow["recipient"] = 0;
							hostEmailRow["notes"] = "";
							hostEmailRow["source"] = 20;
							hostEmailRow["method"] = 0;
						}
						if (record.EMAIL_TO_VISITOR_ON_REBOOKING > 0)
						{
							DataRow visitorEmailRow = dataSet.Tables[1].NewRow();
							dataSet.Tables[1].Rows.Add(visitorEmailRow);
							visitorEmailRow["action"] = 1;
							visitorEmailRow["visit_id"] = this.CURRENT_ID;
							visitorEmailRow["date_created"] = now;
							visitorEmailRow["handled"] = 0;
							visitorEmailRow["status"] = 0;
							visitorEmailRow["facility"] = record.ID;
							visitorEmailRow["template"] = record.EMAIL_TO_VISITOR_ON_REBOOKING;
							visitorEmailRow["recipient"] = 1;
							visitorEmailRow["notes"] = "";
							visitorEmailRow["source"] = 20;
							visitorEmailRow["method"] = 0;
						}
						if (record.SMS_PROVIDER > 0)
						{
							if (record.SMS_TO_HOST_ON_REBOOKING > 0)
							{
								// SMS rows use action 10 and the same layout as the email rows;
								// only the host row takes its method from
								// SMS_HOST_TYPE_4_REBOOKING.
								int smsMethod = (record.SMS_HOST_TYPE_4_REBOOKING != 0) ? 1 : 0;
								DataRow hostSmsRow = dataSet.Tables[1].NewRow();
								dataSet.Tables[1].Rows.Add(hostSmsRow);
								hostSmsRow["action"] = 10;
								hostSmsRow["visit_id"] = this.CURRENT_ID;
								hostSmsRow["date_created"] = now;
								hostSmsRow["handled"] = 0;
								hostSmsRow["status"] = 0;
								hostSmsRow["facility"] = record.ID;
								hostSmsRow["template"] = record.SMS_TO_HOST_ON_REBOOKING;
								hostSmsRow["recipient"] = 0;
								hostSmsRow["notes"] = "";
								hostSmsRow["source"] = 20;
								hostSmsRow["method"] = smsMethod;
							}
							if (record.SMS_TO_VISITOR_ON_REBOOKING > 0)
							{
								DataRow visitorSmsRow = dataSet.Tables[1].NewRow();
								dataSet.Tables[1].Rows.Add(visitorSmsRow);
								visitorSmsRow["action"] = 10;
								visitorSmsRow["visit_id"] = this.CURRENT_ID;
								visitorSmsRow["date_created"] = now;
								visitorSmsRow["handled"] = 0;
								visitorSmsRow["status"] = 0;
								visitorSmsRow["facility"] = record.ID;
								visitorSmsRow["template"] = record.SMS_TO_VISITOR_ON_REBOOKING;
								visitorSmsRow["recipient"] = 1;
								visitorSmsRow["notes"] = "";
								visitorSmsRow["source"] = 20;
								visitorSmsRow["method"] = 0;
							}
						}
					}
				}
				// Inserts any added outbox rows; when the visit was not rebooked the table is
				// empty and no insert runs.
				dataAdapter.Update(dataSet.Tables[1]);
				// Only this commit makes the visitor update and all queued rows visible at once.
				sqlTransaction.Commit();
			}
			catch (Exception ex)
			{
				try
				{
					// sqlTransaction is null when Open or BeginTransaction failed, so the rollback
					// is guarded.
					sqlTransaction.Rollback();
				}
				catch { }
				result = false;
				Errors.ShowErrorMessage(ex);
			}
			finally
			{
				// The connection is closed on both paths, and the wait indicator is hidden after
				// that.
				sqlConnection.Close();
			}
			Wait.HideWait();
			return result;
		}

		private void UndoCheckOut(int id)
		{
			// Callers pass this.CURRENT_ID, so the update and the facility lookup refer to the
			// same visit. No transaction spans the update and the follow-up calls.
			Functions.ExecuteNonQuery($"update visitors set status=1, date_sign_out=null where id={this.CURRENT_ID}");
			// The facility is looked up after the status update; the RCO refresh receives the
			// facility id, while the value creation receives the visit id.
			int visitFacility = VisitorFunctions.GetVisitFacility(id);
			if (FacilityFunctions.IsRcoEnabled(visitFacility))
			{
				EvvoVoFunctions.updateRCO(visitFacility);
			}
			if (FacilityFunctions.IsUnisonEnabled(visitFacility))
			{
				UnisonVisitFunctions.CreatePacomValues(this.CURRENT_ID, visitFacility);
			}
		}

		private void UndoCheckIn(int id)
		{
			// Sets the visit back to status 0 without a transaction; unlike UndoCheckOut it
			// removes the integration values instead of creating them, and it leaves date_sign_out
			// untouched.
			Functions.ExecuteNonQuery($"update visitors set status=0 where id={this.CURRENT_ID}");
			int visitFacility = VisitorFunctions.GetVisitFacility(id);
			if (FacilityFunctions.IsRcoEnabled(visitFacility))
			{
				EvvoVoFunctions.updateRCO(visitFacility);
			}
			if (FacilityFunctions.IsUnisonEnabled(visitFacility))
			{
				UnisonVisitFunctions.RemovePacomValues(this.CURRENT_ID, visitFacility);
			}
		}

		private void frmSignIn_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape closes the form without setting DialogResult.
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			// EDIT_CURRENT_VISIT is set by btnSave, so a caller receives OK after a save and
			// Cancel otherwise.
			if (EDIT_CURRENT_VISIT)
			{
				base.DialogResult = DialogResult.OK;
			}
			else
			{
				base.DialogResult = DialogResult.Cancel;
			}
			base.Close();
		}

		private void btnSignIn_ItemClick(object sender, ItemClickEventArgs e)
		{
			// An expired license blocks the sign-in; on success the form is cleared and stays open
			// for the next entry.
			if (License.lic.HasExpired)
			{
				Errors.ShowExclamationMessage(Resources.GetString("licenseExpired").ToString());
			}
			else if (SignIn())
			{
				Clear();
			}
		}

		private void btnSignInClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Same license gate as btnSignIn, but a successful sign-in closes the dialog with OK.
			if (License.lic.HasExpired)
			{
				Errors.ShowExclamationMessage(Resources.GetString("licenseExpired").ToString());
			}
			else if (SignIn())
			{
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
		}

		private void btnPrintParkingBadge_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Printing needs a saved visit; an id of 0 or less does nothing.
			if (this.CURRENT_ID > 0)
			{
				EvvoVoFunctions.PrintParkingBadge(this.CURRENT_ID);
			}
		}

		private void btnPrintBadge_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.CURRENT_ID > 0)
			{
				EvvoVoFunctions.PrintBadge(this.CURRENT_ID);
			}
		}

		private void btnDeletePreBooking_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Needs a saved visit; with no positive id nothing is sent or changed.
			if (this.CURRENT_ID <= 0)
			{
				return;
			}
			// The facility is read from the visit itself, and its settings choose which host and
			// visitor messages go out.
			int visitFacility = VisitorFunctions.GetVisitFacility(this.CURRENT_ID);
			CurrentLocation record = new CurrentLocation();
			CurrentLocationFunctions.updateValues(ref record, visitFacility);
			if (record.EMAIL_TO_HOST_ON_DELETE_BOOKING > 0)
			{
				EvvoVoFunctions.Email.SendEmail(this.CURRENT_ID, record.EMAIL_TO_HOST_ON_DELETE_BOOKING, 0, record.ID);
			}
			if (record.EMAIL_TO_VISITOR_ON_DELETE_BOOKING > 0)
			{
				EvvoVoFunctions.Email.SendEmail(this.CURRENT_ID, record.EMAIL_TO_VISITOR_ON_DELETE_BOOKING, 1, record.ID);
			}
			if (record.SMS_PROVIDER > 0)
			{
				if (record.SMS_TO_HOST_ON_DELETE_BOOKING > 0)
				{
					// The host SMS method is 1 when SMS_HOST_TYPE_5_DELETE_BOOKING is non-zero,
					// else 0; the visitor SMS always uses 0.
					int method = (record.SMS_HOST_TYPE_5_DELETE_BOOKING != 0) ? 1 : 0;
					SmsFunctions.SendSMS(this.CURRENT_ID, 0, record.SMS_TO_HOST_ON_DELETE_BOOKING, method, record.ID);
				}
				if (record.SMS_TO_VISITOR_ON_DELETE_BOOKING > 0)
				{
					SmsFunctions.SendSMS(this.CURRENT_ID, 1, record.SMS_TO_VISITOR_ON_DELETE_BOOKING, 0, record.ID);
				}
			}
			if (record.CAMPTRAC_ENABLED)
			{
				// A missing or non-numeric camptrac_id leaves 0, and then no account removal is
				// attempted.
				int camptracId = 0;
				try
				{
					camptracId = Convert.ToInt32(Functions.ExecuteScalar("select camptrac_id from visitors where id=" + this.CURRENT_ID));
				}
				catch
				{
				}
				if (camptracId > 0)
				{
					CampTrac.RemoveAccount(camptracId, visitFacility);
				}
			}
			try
			{
				// Messages and account removal happen before this point; the status change to 6
				// and its log row are grouped on the shared Database.dConnection through
				// Database.dTransaction.
				Database.dTransaction = Database.dConnection.BeginTransaction();
				Functions.ExecuteNonQuery($"update visitors set status=6, date_edited=getdate() where id={this.CURRENT_ID}");
				string description = string.Format("Deleted Visit: {0}", this.CURRENT_ID);
				// The log description embeds only the numeric visit id, with action 3000 and
				// section 72.
				Functions.ExecuteNonQuery("insert into log (userid,action,date,description,ref_id,section)" + $"values ({Users.CurrentUser.UserId},{3000},getdate(),'{description}',{this.CURRENT_ID},{72})");
				Database.dTransaction.Commit();
			}
			catch (Exception ex)
			{
				try
				{
					Database.dTransaction.Rollback();
					Database.dTransaction = null;
					Application.DoEvents();
				}
				catch { }
				Errors.ShowErrorMessage(ex);
			}
			finally
			{
				// Database.dTransaction is reset to null on both paths, so no finished transaction
				// stays assigned.
				Database.dTransaction = null;
			}
			// The dialog closes with OK even when the status update failed and an error was shown.
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void btnUndoCheckIn_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The undo runs only for a saved visit, and the dialog closes with OK so the caller
			// sees the change.
			if (this.CURRENT_ID > 0)
			{
				UndoCheckIn(this.CURRENT_ID);
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
		}

		private void btnUndoCheckOut_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Same pattern as btnUndoCheckIn, but it restores status 1 and clears the sign-out
			// date through UndoCheckOut.
			if (this.CURRENT_ID > 0)
			{
				UndoCheckOut(this.CURRENT_ID);
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
		}

		private void frmSignIn_Load(object sender, EventArgs e)
		{
			// STATUS 0 switches the title and both sign-in captions to the pre-book texts; STATUS
			// 4 changes only the title.
			if (this.STATUS == 0)
			{
				Text = Resources.GetString("frmSignInPreBook").ToString();
				btnSignInClose.Caption = Resources.GetString("btnPreBookClose").ToString();
				btnSignIn.Caption = Resources.GetString("btnPreBook").ToString();
			}
			if (this.STATUS == 4)
			{
				Text = Resources.GetString("frmSignInApplication").ToString();
			}
		}

		private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			// After allowSave passes, EDIT_CURRENT_VISIT is set after the EditVisit call, whatever
			// its return value, so a later btnClose closes with OK.
			if (!allowSave())
			{
				return;
			}
			EditVisit();
			EDIT_CURRENT_VISIT = true;
		}
	}
}
