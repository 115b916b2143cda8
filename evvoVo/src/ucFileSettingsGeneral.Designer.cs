namespace evvoVo
{
    partial class ucFileSettingsGeneral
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.hlTerminals = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hlClients = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hlWeekSchedule = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hlLanguages = new DevExpress.XtraEditors.HyperLinkEdit();
            this.gcKiosks = new DevExpress.XtraEditors.GroupControl();
            this.hlLoanCardTerminals = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hlTouchScreens = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hlSocKiosks = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hlCheckinTerminals = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hlPhotostationLocations = new DevExpress.XtraEditors.HyperLinkEdit();
            this.gcClients = new DevExpress.XtraEditors.GroupControl();
            this.gcNDA = new DevExpress.XtraEditors.GroupControl();
            this.hlNDA = new DevExpress.XtraEditors.HyperLinkEdit();
            this.gcPhotostations = new DevExpress.XtraEditors.GroupControl();
            this.hlPhotostations = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hlQueueTerminals = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.hlTerminals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlClients.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlWeekSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlLanguages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKiosks)).BeginInit();
            this.gcKiosks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlLoanCardTerminals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlTouchScreens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlSocKiosks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlCheckinTerminals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlPhotostationLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClients)).BeginInit();
            this.gcClients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNDA)).BeginInit();
            this.gcNDA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlNDA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPhotostations)).BeginInit();
            this.gcPhotostations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlPhotostations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlQueueTerminals.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // hlTerminals
            // 
            this.hlTerminals.EditValue = "Självregistreringskiosker";
            this.hlTerminals.EnterMoveNextControl = true;
            this.hlTerminals.Location = new System.Drawing.Point(15, 30);
            this.hlTerminals.Name = "hlTerminals";
            this.hlTerminals.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlTerminals.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlTerminals.Properties.Appearance.Options.UseBackColor = true;
            this.hlTerminals.Properties.Appearance.Options.UseForeColor = true;
            this.hlTerminals.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlTerminals.Size = new System.Drawing.Size(166, 18);
            this.hlTerminals.TabIndex = 60;
            this.hlTerminals.TabStop = false;
            this.hlTerminals.Tag = "frmTerminalManagement";
            this.hlTerminals.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // hlClients
            // 
            this.hlClients.EditValue = "Klienter";
            this.hlClients.EnterMoveNextControl = true;
            this.hlClients.Location = new System.Drawing.Point(15, 30);
            this.hlClients.Name = "hlClients";
            this.hlClients.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlClients.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlClients.Properties.Appearance.Options.UseBackColor = true;
            this.hlClients.Properties.Appearance.Options.UseForeColor = true;
            this.hlClients.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlClients.Size = new System.Drawing.Size(166, 18);
            this.hlClients.TabIndex = 62;
            this.hlClients.TabStop = false;
            this.hlClients.Tag = "frmClientsManagement";
            this.hlClients.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // hlWeekSchedule
            // 
            this.hlWeekSchedule.EditValue = "Veckoscheman";
            this.hlWeekSchedule.EnterMoveNextControl = true;
            this.hlWeekSchedule.Location = new System.Drawing.Point(337, 87);
            this.hlWeekSchedule.Name = "hlWeekSchedule";
            this.hlWeekSchedule.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlWeekSchedule.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlWeekSchedule.Properties.Appearance.Options.UseBackColor = true;
            this.hlWeekSchedule.Properties.Appearance.Options.UseForeColor = true;
            this.hlWeekSchedule.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlWeekSchedule.Size = new System.Drawing.Size(166, 18);
            this.hlWeekSchedule.TabIndex = 63;
            this.hlWeekSchedule.TabStop = false;
            this.hlWeekSchedule.Tag = "frmWeekScheduleManagement";
            this.hlWeekSchedule.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // hlLanguages
            // 
            this.hlLanguages.EditValue = "Språk";
            this.hlLanguages.EnterMoveNextControl = true;
            this.hlLanguages.Location = new System.Drawing.Point(337, 30);
            this.hlLanguages.Name = "hlLanguages";
            this.hlLanguages.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlLanguages.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlLanguages.Properties.Appearance.Options.UseBackColor = true;
            this.hlLanguages.Properties.Appearance.Options.UseForeColor = true;
            this.hlLanguages.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlLanguages.Size = new System.Drawing.Size(166, 18);
            this.hlLanguages.TabIndex = 64;
            this.hlLanguages.TabStop = false;
            this.hlLanguages.Tag = "frmLanguagesManagement";
            this.hlLanguages.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // gcKiosks
            // 
            this.gcKiosks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcKiosks.Controls.Add(this.hlQueueTerminals);
            this.gcKiosks.Controls.Add(this.hlLoanCardTerminals);
            this.gcKiosks.Controls.Add(this.hlTouchScreens);
            this.gcKiosks.Controls.Add(this.hlSocKiosks);
            this.gcKiosks.Controls.Add(this.hlCheckinTerminals);
            this.gcKiosks.Controls.Add(this.hlTerminals);
            this.gcKiosks.Controls.Add(this.hlLanguages);
            this.gcKiosks.Controls.Add(this.hlWeekSchedule);
            this.gcKiosks.Location = new System.Drawing.Point(25, 40);
            this.gcKiosks.Name = "gcKiosks";
            this.gcKiosks.Size = new System.Drawing.Size(578, 208);
            this.gcKiosks.TabIndex = 65;
            this.gcKiosks.Text = "Kiosker";
            // 
            // hlLoanCardTerminals
            // 
            this.hlLoanCardTerminals.EditValue = "Lånekortkiosker";
            this.hlLoanCardTerminals.EnterMoveNextControl = true;
            this.hlLoanCardTerminals.Location = new System.Drawing.Point(15, 150);
            this.hlLoanCardTerminals.Name = "hlLoanCardTerminals";
            this.hlLoanCardTerminals.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlLoanCardTerminals.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlLoanCardTerminals.Properties.Appearance.Options.UseBackColor = true;
            this.hlLoanCardTerminals.Properties.Appearance.Options.UseForeColor = true;
            this.hlLoanCardTerminals.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlLoanCardTerminals.Size = new System.Drawing.Size(166, 18);
            this.hlLoanCardTerminals.TabIndex = 69;
            this.hlLoanCardTerminals.TabStop = false;
            this.hlLoanCardTerminals.Tag = "frmLoanKiosksManagement";
            this.hlLoanCardTerminals.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // hlTouchScreens
            // 
            this.hlTouchScreens.EditValue = "Pekskärmar";
            this.hlTouchScreens.EnterMoveNextControl = true;
            this.hlTouchScreens.Location = new System.Drawing.Point(15, 120);
            this.hlTouchScreens.Name = "hlTouchScreens";
            this.hlTouchScreens.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlTouchScreens.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlTouchScreens.Properties.Appearance.Options.UseBackColor = true;
            this.hlTouchScreens.Properties.Appearance.Options.UseForeColor = true;
            this.hlTouchScreens.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlTouchScreens.Size = new System.Drawing.Size(166, 18);
            this.hlTouchScreens.TabIndex = 68;
            this.hlTouchScreens.TabStop = false;
            this.hlTouchScreens.Tag = "frmTerminalTouchScreenManagement";
            this.hlTouchScreens.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // hlSocKiosks
            // 
            this.hlSocKiosks.EditValue = "SOC Kiosker";
            this.hlSocKiosks.EnterMoveNextControl = true;
            this.hlSocKiosks.Location = new System.Drawing.Point(15, 90);
            this.hlSocKiosks.Name = "hlSocKiosks";
            this.hlSocKiosks.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlSocKiosks.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlSocKiosks.Properties.Appearance.Options.UseBackColor = true;
            this.hlSocKiosks.Properties.Appearance.Options.UseForeColor = true;
            this.hlSocKiosks.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlSocKiosks.Size = new System.Drawing.Size(166, 18);
            this.hlSocKiosks.TabIndex = 67;
            this.hlSocKiosks.TabStop = false;
            this.hlSocKiosks.Tag = "frmTerminalSocManagement";
            this.hlSocKiosks.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // hlCheckinTerminals
            // 
            this.hlCheckinTerminals.EditValue = "Incheckningskiosker";
            this.hlCheckinTerminals.EnterMoveNextControl = true;
            this.hlCheckinTerminals.Location = new System.Drawing.Point(15, 60);
            this.hlCheckinTerminals.Name = "hlCheckinTerminals";
            this.hlCheckinTerminals.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlCheckinTerminals.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlCheckinTerminals.Properties.Appearance.Options.UseBackColor = true;
            this.hlCheckinTerminals.Properties.Appearance.Options.UseForeColor = true;
            this.hlCheckinTerminals.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlCheckinTerminals.Size = new System.Drawing.Size(166, 18);
            this.hlCheckinTerminals.TabIndex = 66;
            this.hlCheckinTerminals.TabStop = false;
            this.hlCheckinTerminals.Tag = "frmTerminalCheckInManagement";
            this.hlCheckinTerminals.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // hlPhotostationLocations
            // 
            this.hlPhotostationLocations.EditValue = "Utlämningsställen";
            this.hlPhotostationLocations.EnterMoveNextControl = true;
            this.hlPhotostationLocations.Location = new System.Drawing.Point(15, 54);
            this.hlPhotostationLocations.Name = "hlPhotostationLocations";
            this.hlPhotostationLocations.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlPhotostationLocations.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlPhotostationLocations.Properties.Appearance.Options.UseBackColor = true;
            this.hlPhotostationLocations.Properties.Appearance.Options.UseForeColor = true;
            this.hlPhotostationLocations.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlPhotostationLocations.Size = new System.Drawing.Size(223, 18);
            this.hlPhotostationLocations.TabIndex = 65;
            this.hlPhotostationLocations.TabStop = false;
            this.hlPhotostationLocations.Tag = "frmPhotostationLocations";
            this.hlPhotostationLocations.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // gcClients
            // 
            this.gcClients.Controls.Add(this.hlClients);
            this.gcClients.Location = new System.Drawing.Point(25, 273);
            this.gcClients.Name = "gcClients";
            this.gcClients.Size = new System.Drawing.Size(239, 91);
            this.gcClients.TabIndex = 67;
            this.gcClients.Text = "Klienter";
            // 
            // gcNDA
            // 
            this.gcNDA.Controls.Add(this.hlNDA);
            this.gcNDA.Location = new System.Drawing.Point(25, 390);
            this.gcNDA.Name = "gcNDA";
            this.gcNDA.Size = new System.Drawing.Size(239, 91);
            this.gcNDA.TabIndex = 69;
            this.gcNDA.Text = "NDA";
            this.gcNDA.Visible = false;
            // 
            // hlNDA
            // 
            this.hlNDA.EditValue = "NDA";
            this.hlNDA.EnterMoveNextControl = true;
            this.hlNDA.Location = new System.Drawing.Point(15, 30);
            this.hlNDA.Name = "hlNDA";
            this.hlNDA.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlNDA.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlNDA.Properties.Appearance.Options.UseBackColor = true;
            this.hlNDA.Properties.Appearance.Options.UseForeColor = true;
            this.hlNDA.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlNDA.Size = new System.Drawing.Size(166, 18);
            this.hlNDA.TabIndex = 62;
            this.hlNDA.TabStop = false;
            this.hlNDA.Tag = "frmNdaManagement";
            this.hlNDA.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // gcPhotostations
            // 
            this.gcPhotostations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPhotostations.Controls.Add(this.hlPhotostations);
            this.gcPhotostations.Controls.Add(this.hlPhotostationLocations);
            this.gcPhotostations.Location = new System.Drawing.Point(290, 273);
            this.gcPhotostations.Name = "gcPhotostations";
            this.gcPhotostations.Size = new System.Drawing.Size(313, 91);
            this.gcPhotostations.TabIndex = 70;
            this.gcPhotostations.Text = "Fotostationer";
            // 
            // hlPhotostations
            // 
            this.hlPhotostations.EditValue = "Fotostationer";
            this.hlPhotostations.EnterMoveNextControl = true;
            this.hlPhotostations.Location = new System.Drawing.Point(15, 30);
            this.hlPhotostations.Name = "hlPhotostations";
            this.hlPhotostations.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlPhotostations.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlPhotostations.Properties.Appearance.Options.UseBackColor = true;
            this.hlPhotostations.Properties.Appearance.Options.UseForeColor = true;
            this.hlPhotostations.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlPhotostations.Size = new System.Drawing.Size(161, 18);
            this.hlPhotostations.TabIndex = 62;
            this.hlPhotostations.TabStop = false;
            this.hlPhotostations.Tag = "frmPhotoStationManagement";
            this.hlPhotostations.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // hlQueueTerminals
            // 
            this.hlQueueTerminals.EditValue = "Kölappskiosker";
            this.hlQueueTerminals.EnterMoveNextControl = true;
            this.hlQueueTerminals.Location = new System.Drawing.Point(15, 180);
            this.hlQueueTerminals.Name = "hlQueueTerminals";
            this.hlQueueTerminals.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlQueueTerminals.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlQueueTerminals.Properties.Appearance.Options.UseBackColor = true;
            this.hlQueueTerminals.Properties.Appearance.Options.UseForeColor = true;
            this.hlQueueTerminals.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlQueueTerminals.Size = new System.Drawing.Size(166, 18);
            this.hlQueueTerminals.TabIndex = 70;
            this.hlQueueTerminals.TabStop = false;
            this.hlQueueTerminals.Tag = "frmTerminalQueueManagement";
            this.hlQueueTerminals.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // ucFileSettingsGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcPhotostations);
            this.Controls.Add(this.gcNDA);
            this.Controls.Add(this.gcClients);
            this.Controls.Add(this.gcKiosks);
            this.Name = "ucFileSettingsGeneral";
            this.Size = new System.Drawing.Size(628, 525);
            ((System.ComponentModel.ISupportInitialize)(this.hlTerminals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlClients.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlWeekSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlLanguages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKiosks)).EndInit();
            this.gcKiosks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hlLoanCardTerminals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlTouchScreens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlSocKiosks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlCheckinTerminals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlPhotostationLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClients)).EndInit();
            this.gcClients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNDA)).EndInit();
            this.gcNDA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hlNDA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPhotostations)).EndInit();
            this.gcPhotostations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hlPhotostations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlQueueTerminals.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.HyperLinkEdit hlTerminals;
        public DevExpress.XtraEditors.HyperLinkEdit hlClients;
        public DevExpress.XtraEditors.HyperLinkEdit hlWeekSchedule;
        public DevExpress.XtraEditors.HyperLinkEdit hlLanguages;
        private DevExpress.XtraEditors.GroupControl gcKiosks;
        private DevExpress.XtraEditors.GroupControl gcClients;
        public DevExpress.XtraEditors.HyperLinkEdit hlPhotostationLocations;
        private DevExpress.XtraEditors.GroupControl gcNDA;
        public DevExpress.XtraEditors.HyperLinkEdit hlNDA;
        private DevExpress.XtraEditors.GroupControl gcPhotostations;
        public DevExpress.XtraEditors.HyperLinkEdit hlPhotostations;
        public DevExpress.XtraEditors.HyperLinkEdit hlSocKiosks;
        public DevExpress.XtraEditors.HyperLinkEdit hlCheckinTerminals;
        public DevExpress.XtraEditors.HyperLinkEdit hlTouchScreens;
        public DevExpress.XtraEditors.HyperLinkEdit hlLoanCardTerminals;
        public DevExpress.XtraEditors.HyperLinkEdit hlQueueTerminals;
    }
}
