/*
 * Modal kiosk dialog that asks for a card number and an access group and hands them back to the
 * caller. frmOpenAddPacomValuesKiosk builds the form and fills the group lookup from the customer
 * linked to a visit row. It can pre-fill and lock either field, then blocks in ShowDialog. On OK
 * the form's list receives the trimmed card number and then the selected group id. On Cancel, or
 * any other way of closing, the list comes back empty.
 */
using QUALATRA.Core;
using static QUALATRA.Core.Controls;
using QUALATRA.Data;
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace evvoVo
{
    public class frmAddPacomValuesKiosk : _PrototypeForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gcPasserinformation;
        private DevExpress.XtraEditors.LookUpEdit lueAccessGrupps;
        private DevExpress.XtraEditors.LabelControl lblAccessGroup;
        private DevExpress.XtraEditors.ButtonEdit txtCardNr;
        private DevExpress.XtraEditors.LabelControl lblCardNr;
        private DevExpress.XtraEditors.SimpleButton btnInsertSV;
        private DevExpress.XtraEditors.SimpleButton btnCancelSV;

        private dataTable accessGroupsTbl = new dataTable();
        /// <summary>
        /// After OK this holds exactly two items, card number first and group id second; otherwise
        /// it is empty.
        /// </summary>
        private ArrayList list = new ArrayList();
        public frmAddPacomValuesKiosk()
        {
            InitializeComponent();
            this.TopMost = true;
        }

        /// <summary>
        /// Only enabled groups assigned to the visit's customer are listed, and the first is
        /// preselected whenever any exist. Query errors are caught and leave the lookup without a
        /// data source.
        /// </summary>
        private void LoadAccessGroups(int id)
        {
            // Load the enabled groups assigned to the customer
            accessGroupsTbl = new dataTable();
            this.lueAccessGrupps.Properties.DataSource = null;
            int customer_id = VisitorFunctions.GetEmployeeCustomerIdByVisitRowId(id);
            try
            {
                string sql = string.Format("select id, description " +
                    "from visitor_groups where id in(select visitor_group_id from visitor_groups_assigned where customer_id={0})" +
                    " and enabled=1", customer_id);
                accessGroupsTbl = new dataTable(sql);

                lueAccessGrupps.Properties.DataSource = accessGroupsTbl;
                if (accessGroupsTbl.Rows.Count > 0)
                {
                    lueAccessGrupps.EditValue = accessGroupsTbl.Rows[0]["id"];
                }
            }
            catch (Exception e)
            {
                string errormessage = e.Message;
            }
        }

        public static ArrayList frmOpenAddPacomValuesKiosk(string cardnr, string accessrightid, int id)
        {

            frmAddPacomValuesKiosk f = new frmAddPacomValuesKiosk();

            f.LoadAccessGroups(id);
            // A non-empty card number is shown read-only so it cannot be changed; an empty one
            // leaves the field editable.
            if (cardnr.Length > 0)
            {
                f.txtCardNr.Text = cardnr;
                f.txtCardNr.Properties.ReadOnly = true;
            }

            try
            {
                // Only a value above zero preselects and locks the group. A null value converts to
                // 0, and a non-numeric one throws into the empty catch, so in both cases the
                // default first group stays editable.
                if (Convert.ToInt32(accessrightid) > 0)
                {
                    f.lueAccessGrupps.EditValue = accessrightid;
                    f.lueAccessGrupps.Properties.ReadOnly = true;
                }
            }
            catch
            {
            }

            // Show dialog
            f.ShowDialog();
            // ShowDialog returns only after the form closes, so list already reflects which button
            // was used.
            return f.list;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // These two Add calls fix the order of the returned list. EditValue may be null when
            // no group was available.
            list.Add(txtCardNr.Text.Trim());
            list.Add(lueAccessGrupps.EditValue);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            list.Clear();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcPasserinformation = new DevExpress.XtraEditors.GroupControl();
            this.lueAccessGrupps = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAccessGroup = new DevExpress.XtraEditors.LabelControl();
            this.txtCardNr = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCardNr = new DevExpress.XtraEditors.LabelControl();
            this.btnInsertSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelSV = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcPasserinformation)).BeginInit();
            this.gcPasserinformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGrupps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPasserinformation
            // 
            this.gcPasserinformation.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.gcPasserinformation.AppearanceCaption.Options.UseFont = true;
            this.gcPasserinformation.Controls.Add(this.lueAccessGrupps);
            this.gcPasserinformation.Controls.Add(this.lblAccessGroup);
            this.gcPasserinformation.Controls.Add(this.txtCardNr);
            this.gcPasserinformation.Controls.Add(this.lblCardNr);
            this.gcPasserinformation.Location = new System.Drawing.Point(12, 24);
            this.gcPasserinformation.Name = "gcPasserinformation";
            this.gcPasserinformation.Size = new System.Drawing.Size(595, 202);
            this.gcPasserinformation.TabIndex = 3;
            this.gcPasserinformation.Text = "Passerinformation";
            // 
            // lueAccessGrupps
            // 
            this.lueAccessGrupps.Location = new System.Drawing.Point(211, 120);
            this.lueAccessGrupps.Name = "lueAccessGrupps";
            this.lueAccessGrupps.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lueAccessGrupps.Properties.Appearance.Options.UseFont = true;
            this.lueAccessGrupps.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccessGrupps.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 200, "Behörighetsgrupp")});
            this.lueAccessGrupps.Properties.DisplayMember = "description";
            this.lueAccessGrupps.Properties.DropDownRows = 15;
            this.lueAccessGrupps.Properties.NullText = "";
            this.lueAccessGrupps.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueAccessGrupps.Properties.ValueMember = "id";
            this.lueAccessGrupps.Size = new System.Drawing.Size(366, 32);
            this.lueAccessGrupps.TabIndex = 1;
            // 
            // lblAccessGroup
            // 
            this.lblAccessGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAccessGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAccessGroup.Location = new System.Drawing.Point(11, 123);
            this.lblAccessGroup.Name = "lblAccessGroup";
            this.lblAccessGroup.Size = new System.Drawing.Size(167, 25);
            this.lblAccessGroup.TabIndex = 25;
            this.lblAccessGroup.Text = "Behörighetsgrupp";
            // 
            // txtCardNr
            // 
            this.txtCardNr.EnterMoveNextControl = true;
            this.txtCardNr.Location = new System.Drawing.Point(211, 56);
            this.txtCardNr.Name = "txtCardNr";
            this.txtCardNr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtCardNr.Properties.Appearance.Options.UseFont = true;
            this.txtCardNr.Properties.MaxLength = 20;
            this.txtCardNr.Size = new System.Drawing.Size(366, 32);
            this.txtCardNr.TabIndex = 0;
            // 
            // lblCardNr
            // 
            this.lblCardNr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNr.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblCardNr.Location = new System.Drawing.Point(11, 59);
            this.lblCardNr.Name = "lblCardNr";
            this.lblCardNr.Size = new System.Drawing.Size(184, 25);
            this.lblCardNr.TabIndex = 24;
            this.lblCardNr.Text = "Passerkortsnummer";
            // 
            // btnInsertSV
            // 
            this.btnInsertSV.AllowFocus = false;
            this.btnInsertSV.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnInsertSV.Appearance.Options.UseFont = true;
            this.btnInsertSV.Location = new System.Drawing.Point(12, 282);
            this.btnInsertSV.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnInsertSV.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnInsertSV.LookAndFeel.TouchUI = true;
            this.btnInsertSV.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnInsertSV.Name = "btnInsertSV";
            this.btnInsertSV.Size = new System.Drawing.Size(227, 66);
            this.btnInsertSV.TabIndex = 7;
            this.btnInsertSV.Text = "OK";
            this.btnInsertSV.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCancelSV
            // 
            this.btnCancelSV.AllowFocus = false;
            this.btnCancelSV.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnCancelSV.Appearance.Options.UseFont = true;
            this.btnCancelSV.Location = new System.Drawing.Point(380, 282);
            this.btnCancelSV.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnCancelSV.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnCancelSV.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelSV.Name = "btnCancelSV";
            this.btnCancelSV.Size = new System.Drawing.Size(227, 66);
            this.btnCancelSV.TabIndex = 8;
            this.btnCancelSV.Text = "Avbryt";
            this.btnCancelSV.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAddPacomValuesKiosk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 373);
            this.Controls.Add(this.btnCancelSV);
            this.Controls.Add(this.btnInsertSV);
            this.Controls.Add(this.gcPasserinformation);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddPacomValuesKiosk";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Passerinformation";
            ((System.ComponentModel.ISupportInitialize)(this.gcPasserinformation)).EndInit();
            this.gcPasserinformation.ResumeLayout(false);
            this.gcPasserinformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGrupps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNr.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
