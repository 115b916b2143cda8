/*
 * A modal dialog that edits one row of locations_entra_users_settings, pairing an Entra group name
 * with a user group for a facility. The (facility, id) constructor first fills the user-group
 * lookup, then loads the row with that id into the two editors. On OK, the row is updated when the
 * id is positive and inserted otherwise. Any database error during the save keeps the dialog open
 * and shows the message. The OK button stays disabled until the group text has non-space
 * characters.
 */
using QUALATRA.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace evvoVo
{
	public class frmFacilityEntraUserGroupSetting : QUALATRA.Core._PrototypeForm
	{
		private int CURRENT_FACILITY;

		/// <summary>
		/// Id of the row being edited; a value of 0 or less makes the save insert a new row.
		/// </summary>
		private int CURRENT_ID;

		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.TextEdit txtEntraGroup;

		private DevExpress.XtraEditors.LabelControl lblGroup;

		private DevExpress.XtraEditors.LookUpEdit cbUsergroup;

		private DevExpress.XtraEditors.LabelControl lblUserGroup;

		private DevExpress.XtraEditors.SimpleButton btnCancel;

		private DevExpress.XtraEditors.SimpleButton btnOK;

		private DevExpress.XtraEditors.LabelControl lblAsterisk2;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		/// <summary>
		/// CURRENT_FACILITY and CURRENT_ID stay 0 and no lookup data is loaded, so a save from this
		/// form inserts a row with facility 0.
		/// </summary>
		public frmFacilityEntraUserGroupSetting()
		{
			InitializeComponent();
		}

		public frmFacilityEntraUserGroupSetting(int facility, int id)
		{
			InitializeComponent();
			CURRENT_FACILITY = facility;
			CURRENT_ID = id;
			// Runs before LoadData so the lookup already holds its groups when the stored
			// usergroup_id is assigned.
			LoadUserGroups();
			LoadData();
		}

		private void LoadUserGroups()
		{
			DataTable dataTable = new DataTable();
			try
			{
				using (SqlConnection sqlConnection = new SqlConnection(Database.connectionString))
				{
					sqlConnection.Open();
					try
					{
						// Only user groups whose facility is among the current user's locations
						// are offered, ordered by groupnumber, which is the lookup's value member.
						SqlCommand selectCommand = new SqlCommand($"select * from usergroups where facility in ({LocationsFunctions.getUserLocationsInCommaSeparatedString()}) order by groupnumber", sqlConnection);

						new SqlDataAdapter(selectCommand).Fill(dataTable);
					}
					catch (Exception)
					{
					}
				}
			}
			catch
			{
			}
			// A failed connection or query leaves this table empty, so the lookup shows no groups
			// instead of raising an error.
			this.cbUsergroup.Properties.DataSource = dataTable;
		}

		private void LoadData()
		{
			DataTable dataTable = new DataTable();
			try
			{
				using (SqlConnection sqlConnection = new SqlConnection(Database.connectionString))
				{
					sqlConnection.Open();
					try
					{
						SqlCommand selectCommand = new SqlCommand("select * from locations_entra_users_settings where id=@id", sqlConnection);
						selectCommand.Parameters.Add("id", SqlDbType.Int).Value = CURRENT_ID;

						new SqlDataAdapter(selectCommand).Fill(dataTable);
					}
					catch (Exception)
					{
					}
				}
			}
			catch
			{
			}
			// When no row matches the id or the query failed, both editors stay blank, as for a
			// new entry.
			if (dataTable == null || dataTable.Rows.Count <= 0)
			{
				return;
			}
			DataRow dataRow = dataTable.Rows[0];
			this.txtEntraGroup.Text = dataRow["entra_group"].ToString().Trim();
			try
			{
				// The lookup shows a group name only when this value matches a loaded groupnumber.
				this.cbUsergroup.EditValue = dataRow["usergroup_id"];
			}
			catch
			{
			}
		}

		/// <summary>
		/// btnOK has DialogResult OK, so the dialog closes after this handler unless the save
		/// fails.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// With nothing selected, EditValue is null and Convert.ToInt32 returns 0. A value that
			// can't be converted throws and also leaves 0, so usergroup_id 0 is saved.
			int num = 0;
			try
			{
				num = Convert.ToInt32(this.cbUsergroup.EditValue);
			}
			catch
			{
			}
			if (CURRENT_ID > 0)
			{
				try
				{
					using (SqlConnection sqlConnection = new SqlConnection(Database.connectionString))
					{
						sqlConnection.Open();
						try
						{
							new SqlCommand("UPDATE locations_entra_users_settings set facility=@facility, entra_group=@entra_group, usergroup_id=@usergroup_id where id=@currid", sqlConnection)
							{
								Parameters = 
								{
									new SqlParameter("facility", SqlDbType.Int)
									{
										Value = CURRENT_FACILITY
									},
									new SqlParameter("entra_group", SqlDbType.NVarChar, 100)
									{
										Value = this.txtEntraGroup.Text.Trim()
									},
									new SqlParameter("usergroup_id", SqlDbType.Int)
									{
										Value = num
									},
									new SqlParameter("currid", SqlDbType.Int)
									{
										Value = CURRENT_ID
									}
								}
							}.ExecuteNonQuery();
						}
						catch (Exception)
						{
							throw;
						}
					}
					// Returning here skips the insert below, and DialogResult stays OK, so the
					// dialog closes.
					return;
				}
				catch (Exception ex)
				{
					this.DialogResult = DialogResult.None;
					MessageBox.Show(ex.Message);
					return;
				}
			}
			try
			{
				using (SqlConnection sqlConnection2 = new SqlConnection(Database.connectionString))
				{
					sqlConnection2.Open();
					try
					{
						new SqlCommand("INSERT into locations_entra_users_settings (facility,entra_group,usergroup_id) values (@facility,@entra_group,@usergroup_id)", sqlConnection2)
						{
							Parameters = 
							{
								new SqlParameter("facility", SqlDbType.Int)
								{
									Value = CURRENT_FACILITY
								},
								new SqlParameter("entra_group", SqlDbType.NVarChar, 100)
								{
									Value = this.txtEntraGroup.Text.Trim()
								},
								new SqlParameter("usergroup_id", SqlDbType.Int)
								{
									Value = num
								}
							}
						}.ExecuteNonQuery();
					}
					catch (Exception)
					{
						throw;
					}
				}
			}
			catch (Exception ex)
			{
				this.DialogResult = DialogResult.None;
				MessageBox.Show(ex.Message);
			}
		}

		private void txtEntraGroup_EditValueChanged(object sender, EventArgs e)
		{
			// Re-evaluated on every edit, so OK is clickable only while the group text is
			// non-blank.
			this.btnOK.Enabled = EnableButton();
		}

		private bool EnableButton()
		{
			// Whitespace-only text counts as empty. For example, "  " trims to "" and the method
			// returns false.
			if (this.txtEntraGroup.Text.Trim().Equals(""))
			{
				return false;
			}
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// btnOK is created disabled and returns OK, and btnCancel returns Cancel. cbUsergroup
		/// displays groupname but stores groupnumber as its value.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtEntraGroup = new DevExpress.XtraEditors.TextEdit();
			this.lblGroup = new DevExpress.XtraEditors.LabelControl();
			this.cbUsergroup = new DevExpress.XtraEditors.LookUpEdit();
			this.lblUserGroup = new DevExpress.XtraEditors.LabelControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.lblAsterisk2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			txtEntraGroup.Properties.BeginInit();
			cbUsergroup.Properties.BeginInit();
			base.SuspendLayout();
			this.txtEntraGroup.Location = new System.Drawing.Point(117, 27);
			this.txtEntraGroup.Name = "txtEntraGroup";
			this.txtEntraGroup.Properties.MaxLength = 100;
			this.txtEntraGroup.Size = new System.Drawing.Size(270, 20);
			this.txtEntraGroup.TabIndex = 0;
			this.txtEntraGroup.EditValueChanged += new System.EventHandler(txtEntraGroup_EditValueChanged);
			this.lblGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblGroup.Location = new System.Drawing.Point(20, 30);
			this.lblGroup.Name = "lblGroup";
			this.lblGroup.Size = new System.Drawing.Size(29, 13);
			this.lblGroup.TabIndex = 125;
			this.lblGroup.Text = "Grupp";
			this.cbUsergroup.Location = new System.Drawing.Point(117, 57);
			this.cbUsergroup.Name = "cbUsergroup";
			this.cbUsergroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbUsergroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("groupname", 80, "Beskrivning")
			});
			this.cbUsergroup.Properties.DisplayMember = "groupname";
			this.cbUsergroup.Properties.NullText = "";
			this.cbUsergroup.Properties.ShowHeader = false;
			this.cbUsergroup.Properties.Tag = "usergroup";
			this.cbUsergroup.Properties.ValueMember = "groupnumber";
			this.cbUsergroup.Size = new System.Drawing.Size(270, 20);
			this.cbUsergroup.TabIndex = 1;
			this.lblUserGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblUserGroup.Location = new System.Drawing.Point(20, 60);
			this.lblUserGroup.Name = "lblUserGroup";
			this.lblUserGroup.Size = new System.Drawing.Size(75, 13);
			this.lblUserGroup.TabIndex = 127;
			this.lblUserGroup.Text = "Användargrupp";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(312, 127);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 34);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Avbryt";
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(20, 127);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 34);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "Ok";
			this.btnOK.Click += new System.EventHandler(btnOK_Click);
			this.lblAsterisk2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblAsterisk2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
			this.lblAsterisk2.Location = new System.Drawing.Point(393, 29);
			this.lblAsterisk2.Name = "lblAsterisk2";
			this.lblAsterisk2.Size = new System.Drawing.Size(6, 13);
			this.lblAsterisk2.TabIndex = 130;
			this.lblAsterisk2.Text = "*";
			this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Firebrick;
			this.labelControl1.Location = new System.Drawing.Point(393, 59);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(6, 13);
			this.labelControl1.TabIndex = 131;
			this.labelControl1.Text = "*";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(418, 191);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.lblAsterisk2);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.cbUsergroup);
			base.Controls.Add(this.lblUserGroup);
			base.Controls.Add(this.txtEntraGroup);
			base.Controls.Add(this.lblGroup);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmFacilityEntraUserGroupSetting";
			this.Text = "frmFacilityEntraUserGroupSetting";
			txtEntraGroup.Properties.EndInit();
			cbUsergroup.Properties.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
