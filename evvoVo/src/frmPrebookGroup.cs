/*
 * Imports a group of visitors from an Excel sheet, shows them in a grid and pre-books them all as
 * one transaction. The path is chosen in txtPath, then btnRead_Click checks it and ImportFromEXCEL
 * validates the headers and field lengths before copying the rows into visitorsDt, an empty table
 * shaped like the visitors table. btnSave_Click calls Save, which checks the host, stamps every
 * row with one shared transaction id and the form's values and writes them. It then sends the
 * location's configured emails, SMS messages and reminders. Badge printing and Clear work on the
 * same visitorsDt, and the buttons are enabled in order: import, then save, then print.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;

namespace evvoVo
{
	public class frmPrebookGroup : _PrototypeForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl gcInfoToReception;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
		private DevExpress.XtraEditors.GroupControl gcFile;
		private DevExpress.XtraEditors.ButtonEdit txtPath;
		private DevExpress.XtraEditors.LabelControl lblPathToPCFile;
		private DevExpress.XtraEditors.GroupControl gbGroupInformation;
		private DevExpress.XtraEditors.LookUpEdit lueHosts;
		private DevExpress.XtraEditors.LabelControl lblVisitorHost;
		private DevExpress.XtraEditors.TimeEdit txtTime;
		private DevExpress.XtraEditors.DateEdit dateVisit;
		private DevExpress.XtraEditors.LabelControl lblVisitDate;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnFullName;
		private DevExpress.XtraGrid.Columns.GridColumn gridColPhone;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnMobile;
		private DevExpress.XtraGrid.Columns.GridColumn gridColEmail;
		private DevExpress.XtraEditors.SimpleButton btnShowVisitors;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnPrintBadge;
		private DevExpress.XtraEditors.SimpleButton btnClear;
		/// <summary>
		/// Lookup source for lueHosts, rebuilt whenever the location changes so that only that
		/// location's active employees are offered.
		/// </summary>
		private dataTable hostsDt = new dataTable();
		/// <summary>
		/// Rows of the current import. ImportFromEXCEL fills it, Save writes it, btnPrint_Click
		/// reads its ids and ClearAll sets it to null.
		/// </summary>
		private dataTable visitorsDt = new dataTable();
		private DevExpress.XtraEditors.TimeEdit txtTimeCheckOut;
		private DevExpress.XtraEditors.LabelControl lblCheckOutDate;
		private DevExpress.XtraEditors.DateEdit dateCheckOut;
		private DevExpress.XtraEditors.LookUpEdit lueLocation;
		private DevExpress.XtraEditors.LabelControl lblFacility;
        private DevExpress.XtraEditors.LabelControl lblLocation;
        private DevExpress.XtraEditors.ButtonEdit txtPlace;
		private DevExpress.XtraEditors.ComboBoxEdit comboEmployees;
		private DevExpress.XtraGrid.Columns.GridColumn gridColCompany;
        private DevExpress.XtraEditors.ButtonEdit txtGroupName;
        private DevExpress.XtraEditors.LabelControl lblGroupName;
        private DevExpress.XtraEditors.ButtonEdit txtSubject;
        private DevExpress.XtraEditors.LabelControl lblSubject;
        private DevExpress.XtraEditors.LabelControl lblAsterisk;
		private LabelControl labelControl1;

		public frmPrebookGroup()
		{
			InitializeComponent();
			Init();
		}

		private void Init()
		{
			#region Locations

			// load locations
			lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
			// Setting EditValue raises lueLocation_EditValueChanged when the value differs, which
			// already loads hosts; the Hosts region below loads them again for the same location.
			lueLocation.EditValue = Users.CurrentUser.HomeLocation;

			#endregion

			#region Grid footer summary translated

			string visitorsSummary = ( Resources.GetString( "textVisitors" ) ).ToString();
			// The grid footer counts visitor_name values, so the translated prefix shows the
			// number of imported rows, such as "Visitors: 12" when there are twelve rows.
			gridColumnFullName.SummaryItem.DisplayFormat = visitorsSummary + ": {0}";

			#endregion

			#region Current datetime

			// nustatyti dabartinį datą
			DateTime now = DateTime.Now;
			// Uses the database server's clock when it answers and the local clock otherwise, so
			// the default times match what Save later stamps.
			object obj = Functions.ExecuteScalar( "select getdate()" );
			if ( obj != null )
				now = System.Convert.ToDateTime( obj );

			#endregion

			#region Hosts

			// load hosts 
			string sqlHosts = string.Format( "select id, rtrim(name) + ' '+rtrim(surname) as 'host', customer_id 'company_id', (select fullname from customers c where c.id=customer_id) 'company' from employees where active=1 and id in (select employee from employee_locations e where e.location = "+ (lueLocation.EditValue) + ") " +" order by host" );
			hostsDt = new dataTable( sqlHosts );
			lueHosts.Properties.DataSource = hostsDt;

			// In free-text mode the host is typed or picked from every active employee, not
			// filtered by location, and the combo is placed over the hidden lookup.
			if ( SystemVariables.Location.HOST_FREE_TEXT )
			{
				dataTable emplDt = new dataTable( "select rtrim(name) + ' '+rtrim(surname) as 'fullname' from employees where active=1 order by fullname" );
				foreach ( DataRow emplDr in emplDt.Rows )
				{
					comboEmployees.Properties.Items.Add( emplDr[ "fullname" ] );
				}

				comboEmployees.Visible = true;
				lueHosts.Visible = false;
				comboEmployees.Location = lueHosts.Location;
			}

			#endregion

			#region Visitor group name field

			if ( SystemVariables.Location.GROUPNAME_ENABLED )
			{
				txtGroupName.Visible = true;
				lblGroupName.Visible = true;
			}
			else
			{
				txtGroupName.Visible = false;
				lblGroupName.Visible = false;
			}

			#endregion

			#region Visit time

			// visit fields
			try
			{
				// Fills "HH:mm" by zero-padding, so 9:05 becomes "09:05", which matches the
				// editor's mask.
				txtTime.EditValue = now.Hour.ToString().PadLeft( 2, '0' ) + ":" + now.Minute.ToString().PadLeft( 2, '0' );
			}
			catch
			{ }

			try
			{
				// Setting the visit date raises dateVisit_EditValueChanged, which copies it into
				// dateCheckOut. The check-out defaults below must be set after this line, or the
				// handler would overwrite them.
				dateVisit.EditValue = now;
			}
			catch
			{ }

			#endregion

			#region Check out time

			if ( SystemVariables.Location.VISITOR_SCREEN_HIDE_CHECK_OUT_DATE )
			{
				txtTimeCheckOut.Visible = false;
				lblCheckOutDate.Visible = false;
				dateCheckOut.Visible = false;
			}
			else
			{
				txtTimeCheckOut.Visible = true;
				lblCheckOutDate.Visible = true;
				dateCheckOut.Visible = true;
			}

			// Check-out defaults are only filled while the fields are visible. When they are
			// hidden, Save does not write date_valid_to either.
			if ( !SystemVariables.Location.VISITOR_SCREEN_HIDE_CHECK_OUT_DATE )
			{
				// check out fields
				try
				{
					txtTimeCheckOut.EditValue = now.Hour.ToString().PadLeft( 2, '0' ) + ":" + now.Minute.ToString().PadLeft( 2, '0' );
				}
				catch
				{ }

				try
				{
					dateCheckOut.EditValue = now;
				}
				catch
				{ }

				// The default stay is taken from the user's home location. For example, 23:50 plus
				// 30 minutes gives 00:20 and moves the check-out date to the next day, because
				// both fields come from the same AddMinutes result.
				int minutes = LocationsFunctions.GetLocationDefaultCheckOutMinutes( Users.CurrentUser.HomeLocation );
				try
				{
					DateTime tempDate2 = now.AddMinutes( minutes );

					txtTimeCheckOut.EditValue = tempDate2.Hour.ToString().PadLeft( 2, '0' ) + ":" + tempDate2.Minute.ToString().PadLeft( 2, '0' );
					dateCheckOut.EditValue = tempDate2;
				}
				catch
				{ }
			}

			#endregion

			// Save stays off until an import produces rows, and printing stays off until a save
			// succeeds.
			btnPrintBadge.Enabled = false;
            btnSave.Enabled = false;

        }

        #region Events

		private void txtPath_Properties_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
		{
			// The cloud build uses the application's own path dialog; otherwise a standard file
			// dialog is limited to Excel extensions.
			if ( SystemVariables.ApplicationType.CLOUD_VERSION )
			{
				txtPath.EditValue = frmCustomDialog.GetPath( true );
			}
			else
			{
				using ( OpenFileDialog ofd = new OpenFileDialog() )
				{
					ofd.Title = "";
					ofd.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";

					if ( ofd.ShowDialog() == DialogResult.OK )
						txtPath.EditValue = ofd.FileName;
				}
			}
		}

		private void btnRead_Click( object sender, EventArgs e )
		{
			// The trimmed path must name an existing file before any import is tried.
			if ( File.Exists( txtPath.Text.Trim() ) == false )
			{
				Errors.ShowErrorMessage( ( Resources.GetString( "msgEntertFile" ) ).ToString() );
				return;
			}

            string file = txtPath.Text.Trim();
            // Only names ending in xls or xlsx reach the import; any other existing file is
            // silently ignored.
            if (file.EndsWith("xls") || file.EndsWith("xlsx"))
            {
                ImportFromEXCEL();
            }
		}

		/// <summary>
		/// Header names the import understands. Headers are trimmed and then compared exactly,
		/// including case, against this list.
		/// </summary>
		private void LoadAcceptedColumnNames( ref System.Collections.ArrayList list )
		{
			list.Add( "name" );
			list.Add( "telephone" );
			list.Add( "mobile" );
			list.Add( "email" );
			list.Add( "company" );
		}

		#endregion





		/// <summary>
		/// Works in two passes: the first checks every row's field lengths against the visitors
		/// column sizes and stops at the first oversize value, and the second copies the rows into
		/// a fresh visitorsDt. Only after both passes is the table bound to the grid.
		/// </summary>
		private void ImportFromEXCEL()
		{
			string filePath = txtPath.Text.Trim();

			string connectionString = "";
			if ( filePath.EndsWith( "xls" ) )
			{
				connectionString = string.Format( "Provider=Microsoft.Jet.OLEDB.4.0; data source={0}; Extended Properties=Excel 8.0;", filePath );
			}
			else if ( filePath.EndsWith( "xlsx" ) )
			{
				connectionString = string.Format( "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}; Extended Properties=Excel 12.0;", filePath );
			}

			DataTable readFromDt = new DataTable();
			try
			{
				// ExcelSheet.Fill loads the sheet into readFromDt; the connection string built
				// above is not passed to it.
				ExcelSheet.Fill( readFromDt, filePath );

				System.Collections.ArrayList readableColNames = new System.Collections.ArrayList();
				LoadAcceptedColumnNames( ref readableColNames );

				if ( readFromDt != null )
				{
					int i_cols = readFromDt.Columns.Count;
					int i_rows = readFromDt.Rows.Count;
					string colNames = "";
					bool allCorrectColNameFlag = true;
					// Stops at the first unknown header. The user may then continue anyway, and
					// known columns are still read while unknown ones are ignored.
					foreach ( DataColumn col in readFromDt.Columns )
					{
						string colName = col.ColumnName.Trim();
						if ( readableColNames.Contains( colName ) == false )
						{
							allCorrectColNameFlag = false;
							break;
						}

						colNames += col.ColumnName.Trim() + ", ";
					}

					if ( allCorrectColNameFlag == false )
					{
						string msgWarning = ( Resources.GetString( "msgWarning" ) ).ToString();
						string msgDatabaseContainsNoAcceptedNames = ( Resources.GetString( "msgFileContainsNoAcceptedNames" ) ).ToString();
						if ( Errors.ShowQuestionMessage( msgWarning, msgDatabaseContainsNoAcceptedNames ) != DialogResult.Yes )
						{
							return;
						}
					}

					#region Check before read
					// Counts data rows from 1 so that error messages point at the row the user
					// sees. For example, a 21-character telephone in the third data row reports
					// Row [3].
					int rowId = 1;
					foreach ( DataRow dr in readFromDt.Rows )
					{
						string visitor_name = "";
						string telephone = "";
						string mobile = "";
						string email = "";
						string visitor_company = "";

						try
						{
							// A missing column throws and leaves the value empty. A DBNull cell
							// converts to an empty string, so the length checks below never see
							// null.
							visitor_name = dr[ "name" ]?.ToString();
						}
						catch
						{ }

						try
						{
							telephone = dr[ "telephone" ]?.ToString();
						}
						catch
						{ }

						try
						{
							mobile = dr[ "mobile" ]?.ToString();
						}
						catch
						{ }

						try
						{
							email = dr[ "email" ]?.ToString();
						}
						catch
						{ }

						try
						{
							visitor_company = dr[ "company" ]?.ToString();
						}
						catch
						{ }
						
						if ( visitor_name.Length > 100 )
						{
							Errors.ShowErrorMessage( String.Format( "Column data exceeded db column data length 100. Column [visitor_name] | Row [{0}] [{1}]", rowId, visitor_name ) );
							// Returning here skips the grid binding at the end, so the grid and
							// visitorsDt keep whatever they held before this import.
							return;
						}

						if ( telephone.Length > 20 )
						{
							Errors.ShowErrorMessage( String.Format( "Column data exceeded db column data length 20. Column [telephone] | Row [{0}] [{1}]", rowId, telephone ) );
							return;
						}

						if ( mobile.Length > 20 )
						{
							Errors.ShowErrorMessage( String.Format( "Column data exceeded db column data length 20. Column [mobile] | Row [{0}] [{1}]", rowId, mobile ) );
							return;
						}

						if ( email.Length > 254 )
						{
							Errors.ShowErrorMessage( String.Format( "Column data exceeded db column data length 254. Column [email] | Row [{0}] [{1}]", rowId, email ) );
							return;
						}

						if ( visitor_company.Length > 100 )
						{
							Errors.ShowErrorMessage( String.Format( "Column data exceeded db column data length 100. Column [visitor_company] | Row [{0}] [{1}]", rowId, visitor_company ) );
							return;
						}

						rowId++;
					}
					#endregion

					// read
					int count = 0;
					// The false condition returns no rows but gives the table the visitors schema,
					// so rows can be added and saved against it.
					visitorsDt = new dataTable( "select * from visitors where 1=0" );
					foreach ( DataRow dr in readFromDt.Rows )
					{
						count++;
						DataRow newDr = visitorsDt.NewRow();

						try
						{
							// Sheet headers map to table columns: name to visitor_name and company
							// to visitor_company, while the others keep their names. A missing
							// sheet column leaves that field at its default.
							newDr[ "visitor_name" ] = dr[ "name" ];
						}
						catch
						{ }

						try
						{
							newDr[ "telephone" ] = dr[ "telephone" ];
						}
						catch
						{ }

						try
						{
							newDr[ "mobile" ] = dr[ "mobile" ];
						}
						catch
						{ }

						try
						{
							newDr[ "email" ] = dr[ "email" ];
						}
						catch
						{ }

						try
						{
							newDr[ "visitor_company" ] = dr[ "company" ];
						}
						catch
						{ }

						visitorsDt.Rows.Add( newDr );
					}

					// Save is enabled only when at least one row was read.
					if ( visitorsDt.Rows.Count > 0 )
					{
						btnSave.Enabled = true;
					}
					else
					{
						btnSave.Enabled = false;
					}
				}
                else
                {
                    return;
                }
			}
			catch ( Exception ex )
			{
                // Errors raised while reading are shown, and the binding below still runs with
                // whatever visitorsDt holds at that point.
                Errors.ShowErrorMessage(ex.Message);
			}

			try
			{
				gridControl1.DataSource = visitorsDt;
			}
			catch
			{ }
		}

		/// <summary>
		/// The host is the only required field; which control is checked depends on HOST_FREE_TEXT.
		/// Each missing field is appended on its own line, and the message is shown only when at
		/// least one is missing.
		/// </summary>
		private bool AllowSave()
		{
			bool allowSave = true;
			string requiredFields = "";

			if ( SystemVariables.Location.HOST_FREE_TEXT )
			{
				if ( comboEmployees.Text.ToString().Trim().Equals( "" ) )
				{
					string msgRequiredFieldHost = ( Resources.GetString( "fieldHost" ) ).ToString();
					requiredFields += "\n" + msgRequiredFieldHost;
				}
			}
			else
			{
				if ( lueHosts.EditValue == null || lueHosts.EditValue.ToString().Trim().Equals( "" ) )
				{
					string msgRequiredFieldHost = ( Resources.GetString( "fieldHost" ) ).ToString();
					requiredFields += "\n" + msgRequiredFieldHost;
				}
			}

			if ( requiredFields.Length > 0 )
			{
				allowSave = false;

				// iškelti klaidų praneišimą
				string msgRequiredFields = ( Resources.GetString( "msgFieldsToFill" ) ).ToString();
				string msgWarning = ( Resources.GetString( "msgError" ) ).ToString();
				DevExpress.XtraEditors.XtraMessageBox.Show(
					String.Format( "{0}: {1}\n", msgRequiredFields, requiredFields ),
					msgWarning,
					MessageBoxButtons.OK,
					MessageBoxIcon.Hand );
			}

			return allowSave;
		}

		/// <summary>
		/// Returns true only when validation passes and visitorsDt.Save completes. transId receives
		/// the new shared id before any row is touched, so btnSave_Click can find the saved rows by
		/// it.
		/// </summary>
		private bool Save( ref object transId, bool campTracEnabled )
		{
			bool ret = true;
			if ( AllowSave() == false )
				return false;

			try
			{
				// One identifier is shared by every row of this group, and all later queries,
				// emails and SMS messages select the group through it.
				object id = Functions.UniqueIdentifierGet();
				transId = id;

				#region Current date

				// nustatyti dabartinį datą
				DateTime now = DateTime.Now;
				object obj = Functions.ExecuteScalar( "select getdate()" );
				if ( obj != null )
					now = System.Convert.ToDateTime( obj );

				#endregion

				// If visitorsDt is null, as it is after ClearAll, this loop throws; the catch
				// below shows the error and returns false.
				foreach ( DataRow dr in visitorsDt.Rows )
				{
					dr[ "transactionid" ] = id;

					if ( SystemVariables.Location.HOST_FREE_TEXT )
					{
						dr[ "visitor_host" ] = comboEmployees.EditValue;
					}
					else
					{
						// Free-text mode stores only the typed name; lookup mode stores both the
						// host's display name and the host's employee id.
						dr[ "visitor_host" ] = lueHosts.Properties.GetDisplayText( lueHosts.EditValue );

						try
						{
							dr[ "visitor_host_id" ] = lueHosts.EditValue;
						}
						catch
						{ }
					}

                    #region Group name and subject fields

                    try
                    {
                        dr["groupname"] = txtGroupName.Text.Trim();
                    }
                    catch
                    { }

                    try
                    {
                        dr["subject"] = txtSubject.Text.Trim();
                    }
                    catch
                    { }

                    #endregion

                    dr[ "notes" ] = txtNotes.Text.Trim();
					dr[ "status" ] = 0;

					// fields
					dr[ "date_sign_in" ] = now;
					dr[ "userid" ] = Users.CurrentUser.UserId;
                    dr["place"] = txtPlace.Text.Trim();

					try
					{
						// The visit moment is rebuilt from the texts of the date and time editors.
						// If parsing fails, date_visit is left unset.
						dr[ "date_visit" ] = DateTime.Parse( dateVisit.Text + " " + txtTime.Text );
					}
					catch
					{ }

					// QR code random value
					if ( SystemVariables.Application.EVVOVO_QR_CODE_FIELD == 2 )
					{
						// The QR value is generated per row, so each visitor gets its own code,
						// and the location's CAMPTRAC_ENABLED setting is passed into its
						// generation.
						dr[ "random_qr_code" ] = EvvoVoFunctions.GetRandomQRCodeCrypto( campTracEnabled );
					}

					if ( !SystemVariables.Location.VISITOR_SCREEN_HIDE_CHECK_OUT_DATE )
					{
						try
						{
							dr[ "date_valid_to" ] = DateTime.Parse( dateCheckOut.Text + " " + txtTimeCheckOut.Text );
						}
						catch
						{ }
					}

					// Every row is marked as a pre-booking for the location selected on the form.
					dr[ "facility" ] = lueLocation.EditValue;
					dr[ "prebook" ] = 1;
					dr[ "source_type" ] = 19;

					dr[ "date_created" ] = now;
					dr[ "date_edited" ] = now;
				}

				// All rows are written in one call after the loop, so a failure in the loop means
				// nothing is saved.
				visitorsDt.Save();
			}
			catch ( Exception ex )
			{
				ret = false;
				Errors.ShowErrorMessage( ex );
			}

			return ret;
		}

		private void btnSave_Click( object sender, EventArgs e )
		{
			// Filled by Save with the group's transaction id, which every notification below uses.
			object transId = null;

			int location = 0;
			try
			{
				// Falls back to location 0 when nothing convertible is selected.
				location = System.Convert.ToInt32( lueLocation.EditValue );
			}
			catch
			{ }

			var cls = new CurrentLocation();
			// Loads the chosen location's notification and integration settings into cls, and
			// every branch below reads them from there.
			CurrentLocationFunctions.updateValues( ref cls, location );

			if ( Save( ref transId, cls.CAMPTRAC_ENABLED ) )
			{
				// Holds the ids of all rows just saved. visitorId takes only one of them, so host
				// notifications go out once for the whole group rather than once per visitor.
				dataTable idGroupDt = new dataTable( String.Format( "select id from visitors where transactionid='{0}'", transId ) );

				int visitorId = System.Convert.ToInt32( Functions.ExecuteScalar( "select top 1 id from visitors where transactionid='" + transId + "'" ) );

                #region email, sms to host

                if ( cls.EMAIL_TO_HOST_ON_PREBOOKING > 0 )
                {
                    EvvoVoFunctions.Email.SendEmail( visitorId, cls.EMAIL_TO_HOST_ON_PREBOOKING, 0, cls.ID );
                }

				#endregion

				#region EMAIL: prebook group email to visitors

				if ( cls.EMAIL_TO_VISITOR_ON_PREBOOKING > 0 )
				{
					Wait.ShowWait( ( Resources.GetString( "msgSendingEmail" ) ).ToString() );
					EvvoVoFunctions.Email.SendGroupEmailToVisitors( transId, cls.EMAIL_TO_VISITOR_ON_PREBOOKING, location );
					Wait.HideWait();
				}

				#endregion

				#region SMS

				if ( cls.SMS_PROVIDER > 0 )
				{
					#region to host

					if ( cls.SMS_TO_HOST_ON_PREBOOKING > 0 )
					{
						// Maps the host SMS type setting to 0 when it is 0 and to 1 for any other
						// value.
						int isVisitorSms = ( cls.SMS_HOST_TYPE_3_PREBOOKING == 0 ) ? 0 : 1;

						// documents
						SmsFunctions.SendSMS( visitorId, 0, cls.SMS_TO_HOST_ON_PREBOOKING, isVisitorSms, cls.ID );
					}

					#endregion

					#region to visitor

					if ( cls.SMS_TO_VISITOR_ON_PREBOOKING > 0 )
					{
						// documents
						SmsFunctions.sendMultipleSMS( transId, cls, 1, cls.SMS_TO_VISITOR_ON_PREBOOKING );
					}

					#endregion
				}

				#endregion

				#region EMAIL and SMS: reminder by minutes email to visitors

				// Minute-based reminder: it is sent at once when the visit starts no later than
				// REMINDER_MINUTES_BEFORE minutes from now. For example, at 10:00:30 with 60
				// minutes the limit is 11:00:30; a 10:45 visit is compared as 10:45:30 and is
				// sent, while an 11:30 visit is not.
				if ( cls.REMINDER_ENABLED && cls.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING > 0 && cls.REMINDER_MINUTES_BEFORE > 0 )
				{
					bool reminderFlag = false;

					try
					{
						DateTime dtNow = DateTime.Now.AddMinutes( cls.REMINDER_MINUTES_BEFORE );

						// Copying the seconds from the limit time means the comparison turns on
						// hours and minutes rather than on the current second.
						DateTime someDate = DateTime.Parse( dateVisit.Text + " " + txtTime.Text ).AddSeconds( dtNow.Second );
						int result = DateTime.Compare( someDate, dtNow );

						if ( result < 0 || result == 0 )
						{
							reminderFlag = true;
						}
					}
					catch
					{ }

					if ( reminderFlag )
					{
						Wait.ShowWait( ( Resources.GetString( "msgSendingEmail" ) ).ToString() );
						EvvoVoFunctions.Email.SendGroupEmailToVisitors( transId, cls.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING, location );
						Wait.HideWait();

						#region SMS: reminder in document

						if ( cls.SMS_TO_VISITOR_ON_REMINDER > 0 )
						{
							// documents
							SmsFunctions.sendMultipleSMS( transId, cls, 1, cls.SMS_TO_VISITOR_ON_REMINDER );
						}

						#endregion
					}
				}
				#endregion

				#region EMAIL and SMS: reminder by time (on visit day or one day before) email to visitors

				// Time-based reminder built from today's date plus REMINDER_TIME with ":00"
				// seconds appended. A visit today is reminded at once; a visit tomorrow is
				// reminded at once only when today's reminder time has already passed.
				if ( cls.REMINDER_ENABLED && cls.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING > 0 && cls.REMINDER_DAYS_BEFORE > 0 && ( cls.REMINDER_TIME.Length > 0 ) )
				{
					bool sendNow = false;
					bool prevReminderFlag = false;
					bool todayReminderFlag = false;

					try
					{
						// dabartinė data
						DateTime now = DateTime.Now;
						DateTime nowReminderTime = DateTime.Parse( String.Format( "{0}-{1}-{2} {3}:{4}", now.Year, now.Month.ToString().PadLeft( 2, '0' ), now.Day.ToString().PadLeft( 2, '0' ), cls.REMINDER_TIME, "00" ) );

						// vizito data ir laikas
						DateTime visitDate = DateTime.Parse( dateVisit.Text + " " + txtTime.Text );

						// visit is today
						if ( visitDate.Date == now.Date )
						{
							todayReminderFlag = true;
						}

						// visit is tomorrow
						if ( visitDate.Date == now.Date.AddDays( 1 ) )
						{
							prevReminderFlag = true;

							// tikrinti, ar jau laikas siusti priminimą
							int result = DateTime.Compare( now, nowReminderTime );
							// sendNow is true while now is at or before today's reminder time. For
							// example, with a reminder time of 18:00, saving at 17:00 for
							// tomorrow's visit sends nothing here, while saving at 19:00 sends at
							// once.
							if ( result < 0 )
							{
								sendNow = true;
							}
							else if ( result == 0 )
							{
								sendNow = true;
							}
							else
							{
								sendNow = false;
							}
						}
					}
					catch
					{ }

					if ( todayReminderFlag )
					{
						Wait.ShowWait( ( Resources.GetString( "msgSendingEmail" ) ).ToString() );
						EvvoVoFunctions.Email.SendGroupEmailToVisitors( transId, cls.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING, location );
						Wait.HideWait();

						#region SMS: reminder in document

						if ( cls.SMS_TO_VISITOR_ON_REMINDER > 0 )
						{
							// documents
							SmsFunctions.sendMultipleSMS( transId, cls, 1, cls.SMS_TO_VISITOR_ON_REMINDER );
						}

						#endregion
					}

					if ( prevReminderFlag && sendNow == false )
					{
						Wait.ShowWait( ( Resources.GetString( "msgSendingEmail" ) ).ToString() );
						EvvoVoFunctions.Email.SendGroupEmailToVisitors( transId, cls.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING, location );
						Wait.HideWait();

						#region SMS: reminder in document

						if ( cls.SMS_TO_VISITOR_ON_REMINDER > 0 )
						{
							// documents
							SmsFunctions.sendMultipleSMS( transId, cls, 1, cls.SMS_TO_VISITOR_ON_REMINDER );
						}

						#endregion
					}
				}

				#endregion

				#region CampTrac group

				if ( cls.CAMPTRAC_ENABLED )
				{
					// Joins the saved visitor ids with commas and drops the trailing one; ids 5, 6
					// and 7 become "5,6,7".
					string ids = "";
					foreach ( DataRow dr in idGroupDt.Rows )
					{
						ids += dr[ "id" ]?.ToString() + ",";
					}

					if ( ids.EndsWith( "," ) )
					{
						ids = ids.Substring( 0, ids.Length - 1 );
					}

					CampTrac.AddUpdateDeleteGroupAccounts( transId.ToString(), location, ids, "", "" );
				}

				#endregion

				Errors.ShowInfoMessage( ( Resources.GetString( "msgVisitorsSaved" ) ).ToString() );

				// After a successful save the group details and notes are locked and only printing
				// or clearing remains, which keeps the same rows from being saved twice.
				btnSave.Enabled = false;
				btnPrintBadge.Enabled = true;
				gbGroupInformation.Enabled = false;
				gcInfoToReception.Enabled = false;
            }
        }

		private void btnPrint_Click( object sender, EventArgs e )
		{
			#region On save print badge to generic printer

			if ( visitorsDt.Rows.Count > 0 )
			{
				foreach ( DataRow dr in visitorsDt.Rows )
				{
					int visitorId = -1;
					try
					{
						// Rows whose id is missing or not a positive integer are skipped, so no
						// badge is printed for them.
						visitorId = System.Convert.ToInt32( dr[ "id" ] );
					}
					catch
					{ }

					if ( visitorId > 0 )
					{
						EvvoVoFunctions.PrintBadge( visitorId );
					}
				}
			}

			#endregion
		}

		private void btnClear_Click( object sender, EventArgs e )
		{
			ClearAll();
		}

		/// <summary>
		/// Resets the form for a new group: it drops the imported rows, clears every control, then
		/// restores the visit date and time to the server's current time. The check-out date
		/// follows through dateVisit_EditValueChanged.
		/// </summary>
		private void ClearAll()
		{
			// clear
			gridControl1.DataSource = null;
			visitorsDt = null;
			txtPath.Text = "";

			#region Current date

			// nustatyti dabartinį datą
			DateTime now = DateTime.Now;
			object obj = Functions.ExecuteScalar( "select getdate()" );
			if ( obj != null )
				now = System.Convert.ToDateTime( obj );

			#endregion

			// Runs before the visit defaults below, because clearing the whole form would
			// otherwise wipe them.
			QUALATRA.Core.Controls.clearData( this );
			#region Visit time

			// visit fields
			try
			{
				txtTime.EditValue = now.Hour.ToString().PadLeft( 2, '0' ) + ":" + now.Minute.ToString().PadLeft( 2, '0' );
			}
			catch
			{ }

			try
			{
				dateVisit.EditValue = now;
			}
			catch
			{ }

			#endregion

			btnPrintBadge.Enabled = false;
			btnSave.Enabled = false;

			gbGroupInformation.Enabled = true;
			gcInfoToReception.Enabled = true;
		}

		private void gridView1_CustomDrawFooterCell( object sender, FooterCellCustomDrawEventArgs e )
		{
			// Centers the visitor count footer drawn under the name column.
			if ( e.Column.FieldName.Equals( "visitor_name" ) )
			{
				e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			}
		}

		private void frmPrebookGroup_KeyDown( object sender, KeyEventArgs e )
		{
			if ( e.KeyCode == Keys.Escape )
			{
				// Escape closes the form without saving.
				Close();
			}
		}

		private void lueLocation_EditValueChanged( object sender, System.EventArgs e )
		{
			int location = 0;
			try
			{
				location = System.Convert.ToInt32( lueLocation.EditValue );
			}
			catch
			{ }

			// The old host belongs to the previous location, so it is cleared before that
			// location's hosts are loaded.
			lueHosts.EditValue = null;
			LoadFacilityHosts( location );
		}

		/// <summary>
		/// Rebuilds the host lookup from active employees linked to the given location, ordered by
		/// full name. Null name parts are treated as empty strings.
		/// </summary>
		private void LoadFacilityHosts( int facility )
		{
			string sqlQuery = string.Format( "select id, rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'host', customer_id 'company_id', (select fullname from customers c where c.id=customer_id) 'company' from employees where active=1 and id in (select employee from employee_locations where location={0}) order by host", facility );
			hostsDt = new dataTable( sqlQuery );
			lueHosts.Properties.DataSource = hostsDt;
		}

		private void dateVisit_EditValueChanged( object sender, EventArgs e )
		{
			// Keeps the check-out date on the visit day whenever the visit date changes. The
			// check-out time is left untouched.
			dateCheckOut.EditValue = dateVisit.EditValue;
		}

		#region Aplikacijos designerio kodas

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer-created components only on an explicit dispose, not during
			// finalization.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrebookGroup));
			this.gcInfoToReception = new DevExpress.XtraEditors.GroupControl();
			this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
			this.gcFile = new DevExpress.XtraEditors.GroupControl();
			this.txtPath = new DevExpress.XtraEditors.ButtonEdit();
			this.lblPathToPCFile = new DevExpress.XtraEditors.LabelControl();
			this.gbGroupInformation = new DevExpress.XtraEditors.GroupControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblAsterisk = new DevExpress.XtraEditors.LabelControl();
			this.lueHosts = new DevExpress.XtraEditors.LookUpEdit();
			this.txtSubject = new DevExpress.XtraEditors.ButtonEdit();
			this.lblSubject = new DevExpress.XtraEditors.LabelControl();
			this.txtGroupName = new DevExpress.XtraEditors.ButtonEdit();
			this.lblGroupName = new DevExpress.XtraEditors.LabelControl();
			this.txtPlace = new DevExpress.XtraEditors.ButtonEdit();
			this.lblLocation = new DevExpress.XtraEditors.LabelControl();
			this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
			this.lblFacility = new DevExpress.XtraEditors.LabelControl();
			this.txtTimeCheckOut = new DevExpress.XtraEditors.TimeEdit();
			this.lblCheckOutDate = new DevExpress.XtraEditors.LabelControl();
			this.dateCheckOut = new DevExpress.XtraEditors.DateEdit();
			this.comboEmployees = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblVisitorHost = new DevExpress.XtraEditors.LabelControl();
			this.txtTime = new DevExpress.XtraEditors.TimeEdit();
			this.dateVisit = new DevExpress.XtraEditors.DateEdit();
			this.lblVisitDate = new DevExpress.XtraEditors.LabelControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnFullName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColCompany = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnMobile = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColPhone = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnShowVisitors = new DevExpress.XtraEditors.SimpleButton();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrintBadge = new DevExpress.XtraEditors.SimpleButton();
			this.btnClear = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gcInfoToReception)).BeginInit();
			this.gcInfoToReception.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcFile)).BeginInit();
			this.gcFile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbGroupInformation)).BeginInit();
			this.gbGroupInformation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueHosts.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlace.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeCheckOut.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateCheckOut.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateCheckOut.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEmployees.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateVisit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateVisit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// gcInfoToReception
			// 
			this.gcInfoToReception.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
			this.gcInfoToReception.Controls.Add(this.txtNotes);
			this.gcInfoToReception.Location = new System.Drawing.Point(435, 95);
			this.gcInfoToReception.Name = "gcInfoToReception";
			this.gcInfoToReception.Size = new System.Drawing.Size(391, 249);
			this.gcInfoToReception.TabIndex = 2;
			this.gcInfoToReception.Text = "Information till receptionen";
			// 
			// txtNotes
			// 
			this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtNotes.Location = new System.Drawing.Point(2, 21);
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Size = new System.Drawing.Size(387, 226);
			this.txtNotes.TabIndex = 0;
			this.txtNotes.UseOptimizedRendering = true;
			// 
			// gcFile
			// 
			this.gcFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
			this.gcFile.CaptionImage = global::evvoVo.Properties.Resources.excel_16x16;
			this.gcFile.Controls.Add(this.txtPath);
			this.gcFile.Controls.Add(this.lblPathToPCFile);
			this.gcFile.Location = new System.Drawing.Point(12, 12);
			this.gcFile.Name = "gcFile";
			this.gcFile.Size = new System.Drawing.Size(812, 75);
			this.gcFile.TabIndex = 0;
			this.gcFile.Text = "Fil";
			// 
			// txtPath
			// 
			this.txtPath.EnterMoveNextControl = true;
			this.txtPath.Location = new System.Drawing.Point(82, 37);
			this.txtPath.Name = "txtPath";
			this.txtPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.txtPath.Properties.Appearance.Options.UseFont = true;
			this.txtPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtPath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPath_Properties_ButtonClick);
			this.txtPath.Size = new System.Drawing.Size(689, 22);
			this.txtPath.TabIndex = 0;
			// 
			// lblPathToPCFile
			// 
			this.lblPathToPCFile.Location = new System.Drawing.Point(12, 40);
			this.lblPathToPCFile.Name = "lblPathToPCFile";
			this.lblPathToPCFile.Size = new System.Drawing.Size(35, 13);
			this.lblPathToPCFile.TabIndex = 0;
			this.lblPathToPCFile.Text = "Sökväg";
			// 
			// gbGroupInformation
			// 
			this.gbGroupInformation.Controls.Add(this.labelControl1);
			this.gbGroupInformation.Controls.Add(this.lblAsterisk);
			this.gbGroupInformation.Controls.Add(this.lueHosts);
			this.gbGroupInformation.Controls.Add(this.txtSubject);
			this.gbGroupInformation.Controls.Add(this.lblSubject);
			this.gbGroupInformation.Controls.Add(this.txtGroupName);
			this.gbGroupInformation.Controls.Add(this.lblGroupName);
			this.gbGroupInformation.Controls.Add(this.txtPlace);
			this.gbGroupInformation.Controls.Add(this.lblLocation);
			this.gbGroupInformation.Controls.Add(this.lueLocation);
			this.gbGroupInformation.Controls.Add(this.lblFacility);
			this.gbGroupInformation.Controls.Add(this.txtTimeCheckOut);
			this.gbGroupInformation.Controls.Add(this.lblCheckOutDate);
			this.gbGroupInformation.Controls.Add(this.dateCheckOut);
			this.gbGroupInformation.Controls.Add(this.comboEmployees);
			this.gbGroupInformation.Controls.Add(this.lblVisitorHost);
			this.gbGroupInformation.Controls.Add(this.txtTime);
			this.gbGroupInformation.Controls.Add(this.dateVisit);
			this.gbGroupInformation.Controls.Add(this.lblVisitDate);
			this.gbGroupInformation.Location = new System.Drawing.Point(12, 95);
			this.gbGroupInformation.Name = "gbGroupInformation";
			this.gbGroupInformation.Size = new System.Drawing.Size(417, 249);
			this.gbGroupInformation.TabIndex = 1;
			this.gbGroupInformation.Text = "Gruppinformation";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Firebrick;
			this.labelControl1.Location = new System.Drawing.Point(397, 60);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(6, 13);
			this.labelControl1.TabIndex = 131;
			this.labelControl1.Text = "*";
			// 
			// lblAsterisk
			// 
			this.lblAsterisk.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblAsterisk.Appearance.ForeColor = System.Drawing.Color.Firebrick;
			this.lblAsterisk.Location = new System.Drawing.Point(397, 30);
			this.lblAsterisk.Name = "lblAsterisk";
			this.lblAsterisk.Size = new System.Drawing.Size(6, 13);
			this.lblAsterisk.TabIndex = 130;
			this.lblAsterisk.Text = "*";
			// 
			// lueHosts
			// 
			this.lueHosts.Location = new System.Drawing.Point(147, 57);
			this.lueHosts.Name = "lueHosts";
			this.lueHosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueHosts.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("host", 180, "Host"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company", 180, "Företag"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company_id", "company_id", 100, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
			this.lueHosts.Properties.DisplayMember = "host";
			this.lueHosts.Properties.DropDownRows = 15;
			this.lueHosts.Properties.NullText = "";
			this.lueHosts.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
			this.lueHosts.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lueHosts.Properties.ValueMember = "id";
			this.lueHosts.Size = new System.Drawing.Size(248, 20);
			this.lueHosts.TabIndex = 1;
			// 
			// txtSubject
			// 
			this.txtSubject.EnterMoveNextControl = true;
			this.txtSubject.Location = new System.Drawing.Point(147, 177);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Properties.MaxLength = 100;
			this.txtSubject.Size = new System.Drawing.Size(248, 20);
			this.txtSubject.TabIndex = 8;
			// 
			// lblSubject
			// 
			this.lblSubject.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblSubject.Location = new System.Drawing.Point(15, 180);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(30, 13);
			this.lblSubject.TabIndex = 129;
			this.lblSubject.Text = "Rubrik";
			// 
			// txtGroupName
			// 
			this.txtGroupName.EnterMoveNextControl = true;
			this.txtGroupName.Location = new System.Drawing.Point(147, 217);
			this.txtGroupName.Name = "txtGroupName";
			this.txtGroupName.Properties.MaxLength = 50;
			this.txtGroupName.Properties.NullValuePromptShowForEmptyValue = true;
			this.txtGroupName.Size = new System.Drawing.Size(248, 20);
			this.txtGroupName.TabIndex = 9;
			// 
			// lblGroupName
			// 
			this.lblGroupName.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblGroupName.Location = new System.Drawing.Point(15, 220);
			this.lblGroupName.Name = "lblGroupName";
			this.lblGroupName.Size = new System.Drawing.Size(55, 13);
			this.lblGroupName.TabIndex = 107;
			this.lblGroupName.Text = "Gruppnamn";
			// 
			// txtPlace
			// 
			this.txtPlace.EnterMoveNextControl = true;
			this.txtPlace.Location = new System.Drawing.Point(147, 147);
			this.txtPlace.Name = "txtPlace";
			this.txtPlace.Properties.MaxLength = 100;
			this.txtPlace.Size = new System.Drawing.Size(248, 20);
			this.txtPlace.TabIndex = 7;
			// 
			// lblLocation
			// 
			this.lblLocation.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblLocation.Location = new System.Drawing.Point(15, 150);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(23, 13);
			this.lblLocation.TabIndex = 104;
			this.lblLocation.Text = "Plats";
			// 
			// lueLocation
			// 
			this.lueLocation.Location = new System.Drawing.Point(147, 27);
			this.lueLocation.Name = "lueLocation";
			this.lueLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
			this.lueLocation.Properties.DisplayMember = "description";
			this.lueLocation.Properties.DropDownRows = 15;
			this.lueLocation.Properties.NullText = "";
			this.lueLocation.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
			this.lueLocation.Properties.ValueMember = "id";
			this.lueLocation.Size = new System.Drawing.Size(248, 20);
			this.lueLocation.TabIndex = 0;
			this.lueLocation.EditValueChanged += new System.EventHandler(this.lueLocation_EditValueChanged);
			// 
			// lblFacility
			// 
			this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblFacility.Location = new System.Drawing.Point(15, 30);
			this.lblFacility.Name = "lblFacility";
			this.lblFacility.Size = new System.Drawing.Size(53, 13);
			this.lblFacility.TabIndex = 102;
			this.lblFacility.Text = "Anläggning";
			// 
			// txtTimeCheckOut
			// 
			this.txtTimeCheckOut.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
			this.txtTimeCheckOut.Location = new System.Drawing.Point(263, 117);
			this.txtTimeCheckOut.Name = "txtTimeCheckOut";
			this.txtTimeCheckOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtTimeCheckOut.Properties.Mask.EditMask = "HH:mm";
			this.txtTimeCheckOut.Size = new System.Drawing.Size(56, 20);
			this.txtTimeCheckOut.TabIndex = 6;
			// 
			// lblCheckOutDate
			// 
			this.lblCheckOutDate.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblCheckOutDate.Location = new System.Drawing.Point(15, 120);
			this.lblCheckOutDate.Name = "lblCheckOutDate";
			this.lblCheckOutDate.Size = new System.Drawing.Size(102, 13);
			this.lblCheckOutDate.TabIndex = 101;
			this.lblCheckOutDate.Text = "Planerad utcheckning";
			// 
			// dateCheckOut
			// 
			this.dateCheckOut.EditValue = null;
			this.dateCheckOut.Location = new System.Drawing.Point(147, 117);
			this.dateCheckOut.Name = "dateCheckOut";
			this.dateCheckOut.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.dateCheckOut.Properties.Appearance.Options.UseBackColor = true;
			this.dateCheckOut.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.dateCheckOut.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.dateCheckOut.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.dateCheckOut.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.dateCheckOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCheckOut.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateCheckOut.Size = new System.Drawing.Size(99, 20);
			this.dateCheckOut.TabIndex = 5;
			// 
			// comboEmployees
			// 
			this.comboEmployees.Location = new System.Drawing.Point(213, 53);
			this.comboEmployees.Name = "comboEmployees";
			this.comboEmployees.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboEmployees.Properties.DropDownRows = 20;
			this.comboEmployees.Properties.PopupSizeable = true;
			this.comboEmployees.Size = new System.Drawing.Size(167, 20);
			this.comboEmployees.TabIndex = 2;
			this.comboEmployees.Visible = false;
			// 
			// lblVisitorHost
			// 
			this.lblVisitorHost.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblVisitorHost.Location = new System.Drawing.Point(15, 60);
			this.lblVisitorHost.Name = "lblVisitorHost";
			this.lblVisitorHost.Size = new System.Drawing.Size(79, 13);
			this.lblVisitorHost.TabIndex = 40;
			this.lblVisitorHost.Text = "Besökarens host";
			// 
			// txtTime
			// 
			this.txtTime.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
			this.txtTime.Location = new System.Drawing.Point(263, 87);
			this.txtTime.Name = "txtTime";
			this.txtTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtTime.Properties.DisplayFormat.FormatString = "HH:mm";
			this.txtTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtTime.Properties.Mask.EditMask = "HH:mm";
			this.txtTime.Size = new System.Drawing.Size(56, 20);
			this.txtTime.TabIndex = 4;
			// 
			// dateVisit
			// 
			this.dateVisit.EditValue = null;
			this.dateVisit.Location = new System.Drawing.Point(147, 87);
			this.dateVisit.Name = "dateVisit";
			this.dateVisit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.dateVisit.Properties.Appearance.Options.UseBackColor = true;
			this.dateVisit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.dateVisit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.dateVisit.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.dateVisit.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.dateVisit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVisit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateVisit.Size = new System.Drawing.Size(99, 20);
			this.dateVisit.TabIndex = 3;
			this.dateVisit.EditValueChanged += new System.EventHandler(this.dateVisit_EditValueChanged);
			// 
			// lblVisitDate
			// 
			this.lblVisitDate.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblVisitDate.Location = new System.Drawing.Point(15, 90);
			this.lblVisitDate.Name = "lblVisitDate";
			this.lblVisitDate.Size = new System.Drawing.Size(100, 13);
			this.lblVisitDate.TabIndex = 41;
			this.lblVisitDate.Text = "Planerad incheckning";
			// 
			// gridControl1
			// 
			this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
			this.gridControl1.Location = new System.Drawing.Point(12, 354);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(971, 335);
			this.gridControl1.TabIndex = 94;
			this.gridControl1.TabStop = false;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.ColumnPanelRowHeight = 35;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnFullName,
            this.gridColCompany,
            this.gridColEmail,
            this.gridColumnMobile,
            this.gridColPhone});
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
			// 
			// gridColumnFullName
			// 
			this.gridColumnFullName.Caption = "Namn";
			this.gridColumnFullName.FieldName = "visitor_name";
			this.gridColumnFullName.Name = "gridColumnFullName";
			this.gridColumnFullName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "visitor_name", "Antal personer: {0}")});
			this.gridColumnFullName.Visible = true;
			this.gridColumnFullName.VisibleIndex = 0;
			// 
			// gridColCompany
			// 
			this.gridColCompany.Caption = "Företag";
			this.gridColCompany.FieldName = "visitor_company";
			this.gridColCompany.Name = "gridColCompany";
			this.gridColCompany.Visible = true;
			this.gridColCompany.VisibleIndex = 1;
			// 
			// gridColEmail
			// 
			this.gridColEmail.Caption = "E-postadress";
			this.gridColEmail.FieldName = "email";
			this.gridColEmail.Name = "gridColEmail";
			this.gridColEmail.Visible = true;
			this.gridColEmail.VisibleIndex = 2;
			// 
			// gridColumnMobile
			// 
			this.gridColumnMobile.Caption = "Mobil nr";
			this.gridColumnMobile.FieldName = "mobile";
			this.gridColumnMobile.Name = "gridColumnMobile";
			this.gridColumnMobile.OptionsColumn.FixedWidth = true;
			this.gridColumnMobile.Visible = true;
			this.gridColumnMobile.VisibleIndex = 3;
			this.gridColumnMobile.Width = 150;
			// 
			// gridColPhone
			// 
			this.gridColPhone.Caption = "Telefon";
			this.gridColPhone.FieldName = "telephone";
			this.gridColPhone.Name = "gridColPhone";
			this.gridColPhone.OptionsColumn.FixedWidth = true;
			this.gridColPhone.Visible = true;
			this.gridColPhone.VisibleIndex = 4;
			this.gridColPhone.Width = 150;
			// 
			// btnShowVisitors
			// 
			this.btnShowVisitors.AllowFocus = false;
			this.btnShowVisitors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnShowVisitors.Image = ((System.Drawing.Image)(resources.GetObject("btnShowVisitors.Image")));
			this.btnShowVisitors.Location = new System.Drawing.Point(834, 12);
			this.btnShowVisitors.Name = "btnShowVisitors";
			this.btnShowVisitors.Size = new System.Drawing.Size(151, 48);
			this.btnShowVisitors.TabIndex = 3;
			this.btnShowVisitors.TabStop = false;
			this.btnShowVisitors.Text = "Visa besökare";
			this.btnShowVisitors.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// btnSave
			// 
			this.btnSave.AllowFocus = false;
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.Location = new System.Drawing.Point(834, 76);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(151, 48);
			this.btnSave.TabIndex = 4;
			this.btnSave.TabStop = false;
			this.btnSave.Text = "Förboka besök";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnPrintBadge
			// 
			this.btnPrintBadge.AllowFocus = false;
			this.btnPrintBadge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrintBadge.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintBadge.Image")));
			this.btnPrintBadge.Location = new System.Drawing.Point(834, 172);
			this.btnPrintBadge.Name = "btnPrintBadge";
			this.btnPrintBadge.Size = new System.Drawing.Size(151, 48);
			this.btnPrintBadge.TabIndex = 5;
			this.btnPrintBadge.TabStop = false;
			this.btnPrintBadge.Text = "Skriv ut bricka";
			this.btnPrintBadge.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClear
			// 
			this.btnClear.AllowFocus = false;
			this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClear.Image = global::evvoVo.Properties.Resources.clean32;
			this.btnClear.Location = new System.Drawing.Point(834, 239);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(151, 48);
			this.btnClear.TabIndex = 6;
			this.btnClear.TabStop = false;
			this.btnClear.Text = "Rensa";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// frmPrebookGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(994, 692);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnPrintBadge);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnShowVisitors);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.gbGroupInformation);
			this.Controls.Add(this.gcFile);
			this.Controls.Add(this.gcInfoToReception);
			this.Name = "frmPrebookGroup";
			this.Text = "Förboka grupp";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrebookGroup_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.gcInfoToReception)).EndInit();
			this.gcInfoToReception.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcFile)).EndInit();
			this.gcFile.ResumeLayout(false);
			this.gcFile.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbGroupInformation)).EndInit();
			this.gbGroupInformation.ResumeLayout(false);
			this.gbGroupInformation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueHosts.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlace.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeCheckOut.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateCheckOut.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateCheckOut.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEmployees.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateVisit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateVisit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
