/*
 * Shows a login form and checks the entered name against the users table, either by application
 * username with a stored encrypted password or, in single sign-in mode, by Windows username alone.
 * The static entry points build a form, reset returnValue to Cancel, then read it back after the
 * dialog ends or after calling btnOK_Click directly. On success the user row goes to
 * Users.UserData_Load, the username and company are written to the registry, and the form disposes
 * itself with returnValue set to OK. Each failed attempt raises failed_logins, and the third one
 * also sets is_locked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Core;
using QUALATRA.Utilities;
using evvoVo.Properties;
using QUALATRA.metrixHotel;

namespace evvoVo {
	public partial class UserLogin : _PrototypeForm {
		/// <summary>
		/// Result read by the static entry points; stays Cancel unless btnOK_Click reaches a
		/// successful login.
		/// </summary>
		DialogResult returnValue = DialogResult.Cancel;
		/// <summary>
		/// Replaces the '*' password character set in the designer.
		/// </summary>
		const char passwordChar = '●';
		/// <summary>
		/// Set only by SingleSignIn; it switches btnOK_Click to a lookup by windows_username with
		/// no password check.
		/// </summary>
		private bool SINGLE_SIGN_IN_ENABLED;

		public UserLogin() {
			InitializeComponent();
			PasswordBox.Properties.PasswordChar = passwordChar;
			// CheckLicense sets the title and background first, then GetDefaultValues prefills the
			// username box.
			CheckLicense();
			GetDefaultValues();
		}

		private void CheckLicense(){
			this.Text = VariablesCore.VersionInfo.ProductName + " v." + Application.ProductVersion;
			// With the Unison integration module licensed, the title, background and label colours
			// are replaced.
			if (QUALATRA.metrixHotel.Vars.License.ModulesEnabled.Contains(QUALATRA.metrixHotel.Vars.License.Modules.Unison_Integration)) {
				this.Text = "UnisonVisit v." + Application.ProductVersion;
				this.BackgroundImage = Properties.Resources.unisonvisit_login_background_579x383;
				lblUserName.ForeColor = Color.White;
				lblPassword.ForeColor = Color.White;
			}
		}

		private void GetDefaultValues() {
			// If no lastUserName value is stored, the username box stays empty.
			object defaultUsername = Registry.Read("Settings", "lastUserName");
			if (defaultUsername != null) {
				UsernameBox.Text = defaultUsername.ToString();
			}
		}

		public static DialogResult Login() {
			DialogResult retVal = DialogResult.Cancel;
			try {
				using (UserLogin frm = new UserLogin()) {
					frm.returnValue = DialogResult.Cancel;
					Wait.HideWait();
					frm.ShowDialog();
					retVal = frm.returnValue;
				}
			} catch (Exception ex) {
				Errors.ShowErrorMessage(ex);
			}
			return retVal;
		}

		/// <summary>
		/// isCloud only maximizes the window; everything else matches Login().
		/// </summary>
		public static DialogResult Login(bool isCloud) {
			DialogResult retVal = DialogResult.Cancel;
			try {
				using (UserLogin frm = new UserLogin()) {
					if (isCloud)
						frm.WindowState = FormWindowState.Maximized;

					frm.returnValue = DialogResult.Cancel;
					Wait.HideWait();
					frm.ShowDialog();
					retVal = frm.returnValue;
				}
			} catch (Exception ex) {
				Errors.ShowErrorMessage(ex);
			}
			return retVal;
		}

		/// <summary>
		/// The form is never shown: the OK handler runs at once and its outcome is returned.
		/// </summary>
		public static DialogResult SingleSignIn(string username) {
			DialogResult retVal = DialogResult.Cancel;
			try {
				using (UserLogin frm = new UserLogin()) {
					frm.returnValue = DialogResult.Cancel;
					Wait.HideWait();

					frm.SINGLE_SIGN_IN_ENABLED = true;
					frm.UsernameBox.Text = username;
					// The handler does not read its sender or EventArgs, so null is passed.
					frm.btnOK_Click(frm.btnOK, null);
					retVal = frm.returnValue;
				}
			} catch (Exception ex) {
				Errors.ShowErrorMessage(ex);
			}
			return retVal;
		}

		/// <summary>
		/// Uses the application-username branch with the supplied password; on failure that branch
		/// still shows a message box.
		/// </summary>
		public static DialogResult AutoLogin(string username, string password) {
			DialogResult retVal = DialogResult.Cancel;
			try {
				using (UserLogin frm = new UserLogin()) {
					frm.returnValue = DialogResult.Cancel;
					Wait.HideWait();

					frm.UsernameBox.Text = username;
					frm.PasswordBox.Text = password;
					frm.btnOK_Click(frm.btnOK, null);
					retVal = frm.returnValue;
				}
			} catch (Exception ex) {
				Errors.ShowErrorMessage(ex);
			}
			return retVal;
		}

		private void Login_Load(object sender, EventArgs e) {
		}

		public void btnOK_Click(object sender, EventArgs e) {
			if (SINGLE_SIGN_IN_ENABLED) { //Windows
				DataTable UserTable = new DataTable();
				try {
					// Any connection or query error leaves UserTable empty, which is then handled
					// as an unknown user.
					using (SqlConnection SqlConnection = new SqlConnection(Database.connectionString)) {
						SqlConnection.Open();
						try {
							SqlCommand SqlCommand = new SqlCommand("select * from users where windows_username = @username and enabled = 1", SqlConnection);
							SqlCommand.Parameters.Add("username", SqlDbType.NVarChar).Value = UsernameBox.Text.Trim();
							SqlDataAdapter SqlDataAdapter = new SqlDataAdapter(SqlCommand);
							UserTable = new DataTable();
							SqlDataAdapter.Fill(UserTable);
						} catch (Exception) {
						}
					}
				} catch {
				}

				bool UsernameCorrect = false;
				bool CountFailedLogin = true;

				// No row means an unknown or disabled user; there is no id to update, so no
				// failure is counted.
				if (UserTable == null || UserTable.Rows.Count == 0) {
					UsernameCorrect = false;
					CountFailedLogin = false;
				} else {
					UsernameCorrect = true;
				}

				int failed_logins = 0;
				try {
					// With no row, Rows[0] throws and failed_logins stays 0; the same holds for
					// locked below.
					failed_logins = Convert.ToInt32(UserTable.Rows[0]["failed_logins"]);
				} catch {
				}

				bool locked = false;
				try {
					locked = Convert.ToBoolean(UserTable.Rows[0]["is_locked"]);
				} catch {
				}

				// A locked account is handled like an unknown one, with no counter change.
				if (locked) {
					UsernameCorrect = false;
					CountFailedLogin = false;
				}

				if (UsernameCorrect) { //CORRECT
					// The counter is reset only when nonzero, so a clean login issues no update.
					if (failed_logins > 0) { //Clear
						try {
							Functions.ExecuteNonQuery(string.Format("UPDATE users set failed_logins=0 where id={0}", UserTable.Rows[0]["id"]));
						} catch {
						}
					}
					Users.UserData_Load(UserTable.Rows[0]);
					Registry.Write("Settings", "lastUserName", UsernameBox.Text.Trim());
					// This branch loads the company before saving it; the application branch only
					// saves it.
					QUALATRA.Utilities.Company.Functions.LoadCompany(VariablesCore.COMPANY);
					Registry.Write("Settings", "LastCompany", VariablesCore.COMPANY);
					returnValue = DialogResult.OK;
					Dispose();
				} else { //INCORRECT
					if (CountFailedLogin) { //Add if not locked
						if (failed_logins == 2) { //LOCK
							try {
								Functions.ExecuteNonQuery(string.Format("UPDATE users set failed_logins=3, is_locked=1 where id={0}", UserTable.Rows[0]["id"]));
							} catch {
							}
						} else {
							int newValue = failed_logins + 1;
							try {
								Functions.ExecuteNonQuery(string.Format("UPDATE users set failed_logins={1} where id={0}", UserTable.Rows[0]["id"], newValue));
							} catch {
							}
						}
					}
					returnValue = DialogResult.Cancel;
					Dispose();
				}
			} else { //Application
				DataTable UserTable = new DataTable();

				try {
					using (SqlConnection SqlConnection = new SqlConnection(Database.connectionString)) {
						SqlConnection.Open();
						try {
							SqlCommand SqlCommand = new SqlCommand("select * from users where username = @username and enabled = 1", SqlConnection);
							SqlCommand.Parameters.Add("username", SqlDbType.NVarChar).Value = UsernameBox.Text.Trim();
							SqlDataAdapter SqlDataAdapter = new SqlDataAdapter(SqlCommand);
							UserTable = new DataTable();
							SqlDataAdapter.Fill(UserTable);
						} catch (Exception) {
						}
					}
				} catch {
				}

				bool UsernameCorrect = true;
				bool PasswordCorrect = true;
				bool CountFailedLogin = true;

				// No row means an unknown or disabled user and nothing is counted.
				if (UserTable == null || UserTable.Rows.Count == 0) {
					UsernameCorrect = false;
					CountFailedLogin = false;
				} else {
					StringEncryption SE = new StringEncryption();
					string decryptedPassword = "";
					try {
						// The stored value is trimmed before decryption; if decryption throws,
						// decryptedPassword stays empty and is compared as such against the
						// trimmed input.
						decryptedPassword = SE.Decrypt(UserTable.Rows[0]["password"].ToString().Trim());
					} catch {
					}

					if (decryptedPassword != PasswordBox.Text.Trim()) {
						PasswordCorrect = false;
					}
				}

				int failed_logins = 0;
				try {
					failed_logins = Convert.ToInt32(UserTable.Rows[0]["failed_logins"]);
				} catch {
				}

				bool locked = false;
				try {
					locked = Convert.ToBoolean(UserTable.Rows[0]["is_locked"]);
				} catch {
				}

				// A locked account fails regardless of the password and its counter is left alone.
				if (locked) {
					UsernameCorrect = false;
					PasswordCorrect = false;
					CountFailedLogin = false;
				}

				if (!UsernameCorrect || !PasswordCorrect) { //Incorrect
					// Both failure paths clear the password and refocus the username with its text
					// selected for another try.
					if (locked) {
						string messageLocked = QUALATRA.Core.Resources.GetString("msgLoginErrorLocked").ToString();
						string captionLocked = QUALATRA.Core.Resources.GetString("msgLoginErrorCaptionLocked").ToString();
						DevExpress.XtraEditors.XtraMessageBox.Show(messageLocked, captionLocked, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						PasswordBox.Text = "";
						UsernameBox.SelectAll();
						UsernameBox.Focus();
					} else {
						string message = QUALATRA.Core.Resources.GetString("msgLoginError").ToString();
						string caption = QUALATRA.Core.Resources.GetString("msgLoginErrorCaption").ToString();
						DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						PasswordBox.Text = "";
						UsernameBox.SelectAll();
						UsernameBox.Focus();

						// CountFailedLogin is false here only when no row was found, so these
						// updates always have an id.
						if (CountFailedLogin) {
							// Counter trace: 0 becomes 1, 1 becomes 2, and at 2 this third failure
							// writes 3 and locks the account.
							if (failed_logins == 2) { //LOCK
								try {
									Functions.ExecuteNonQuery(string.Format("UPDATE users set failed_logins=3, is_locked=1 where id={0}", UserTable.Rows[0]["id"]));
								} catch {
								}
							} else {
								int newValue = failed_logins + 1;
								try {
									Functions.ExecuteNonQuery(string.Format("UPDATE users set failed_logins={1} where id={0}", UserTable.Rows[0]["id"], newValue));
								} catch {
								}
							}
						}
					}
					// Returning leaves returnValue at Cancel and the form open for another
					// attempt.
					return;
				}

				// Success path: reached only with a found, unlocked row and a matching password.
				if (failed_logins > 0) {
					try {
						Functions.ExecuteNonQuery(string.Format("UPDATE users set failed_logins=0 where id={0}", UserTable.Rows[0]["id"]));
					} catch {
					}
				}
				Users.UserData_Load(UserTable.Rows[0]);
				Registry.Write("Settings", "lastUserName", UsernameBox.Text.Trim());
				Registry.Write("Settings", "LastCompany", VariablesCore.COMPANY);
				returnValue = DialogResult.OK;
				// Disposing ends the dialog, so ShowDialog returns and the caller reads
				// returnValue.
				Dispose();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e) {
			Dispose();
		}

		private void UserLogin_Shown(object sender, EventArgs e) {
		}

		private void UserLogin_Layout(object sender, LayoutEventArgs e) {
			// Activates the form on every layout pass, which brings it to the front.
			this.Activate();
		}

		private void PasswordBox_KeyDown(object sender, KeyEventArgs e) {
			// Enter in the password box, with a non-blank username and a usable OK button, focuses
			// OK and sends an Enter keystroke to press it.
			if (e.KeyCode == Keys.Return && UsernameBox.Text.Trim() != "" && btnOK.Enabled && btnOK.Visible) {
				e.Handled = true;
				btnOK.Focus();
				SendKeys.Send("{enter}");
			}
		}
	}
}
