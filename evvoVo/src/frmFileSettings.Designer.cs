namespace evvoVo
{
    partial class frmFileSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileSettings));
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgApplicationParameters = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiGenerellSettings = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiFacilities = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiClientsTerminals = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiCustomers = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiUsersRights = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiAccessRights = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiTemplates = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiCompanySettings = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDatabase = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiThemes = new DevExpress.XtraNavBar.NavBarItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcSystemParametersCurrentCaption = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageSystemParametersCaption = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSystemParametersCurrentCaption)).BeginInit();
            this.gcSystemParametersCurrentCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1164, 742);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.navBarControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(249, 732);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.nbgApplicationParameters;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgApplicationParameters});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiCustomers,
            this.nbiDatabase,
            this.nbiUsersRights,
            this.nbiClientsTerminals,
            this.nbiCompanySettings,
            this.nbiFacilities,
            this.nbiAccessRights,
            this.nbiTemplates,
            this.nbiGenerellSettings,
            this.nbiThemes});
            this.navBarControl1.Location = new System.Drawing.Point(7, 7);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 245;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl1.Size = new System.Drawing.Size(245, 728);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.navBarControl1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControl1_LinkClicked);
            // 
            // nbgApplicationParameters
            // 
            this.nbgApplicationParameters.Caption = "Systemparametrar";
            this.nbgApplicationParameters.Expanded = true;
            this.nbgApplicationParameters.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGenerellSettings),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiFacilities),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiClientsTerminals),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiCustomers),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiUsersRights),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiAccessRights),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiTemplates),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiCompanySettings),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDatabase),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiThemes)});
            this.nbgApplicationParameters.Name = "nbgApplicationParameters";
            this.nbgApplicationParameters.Tag = "GENERAL";
            // 
            // nbiGenerellSettings
            // 
            this.nbiGenerellSettings.Caption = "Generella inställningar";
            this.nbiGenerellSettings.Name = "nbiGenerellSettings";
            this.nbiGenerellSettings.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiGenerellSettings.SmallImage")));
            this.nbiGenerellSettings.Tag = "ucSettingsProgram";
            // 
            // nbiFacilities
            // 
            this.nbiFacilities.Caption = "Anläggningar";
            this.nbiFacilities.Name = "nbiFacilities";
            this.nbiFacilities.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiFacilities.SmallImage")));
            this.nbiFacilities.Tag = "ucFileSettingsFacilities";
            // 
            // nbiClientsTerminals
            // 
            this.nbiClientsTerminals.Caption = "Kiosk- och admindator";
            this.nbiClientsTerminals.Name = "nbiClientsTerminals";
            this.nbiClientsTerminals.SmallImage = global::evvoVo.Properties.Resources.table;
            this.nbiClientsTerminals.Tag = "ucFileSettingsCompany";
            // 
            // nbiCustomers
            // 
            this.nbiCustomers.Caption = "Besöksmmottagare";
            this.nbiCustomers.Name = "nbiCustomers";
            this.nbiCustomers.SmallImage = global::evvoVo.Properties.Resources.customers;
            this.nbiCustomers.Tag = "ucFileSettingsCustomers";
            // 
            // nbiUsersRights
            // 
            this.nbiUsersRights.Caption = "Användare / Rättigheter";
            this.nbiUsersRights.Name = "nbiUsersRights";
            this.nbiUsersRights.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiUsersRights.SmallImage")));
            this.nbiUsersRights.Tag = "ucFileSettingsRights";
            // 
            // nbiAccessRights
            // 
            this.nbiAccessRights.Caption = "Visitor Access Rights";
            this.nbiAccessRights.Name = "nbiAccessRights";
            this.nbiAccessRights.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiAccessRights.SmallImage")));
            this.nbiAccessRights.Tag = "ucFileSettingsAccessRights";
            // 
            // nbiTemplates
            // 
            this.nbiTemplates.Caption = "Templates";
            this.nbiTemplates.Name = "nbiTemplates";
            this.nbiTemplates.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiTemplates.SmallImage")));
            this.nbiTemplates.Tag = "ucFileSettingsTemplates";
            // 
            // nbiCompanySettings
            // 
            this.nbiCompanySettings.Caption = "Licensinnehavare";
            this.nbiCompanySettings.LargeImage = global::evvoVo.Properties.Resources.company32;
            this.nbiCompanySettings.Name = "nbiCompanySettings";
            this.nbiCompanySettings.SmallImage = global::evvoVo.Properties.Resources.company16;
            this.nbiCompanySettings.Tag = "ucFileSettingsHotel";
            // 
            // nbiDatabase
            // 
            this.nbiDatabase.Caption = "Databas backup";
            this.nbiDatabase.Name = "nbiDatabase";
            this.nbiDatabase.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiDatabase.SmallImage")));
            this.nbiDatabase.Tag = "ucFileSettingsDataBase";
            // 
            // nbiThemes
            // 
            this.nbiThemes.Caption = "Teman        ";
            this.nbiThemes.Name = "nbiThemes";
            this.nbiThemes.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiThemes.SmallImage")));
            this.nbiThemes.Tag = "ucSettingsSkins";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcSystemParametersCurrentCaption;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(249, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(905, 732);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // gcSystemParametersCurrentCaption
            // 
            this.gcSystemParametersCurrentCaption.Controls.Add(this.xtraTabControl1);
            this.gcSystemParametersCurrentCaption.Location = new System.Drawing.Point(256, 7);
            this.gcSystemParametersCurrentCaption.Name = "gcSystemParametersCurrentCaption";
            this.gcSystemParametersCurrentCaption.ShowCaption = false;
            this.gcSystemParametersCurrentCaption.Size = new System.Drawing.Size(901, 728);
            this.gcSystemParametersCurrentCaption.TabIndex = 2;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPageSystemParametersCaption;
            this.xtraTabControl1.Size = new System.Drawing.Size(897, 724);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageSystemParametersCaption});
            // 
            // tabPageSystemParametersCaption
            // 
            this.tabPageSystemParametersCaption.Name = "tabPageSystemParametersCaption";
            this.tabPageSystemParametersCaption.Size = new System.Drawing.Size(891, 696);
            this.tabPageSystemParametersCaption.Tag = "GENERAL";
            this.tabPageSystemParametersCaption.Text = "Databas backup";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcSystemParametersCurrentCaption);
            this.layoutControl1.Controls.Add(this.navBarControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1164, 742);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // navBarItem1
            // 
            this.navBarItem1.Name = "navBarItem1";
            // 
            // frmFileSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 742);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmFileSettings";
            this.Text = "Systemparametrar";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSystemParametersCurrentCaption)).EndInit();
            this.gcSystemParametersCurrentCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup nbgApplicationParameters;
        private DevExpress.XtraNavBar.NavBarItem nbiCustomers;
        private DevExpress.XtraNavBar.NavBarItem nbiDatabase;
        private DevExpress.XtraNavBar.NavBarItem nbiUsersRights;
        private DevExpress.XtraNavBar.NavBarItem nbiClientsTerminals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.GroupControl gcSystemParametersCurrentCaption;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageSystemParametersCaption;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem nbiCompanySettings;
        private DevExpress.XtraNavBar.NavBarItem nbiFacilities;
        private DevExpress.XtraNavBar.NavBarItem nbiAccessRights;
        private DevExpress.XtraNavBar.NavBarItem nbiTemplates;
        private DevExpress.XtraNavBar.NavBarItem nbiGenerellSettings;
        private DevExpress.XtraNavBar.NavBarItem nbiThemes;
    }
}
