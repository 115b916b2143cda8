/*
 * Edits one row of the employees table in a WinForms dialog built on DevExpress editors. The id
 * constructor fills the lookup sources, applies the web-portal licence, then loads the row into
 * the editors, and CURRENT_HOST carries that id through every later query. On Save, AllowSaveHost
 * checks required fields, web username ownership and password confirmation. Only if it passes does
 * SaveHost copy the editors back into the row and rebuild the employee_locations links inside one
 * transaction. The dialog closes with DialogResult.OK only after a successful save, and Cancel
 * closes it with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using QUALATRA.Core;
using DevExpress.Data.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QUALATRA.metrixHotel.Vars;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit.Import.Doc;
using System.Drawing;
using System.Data;
using System.Collections.Generic;

namespace evvoVo
{
	public class frmEditHost : _PrototypeForm
	{
		#region Variables
		/// <summary>
		/// Id of the employee row being edited; 0 means a new employee, which AllowSaveHost uses to
		/// choose its insert rules, and every query in LoadHost and SaveHost filters on it.
		/// </summary>
		int CURRENT_HOST = 0;
		/// <summary>
		/// True only when the Web_Portal module is licensed; set once in checkLicense and read by
		/// AllowSaveHost to decide whether the web username and password rules apply.
		/// </summary>
		bool WEB_ACTIVE = false;
		/// <summary>
		/// Mask character shown in both password editors so typed and decrypted passwords are not
		/// displayed.
		/// </summary>
		private char passwordChar = '●';

		/// <summary>
		/// Holds designer-created components such as barManager1; released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion
		#region Controls
		private System.Windows.Forms.CheckBox chHostActive;
		private DevExpress.XtraEditors.GroupControl gcEmpoyeeInfo;
		private DevExpress.XtraEditors.GroupControl gcWebportal;
		private DevExpress.XtraEditors.LabelControl lblEmail2;
		private DevExpress.XtraEditors.LabelControl lblRegDate2;
		private DevExpress.XtraEditors.LabelControl lblAdress2;
		private DevExpress.XtraEditors.LabelControl lblMobile2;
		private DevExpress.XtraEditors.LabelControl lblPhoneH;
		private DevExpress.XtraEditors.LabelControl lblFirstName;
		private DevExpress.XtraEditors.LabelControl lblCountry2;
		private DevExpress.XtraEditors.LabelControl lblCity2;
		private System.Windows.Forms.CheckBox checkBox1;
		private DevExpress.XtraEditors.LabelControl lblLastName;
		private DevExpress.XtraEditors.LabelControl lblTK2;
		private DevExpress.XtraEditors.LabelControl lblPN;
		/// <summary>
		/// Disabled in the designer; LoadHost fills it from date_reg but SaveHost never writes it
		/// back.
		/// </summary>
		private DevExpress.XtraEditors.DateEdit txtEmployeeDateReg;
		private DevExpress.XtraEditors.ButtonEdit txtEmployeeEmail;
		private DevExpress.XtraEditors.ButtonEdit txtEmployeePhone;
		private DevExpress.XtraEditors.ButtonEdit txtEmployeeMobile;
		private DevExpress.XtraEditors.ButtonEdit txtEmployeeName;
		private DevExpress.XtraEditors.LookUpEdit lueEmployeeCountry;
		private DevExpress.XtraEditors.ButtonEdit txtEmployeeSurname;
		private DevExpress.XtraEditors.LabelControl lblUsername;
		private DevExpress.XtraEditors.LabelControl lblPassword;
		private DevExpress.XtraEditors.ButtonEdit txtEmployeeCity;
		private DevExpress.XtraEditors.ButtonEdit txtEmployeePN;
		private DevExpress.XtraEditors.ButtonEdit txtEmployeeAdress;
		private DevExpress.XtraEditors.ButtonEdit txtEmployeePostCode;
		private DevExpress.XtraEditors.ButtonEdit txtWebUsername;
		private DevExpress.XtraEditors.ButtonEdit txtWebPassword;
		private System.Windows.Forms.CheckBox checkWebActive;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraBars.BarButtonItem btnCancel;
		private DevExpress.XtraEditors.ButtonEdit txtATCardHolderId;
		private DevExpress.XtraEditors.LabelControl lblATCardholderID;
		private DevExpress.XtraEditors.ButtonEdit txtADUser;
		private DevExpress.XtraEditors.LabelControl lblADUser;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl lblAsterisk2;
		private DevExpress.XtraEditors.LabelControl lblConfirmPassword;
		private DevExpress.XtraEditors.ButtonEdit txtWebConfirmPassword;
		/// <summary>
		/// Value is a location id (ValueMember "id"); SaveHost stores it as default_location only
		/// when it converts to a positive integer.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lueEmployeeHomeLocation;
		private DevExpress.XtraEditors.LabelControl lblDefaultLocation;
		private DevExpress.XtraEditors.LabelControl lblFacility2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btnSaveAndClose;
		private DevExpress.XtraBars.BarButtonItem btnDelete;
		private DevExpress.XtraBars.BarButtonItem btnImportSettings;
		/// <summary>
		/// Checked values are location ids; SaveHost turns each into one employee_locations row,
		/// and LoadHost fills it from the string returned by GetEmployeeLocations.
		/// </summary>
		private DevExpress.XtraEditors.CheckedComboBoxEdit chComboEmployeesLocations;
		private DevExpress.XtraEditors.ButtonEdit txtEmployeeCardNr;
		private DevExpress.XtraEditors.LabelControl lblCardNumber;
		private DevExpress.XtraEditors.ButtonEdit txtEmployeeDepartment;
		private DevExpress.XtraEditors.LabelControl lblDepartment;
		private DevExpress.XtraEditors.LabelControl lblAdditionalEmail;
		private DevExpress.XtraEditors.LabelControl lblSeparateWithSemicolon;
		private DevExpress.XtraEditors.MemoEdit txtAdditionalEmails;
		private DevExpress.XtraEditors.LabelControl lblCampTracActiveCards;
		#endregion

		#region Constructors
		/// <summary>
		/// Builds only the controls: no lookup sources, no licence check and no data load, and
		/// CURRENT_HOST stays 0.
		/// </summary>
		public frmEditHost()
		{
			InitializeComponent();
		}
		public frmEditHost(int id)
		{
			InitializeComponent();
			// Init must run before LoadHost so the country and location lookups have their data
			// sources when LoadHost sets their EditValue to stored codes and ids.
			this.Init();
			this.checkLicense();

			// The id is stored before LoadHost because LoadHost reads it from the field rather
			// than from a parameter.
			CURRENT_HOST = id;
			this.LoadHost();
		}

		/// <summary>
		/// Binds the lookup editors to their data sources and replaces the designer's column
		/// captions with localized strings from Resources; the column names used here must match
		/// those added in the designer.
		/// </summary>
		private void Init()
		{
			this.lueEmployeeCountry.Properties.DataSource = Variables.Countries;
			string captionCode = Resources.GetString("captionCode").ToString();
			string captionCountry = Resources.GetString("captionCountry").ToString();
			this.lueEmployeeCountry.Properties.Columns["country_code"].Caption = captionCode;
			this.lueEmployeeCountry.Properties.Columns["country_name"].Caption = captionCountry;

			this.txtWebPassword.Properties.PasswordChar = passwordChar;
			this.txtWebConfirmPassword.Properties.PasswordChar = passwordChar;

			string captionDescription = Resources.GetString("captionDescription").ToString();
			this.lueEmployeeHomeLocation.Properties.Columns["description"].Caption = captionDescription;
			// GetUserLocations is called separately for each editor, so the home-location lookup
			// and the checked combo each get their own list.
			this.lueEmployeeHomeLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
			this.chComboEmployeesLocations.Properties.DataSource = LocationsFunctions.GetUserLocations();
		}

		private void checkLicense()
        {
			// When the module is missing, the whole web group is hidden and WEB_ACTIVE keeps its
			// default false; LoadHost, which runs after this, still sets checkWebActive from the
			// stored web_active value.
			if (License.ModulesEnabled.Contains(License.Modules.Web_Portal))
            {
				this.gcWebportal.Visible = true;
				this.WEB_ACTIVE = true;
			}
			else
            {
				this.gcWebportal.Visible = false;
				this.checkWebActive.Checked = false;
            }		
        }

		/// <summary>
		/// Reads the row for CURRENT_HOST and copies each column into its editor; when no row
		/// matches, the editors keep their designer defaults and only the CampTrac label is
		/// cleared.
		/// </summary>
		private void LoadHost()
		{
			dataTable dtHost = new dataTable(string.Format("select * from employees where id={0}", this.CURRENT_HOST));
			if (dtHost != null && dtHost.Rows.Count > 0)
			{
				DataRow row = dtHost.Rows[0];

				int active = 0;
				// A NULL or non-numeric active value throws inside Convert and is swallowed,
				// leaving 0, so active = NULL shows as unchecked while active = 1 shows checked.
				try { active = Convert.ToInt32(row["active"]); }
				catch { }
				if (active == 0)
					this.chHostActive.Checked = false;
				else
					this.chHostActive.Checked = true;

				this.txtEmployeeDateReg.EditValue = row["date_reg"];
				this.txtEmployeeName.Text = row["name"].ToString();
				this.txtEmployeeSurname.Text = row["surname"].ToString();
				this.txtEmployeePN.Text = row["personnumber"].ToString();
				this.txtEmployeeAdress.Text = row["adress"].ToString();
				this.txtEmployeePostCode.Text = row["postcode"].ToString();
				this.txtEmployeeCity.Text = row["city"].ToString();
				this.lueEmployeeCountry.EditValue = row["country"].ToString();
				this.txtEmployeePhone.Text = row["phone"].ToString();
				this.txtEmployeeMobile.Text = row["mobile"].ToString();
				this.txtEmployeeEmail.Text = row["email"].ToString();
				this.txtAdditionalEmails.Text = row["additional_emails"].ToString();
				this.txtADUser.Text = row["ad_user"].ToString();
				this.txtEmployeeCardNr.Text = row["cardnumber"].ToString();
				this.txtEmployeeDepartment.Text = row["department"].ToString();

				this.lueEmployeeHomeLocation.EditValue = row["default_location"];

				this.txtATCardHolderId.Text = row["at_cardholder_id"].ToString();

				try
				{
					this.txtWebUsername.Text = row["web_username"].ToString();
					int webActive = 0;
					try { webActive = Convert.ToInt32(row["web_active"]); }
					catch { }
					if (webActive == 0)
						this.checkWebActive.Checked = false;
					else
						this.checkWebActive.Checked = true;

					this.txtWebPassword.Text = "";
					this.txtWebConfirmPassword.Text = "";
				}
				catch { }
				// The stored web_password is decrypted into both the password and confirm fields,
				// so an unchanged pair passes the match check in AllowSaveHost; a failed decrypt
				// leaves both empty.
				StringEncryption decrypter = new StringEncryption();
				string decryptedString = "";
				try
				{
					decryptedString = decrypter.Decrypt(row["web_password"].ToString());
				}
				catch
				{ }
				this.txtWebPassword.Text = decryptedString;
				this.txtWebConfirmPassword.Text = decryptedString;

				// The same string serves as the checked combo's value and as the body of the
				// in(...) list in the CampTrac query below.
				string empLoc = LocationsFunctions.GetEmployeeLocations(Convert.ToInt32(this.CURRENT_HOST));
				this.chComboEmployeesLocations.SetEditValue(empLoc);

				//Show active camptrac records
				bool camptracEnabled = false;
				// Any failure of this query is swallowed and leaves camptracEnabled false, so the
				// label is cleared rather than showing an error.
				try
				{
					dataTable enCampTrac = new dataTable($"select camptrac_enabled from locations where id in({empLoc})");
					if (enCampTrac.Rows.Count > 0)
					{
						// Stops at the first location whose camptrac_enabled converts to true; a
						// NULL value throws in ToBoolean and counts as false. For example, the
						// values false, NULL, true set the flag on the third row.
						for (int i = 0; i < enCampTrac.Rows.Count; i++)
						{
							bool enabled = false;
							try
							{
								enabled = Convert.ToBoolean(enCampTrac.Rows[i][0]);
							}
							catch
							{ }

							if(enabled)
                            {
								camptracEnabled = true;
								break;
                            }
						}
					}
				}
				catch
				{ }

				if(camptracEnabled)
                {
					// When CampTrac is on for at least one assigned location, the label shows the
					// count in green (3 gives "Active CampTrac cards: 3"), or red text when the
					// count is 0 or below.
					int activeCards = EmployeeFunctions.GetEmployeeActiveCamptracCards((this.CURRENT_HOST).ToString());

					if(activeCards > 0)
                    {
						this.lblCampTracActiveCards.ForeColor = System.Drawing.Color.Green;
						this.lblCampTracActiveCards.Text = $"Active CampTrac cards: {activeCards}";
					}
					else
                    {
						this.lblCampTracActiveCards.ForeColor = System.Drawing.Color.Red;
						this.lblCampTracActiveCards.Text = "No active CampTrac cards";
					}
				}
				else
					this.lblCampTracActiveCards.Text = "";
			}
			else
            {
				this.lblCampTracActiveCards.Text = "";
			}
		}

		/// <summary>
		/// Collects every failed rule as a newline-prefixed message in missingFields and shows them
		/// together in one error box, returning false if any were added; the password-mismatch
		/// check is the exception and returns at once.
		/// </summary>
		private bool AllowSaveHost()
		{
			bool allow = true;
			string missingFields = "";
			if (this.txtEmployeeName.Text.Trim().Equals(""))
			{
				allow = false;
				missingFields += "\n" + Resources.GetString("msgFirstName").ToString();
			}
			if (this.txtEmployeeSurname.Text.Trim().Equals(""))
			{
				allow = false;
				missingFields += "\n" + Resources.GetString("msgLastName").ToString(); ;
			}
			if (this.txtWebUsername.Text.Trim().Length > 0)
			{
				// A result of 0 is treated as no owner, and a username owned by the host itself is
				// allowed: editing host 7 with a name owned by 7 passes, while a name owned by 12
				// fails.
				int empId = EmployeeFunctions.GetEmployeeIdByWebUsername(this.txtWebUsername.Text.Trim());
				if (empId != 0 && this.CURRENT_HOST != empId)
				{
					allow = false;
					missingFields += $"\n{Resources.GetString("msgUsernameAllreadyExists").ToString()}.\n{Resources.GetString("msgChooseOtherUsername").ToString()}.";
				}
			}

			// Compared after trimming, and only when a password was typed; this returns
			// immediately, so messages gathered above are not shown until the mismatch is
			// corrected.
			if (this.txtWebPassword.Text.Trim().Length > 0 && this.txtWebPassword.Text.Trim() != this.txtWebConfirmPassword.Text.Trim())
			{
				string captionStr = Resources.GetString("msgError").ToString();
				XtraMessageBox.Show(Resources.GetString("msgPasswordNotMatch").ToString(), captionStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			//Check username and password if web portal is active
			if (this.WEB_ACTIVE)
			{
				// A new employee given a username must also be given a password.
				if (this.CURRENT_HOST == 0) //New user (insert)
				{
					if (this.txtWebUsername.Text.Trim().Length > 0 && this.txtWebPassword.Text.Trim().Equals(""))
					{
						allow = false;
						missingFields += "\n" + Resources.GetString("msgPassword").ToString(); ;
					}
				}
				else //Edit existing user (update)
				{
					// An existing employee needs a password only when no username is stored yet;
					// with a stored username a blank password is accepted, and SaveHost then
					// leaves the stored password unchanged.
					string username = EmployeeFunctions.GetEmployeeWebUsername(this.CURRENT_HOST.ToString());
					if (username.Length == 0 && this.txtWebUsername.Text.Trim().Length > 0 && this.txtWebPassword.Text.Trim().Equals(""))
					{
						allow = false;
						missingFields += "\n" + Resources.GetString("msgPassword").ToString(); ;
					}
				}

				//Check if username allreadey exists

				if (this.txtWebUsername.Text.Trim().Length > 0)
				{
					int empId = EmployeeFunctions.GetEmployeeIdByWebUsername(this.txtWebUsername.Text.Trim());
					if (empId != 0)
					{
						if (this.CURRENT_HOST == 0)
						{
							allow = false;
							missingFields += $"\n{Resources.GetString("msgUsernameAllreadyExists").ToString()}.\n{Resources.GetString("msgChooseOtherUsername").ToString()}.";
						}
						else
						{
							if (this.CURRENT_HOST != empId)
							{
								allow = false;
								missingFields += $"\n{Resources.GetString("msgUsernameAllreadyExists").ToString()}.\n{Resources.GetString("msgChooseOtherUsername").ToString()}.";
							}
						}
					}
				}
			}
			// A null lookup value converts to an empty string, so ticking web access without
			// choosing a home location is rejected whether or not the module is licensed.
			if (this.checkWebActive.Checked && Convert.ToString(this.lueEmployeeHomeLocation.EditValue).Equals(""))
			{
				allow = false;
				missingFields += "\n" + Resources.GetString("msgHomeLocation").ToString(); ;
			}

			if (missingFields.Length > 0)
			{
				allow = false;
				string captionStr = Resources.GetString("msgFieldsToFill").ToString();
				string errStr = Resources.GetString("msgError").ToString();
				XtraMessageBox.Show($"{captionStr}: {missingFields}\n", errStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return allow;
		}

		/// <summary>
		/// Overwrites the loaded employees row with the editor values, then saves it and replaces
		/// the employee's location links in one transaction; returns false after showing the error
		/// if any step fails.
		/// </summary>
		private bool SaveHost()
		{
			bool result = true;

			dataTable dtHost = new dataTable(string.Format("select * from employees where id={0}", this.CURRENT_HOST));
			// The row for CURRENT_HOST is reloaded and edited in place; no new row is added here.
			DataRow row = dtHost.Rows[0];

			if (this.chHostActive.Checked)
				row["active"] = 1;
			else
				row["active"] = 0;

			row["name"] = this.txtEmployeeName.Text.Trim();
			row["surname"] = this.txtEmployeeSurname.Text.Trim();
			row["personnumber"] = this.txtEmployeePN.Text.Trim();
			row["adress"] = this.txtEmployeeAdress.Text.Trim();
			row["postcode"] = this.txtEmployeePostCode.Text.Trim();
			row["city"] = this.txtEmployeeCity.Text.Trim();
			row["country"] = this.lueEmployeeCountry.EditValue.ToString();
			row["phone"] = this.txtEmployeePhone.Text.Trim();
			row["mobile"] = this.txtEmployeeMobile.Text.Trim();
			row["email"] = this.txtEmployeeEmail.Text.Trim();
			row["additional_emails"] = this.txtAdditionalEmails.Text.Trim();
			row["cardnumber"] = this.txtEmployeeCardNr.Text.Trim();
			row["department"] = this.txtEmployeeDepartment.Text.Trim();
			row["ad_user"] = this.txtADUser.Text.Trim();

			// An empty or non-numeric home location stays 0 and is stored as NULL; only a positive
			// id is kept.
			int defloc = 0;
			try
			{
				defloc = Convert.ToInt32(this.lueEmployeeHomeLocation.EditValue);
			}
			catch { }
			if (defloc > 0)
				row["default_location"] = this.lueEmployeeHomeLocation.EditValue;
			else
				row["default_location"] = System.DBNull.Value;

			// A cardholder id that is empty, non-numeric or not positive leaves at_cardholder_id
			// as loaded instead of clearing it: "abc" keeps the old value, while "42" stores 42.
			int catid = 0;
			try { catid = Convert.ToInt32(this.txtATCardHolderId.Text.Trim()); }
			catch { }
			if (catid > 0)
				row["at_cardholder_id"] = catid;


			// A blank username removes web access entirely: web_active is set to 0, the username
			// to empty and the password to NULL.
			if (this.txtWebUsername.Text.Trim().Equals(""))
			{
				row["web_active"] = 0;
				row["web_username"] = "";
				row["web_password"] = System.DBNull.Value;
			}
			else
			{
				//Save username & password web.
				if (this.checkWebActive.Checked)
					row["web_active"] = 1;
				else
					row["web_active"] = 0;

				row["web_username"] = this.txtWebUsername.Text.Trim();
				StringEncryption encrypter = new StringEncryption();
				string encryptedString = "";
				try
				{
					encryptedString = encrypter.Encrypt(this.txtWebPassword.Text.Trim());
				}
				catch
				{ }
				// In both branches a blank password field leaves web_password as loaded, so an
				// existing password survives an edit without retyping.
				if (this.CURRENT_HOST == 0)
				{
					if (this.txtWebPassword.Text.Trim().Length > 0)
						row["web_password"] = encryptedString;
				}
				else
				{
					if (this.txtWebPassword.Text.Trim().Length > 0)
						row["web_password"] = encryptedString;
				}
			}

			try
			{
				// The transaction is held in the shared Database.dTransaction field and cleared in
				// finally, whether it was committed or rolled back.
				Database.dTransaction = Database.dConnection.BeginTransaction();

				//save values
				dtHost.Save();

				// All existing location links are deleted and rebuilt from the checked values, so
				// unchecking a location removes its link; the query "where 1=0" returns an empty
				// table carrying only the schema for the new rows.
				Functions.ExecuteNonQuery(string.Format("delete from employee_locations where employee={0}", this.CURRENT_HOST));

				dataTable dt_empLoc = new dataTable("select * from employee_locations where 1=0");

				//Adding new facilitys
				try
				{
					// An exception while reading the checked values is swallowed, and whatever
					// rows were added up to that point are still saved.
					foreach (object eLoc in this.chComboEmployeesLocations.Properties.GetItems().GetCheckedValues())
					{
						DataRow row_empLoc = dt_empLoc.NewRow();
						row_empLoc["employee"] = this.CURRENT_HOST;
						row_empLoc["location"] = eLoc;
						dt_empLoc.Rows.Add(row_empLoc);
					}
				}
				catch
				{ }
				//save values
				dt_empLoc.Save();

				Database.dTransaction.Commit();
			}
			catch (Exception ex)
			{
				// A failing rollback is ignored so the original exception is still reported and
				// the method returns false, which keeps the dialog open.
				try
				{
					Database.dTransaction.Rollback();
				}
				catch
				{ }
				Errors.ShowErrorMessage(ex);
				result = false;
			}
			finally{ Database.dTransaction = null; }
			

			return result;
		}

		#endregion
		#region Event handlers
		/// <summary>
		/// Validation runs before any database work; only a successful save sets DialogResult.OK
		/// and closes, otherwise the dialog stays open with the entered values.
		/// </summary>
		private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!this.AllowSaveHost())
				return;

			if (this.SaveHost())
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Closes without saving, and the caller sees DialogResult.Cancel.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Releases the designer container, and with it barManager1, before the base form disposes
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(evvoVo.frmEditHost));
            this.gcEmpoyeeInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblCampTracActiveCards = new DevExpress.XtraEditors.LabelControl();
            this.lblSeparateWithSemicolon = new DevExpress.XtraEditors.LabelControl();
            this.txtAdditionalEmails = new DevExpress.XtraEditors.MemoEdit();
            this.lblAdditionalEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeeDepartment = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
            this.lblCardNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeeCardNr = new DevExpress.XtraEditors.ButtonEdit();
            this.chComboEmployeesLocations = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblFacility2 = new DevExpress.XtraEditors.LabelControl();
            this.txtATCardHolderId = new DevExpress.XtraEditors.ButtonEdit();
            this.lblATCardholderID = new DevExpress.XtraEditors.LabelControl();
            this.txtADUser = new DevExpress.XtraEditors.ButtonEdit();
            this.lblADUser = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAsterisk2 = new DevExpress.XtraEditors.LabelControl();
            this.chHostActive = new System.Windows.Forms.CheckBox();
            this.txtEmployeeDateReg = new DevExpress.XtraEditors.DateEdit();
            this.lblEmail2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRegDate2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdress2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMobile2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhoneH = new DevExpress.XtraEditors.LabelControl();
            this.lblFirstName = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeeEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCountry2 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeePhone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmployeeMobile = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmployeeName = new DevExpress.XtraEditors.ButtonEdit();
            this.lueEmployeeCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEmployeeSurname = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCity2 = new DevExpress.XtraEditors.LabelControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lblLastName = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeeCity = new DevExpress.XtraEditors.ButtonEdit();
            this.lblTK2 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeePN = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmployeeAdress = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmployeePostCode = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPN = new DevExpress.XtraEditors.LabelControl();
            this.gcWebportal = new DevExpress.XtraEditors.GroupControl();
            this.lblConfirmPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtWebConfirmPassword = new DevExpress.XtraEditors.ButtonEdit();
            this.lueEmployeeHomeLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDefaultLocation = new DevExpress.XtraEditors.LabelControl();
            this.checkWebActive = new System.Windows.Forms.CheckBox();
            this.lblUsername = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtWebUsername = new DevExpress.XtraEditors.ButtonEdit();
            this.txtWebPassword = new DevExpress.XtraEditors.ButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportSettings = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeInfo)).BeginInit();
            this.gcEmpoyeeInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalEmails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCardNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chComboEmployeesLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtATCardHolderId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDateReg.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDateReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployeeCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeAdress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebportal)).BeginInit();
            this.gcWebportal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebConfirmPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployeeHomeLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcEmpoyeeInfo
            // 
            this.gcEmpoyeeInfo.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gcEmpoyeeInfo.Controls.Add(this.lblCampTracActiveCards);
            this.gcEmpoyeeInfo.Controls.Add(this.lblSeparateWithSemicolon);
            this.gcEmpoyeeInfo.Controls.Add(this.txtAdditionalEmails);
            this.gcEmpoyeeInfo.Controls.Add(this.lblAdditionalEmail);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeDepartment);
            this.gcEmpoyeeInfo.Controls.Add(this.lblDepartment);
            this.gcEmpoyeeInfo.Controls.Add(this.lblCardNumber);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeCardNr);
            this.gcEmpoyeeInfo.Controls.Add(this.chComboEmployeesLocations);
            this.gcEmpoyeeInfo.Controls.Add(this.lblFacility2);
            this.gcEmpoyeeInfo.Controls.Add(this.txtATCardHolderId);
            this.gcEmpoyeeInfo.Controls.Add(this.lblATCardholderID);
            this.gcEmpoyeeInfo.Controls.Add(this.txtADUser);
            this.gcEmpoyeeInfo.Controls.Add(this.lblADUser);
            this.gcEmpoyeeInfo.Controls.Add(this.labelControl1);
            this.gcEmpoyeeInfo.Controls.Add(this.lblAsterisk2);
            this.gcEmpoyeeInfo.Controls.Add(this.chHostActive);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeDateReg);
            this.gcEmpoyeeInfo.Controls.Add(this.lblEmail2);
            this.gcEmpoyeeInfo.Controls.Add(this.lblRegDate2);
            this.gcEmpoyeeInfo.Controls.Add(this.lblAdress2);
            this.gcEmpoyeeInfo.Controls.Add(this.lblMobile2);
            this.gcEmpoyeeInfo.Controls.Add(this.lblPhoneH);
            this.gcEmpoyeeInfo.Controls.Add(this.lblFirstName);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeEmail);
            this.gcEmpoyeeInfo.Controls.Add(this.lblCountry2);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeePhone);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeMobile);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeName);
            this.gcEmpoyeeInfo.Controls.Add(this.lueEmployeeCountry);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeSurname);
            this.gcEmpoyeeInfo.Controls.Add(this.lblCity2);
            this.gcEmpoyeeInfo.Controls.Add(this.checkBox1);
            this.gcEmpoyeeInfo.Controls.Add(this.lblLastName);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeCity);
            this.gcEmpoyeeInfo.Controls.Add(this.lblTK2);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeePN);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeAdress);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeePostCode);
            this.gcEmpoyeeInfo.Controls.Add(this.lblPN);
            this.gcEmpoyeeInfo.Location = new System.Drawing.Point(12, 56);
            this.gcEmpoyeeInfo.Name = "gcEmpoyeeInfo";
            this.gcEmpoyeeInfo.Size = new System.Drawing.Size(450, 408);
            this.gcEmpoyeeInfo.TabIndex = 33;
            this.gcEmpoyeeInfo.Text = "Anställdsinformation";
            // 
            // lblCampTracActiveCards
            // 
            this.lblCampTracActiveCards.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCampTracActiveCards.Location = new System.Drawing.Point(298, 207);
            this.lblCampTracActiveCards.Name = "lblCampTracActiveCards";
            this.lblCampTracActiveCards.Size = new System.Drawing.Size(12, 13);
            this.lblCampTracActiveCards.TabIndex = 51;
            this.lblCampTracActiveCards.Text = "...";
            // 
            // lblSeparateWithSemicolon
            // 
            this.lblSeparateWithSemicolon.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSeparateWithSemicolon.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSeparateWithSemicolon.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSeparateWithSemicolon.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSeparateWithSemicolon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSeparateWithSemicolon.Location = new System.Drawing.Point(10, 317);
            this.lblSeparateWithSemicolon.Name = "lblSeparateWithSemicolon";
            this.lblSeparateWithSemicolon.Size = new System.Drawing.Size(74, 34);
            this.lblSeparateWithSemicolon.TabIndex = 50;
            this.lblSeparateWithSemicolon.Text = "(Separera med semikolon ;)";
            // 
            // txtAdditionalEmails
            // 
            this.txtAdditionalEmails.Location = new System.Drawing.Point(90, 280);
            this.txtAdditionalEmails.Name = "txtAdditionalEmails";
            this.txtAdditionalEmails.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdditionalEmails.Size = new System.Drawing.Size(354, 68);
            this.txtAdditionalEmails.TabIndex = 10;
            this.txtAdditionalEmails.UseOptimizedRendering = true;
            // 
            // lblAdditionalEmail
            // 
            this.lblAdditionalEmail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAdditionalEmail.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdditionalEmail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdditionalEmail.Location = new System.Drawing.Point(10, 283);
            this.lblAdditionalEmail.Name = "lblAdditionalEmail";
            this.lblAdditionalEmail.Size = new System.Drawing.Size(74, 38);
            this.lblAdditionalEmail.TabIndex = 49;
            this.lblAdditionalEmail.Text = "Ytterligare e-postadresser";
            // 
            // txtEmployeeDepartment
            // 
            this.txtEmployeeDepartment.EnterMoveNextControl = true;
            this.txtEmployeeDepartment.Location = new System.Drawing.Point(90, 382);
            this.txtEmployeeDepartment.Name = "txtEmployeeDepartment";
            this.txtEmployeeDepartment.Properties.MaxLength = 100;
            this.txtEmployeeDepartment.Size = new System.Drawing.Size(354, 20);
            this.txtEmployeeDepartment.TabIndex = 12;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDepartment.Location = new System.Drawing.Point(10, 385);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(47, 13);
            this.lblDepartment.TabIndex = 47;
            this.lblDepartment.Text = "Avdelning";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNumber.Location = new System.Drawing.Point(320, 103);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(58, 13);
            this.lblCardNumber.TabIndex = 46;
            this.lblCardNumber.Text = "Kortnummer";
            // 
            // txtEmployeeCardNr
            // 
            this.txtEmployeeCardNr.EnterMoveNextControl = true;
            this.txtEmployeeCardNr.Location = new System.Drawing.Point(318, 120);
            this.txtEmployeeCardNr.Name = "txtEmployeeCardNr";
            this.txtEmployeeCardNr.Properties.MaxLength = 20;
            this.txtEmployeeCardNr.Size = new System.Drawing.Size(117, 20);
            this.txtEmployeeCardNr.TabIndex = 15;
            // 
            // chComboEmployeesLocations
            // 
            this.chComboEmployeesLocations.EditValue = "";
            this.chComboEmployeesLocations.Location = new System.Drawing.Point(90, 354);
            this.chComboEmployeesLocations.Name = "chComboEmployeesLocations";
            this.chComboEmployeesLocations.Properties.AllowMultiSelect = true;
            this.chComboEmployeesLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chComboEmployeesLocations.Properties.DisplayMember = "description";
            this.chComboEmployeesLocations.Properties.DropDownRows = 10;
            this.chComboEmployeesLocations.Properties.ValueMember = "id";
            this.chComboEmployeesLocations.Size = new System.Drawing.Size(354, 20);
            this.chComboEmployeesLocations.TabIndex = 11;
            // 
            // lblFacility2
            // 
            this.lblFacility2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility2.Location = new System.Drawing.Point(10, 357);
            this.lblFacility2.Name = "lblFacility2";
            this.lblFacility2.Size = new System.Drawing.Size(53, 13);
            this.lblFacility2.TabIndex = 43;
            this.lblFacility2.Text = "Anläggning";
            // 
            // txtATCardHolderId
            // 
            this.txtATCardHolderId.EnterMoveNextControl = true;
            this.txtATCardHolderId.Location = new System.Drawing.Point(319, 175);
            this.txtATCardHolderId.Name = "txtATCardHolderId";
            this.txtATCardHolderId.Size = new System.Drawing.Size(117, 20);
            this.txtATCardHolderId.TabIndex = 16;
            // 
            // lblATCardholderID
            // 
            this.lblATCardholderID.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblATCardholderID.Location = new System.Drawing.Point(320, 153);
            this.lblATCardholderID.Name = "lblATCardholderID";
            this.lblATCardholderID.Size = new System.Drawing.Size(115, 13);
            this.lblATCardholderID.TabIndex = 41;
            this.lblATCardholderID.Text = "AccessTrack Cardholder";
            // 
            // txtADUser
            // 
            this.txtADUser.EnterMoveNextControl = true;
            this.txtADUser.Location = new System.Drawing.Point(318, 254);
            this.txtADUser.Name = "txtADUser";
            this.txtADUser.Size = new System.Drawing.Size(126, 20);
            this.txtADUser.TabIndex = 40;
            // 
            // lblADUser
            // 
            this.lblADUser.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblADUser.Location = new System.Drawing.Point(320, 232);
            this.lblADUser.Name = "lblADUser";
            this.lblADUser.Size = new System.Drawing.Size(69, 13);
            this.lblADUser.TabIndex = 39;
            this.lblADUser.Text = "AD användare";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControl1.Location = new System.Drawing.Point(275, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 38;
            this.labelControl1.Text = "*";
            // 
            // lblAsterisk2
            // 
            this.lblAsterisk2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAsterisk2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsterisk2.Location = new System.Drawing.Point(275, 52);
            this.lblAsterisk2.Name = "lblAsterisk2";
            this.lblAsterisk2.Size = new System.Drawing.Size(6, 13);
            this.lblAsterisk2.TabIndex = 37;
            this.lblAsterisk2.Text = "*";
            // 
            // chHostActive
            // 
            this.chHostActive.AutoSize = true;
            this.chHostActive.BackColor = System.Drawing.Color.Transparent;
            this.chHostActive.Location = new System.Drawing.Point(319, 76);
            this.chHostActive.Name = "chHostActive";
            this.chHostActive.Size = new System.Drawing.Size(50, 17);
            this.chHostActive.TabIndex = 14;
            this.chHostActive.Tag = "active";
            this.chHostActive.Text = "Aktiv";
            this.chHostActive.UseVisualStyleBackColor = false;
            // 
            // txtEmployeeDateReg
            // 
            this.txtEmployeeDateReg.EditValue = null;
            this.txtEmployeeDateReg.Enabled = false;
            this.txtEmployeeDateReg.Location = new System.Drawing.Point(318, 48);
            this.txtEmployeeDateReg.Name = "txtEmployeeDateReg";
            this.txtEmployeeDateReg.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtEmployeeDateReg.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.txtEmployeeDateReg.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtEmployeeDateReg.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtEmployeeDateReg.Properties.AppearanceReadOnly.BackColor2 = System.Drawing.Color.White;
            this.txtEmployeeDateReg.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEmployeeDateReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEmployeeDateReg.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEmployeeDateReg.Size = new System.Drawing.Size(126, 20);
            this.txtEmployeeDateReg.TabIndex = 13;
            this.txtEmployeeDateReg.TabStop = false;
            // 
            // lblEmail2
            // 
            this.lblEmail2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail2.Location = new System.Drawing.Point(10, 257);
            this.lblEmail2.Name = "lblEmail2";
            this.lblEmail2.Size = new System.Drawing.Size(63, 13);
            this.lblEmail2.TabIndex = 23;
            this.lblEmail2.Text = "E-postadress";
            // 
            // lblRegDate2
            // 
            this.lblRegDate2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblRegDate2.Location = new System.Drawing.Point(320, 30);
            this.lblRegDate2.Name = "lblRegDate2";
            this.lblRegDate2.Size = new System.Drawing.Size(93, 13);
            this.lblRegDate2.TabIndex = 31;
            this.lblRegDate2.Text = "Registreringsdatum";
            // 
            // lblAdress2
            // 
            this.lblAdress2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAdress2.Location = new System.Drawing.Point(10, 107);
            this.lblAdress2.Name = "lblAdress2";
            this.lblAdress2.Size = new System.Drawing.Size(33, 13);
            this.lblAdress2.TabIndex = 14;
            this.lblAdress2.Text = "Adress";
            // 
            // lblMobile2
            // 
            this.lblMobile2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile2.Location = new System.Drawing.Point(10, 232);
            this.lblMobile2.Name = "lblMobile2";
            this.lblMobile2.Size = new System.Drawing.Size(24, 13);
            this.lblMobile2.TabIndex = 25;
            this.lblMobile2.Text = "Mobil";
            // 
            // lblPhoneH
            // 
            this.lblPhoneH.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPhoneH.Location = new System.Drawing.Point(10, 207);
            this.lblPhoneH.Name = "lblPhoneH";
            this.lblPhoneH.Size = new System.Drawing.Size(36, 13);
            this.lblPhoneH.TabIndex = 26;
            this.lblPhoneH.Text = "Telefon";
            // 
            // lblFirstName
            // 
            this.lblFirstName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFirstName.Location = new System.Drawing.Point(10, 30);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(27, 13);
            this.lblFirstName.TabIndex = 26;
            this.lblFirstName.Text = "Namn";
            // 
            // txtEmployeeEmail
            // 
            this.txtEmployeeEmail.EnterMoveNextControl = true;
            this.txtEmployeeEmail.Location = new System.Drawing.Point(90, 254);
            this.txtEmployeeEmail.Name = "txtEmployeeEmail";
            this.txtEmployeeEmail.Properties.MaxLength = 254;
            this.txtEmployeeEmail.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeEmail.TabIndex = 9;
            // 
            // lblCountry2
            // 
            this.lblCountry2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCountry2.Location = new System.Drawing.Point(10, 182);
            this.lblCountry2.Name = "lblCountry2";
            this.lblCountry2.Size = new System.Drawing.Size(23, 13);
            this.lblCountry2.TabIndex = 27;
            this.lblCountry2.Text = "Land";
            // 
            // txtEmployeePhone
            // 
            this.txtEmployeePhone.EnterMoveNextControl = true;
            this.txtEmployeePhone.Location = new System.Drawing.Point(90, 204);
            this.txtEmployeePhone.Name = "txtEmployeePhone";
            this.txtEmployeePhone.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeePhone.TabIndex = 7;
            // 
            // txtEmployeeMobile
            // 
            this.txtEmployeeMobile.EnterMoveNextControl = true;
            this.txtEmployeeMobile.Location = new System.Drawing.Point(90, 229);
            this.txtEmployeeMobile.Name = "txtEmployeeMobile";
            this.txtEmployeeMobile.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeMobile.TabIndex = 8;
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.EnterMoveNextControl = true;
            this.txtEmployeeName.Location = new System.Drawing.Point(90, 27);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeName.TabIndex = 0;
            // 
            // lueEmployeeCountry
            // 
            this.lueEmployeeCountry.AllowDrop = true;
            this.lueEmployeeCountry.EnterMoveNextControl = true;
            this.lueEmployeeCountry.Location = new System.Drawing.Point(90, 179);
            this.lueEmployeeCountry.Name = "lueEmployeeCountry";
            this.lueEmployeeCountry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueEmployeeCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmployeeCountry.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("country_code", 85, "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("country_name", 300, "Land")});
            this.lueEmployeeCountry.Properties.DisplayMember = "country_name";
            this.lueEmployeeCountry.Properties.NullText = "";
            this.lueEmployeeCountry.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.lueEmployeeCountry.Properties.PopupWidth = 350;
            this.lueEmployeeCountry.Properties.ValueMember = "country_code";
            this.lueEmployeeCountry.Size = new System.Drawing.Size(183, 20);
            this.lueEmployeeCountry.TabIndex = 6;
            // 
            // txtEmployeeSurname
            // 
            this.txtEmployeeSurname.EnterMoveNextControl = true;
            this.txtEmployeeSurname.Location = new System.Drawing.Point(90, 52);
            this.txtEmployeeSurname.Name = "txtEmployeeSurname";
            this.txtEmployeeSurname.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeSurname.TabIndex = 1;
            // 
            // lblCity2
            // 
            this.lblCity2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCity2.Location = new System.Drawing.Point(10, 157);
            this.lblCity2.Name = "lblCity2";
            this.lblCity2.Size = new System.Drawing.Size(22, 13);
            this.lblCity2.TabIndex = 28;
            this.lblCity2.Text = "Stad";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(735, 61);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(81, 17);
            this.checkBox1.TabIndex = 23;
            this.checkBox1.Text = "Πρακτορείο";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // lblLastName
            // 
            this.lblLastName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLastName.Location = new System.Drawing.Point(10, 55);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(50, 13);
            this.lblLastName.TabIndex = 10;
            this.lblLastName.Text = "Efternamn";
            // 
            // txtEmployeeCity
            // 
            this.txtEmployeeCity.EnterMoveNextControl = true;
            this.txtEmployeeCity.Location = new System.Drawing.Point(90, 154);
            this.txtEmployeeCity.Name = "txtEmployeeCity";
            this.txtEmployeeCity.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeCity.TabIndex = 5;
            // 
            // lblTK2
            // 
            this.lblTK2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTK2.Location = new System.Drawing.Point(10, 132);
            this.lblTK2.Name = "lblTK2";
            this.lblTK2.Size = new System.Drawing.Size(59, 13);
            this.lblTK2.TabIndex = 29;
            this.lblTK2.Text = "Postnummer";
            // 
            // txtEmployeePN
            // 
            this.txtEmployeePN.EnterMoveNextControl = true;
            this.txtEmployeePN.Location = new System.Drawing.Point(90, 77);
            this.txtEmployeePN.Name = "txtEmployeePN";
            this.txtEmployeePN.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeePN.TabIndex = 2;
            // 
            // txtEmployeeAdress
            // 
            this.txtEmployeeAdress.EnterMoveNextControl = true;
            this.txtEmployeeAdress.Location = new System.Drawing.Point(90, 104);
            this.txtEmployeeAdress.Name = "txtEmployeeAdress";
            this.txtEmployeeAdress.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeAdress.TabIndex = 3;
            // 
            // txtEmployeePostCode
            // 
            this.txtEmployeePostCode.EnterMoveNextControl = true;
            this.txtEmployeePostCode.Location = new System.Drawing.Point(90, 129);
            this.txtEmployeePostCode.Name = "txtEmployeePostCode";
            this.txtEmployeePostCode.Size = new System.Drawing.Size(69, 20);
            this.txtEmployeePostCode.TabIndex = 4;
            // 
            // lblPN
            // 
            this.lblPN.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPN.Location = new System.Drawing.Point(10, 80);
            this.lblPN.Name = "lblPN";
            this.lblPN.Size = new System.Drawing.Size(71, 13);
            this.lblPN.TabIndex = 18;
            this.lblPN.Text = "Personnummer";
            // 
            // gcWebportal
            // 
            this.gcWebportal.CaptionImage = global::evvoVo.Properties.Resources.web16;
            this.gcWebportal.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.gcWebportal.Controls.Add(this.lblConfirmPassword);
            this.gcWebportal.Controls.Add(this.txtWebConfirmPassword);
            this.gcWebportal.Controls.Add(this.lueEmployeeHomeLocation);
            this.gcWebportal.Controls.Add(this.lblDefaultLocation);
            this.gcWebportal.Controls.Add(this.checkWebActive);
            this.gcWebportal.Controls.Add(this.lblUsername);
            this.gcWebportal.Controls.Add(this.lblPassword);
            this.gcWebportal.Controls.Add(this.txtWebUsername);
            this.gcWebportal.Controls.Add(this.txtWebPassword);
            this.gcWebportal.Location = new System.Drawing.Point(12, 479);
            this.gcWebportal.Name = "gcWebportal";
            this.gcWebportal.Size = new System.Drawing.Size(450, 145);
            this.gcWebportal.TabIndex = 34;
            this.gcWebportal.Text = "Inloggningsuppgifter webportal";
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblConfirmPassword.Location = new System.Drawing.Point(10, 90);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(85, 13);
            this.lblConfirmPassword.TabIndex = 40;
            this.lblConfirmPassword.Text = "Bekräfta lösenord";
            // 
            // txtWebConfirmPassword
            // 
            this.txtWebConfirmPassword.EnterMoveNextControl = true;
            this.txtWebConfirmPassword.Location = new System.Drawing.Point(110, 87);
            this.txtWebConfirmPassword.Name = "txtWebConfirmPassword";
            this.txtWebConfirmPassword.Size = new System.Drawing.Size(205, 20);
            this.txtWebConfirmPassword.TabIndex = 2;
            // 
            // lueEmployeeHomeLocation
            // 
            this.lueEmployeeHomeLocation.Location = new System.Drawing.Point(110, 117);
            this.lueEmployeeHomeLocation.Name = "lueEmployeeHomeLocation";
            this.lueEmployeeHomeLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmployeeHomeLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueEmployeeHomeLocation.Properties.DisplayMember = "description";
            this.lueEmployeeHomeLocation.Properties.DropDownRows = 15;
            this.lueEmployeeHomeLocation.Properties.NullText = "";
            this.lueEmployeeHomeLocation.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueEmployeeHomeLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueEmployeeHomeLocation.Properties.ValueMember = "id";
            this.lueEmployeeHomeLocation.Size = new System.Drawing.Size(205, 20);
            this.lueEmployeeHomeLocation.TabIndex = 3;
            // 
            // lblDefaultLocation
            // 
            this.lblDefaultLocation.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultLocation.Location = new System.Drawing.Point(10, 120);
            this.lblDefaultLocation.Name = "lblDefaultLocation";
            this.lblDefaultLocation.Size = new System.Drawing.Size(73, 13);
            this.lblDefaultLocation.TabIndex = 37;
            this.lblDefaultLocation.Text = "Hemanläggning";
            // 
            // checkWebActive
            // 
            this.checkWebActive.AutoSize = true;
            this.checkWebActive.BackColor = System.Drawing.Color.Transparent;
            this.checkWebActive.Location = new System.Drawing.Point(341, 30);
            this.checkWebActive.Name = "checkWebActive";
            this.checkWebActive.Size = new System.Drawing.Size(50, 17);
            this.checkWebActive.TabIndex = 30;
            this.checkWebActive.Tag = "active";
            this.checkWebActive.Text = "Aktiv";
            this.checkWebActive.UseVisualStyleBackColor = false;
            // 
            // lblUsername
            // 
            this.lblUsername.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblUsername.Location = new System.Drawing.Point(10, 30);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(73, 13);
            this.lblUsername.TabIndex = 14;
            this.lblUsername.Text = "Användarnamn";
            // 
            // lblPassword
            // 
            this.lblPassword.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Location = new System.Drawing.Point(10, 60);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(44, 13);
            this.lblPassword.TabIndex = 29;
            this.lblPassword.Text = "Lösenord";
            // 
            // txtWebUsername
            // 
            this.txtWebUsername.EnterMoveNextControl = true;
            this.txtWebUsername.Location = new System.Drawing.Point(110, 27);
            this.txtWebUsername.Name = "txtWebUsername";
            this.txtWebUsername.Size = new System.Drawing.Size(205, 20);
            this.txtWebUsername.TabIndex = 0;
            // 
            // txtWebPassword
            // 
            this.txtWebPassword.EnterMoveNextControl = true;
            this.txtWebPassword.Location = new System.Drawing.Point(110, 57);
            this.txtWebPassword.Name = "txtWebPassword";
            this.txtWebPassword.Size = new System.Drawing.Size(205, 20);
            this.txtWebPassword.TabIndex = 1;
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
            this.barManager1.MaxItemId = 6;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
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
            // btnCancel
            // 
            this.btnCancel.Caption = "Avbryt";
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 3;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(472, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 637);
            this.barDockControlBottom.Size = new System.Drawing.Size(472, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 597);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(472, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 597);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Caption = "Spara && Stäng";
            this.btnSaveAndClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.Glyph")));
            this.btnSaveAndClose.Id = 0;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Radera";
            this.btnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.Glyph")));
            this.btnDelete.Id = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnImportSettings
            // 
            this.btnImportSettings.Caption = "Importera inställningar";
            this.btnImportSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btnImportSettings.Glyph")));
            this.btnImportSettings.Id = 5;
            this.btnImportSettings.Name = "btnImportSettings";
            this.btnImportSettings.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // frmEditHost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 637);
            this.Controls.Add(this.gcEmpoyeeInfo);
            this.Controls.Add(this.gcWebportal);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmEditHost";
            this.Text = "frmEditHost";
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeInfo)).EndInit();
            this.gcEmpoyeeInfo.ResumeLayout(false);
            this.gcEmpoyeeInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalEmails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCardNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chComboEmployeesLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtATCardHolderId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDateReg.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDateReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployeeCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeAdress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebportal)).EndInit();
            this.gcWebportal.ResumeLayout(false);
            this.gcWebportal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebConfirmPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployeeHomeLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

		}

		
		#endregion
		#endregion
	}
}
