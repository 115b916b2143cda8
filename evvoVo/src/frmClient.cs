/*
 * Lets a user create, edit, import into or delete one row of the clients table, and test a serial
 * barcode scanner with that row's port settings. EditClient builds the form, LoadClient fills the
 * controls from the row held in dTable, and Save copies the controls back into that row and adds a
 * log row in one database transaction. Whether Save creates or updates depends only on whether
 * dTable already holds a row. The scanner tab opens mySerialPort from the combo values, and
 * DataReceviedHandler collects incoming text in minkod until a framed or CRLF-terminated code is
 * complete, then shows it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.IO.Ports;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;

namespace evvoVo
{
	/// <summary>
	/// Modal editor for one client record and its barcode scanner settings; CURRENT_ID and dTable
	/// together identify the record being edited.
	/// </summary>
	public class frmClient : _PrototypeForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.ComboBoxEdit cbPrinterVisitor;
		private DevExpress.XtraEditors.LabelControl lblPrinter;
		/// <summary>
		/// Holds zero rows for a new client or the single loaded clients row; Save adds a row when
		/// it is empty, so its row count is what separates create from update.
		/// </summary>
		private QUALATRA.Data.dataTable dTable = new QUALATRA.Data.dataTable();
		/// <summary>
		/// Id of the edited client; 0 means none, and Delete and the update log entry both use this
		/// value.
		/// </summary>
		private int CURRENT_ID;
		private DevExpress.XtraEditors.CheckEdit checkEnabled;
		private DevExpress.XtraEditors.TextEdit txtLocation;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.LabelControl lblClientName;
		private DevExpress.XtraEditors.LabelControl lblLocation;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btnSaveAndClose;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraBars.BarButtonItem btnDelete;
		private DevExpress.XtraBars.BarButtonItem btnCancel;
		private DevExpress.XtraEditors.LabelControl lblAsterisk2;
		private DevExpress.XtraEditors.LabelControl lblAsterisk;
		private DevExpress.XtraEditors.LookUpEdit lueLocation;
		private DevExpress.XtraEditors.LabelControl lblFacility;
		private DevExpress.XtraEditors.ComboBoxEdit cbPrinterParking;
		private DevExpress.XtraEditors.LabelControl lblVisitorParkingBadgePrinter;
		private DevExpress.XtraEditors.ComboBoxEdit comboHandshake;
		private DevExpress.XtraEditors.LabelControl lblHandshake;
		private DevExpress.XtraEditors.SimpleButton btnStopListening;
		private DevExpress.XtraEditors.SimpleButton btnStartListening;
		/// <summary>
		/// One port object is reused for every start and stop of listening, and it is disposed in
		/// Dispose.
		/// </summary>
		private SerialPort mySerialPort = new SerialPort();
		private System.Windows.Forms.TextBox tbData;
		private DevExpress.XtraEditors.ComboBoxEdit comboComPorts;
		private DevExpress.XtraEditors.ComboBoxEdit comboDatabite;
		private DevExpress.XtraEditors.ComboBoxEdit comboStoppBite;
		private DevExpress.XtraEditors.ComboBoxEdit comboParity;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl lblParity;
		private DevExpress.XtraEditors.LabelControl lblDatabites;
		private DevExpress.XtraEditors.LabelControl lblStopBytes;
		private DevExpress.XtraEditors.ComboBoxEdit comboBaudRate;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tabClientInfo;
		private DevExpress.XtraTab.XtraTabPage tabPageScanner;
		private DevExpress.XtraBars.BarButtonItem btnImportSettings;
		private DevExpress.XtraEditors.GroupControl gcEventAtTransaction;
		private DevExpress.XtraEditors.RadioGroup rgCheckScanRead;
		private DevExpress.XtraEditors.GroupControl gcSound;
		private DevExpress.XtraEditors.RadioGroup rgCheckSound;
		/// <summary>
		/// Start and end markers of a framed scan; DataReceviedHandler strips them before showing
		/// the code.
		/// </summary>
		private char STX = (char)0x02;
		private char ETX = (char)0x03;
		/// <summary>
		/// Text received so far for the current scan; cleared each time a complete code has been
		/// shown.
		/// </summary>
		string minkod = "";		
		private System.Windows.Forms.CheckBox checkBoxEvvoVoActivatesScanner;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.GroupControl groupNoCaption;
        private System.Windows.Forms.CheckBox checkBoxScannerDisablePrintouts;
        StringBuilder strb = new StringBuilder();

		/// <summary>
		/// Builds the controls, then fills the port list, printer lists, facility lookup and
		/// localized radio captions before any record is loaded.
		/// </summary>
		public frmClient()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Mono's SerialPort never raises DataReceived: there a timer hands the waiting bytes to the same handler.
            Timer scannerPoll = new Timer(components) { Interval = 100, Enabled = Type.GetType("Mono.Runtime") != null };
            scannerPoll.Tick += delegate { if (mySerialPort.IsOpen && mySerialPort.BytesToRead > 0) DataReceviedHandler(mySerialPort, null); };

            // Lists the ports present now and preselects the first; with no ports the combo stays
            // empty and starting to listen fails, with an error message.
            string[] lstPorts = SerialPort.GetPortNames();
            comboComPorts.Properties.Items.AddRange(lstPorts);
            if (comboComPorts.Properties.Items.Count > 0)
            {
                comboComPorts.SelectedIndex = 0;
            }


            // "SCR - Screen" is inserted at index 0 of both printer lists; LoadClient maps a
            // stored "SCR - Skärm" to this entry.
            cbPrinterVisitor.Properties.Items.AddRange(QUALATRA.Print.Functions.InstalledPrinters());
			cbPrinterVisitor.Properties.Items.Insert(0, "SCR - Screen");
			cbPrinterParking.Properties.Items.AddRange(QUALATRA.Print.Functions.InstalledPrinters());
			cbPrinterParking.Properties.Items.Insert(0, "SCR - Screen");

			// The facility defaults to the user's home location; LoadClient overwrites it when the
			// record has a facility.
			lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
			lueLocation.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;

			// Change the titles according to language settings
			// rbSoundOn/rbSoundOff
			try
			{
                // Items are addressed by index, so these lines depend on the designer order (sound
                // off at 0, sound on at 1); a missing resource only leaves the designer caption.
                rgCheckSound.Properties.Items[0].Description = QUALATRA.Core.Resources.GetString("rbSoundOff").ToString();
                rgCheckSound.Properties.Items[1].Description = QUALATRA.Core.Resources.GetString("rbSoundOn").ToString();
            }
            catch {}
            // rbCheckIn rbCheckOut rbCheckInOut
            try
            {
                rgCheckScanRead.Properties.Items[0].Description = QUALATRA.Core.Resources.GetString("rbCheckIn").ToString();
                rgCheckScanRead.Properties.Items[1].Description = QUALATRA.Core.Resources.GetString("rbCheckOut").ToString();
                rgCheckScanRead.Properties.Items[2].Description = QUALATRA.Core.Resources.GetString("rbCheckInOut").ToString();
            }
            catch {}
        }

		/// <summary>
		/// Resets the form to a blank new client: CURRENT_ID 0, default scanner settings, a closed
		/// port and an empty dTable, so the next Save creates a row.
		/// </summary>
		private void ClearData()
		{
			txtName.Text = "";
			txtLocation.Text = "";
			cbPrinterVisitor.EditValue = "";
			cbPrinterParking.EditValue = "";

			CURRENT_ID = 0;
            // Indices map to the designer lists: baud 1 is "9600", parity 2 is "Ingen", data bits
            // 3 is "8", stop bits 1 is "One", handshake 0 is "None".
            comboComPorts.SelectedIndex = 0;
            comboBaudRate.SelectedIndex = 1;
            comboParity.SelectedIndex = 2;
            comboDatabite.SelectedIndex = 3;
            comboStoppBite.SelectedIndex = 1;
            comboHandshake.SelectedIndex = 0;

            StopListen();
			dTable.Rows.Clear();
			// A query that matches no rows gives an empty table with the clients columns, which
			// Save needs in order to add a new row.
			dTable = new dataTable("select * from clients where 1=0");

			checkEnabled.Checked = true;

			txtName.Focus();
		}

		/// <summary>
		/// Closes only when Save returns true, so a failed validation or a rolled-back save keeps
		/// the user's input on screen.
		/// </summary>
		private void btnSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (Save())
			{
				Close();
			}
		}

		private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Save();
		}

		/// <summary>
		/// Asks for confirmation before deleting; the form closes only if the delete transaction
		/// commits.
		/// </summary>
		private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string message = "Vill du fortsätta med radering av klienten?";
			if (Errors.ShowQuestionMessage("Radera klient", message) != System.Windows.Forms.DialogResult.Yes)
				return;
			if (Delete())
			{
				Close();
			}
		}

		private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}

		//
		//			Functions
		//
		private bool AllowSave()
		{
			// A name made only of spaces is trimmed to "" and rejected like an empty one; no other
			// field is checked.
			bool allow = true;

			// Name can not be empty
			if (txtName.Text.Trim().Equals(""))
			{
				// Show Message
				Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!",Resources.GetString("msgField"), Resources.GetString("msgName"), Resources.GetString("msgIsMandatory")));
				return false;
			}


			return allow;
		}

		/// <summary>
		/// Writes the controls into dTable and one log row, all between BeginTransaction and
		/// Commit; any exception rolls back, shows the error and returns false.
		/// </summary>
		private bool Save()
		{
			bool retval = true;

			if (!AllowSave())
			{
				return false;
			}
			try
			{
				// The transaction is kept in the shared Database.dTransaction field and reset to
				// null in finally, so it never outlives this call.
				Database.dTransaction = Database.dConnection.BeginTransaction();
				DateTime today = DateTime.Now;
				// The log date comes from the database server's clock, and local time is used only
				// when the query returns null.
				object result = Functions.ExecuteScalar("select getdate()"); //Server Date
				if (result != null)
				{
					today = Convert.ToDateTime(result);
				}

				// An empty log table gives a new row whose description and ref_id are filled in
				// only after the client row is saved and its id is known.
				QUALATRA.Data.dataTable logTable = new QUALATRA.Data.dataTable("select * from log where 1=0");
				DataRow lr = logTable.NewRow();
				logTable.Rows.Add(lr);

				lr["section"] = Logs.LogSections.Clients;
				lr["userid"] = QUALATRA.Core.Users.CurrentUser.UserId;
				lr["date"] = today;

				string log_description = "";
				bool acction_is_create = false;
				// Check if we are creating or updating
				if (dTable.Rows.Count == 0)
				{
					// Adding a blank row here turns this save into a create, and the lines below
					// fill it the same way as an existing row.
					dTable.Rows.Add(dTable.NewRow());
					lr["action"] = Logs.LogActions.Create;
					lr["description"] = "Created Client: ";
					acction_is_create = true;
				}
				else
				{
					lr["action"] = Logs.LogActions.Update;
					lr["description"] = "Updated Client: ";
				}
				// Row 0 is the only row dTable ever holds, both for a new client and for a loaded
				// one.
				DataRow dr = dTable.Rows[0];
				dr["description"] = txtName.Text.Trim();
				dr["location"] = txtLocation.Text.Trim();
				try
				{
					dr["printer"] = cbPrinterVisitor.EditValue;
				}
				catch {}
				try
				{
					dr["carplate_printer"] = cbPrinterParking.EditValue;
				}
				catch {}
				dr["facility"] = lueLocation.EditValue;
				// Enabled is stored as 1 or 0; LoadClient treats any stored value other than 1 as
				// disabled.
				if (checkEnabled.Checked==true)
				{
					dr["enabled"] = 1;
				}
				else
				{
					dr["enabled"] = 0;
				}

				// Each scanner setting is stored in its own try block with a fallback such as ""
				// or 9600, so one failing assignment does not stop the rest of the save.
				try
				{
					dr["scanner_port"] = comboComPorts.EditValue;
				}
				catch
				{
					dr["scanner_port"] = "";
				}

				try
				{
					dr["scanner_baud_rate"] = comboBaudRate.EditValue;
				}
				catch
				{
					dr["scanner_baud_rate"] = 9600;
				}

				try
				{
					dr["scanner_parity"] = comboParity.EditValue;
				}
				catch
				{
					dr["scanner_parity"] = "";
				}

				try
				{
					dr["scanner_databites"] = comboDatabite.EditValue;
				}
				catch
				{
					dr["scanner_databites"] = 8;
				}

				try
				{
					dr["scanner_stoppbites"] = comboStoppBite.EditValue;
				}
				catch
				{
					dr["scanner_stoppbites"] = "";
				}

				try
				{
					dr["scanner_handshake"] = comboHandshake.EditValue;
				}
				catch
				{
					dr["scanner_handshake"] = "";
				}

				try
				{
					dr["scanner_sound"] = rgCheckSound.EditValue;
				}
				catch
				{
					dr["scanner_sound"] = 0;
				}

				try
				{
					dr["scanner_action"] = rgCheckScanRead.EditValue;
				}
				catch
				{
					dr["scanner_action"] = 0;
				}

				// Both checkboxes are stored as booleans; LoadClient reads them back with a cast
				// and with Convert.ToBoolean.
				dr["enable_scanner"] = checkBoxEvvoVoActivatesScanner.Checked;
				dr["disable_scanner_printouts"] = checkBoxScannerDisablePrintouts.Checked;

				// The client row is saved before the log row so that a new client's id can be
				// looked up for the log.
				dTable.Save();
				int ref_id = CURRENT_ID;
				// Get Max ID from table
				if (acction_is_create)
				{
					// For a new client the id is taken as the highest id in clients after the
					// insert, inside the same transaction.
					ref_id = Convert.ToInt32(Functions.ExecuteScalar("select max(id) from clients"));
					lr["description"] ="Created Client: " + ref_id.ToString();
				} 
				else 
				{
					lr["description"] = "Updated Client: " + ref_id.ToString() + ". Changes: " + log_description;	
				}

				lr["ref_id"] = ref_id;
					
				// Save LOGS
				logTable.Save();
				
				// Committing last means the client row and its log row are kept or discarded
				// together.
				Database.dTransaction.Commit();


			} 
			catch (Exception ex) 
			{
				// Rollback has its own try so that an error there cannot hide the original
				// exception shown below.
				try
				{
					Database.dTransaction.Rollback();
				}
				catch {}
				retval = false;
				Errors.ShowErrorMessage(ex);
			} 
			finally 
			{
				// Cleared in finally, on success and on failure alike.
				Database.dTransaction = null;
			}
			return retval;
		}

		private bool AllowDelete()
		{
			return true;
		}

		/// <summary>
		/// Deletes the client with id CURRENT_ID and writes a delete log row with the server date,
		/// both in one transaction; returns false after a rollback.
		/// </summary>
		private bool Delete()
		{
			bool retval = true;

			if (!AllowDelete())
			{
				Errors.ShowInfoMessage(Resources.GetString("nowtAllowedDeleteClient").ToString());
				return false;
			}
			try
			{
				Database.dTransaction = Database.dConnection.BeginTransaction();
				// The id is written into the SQL text; for a form with no loaded client it is 0,
				// which LoadClient prevents by disabling the delete button.
				Functions.ExecuteNonQuery(string.Format("delete from clients where id={0}",CURRENT_ID));
				string logdesc = string.Format("Deleted Client: {0}",CURRENT_ID);
				Functions.ExecuteNonQuery(  "insert into log (userid,action,date,description,ref_id,section) " +
					string.Format("values ({0},{1},getdate(),'{2}',{3},{4})",QUALATRA.Core.Users.CurrentUser.UserId,(int)Logs.LogActions.Delete,logdesc,CURRENT_ID,(int)Logs.LogSections.Clients));
				Database.dTransaction.Commit();
			} 
			catch (Exception ex) 
			{
				try
				{
					Database.dTransaction.Rollback();
				}
				catch {}
				retval = false;
				Errors.ShowErrorMessage(ex);
			} 
			finally 
			{
				Database.dTransaction = null;
			}
			return retval;
		}

		/// <summary>
		/// Entry point: opens the form modally for clientid; an id of 0 or an unknown id opens an
		/// empty form, so saving it creates a client.
		/// </summary>
		public static void EditClient(int clientid)
		{
			frmClient f = new frmClient();
			// Set before loading so that Delete and the update log entry use the requested id.
			f.CURRENT_ID = clientid;
			try 
			{
				f.LoadClient(clientid);
				f.ShowDialog();
				
			} 
			catch (Exception ex) 
			{
				Errors.ShowErrorMessage(ex.ToString());
			} 
			finally 
			{
				f.Dispose();
				f = null;
			}
		}

		/// <summary>
		/// Replaces dTable with the clients row for id and copies each column into its control;
		/// each copy is guarded, so an unexpected value only leaves that control unchanged.
		/// </summary>
		private void LoadClient(int id)
		{
			dTable = new dataTable();
			string sql = "select * from clients where 1=0";
			// Ids of 0 or below keep the query that returns no rows, which leaves dTable empty for
			// a create.
			if (id>0)
			{
				sql = string.Format("select * from clients where id={0}",id);
			}
			dTable.Load(sql);
			if (dTable.Rows.Count>0)
			{
				DataRow dr = dTable.Rows[0];
				txtName.Text = dr["description"].ToString().Trim();
				txtLocation.Text = dr["location"].ToString().Trim();
				string printer = dr["printer"].ToString();
				// A printer stored as "SCR - Skärm" is shown as "SCR - Screen", the screen entry
				// the constructor put at the top of both lists; other names are shown as stored.
				if ( printer.Equals("SCR - Skärm"))
				{
					printer = "SCR - Screen";
				}

				try
				{
					cbPrinterVisitor.EditValue = printer;
				}
				catch {}
				printer = dr["carplate_printer"].ToString();
				if ( printer.Equals("SCR - Skärm"))
				{
					printer = "SCR - Screen";
				}

				try
				{
					cbPrinterParking.EditValue = printer;
				}
				catch {}

				// A null or non-numeric value makes Convert throw; the catch keeps 0, so the
				// client shows as disabled.
				int chckenabled = 0;

				try
				{
					chckenabled = Convert.ToInt32(dr["enabled"]);
				}
				catch {}

				if (chckenabled == 1) 
				{
					checkEnabled.Checked = true;
				}
				else 
				{
					checkEnabled.Checked = false;
				}

				try
				{
					lueLocation.EditValue = dr["facility"];
				}
				catch {}

				try
				{
					comboComPorts.EditValue = dr["scanner_port"];
				}
				catch {}

				try
				{
					comboBaudRate.EditValue = dr["scanner_baud_rate"];
				}
				catch {}

				try
				{
					comboParity.EditValue = dr["scanner_parity"];
				}
				catch {}

				try
				{
					comboDatabite.EditValue = dr["scanner_databites"];
				}
				catch {}

				try
				{
					comboStoppBite.EditValue = dr["scanner_stoppbites"];
				}
				catch {}

				try
				{
					comboHandshake.EditValue = dr["scanner_handshake"];
				}
				catch {}

				// The stored number is used as the radio index, which matches because the item
				// values are 0, 1 and 2 in list order; for example a stored 2 selects check in/out
				// by status.
				try
				{
					rgCheckSound.SelectedIndex = Convert.ToInt32(dr["scanner_sound"]);
				}
				catch {}

				try
				{
					rgCheckScanRead.SelectedIndex = Convert.ToInt32(dr["scanner_action"]);
				}
				catch {}

				// The direct cast throws on DBNull or a non-boolean column value, and that case is
				// caught and shown as unchecked.
				try
				{
					if ((bool)dr["enable_scanner"])
					{
						checkBoxEvvoVoActivatesScanner.Checked = true;
					}
					else
					{
						checkBoxEvvoVoActivatesScanner.Checked = false;
					}
				}
				catch 
				{
					checkBoxEvvoVoActivatesScanner.Checked = false;
				}

			    try
			    {
			        checkBoxScannerDisablePrintouts.Checked = Convert.ToBoolean(dr["disable_scanner_printouts"]);
			    }
			    catch
			    {
			        checkBoxScannerDisablePrintouts.Checked = false;
			    }
			}
			else
			{
				// With no row there is nothing to delete, so the delete button is disabled.
				btnDelete.Enabled=false;
			}
		}

		/// <summary>
		/// Copies another client's settings into the controls only; dTable and CURRENT_ID are left
		/// as they are, so a later Save writes them to the record being edited.
		/// </summary>
		private void ImportClient(int id)
		{
			// Unlike LoadClient, printer names are copied as stored, without mapping "SCR -
			// Skärm".
			dataTable tb = new dataTable(string.Format("select * from clients where id={0}",id));
			if (tb.Rows.Count>0)
			{
				DataRow dr = tb.Rows[0];
				txtName.Text = dr["description"].ToString().Trim();
				txtLocation.Text = dr["location"].ToString().Trim();
				try
				{
					cbPrinterVisitor.EditValue = dr["printer"];
				}
				catch {}
				try
				{
					cbPrinterParking.EditValue = dr["carplate_printer"];
				}
				catch {}
				int chckenabled = 0;
				try
				{
					chckenabled = Convert.ToInt32(dr["enabled"]);
				}
				catch {}
				if (chckenabled == 1) 
				{
					checkEnabled.Checked = true;
				} 
				else 
				{
					checkEnabled.Checked = false;
				}
				try
				{
					lueLocation.EditValue = dr["facility"];
				}
				catch {}
				try
				{
					comboComPorts.EditValue = dr["scanner_port"];
				}
				catch {}
				try
				{
					comboBaudRate.EditValue = dr["scanner_baud_rate"];
				}
				catch {}
				try
				{
					comboParity.EditValue = dr["scanner_parity"];
				}
				catch {}
				try
				{
					comboDatabite.EditValue = dr["scanner_databites"];
				}
				catch {}
				try
				{
					comboStoppBite.EditValue = dr["scanner_stoppbites"];
				}
				catch {}
				try
				{
					comboHandshake.EditValue = dr["scanner_handshake"];
				}
				catch {}
				try
				{
					rgCheckSound.SelectedIndex = Convert.ToInt32(dr["scanner_sound"]);
				}
				catch {}
				try
				{
					rgCheckScanRead.SelectedIndex = Convert.ToInt32(dr["scanner_action"]);
				}
				catch {}
				try
				{
					if ((bool)dr["enable_scanner"])
					{
						checkBoxEvvoVoActivatesScanner.Checked = true;
					}
					else
					{
						checkBoxEvvoVoActivatesScanner.Checked = false;
					}
				}
				catch 
				{
					checkBoxEvvoVoActivatesScanner.Checked = false;
				}
                try
                {
                    checkBoxScannerDisablePrintouts.Checked = Convert.ToBoolean(dr["disable_scanner_printouts"]);
                }
                catch
                {
                    checkBoxScannerDisablePrintouts.Checked = false;
                }

            }
        }

		private void frmClient_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Close();
		}

        /// <summary>
        /// Maps the combo text to a baud rate, for example "115200" gives 115200; any text not
        /// listed keeps 9600, and a null EditValue throws, which the caller catches.
        /// </summary>
        private int GetBaudRate()
        {
            int baudrate = 9600;
            // Matches on the text, so both string and numeric values loaded from the database
            // work.
            switch (comboBaudRate.EditValue.ToString())
            {
                case "4800":
                    baudrate = 4800;
                    break;

                case "9600":
                    baudrate = 9600;
                    break;

                case "19200":
                    baudrate = 19200;
                    break;

                case "38400":
                    baudrate = 38400;
                    break;

                case "57600":
                    baudrate = 57600;
                    break;

                case "115200":
                    baudrate = 115200;
                    break;

                case "230400":
                    baudrate = 230400;
                    break;
            }
            return baudrate;
        }
        
        /// <summary>
        /// Same pattern as GetBaudRate: "5" through "8" map to themselves and anything else keeps
        /// 8.
        /// </summary>
        private int GetDataBits()
        {
            int databits = 8;

            switch (comboDatabite.EditValue.ToString())
            {
                case "5":
                    databits = 5;
                    break;
                case "6":
                    databits = 6;
                    break;
                case "7":
                    databits = 7;
                    break;
                case "8":
                    databits = 8;
                    break;
            }

            return databits;
        }

        /// <summary>
        /// Reopens the port with the settings currently shown; any error from a setting or from
        /// Open is shown in a message box and the port stays closed.
        /// </summary>
        private void btnStartListening_Click(object sender, EventArgs e)
        {
            // The port is closed first because SerialPort rejects a PortName change while it is
            // open.
            if (mySerialPort != null && mySerialPort.IsOpen)
            {
               mySerialPort.Close(); 
            }

            try
            {
                mySerialPort.PortName = comboComPorts.EditValue.ToString().Trim();
                mySerialPort.BaudRate = GetBaudRate();
                mySerialPort.Parity = ScannerFunctions.getParity(comboParity.EditValue.ToString());
                mySerialPort.StopBits = ScannerFunctions.getStopBits(comboStoppBite.EditValue.ToString());
                mySerialPort.DataBits = GetDataBits();
                mySerialPort.Handshake = ScannerFunctions.getHandshake(comboHandshake.EditValue.ToString());

                // Removing before adding keeps exactly one subscription, however many times
                // listening is started.
                mySerialPort.DataReceived -= new
                SerialDataReceivedEventHandler(DataReceviedHandler);
                mySerialPort.DataReceived += new
                SerialDataReceivedEventHandler(DataReceviedHandler);

                // Opened last, after every setting is in place.
                mySerialPort.Open();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex.Message);

            }
        }

        /// <summary>
        /// Closes the port; used by the stop button and by ClearData, and close errors are shown
        /// rather than thrown.
        /// </summary>
        private void StopListen()
        {
            try
            {
                mySerialPort.Close();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex.Message);

            }
        }

        private void btnStopListening_Click(object sender, EventArgs e)
        {
            StopListen();
        }

        /// <summary>
        /// Called by SerialPort.DataReceived on a worker thread, or by the Mono timer on the UI
        /// thread with e null; e is never read, so both paths behave alike.
        /// </summary>
        private void DataReceviedHandler(
                        object sender,
                        SerialDataReceivedEventArgs e)
        {
            // Bytes are read on the calling thread before the UI update is queued, so each call
            // consumes what has arrived so far.
            string indata = ((SerialPort)sender).ReadExisting();
            // BeginInvoke moves the text box and message box work onto the UI thread without
            // blocking the port's thread.
            this.BeginInvoke((MethodInvoker)delegate
            {
            tbData.AppendText(indata);
            tbData.ScrollToCaret();

            minkod = minkod + indata;
            strb.Append(indata);
            // A framed code is shown once both markers are present, for example chunks STX+"123"
            // and "45"+ETX build a buffer that shows as "12345".
            if (minkod.StartsWith(STX.ToString()) && minkod.EndsWith(ETX.ToString()))
            {
                MessageBox.Show(minkod.Replace(STX,' ').Trim().Replace(ETX,' ').Trim());
                minkod = "";
            }

            // The buffer was cleared after a framed code above, so in practice this shows text
            // ending in CRLF, for example "ABC\r\n" shows as "ABC".
            if (minkod.StartsWith(STX.ToString()) && minkod.EndsWith(ETX.ToString())  || minkod.EndsWith("\r\n"))
            {
                string minkod2 = "";
                if (minkod.EndsWith("\r\n"))
                {
                    minkod2 = minkod.Replace("\r\n", " ").Trim();
                }
                else
                {
                    minkod2 = minkod.Replace(STX, ' ').Trim().Replace(ETX, ' ').Trim();
                }
                MessageBox.Show(minkod2);
                minkod = "";
            }
            });
        }

        /// <summary>
        /// Lets the user pick another client and copies its settings onto this form.
        /// </summary>
        private void btnImportSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            int clientid = 0;
            clientid = frmChooseClient.GetClient();
            // A returned id of 0 is treated as no selection and changes nothing.
            if (clientid == 0)
                return;

            ImportClient(clientid);
        }

        /// <summary>
        /// Releases the serial port and the components container, which also holds the Mono polling
        /// timer created in the constructor.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Unsubscribing before Dispose keeps the port from calling back into the form once
				// it is being torn down.
				mySerialPort.DataReceived -= new SerialDataReceivedEventHandler(DataReceviedHandler);
				mySerialPort.Dispose();
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates and places the toolbar, the two tabs and their controls, and wires the click and
		/// key handlers used above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClient));
			this.lblVisitorParkingBadgePrinter = new DevExpress.XtraEditors.LabelControl();
			this.cbPrinterParking = new DevExpress.XtraEditors.ComboBoxEdit();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.btnSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
			this.btnSave = new DevExpress.XtraBars.BarButtonItem();
			this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
			this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
			this.btnImportSettings = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.lblFacility = new DevExpress.XtraEditors.LabelControl();
			this.lblAsterisk = new DevExpress.XtraEditors.LabelControl();
			this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
			this.lblAsterisk2 = new DevExpress.XtraEditors.LabelControl();
			this.cbPrinterVisitor = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblPrinter = new DevExpress.XtraEditors.LabelControl();
			this.checkEnabled = new DevExpress.XtraEditors.CheckEdit();
			this.txtLocation = new DevExpress.XtraEditors.TextEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.lblClientName = new DevExpress.XtraEditors.LabelControl();
			this.lblLocation = new DevExpress.XtraEditors.LabelControl();
			this.comboHandshake = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblHandshake = new DevExpress.XtraEditors.LabelControl();
			this.btnStopListening = new DevExpress.XtraEditors.SimpleButton();
			this.btnStartListening = new DevExpress.XtraEditors.SimpleButton();
			this.tbData = new System.Windows.Forms.TextBox();
			this.comboComPorts = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboDatabite = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboStoppBite = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboParity = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.lblParity = new DevExpress.XtraEditors.LabelControl();
			this.lblDatabites = new DevExpress.XtraEditors.LabelControl();
			this.lblStopBytes = new DevExpress.XtraEditors.LabelControl();
			this.comboBaudRate = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tabClientInfo = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageScanner = new DevExpress.XtraTab.XtraTabPage();
            this.checkBoxScannerDisablePrintouts = new System.Windows.Forms.CheckBox();
			this.groupNoCaption = new DevExpress.XtraEditors.GroupControl();
			this.gcEventAtTransaction = new DevExpress.XtraEditors.GroupControl();
			this.rgCheckScanRead = new DevExpress.XtraEditors.RadioGroup();
			this.gcSound = new DevExpress.XtraEditors.GroupControl();
			this.rgCheckSound = new DevExpress.XtraEditors.RadioGroup();
			this.checkBoxEvvoVoActivatesScanner = new System.Windows.Forms.CheckBox();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)(this.cbPrinterParking.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPrinterVisitor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboHandshake.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboComPorts.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDatabite.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboStoppBite.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboParity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBaudRate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.tabClientInfo.SuspendLayout();
			this.tabPageScanner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupNoCaption)).BeginInit();
			this.groupNoCaption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcEventAtTransaction)).BeginInit();
			this.gcEventAtTransaction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rgCheckScanRead.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcSound)).BeginInit();
			this.gcSound.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rgCheckSound.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblVisitorParkingBadgePrinter
			// 
			this.lblVisitorParkingBadgePrinter.Location = new System.Drawing.Point(20, 120);
			this.lblVisitorParkingBadgePrinter.Name = "lblVisitorParkingBadgePrinter";
			this.lblVisitorParkingBadgePrinter.Size = new System.Drawing.Size(120, 13);
			this.lblVisitorParkingBadgePrinter.TabIndex = 152;
			this.lblVisitorParkingBadgePrinter.Text = "Skrivare parkeringsbricka";
			// 
			// cbPrinterParking
			// 
			this.cbPrinterParking.Location = new System.Drawing.Point(160, 117);
			this.cbPrinterParking.MenuManager = this.barManager1;
			this.cbPrinterParking.Name = "cbPrinterParking";
			this.cbPrinterParking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbPrinterParking.Size = new System.Drawing.Size(223, 20);
			this.cbPrinterParking.TabIndex = 3;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSaveAndClose,
            this.btnSave,
            this.btnDelete,
            this.btnCancel,
            this.btnImportSettings});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 5;
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAndClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportSettings, true)});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.DrawBorder = false;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			// 
			// btnSaveAndClose
			// 
			this.btnSaveAndClose.Caption = "Spara && Stäng";
			this.btnSaveAndClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.Glyph")));
			this.btnSaveAndClose.Id = 0;
			this.btnSaveAndClose.Name = "btnSaveAndClose";
			this.btnSaveAndClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnSaveAndClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndClose_ItemClick);
			// 
			// btnSave
			// 
			this.btnSave.Caption = "Spara";
			this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
			this.btnSave.Id = 1;
			this.btnSave.Name = "btnSave";
			this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
			// 
			// btnDelete
			// 
			this.btnDelete.Caption = "Radera";
			this.btnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.Glyph")));
			this.btnDelete.Id = 2;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Caption = "Avbryt";
			this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
			this.btnCancel.Id = 3;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
			// 
			// btnImportSettings
			// 
			this.btnImportSettings.Caption = "Importera inställningar";
			this.btnImportSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btnImportSettings.Glyph")));
			this.btnImportSettings.Id = 4;
			this.btnImportSettings.Name = "btnImportSettings";
			this.btnImportSettings.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnImportSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportSettings_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(790, 40);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 639);
			this.barDockControlBottom.Size = new System.Drawing.Size(790, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 599);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(790, 40);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 599);
			// 
			// lblFacility
			// 
			this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblFacility.Location = new System.Drawing.Point(15, 20);
			this.lblFacility.Name = "lblFacility";
			this.lblFacility.Size = new System.Drawing.Size(53, 13);
			this.lblFacility.TabIndex = 95;
			this.lblFacility.Text = "Anläggning";
			// 
			// lblAsterisk
			// 
			this.lblAsterisk.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblAsterisk.Appearance.ForeColor = System.Drawing.Color.Firebrick;
			this.lblAsterisk.Location = new System.Drawing.Point(308, 19);
			this.lblAsterisk.Name = "lblAsterisk";
			this.lblAsterisk.Size = new System.Drawing.Size(6, 13);
			this.lblAsterisk.TabIndex = 94;
			this.lblAsterisk.Text = "*";
			// 
			// lueLocation
			// 
			this.lueLocation.Location = new System.Drawing.Point(100, 17);
			this.lueLocation.MenuManager = this.barManager1;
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
			this.lueLocation.Size = new System.Drawing.Size(205, 20);
			this.lueLocation.TabIndex = 0;
			// 
			// lblAsterisk2
			// 
			this.lblAsterisk2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblAsterisk2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
			this.lblAsterisk2.Location = new System.Drawing.Point(346, 27);
			this.lblAsterisk2.Name = "lblAsterisk2";
			this.lblAsterisk2.Size = new System.Drawing.Size(6, 13);
			this.lblAsterisk2.TabIndex = 91;
			this.lblAsterisk2.Text = "*";
			// 
			// cbPrinterVisitor
			// 
			this.cbPrinterVisitor.Location = new System.Drawing.Point(160, 87);
			this.cbPrinterVisitor.Name = "cbPrinterVisitor";
			this.cbPrinterVisitor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbPrinterVisitor.Size = new System.Drawing.Size(223, 20);
			this.cbPrinterVisitor.TabIndex = 2;
			// 
			// lblPrinter
			// 
			this.lblPrinter.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblPrinter.Location = new System.Drawing.Point(20, 90);
			this.lblPrinter.Name = "lblPrinter";
			this.lblPrinter.Size = new System.Drawing.Size(39, 13);
			this.lblPrinter.TabIndex = 31;
			this.lblPrinter.Text = "Skrivare";
			// 
			// checkEnabled
			// 
			this.checkEnabled.Location = new System.Drawing.Point(20, 180);
			this.checkEnabled.Name = "checkEnabled";
			this.checkEnabled.Properties.Caption = "Aktiv";
			this.checkEnabled.Size = new System.Drawing.Size(74, 19);
			this.checkEnabled.TabIndex = 3;
			// 
			// txtLocation
			// 
			this.txtLocation.Location = new System.Drawing.Point(160, 57);
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Size = new System.Drawing.Size(183, 20);
			this.txtLocation.TabIndex = 1;
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(160, 27);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(183, 20);
			this.txtName.TabIndex = 0;
			// 
			// lblClientName
			// 
			this.lblClientName.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblClientName.Location = new System.Drawing.Point(20, 30);
			this.lblClientName.Name = "lblClientName";
			this.lblClientName.Size = new System.Drawing.Size(27, 13);
			this.lblClientName.TabIndex = 14;
			this.lblClientName.Text = "Namn";
			// 
			// lblLocation
			// 
			this.lblLocation.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblLocation.Location = new System.Drawing.Point(20, 60);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(23, 13);
			this.lblLocation.TabIndex = 29;
			this.lblLocation.Text = "Plats";
			// 
			// comboHandshake
			// 
			this.comboHandshake.EditValue = "None";
			this.comboHandshake.Location = new System.Drawing.Point(95, 186);
			this.comboHandshake.MenuManager = this.barManager1;
			this.comboHandshake.Name = "comboHandshake";
			this.comboHandshake.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboHandshake.Properties.Items.AddRange(new object[] {
            "None",
            "RequestToSend",
            "RequestToSendXOnXOff",
            "XOnXOff"});
			this.comboHandshake.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboHandshake.Size = new System.Drawing.Size(122, 20);
			this.comboHandshake.TabIndex = 5;
			// 
			// lblHandshake
			// 
			this.lblHandshake.Location = new System.Drawing.Point(15, 189);
			this.lblHandshake.Name = "lblHandshake";
			this.lblHandshake.Size = new System.Drawing.Size(66, 13);
			this.lblHandshake.TabIndex = 115;
			this.lblHandshake.Text = "Handskakning";
			// 
			// btnStopListening
			// 
			this.btnStopListening.AllowFocus = false;
			this.btnStopListening.Location = new System.Drawing.Point(629, 20);
			this.btnStopListening.Name = "btnStopListening";
			this.btnStopListening.Size = new System.Drawing.Size(134, 24);
			this.btnStopListening.TabIndex = 6;
			this.btnStopListening.Text = "Avsluta avlyssning";
			this.btnStopListening.Click += new System.EventHandler(this.btnStopListening_Click);
			// 
			// btnStartListening
			// 
			this.btnStartListening.AllowFocus = false;
			this.btnStartListening.Location = new System.Drawing.Point(390, 20);
			this.btnStartListening.Name = "btnStartListening";
			this.btnStartListening.Size = new System.Drawing.Size(134, 24);
			this.btnStartListening.TabIndex = 5;
			this.btnStartListening.Text = "Starta avlyssning";
			this.btnStartListening.Click += new System.EventHandler(this.btnStartListening_Click);
			// 
			// tbData
			// 
			this.tbData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbData.Location = new System.Drawing.Point(390, 65);
			this.tbData.Multiline = true;
			this.tbData.Name = "tbData";
			this.tbData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbData.Size = new System.Drawing.Size(371, 328);
			this.tbData.TabIndex = 7;
			// 
			// comboComPorts
			// 
			this.comboComPorts.EditValue = "";
			this.comboComPorts.Location = new System.Drawing.Point(95, 36);
			this.comboComPorts.MenuManager = this.barManager1;
			this.comboComPorts.Name = "comboComPorts";
			this.comboComPorts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboComPorts.Size = new System.Drawing.Size(122, 20);
			this.comboComPorts.TabIndex = 0;
			// 
			// comboDatabite
			// 
			this.comboDatabite.EditValue = "8";
			this.comboDatabite.Location = new System.Drawing.Point(95, 126);
			this.comboDatabite.MenuManager = this.barManager1;
			this.comboDatabite.Name = "comboDatabite";
			this.comboDatabite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboDatabite.Properties.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
			this.comboDatabite.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboDatabite.Size = new System.Drawing.Size(47, 20);
			this.comboDatabite.TabIndex = 3;
			// 
			// comboStoppBite
			// 
			this.comboStoppBite.EditValue = "None";
			this.comboStoppBite.Location = new System.Drawing.Point(95, 156);
			this.comboStoppBite.MenuManager = this.barManager1;
			this.comboStoppBite.Name = "comboStoppBite";
			this.comboStoppBite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboStoppBite.Properties.Items.AddRange(new object[] {
            "None",
            "One",
            "OnePointFive",
            "Two"});
			this.comboStoppBite.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboStoppBite.Size = new System.Drawing.Size(122, 20);
			this.comboStoppBite.TabIndex = 4;
			// 
			// comboParity
			// 
			this.comboParity.EditValue = "Ingen";
			this.comboParity.Location = new System.Drawing.Point(95, 96);
			this.comboParity.MenuManager = this.barManager1;
			this.comboParity.Name = "comboParity";
			this.comboParity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboParity.Properties.Items.AddRange(new object[] {
            "Jämn",
            "Märke",
            "Ingen",
            "Udda",
            "Mellanslag"});
			this.comboParity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboParity.Size = new System.Drawing.Size(122, 20);
			this.comboParity.TabIndex = 2;
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(15, 69);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(50, 13);
			this.labelControl15.TabIndex = 101;
			this.labelControl15.Text = "Baud Rate";
			// 
			// lblParity
			// 
			this.lblParity.Location = new System.Drawing.Point(15, 99);
			this.lblParity.Name = "lblParity";
			this.lblParity.Size = new System.Drawing.Size(32, 13);
			this.lblParity.TabIndex = 100;
			this.lblParity.Text = "Paritet";
			// 
			// lblDatabites
			// 
			this.lblDatabites.Location = new System.Drawing.Point(15, 129);
			this.lblDatabites.Name = "lblDatabites";
			this.lblDatabites.Size = new System.Drawing.Size(45, 13);
			this.lblDatabites.TabIndex = 99;
			this.lblDatabites.Text = "Databitar";
			// 
			// lblStopBytes
			// 
			this.lblStopBytes.Location = new System.Drawing.Point(15, 159);
			this.lblStopBytes.Name = "lblStopBytes";
			this.lblStopBytes.Size = new System.Drawing.Size(50, 13);
			this.lblStopBytes.TabIndex = 98;
			this.lblStopBytes.Text = "Stoppbitar";
			// 
			// comboBaudRate
			// 
			this.comboBaudRate.EditValue = "9600";
			this.comboBaudRate.Location = new System.Drawing.Point(95, 66);
			this.comboBaudRate.MenuManager = this.barManager1;
			this.comboBaudRate.Name = "comboBaudRate";
			this.comboBaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBaudRate.Properties.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
			this.comboBaudRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBaudRate.Size = new System.Drawing.Size(122, 20);
			this.comboBaudRate.TabIndex = 1;
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(15, 39);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(47, 13);
			this.labelControl6.TabIndex = 95;
			this.labelControl6.Text = "COM-port";
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Location = new System.Drawing.Point(7, 109);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.tabClientInfo;
			this.xtraTabControl1.Size = new System.Drawing.Size(777, 526);
			this.xtraTabControl1.TabIndex = 1;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabClientInfo,
            this.tabPageScanner});
			// 
			// tabClientInfo
			// 
			this.tabClientInfo.Controls.Add(this.lblVisitorParkingBadgePrinter);
			this.tabClientInfo.Controls.Add(this.cbPrinterParking);
			this.tabClientInfo.Controls.Add(this.lblClientName);
			this.tabClientInfo.Controls.Add(this.lblLocation);
			this.tabClientInfo.Controls.Add(this.txtName);
			this.tabClientInfo.Controls.Add(this.txtLocation);
			this.tabClientInfo.Controls.Add(this.lblAsterisk2);
			this.tabClientInfo.Controls.Add(this.checkEnabled);
			this.tabClientInfo.Controls.Add(this.cbPrinterVisitor);
			this.tabClientInfo.Controls.Add(this.lblPrinter);
			this.tabClientInfo.Name = "tabClientInfo";
			this.tabClientInfo.Size = new System.Drawing.Size(771, 498);
			this.tabClientInfo.Text = "Klientinformation";
			// 
			// tabPageScanner
			// 
            this.tabPageScanner.Controls.Add(this.checkBoxScannerDisablePrintouts);
			this.tabPageScanner.Controls.Add(this.groupNoCaption);
			this.tabPageScanner.Controls.Add(this.gcEventAtTransaction);
			this.tabPageScanner.Controls.Add(this.gcSound);
			this.tabPageScanner.Controls.Add(this.checkBoxEvvoVoActivatesScanner);
			this.tabPageScanner.Controls.Add(this.tbData);
			this.tabPageScanner.Controls.Add(this.btnStartListening);
			this.tabPageScanner.Controls.Add(this.btnStopListening);
			this.tabPageScanner.Name = "tabPageScanner";
			this.tabPageScanner.Size = new System.Drawing.Size(771, 498);
			this.tabPageScanner.Text = "Streckkodsläsarinställningar";
			// 
			// checkBoxScannerDisablePrintouts
			// 
			this.checkBoxScannerDisablePrintouts.AutoSize = true;
			this.checkBoxScannerDisablePrintouts.Location = new System.Drawing.Point(20, 50);
			this.checkBoxScannerDisablePrintouts.Name = "checkBoxScannerDisablePrintouts";
			this.checkBoxScannerDisablePrintouts.Size = new System.Drawing.Size(330, 17);
			this.checkBoxScannerDisablePrintouts.TabIndex = 1;
			this.checkBoxScannerDisablePrintouts.Text = "Inaktivera utskrifter vid in och utcheckning via streckkodsläsare";
			this.checkBoxScannerDisablePrintouts.UseVisualStyleBackColor = true;
			// 
			// groupNoCaption
			// 
			this.groupNoCaption.Controls.Add(this.labelControl6);
			this.groupNoCaption.Controls.Add(this.labelControl15);
			this.groupNoCaption.Controls.Add(this.lblParity);
			this.groupNoCaption.Controls.Add(this.comboParity);
			this.groupNoCaption.Controls.Add(this.lblDatabites);
			this.groupNoCaption.Controls.Add(this.comboHandshake);
			this.groupNoCaption.Controls.Add(this.comboStoppBite);
			this.groupNoCaption.Controls.Add(this.lblHandshake);
			this.groupNoCaption.Controls.Add(this.lblStopBytes);
			this.groupNoCaption.Controls.Add(this.comboDatabite);
			this.groupNoCaption.Controls.Add(this.comboBaudRate);
			this.groupNoCaption.Controls.Add(this.comboComPorts);
			this.groupNoCaption.Location = new System.Drawing.Point(18, 80);
			this.groupNoCaption.Name = "groupNoCaption";
			this.groupNoCaption.Size = new System.Drawing.Size(335, 217);
			this.groupNoCaption.TabIndex = 2;
			// 
			// gcEventAtTransaction
			// 
			this.gcEventAtTransaction.Controls.Add(this.rgCheckScanRead);
			this.gcEventAtTransaction.Location = new System.Drawing.Point(18, 406);
			this.gcEventAtTransaction.Name = "gcEventAtTransaction";
			this.gcEventAtTransaction.Size = new System.Drawing.Size(741, 84);
			this.gcEventAtTransaction.TabIndex = 4;
			this.gcEventAtTransaction.Text = "Händelse vid avläsning";
			// 
			// rgCheckScanRead
			// 
			this.rgCheckScanRead.Location = new System.Drawing.Point(5, 32);
			this.rgCheckScanRead.MenuManager = this.barManager1;
			this.rgCheckScanRead.Name = "rgCheckScanRead";
			this.rgCheckScanRead.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Checka in", true, "rbCheckIn"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Checka ut", true, "rbCheckOut"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Checka in/ut beroende på status", true, "rbCheckInOut")});
			this.rgCheckScanRead.Size = new System.Drawing.Size(731, 38);
			this.rgCheckScanRead.TabIndex = 0;
			// 
			// gcSound
			// 
			this.gcSound.Controls.Add(this.rgCheckSound);
			this.gcSound.Location = new System.Drawing.Point(20, 309);
			this.gcSound.Name = "gcSound";
			this.gcSound.Size = new System.Drawing.Size(335, 84);
			this.gcSound.TabIndex = 3;
			this.gcSound.Text = "Ljud";
			// 
			// rgCheckSound
			// 
			this.rgCheckSound.Location = new System.Drawing.Point(5, 32);
			this.rgCheckSound.MenuManager = this.barManager1;
			this.rgCheckSound.Name = "rgCheckSound";
			this.rgCheckSound.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Ljud av", true, "rbSoundOff"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Ljud på", true, "rbSoundOn")});
			this.rgCheckSound.Size = new System.Drawing.Size(313, 38);
			this.rgCheckSound.TabIndex = 0;
			// 
			// checkBoxEvvoVoActivatesScanner
			// 
			this.checkBoxEvvoVoActivatesScanner.AutoSize = true;
			this.checkBoxEvvoVoActivatesScanner.Location = new System.Drawing.Point(20, 20);
			this.checkBoxEvvoVoActivatesScanner.Name = "checkBoxEvvoVoActivatesScanner";
			this.checkBoxEvvoVoActivatesScanner.Size = new System.Drawing.Size(149, 17);
			this.checkBoxEvvoVoActivatesScanner.TabIndex = 0;
			this.checkBoxEvvoVoActivatesScanner.Text = "Aktivera streckkodsläsare";
			this.checkBoxEvvoVoActivatesScanner.UseVisualStyleBackColor = true;
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.lblFacility);
			this.groupControl2.Controls.Add(this.lueLocation);
			this.groupControl2.Controls.Add(this.lblAsterisk);
			this.groupControl2.Location = new System.Drawing.Point(8, 44);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.ShowCaption = false;
			this.groupControl2.Size = new System.Drawing.Size(774, 54);
			this.groupControl2.TabIndex = 0;
			// 
			// frmClient
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(790, 639);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "frmClient";
			this.Text = "Klient";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClient_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.cbPrinterParking.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPrinterVisitor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboHandshake.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboComPorts.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDatabite.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboStoppBite.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboParity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBaudRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.tabClientInfo.ResumeLayout(false);
			this.tabClientInfo.PerformLayout();
			this.tabPageScanner.ResumeLayout(false);
            this.tabPageScanner.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupNoCaption)).EndInit();
			this.groupNoCaption.ResumeLayout(false);
			this.groupNoCaption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcEventAtTransaction)).EndInit();
			this.gcEventAtTransaction.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rgCheckScanRead.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcSound)).EndInit();
			this.gcSound.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rgCheckSound.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
