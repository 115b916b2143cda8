using System;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Data;

namespace QUALATRA.Utilities
{
    partial class frmPermissionSelect
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.listGroups = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.listUsers = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.checkAll = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // listGroups
            // 
            this.listGroups.CheckOnClick = true;
            this.listGroups.Enabled = false;
            this.listGroups.Location = new System.Drawing.Point(12, 50);
            this.listGroups.Name = "listGroups";
            this.listGroups.Size = new System.Drawing.Size(234, 404);
            this.listGroups.TabIndex = 1;
            // 
            // listUsers
            // 
            this.listUsers.CheckOnClick = true;
            this.listUsers.Enabled = false;
            this.listUsers.Location = new System.Drawing.Point(252, 50);
            this.listUsers.MultiColumn = true;
            this.listUsers.Name = "listUsers";
            this.listUsers.Size = new System.Drawing.Size(361, 404);
            this.listUsers.TabIndex = 2;
            // 
            // checkAll
            // 
            this.checkAll.EditValue = true;
            this.checkAll.Location = new System.Drawing.Point(12, 6);
            this.checkAll.Name = "checkAll";
            this.checkAll.Properties.Caption = "Διαθέσιμο σε όλους";
            this.checkAll.Size = new System.Drawing.Size(153, 19);
            this.checkAll.TabIndex = 4;
            this.checkAll.CheckedChanged += new System.EventHandler(this.checkAll_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Location = new System.Drawing.Point(252, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Χρήστες";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Location = new System.Drawing.Point(12, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Ομάδες χρηστών";
            // 
            // frmPermissionSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 466);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkAll);
            this.Controls.Add(this.listUsers);
            this.Controls.Add(this.listGroups);
            this.Name = "frmPermissionSelect";
            this.Text = "Rättigheter";
            ((System.ComponentModel.ISupportInitialize)(this.listGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckedListBoxControl listGroups;
        private DevExpress.XtraEditors.CheckedListBoxControl listUsers;
        private DevExpress.XtraEditors.CheckEdit checkAll;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
