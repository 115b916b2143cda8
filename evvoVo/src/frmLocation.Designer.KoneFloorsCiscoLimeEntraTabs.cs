using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QUALATRA.Data;


namespace evvoVo {
    public partial class frmLocation : QUALATRA.Core._PrototypeForm {
        /// <summary>
        /// Designer layout for the KONE floor mapping, Cisco, Lime and Entra tabs.
        /// </summary>
        private void InitializeComponentPart11() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocation));
            this.btnGetKoneAccessRights.Location = new System.Drawing.Point(275, 18);
            this.btnGetKoneAccessRights.Name = "btnGetKoneAccessRights";
            this.btnGetKoneAccessRights.Size = new System.Drawing.Size(158, 23);
            this.btnGetKoneAccessRights.TabIndex = 128;
            this.btnGetKoneAccessRights.Text = "Hämta Access Rights";
            this.btnGetKoneAccessRights.Click += new System.EventHandler(this.btnGetKoneAccessRights_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(22, 13);
            this.labelControl4.TabIndex = 121;
            this.labelControl4.Text = "RCO";
            // 
            // btnRemoveRcoKoneMapping
            // 
            this.btnRemoveRcoKoneMapping.AllowFocus = false;
            this.btnRemoveRcoKoneMapping.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveRcoKoneMapping.Image")));
            this.btnRemoveRcoKoneMapping.Location = new System.Drawing.Point(1083, 81);
            this.btnRemoveRcoKoneMapping.Name = "btnRemoveRcoKoneMapping";
            this.btnRemoveRcoKoneMapping.Size = new System.Drawing.Size(26, 23);
            this.btnRemoveRcoKoneMapping.TabIndex = 127;
            this.btnRemoveRcoKoneMapping.Click += new System.EventHandler(this.btnRemoveRcoKoneMapping_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(242, 50);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(27, 13);
            this.labelControl6.TabIndex = 124;
            this.labelControl6.Text = "KONE";
            // 
            // btnAddRcoKoneMapping
            // 
            this.btnAddRcoKoneMapping.AllowFocus = false;
            this.btnAddRcoKoneMapping.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRcoKoneMapping.Image")));
            this.btnAddRcoKoneMapping.Location = new System.Drawing.Point(1083, 45);
            this.btnAddRcoKoneMapping.Name = "btnAddRcoKoneMapping";
            this.btnAddRcoKoneMapping.Size = new System.Drawing.Size(26, 23);
            this.btnAddRcoKoneMapping.TabIndex = 125;
            this.btnAddRcoKoneMapping.Click += new System.EventHandler(this.btnAddRcoKoneMapping_Click);
            // 
            // tabPageRcoToKoneFloorsMapping
            // 
            this.tabPageRcoToKoneFloorsMapping.Controls.Add(this.gridRcoKoneMappingHomeFloors);
            this.tabPageRcoToKoneFloorsMapping.Controls.Add(this.lueKoneHomeFloors);
            this.tabPageRcoToKoneFloorsMapping.Controls.Add(this.txtRcoHomeFloor);
            this.tabPageRcoToKoneFloorsMapping.Controls.Add(this.btnGetKoneHomeFloors);
            this.tabPageRcoToKoneFloorsMapping.Controls.Add(this.labelControl5);
            this.tabPageRcoToKoneFloorsMapping.Controls.Add(this.btnRemoveKoneHomeFloorMapping);
            this.tabPageRcoToKoneFloorsMapping.Controls.Add(this.labelControl8);
            this.tabPageRcoToKoneFloorsMapping.Controls.Add(this.btnAddKoneHomeFloorMapping);
            this.tabPageRcoToKoneFloorsMapping.Name = "tabPageRcoToKoneFloorsMapping";
            this.tabPageRcoToKoneFloorsMapping.Size = new System.Drawing.Size(1119, 492);
            this.tabPageRcoToKoneFloorsMapping.Text = "RCO -> KONE Home Floors Mapping";
            // 
            // gridRcoKoneMappingHomeFloors
            // 
            this.gridRcoKoneMappingHomeFloors.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridRcoKoneMappingHomeFloors.Location = new System.Drawing.Point(19, 81);
            this.gridRcoKoneMappingHomeFloors.MainView = this.gridViewRcoKoneMappingHomeFloors;
            this.gridRcoKoneMappingHomeFloors.MenuManager = this.barManager1;
            this.gridRcoKoneMappingHomeFloors.Name = "gridRcoKoneMappingHomeFloors";
            this.gridRcoKoneMappingHomeFloors.Size = new System.Drawing.Size(1049, 399);
            this.gridRcoKoneMappingHomeFloors.TabIndex = 217;
            this.gridRcoKoneMappingHomeFloors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRcoKoneMappingHomeFloors});
            // 
            // gridViewRcoKoneMappingHomeFloors
            // 
            this.gridViewRcoKoneMappingHomeFloors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumn12,
            this.gridColumn14});
            this.gridViewRcoKoneMappingHomeFloors.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewRcoKoneMappingHomeFloors.GridControl = this.gridRcoKoneMappingHomeFloors;
            this.gridViewRcoKoneMappingHomeFloors.Name = "gridViewRcoKoneMappingHomeFloors";
            this.gridViewRcoKoneMappingHomeFloors.OptionsBehavior.Editable = false;
            this.gridViewRcoKoneMappingHomeFloors.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRcoKoneMappingHomeFloors.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewRcoKoneMappingHomeFloors.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "id";
            this.gridColumn9.FieldName = "id";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Width = 30;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "RCO Home Floor";
            this.gridColumn10.FieldName = "rco";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 206;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "KONE Displayname";
            this.gridColumn11.FieldName = "displayname";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 255;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "KONE Home Floor Id";
            this.gridColumn13.FieldName = "home_floor_id";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 190;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Kone Floor Id";
            this.gridColumn12.FieldName = "floor_id";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 190;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Kone Side";
            this.gridColumn14.FieldName = "side";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            this.gridColumn14.Width = 190;
            // 
            // lueKoneHomeFloors
            // 
            this.lueKoneHomeFloors.Location = new System.Drawing.Point(275, 47);
            this.lueKoneHomeFloors.Name = "lueKoneHomeFloors";
            this.lueKoneHomeFloors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKoneHomeFloors.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("displayname", 200, "DisplayName"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("home_floor_id", 160, "Home Floor Id"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("floor_id", 160, "Floor Id"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("side", 140, "Side")});
            this.lueKoneHomeFloors.Properties.DisplayMember = "displayname";
            this.lueKoneHomeFloors.Properties.DropDownRows = 15;
            this.lueKoneHomeFloors.Properties.NullText = "";
            this.lueKoneHomeFloors.Properties.ValueMember = "home_floor_id";
            this.lueKoneHomeFloors.Size = new System.Drawing.Size(793, 20);
            this.lueKoneHomeFloors.TabIndex = 220;
            // 
            // txtRcoHomeFloor
            // 
            this.txtRcoHomeFloor.Location = new System.Drawing.Point(48, 47);
            this.txtRcoHomeFloor.Name = "txtRcoHomeFloor";
            this.txtRcoHomeFloor.Properties.MaxLength = 50;
            this.txtRcoHomeFloor.Size = new System.Drawing.Size(171, 20);
            this.txtRcoHomeFloor.TabIndex = 213;
            // 
            // btnGetKoneHomeFloors
            // 
            this.btnGetKoneHomeFloors.AllowFocus = false;
            this.btnGetKoneHomeFloors.Location = new System.Drawing.Point(275, 18);
            this.btnGetKoneHomeFloors.Name = "btnGetKoneHomeFloors";
            this.btnGetKoneHomeFloors.Size = new System.Drawing.Size(158, 23);
            this.btnGetKoneHomeFloors.TabIndex = 219;
            this.btnGetKoneHomeFloors.Text = "Hämta Home floors";
            this.btnGetKoneHomeFloors.Click += new System.EventHandler(this.btnGetKoneHomeFloors_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(22, 13);
            this.labelControl5.TabIndex = 214;
            this.labelControl5.Text = "RCO";
            // 
            // btnRemoveKoneHomeFloorMapping
            // 
            this.btnRemoveKoneHomeFloorMapping.AllowFocus = false;
            this.btnRemoveKoneHomeFloorMapping.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveKoneHomeFloorMapping.Image")));
            this.btnRemoveKoneHomeFloorMapping.Location = new System.Drawing.Point(1083, 81);
            this.btnRemoveKoneHomeFloorMapping.Name = "btnRemoveKoneHomeFloorMapping";
            this.btnRemoveKoneHomeFloorMapping.Size = new System.Drawing.Size(26, 23);
            this.btnRemoveKoneHomeFloorMapping.TabIndex = 218;
            this.btnRemoveKoneHomeFloorMapping.Click += new System.EventHandler(this.btnRemoveKoneHomeFloorMapping_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(242, 50);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(27, 13);
            this.labelControl8.TabIndex = 215;
            this.labelControl8.Text = "KONE";
            // 
            // btnAddKoneHomeFloorMapping
            // 
            this.btnAddKoneHomeFloorMapping.AllowFocus = false;
            this.btnAddKoneHomeFloorMapping.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKoneHomeFloorMapping.Image")));
            this.btnAddKoneHomeFloorMapping.Location = new System.Drawing.Point(1083, 45);
            this.btnAddKoneHomeFloorMapping.Name = "btnAddKoneHomeFloorMapping";
            this.btnAddKoneHomeFloorMapping.Size = new System.Drawing.Size(26, 23);
            this.btnAddKoneHomeFloorMapping.TabIndex = 216;
            this.btnAddKoneHomeFloorMapping.Click += new System.EventHandler(this.btnAddKoneHomeFloorMapping_Click);
            //
            // checkEnableKoneIntegration
            // 
            this.checkEnableKoneIntegration.AutoSize = true;
            this.checkEnableKoneIntegration.Location = new System.Drawing.Point(20, 20);
            this.checkEnableKoneIntegration.Name = "checkEnableKoneIntegration";
            this.checkEnableKoneIntegration.Size = new System.Drawing.Size(151, 17);
            this.checkEnableKoneIntegration.TabIndex = 114;
            this.checkEnableKoneIntegration.Text = "Aktivera KONE integration";
            this.checkEnableKoneIntegration.UseVisualStyleBackColor = true;
            // 
            // tabPageCiscoWifi
            // 
            this.tabPageCiscoWifi.Controls.Add(this.comboCiscoPasswordLetterType);
            this.tabPageCiscoWifi.Controls.Add(this.comboCiscoUsernameLetterType);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoPLetterType);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoULetterType);
            this.tabPageCiscoWifi.Controls.Add(this.chCiscoDeleteWifiOnCheckout);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoGroupCode);
            this.tabPageCiscoWifi.Controls.Add(this.txtCiscoGroupCode);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoCredentialsCaption);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoPType);
            this.tabPageCiscoWifi.Controls.Add(this.comboCiscoPasswordType);
            this.tabPageCiscoWifi.Controls.Add(this.spinCiscoLengthPassword);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoPLength);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoUType);
            this.tabPageCiscoWifi.Controls.Add(this.comboCiscoUsernameType);
            this.tabPageCiscoWifi.Controls.Add(this.spinCiscoLengthUsername);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoULength);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoCredentialsPasswordCaption);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoCredentialsUsernameCaption);
            this.tabPageCiscoWifi.Controls.Add(this.chCiscoCreateRandomCredentials);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoLocation);
            this.tabPageCiscoWifi.Controls.Add(this.txtCiscoLocation);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoVisitReason);
            this.tabPageCiscoWifi.Controls.Add(this.txtCiscoReasonForVisit);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoGuestType);
            this.tabPageCiscoWifi.Controls.Add(this.txtCiscoGuestType);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoPortalId);
            this.tabPageCiscoWifi.Controls.Add(this.txtCiscoPortalId);
            this.tabPageCiscoWifi.Controls.Add(this.checkEnableCisco);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoUrl);
            this.tabPageCiscoWifi.Controls.Add(this.txtCiscoUsername);
            this.tabPageCiscoWifi.Controls.Add(this.txtCiscoPassword);
            this.tabPageCiscoWifi.Controls.Add(this.txtCiscoUrl);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoUsername);
            this.tabPageCiscoWifi.Controls.Add(this.lblCiscoPassword);
            this.tabPageCiscoWifi.Name = "tabPageCiscoWifi";
            this.tabPageCiscoWifi.Size = new System.Drawing.Size(1138, 570);
            this.tabPageCiscoWifi.Text = "Cisco";
            // 
            // comboCiscoPasswordLetterType
            // 
            this.comboCiscoPasswordLetterType.EditValue = "Slumpmässigt";
            this.comboCiscoPasswordLetterType.Location = new System.Drawing.Point(857, 389);
            this.comboCiscoPasswordLetterType.MenuManager = this.barManager1;
            this.comboCiscoPasswordLetterType.Name = "comboCiscoPasswordLetterType";
            this.comboCiscoPasswordLetterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCiscoPasswordLetterType.Properties.Items.AddRange(new object[] {
            "Slumpmässigt",
            "Stora bokstäver",
            "Små bokstäver"});
            this.comboCiscoPasswordLetterType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCiscoPasswordLetterType.Size = new System.Drawing.Size(100, 20);
            this.comboCiscoPasswordLetterType.TabIndex = 17;
            // 
            // comboCiscoUsernameLetterType
            // 
            this.comboCiscoUsernameLetterType.EditValue = "Slumpmässigt";
            this.comboCiscoUsernameLetterType.Location = new System.Drawing.Point(857, 249);
            this.comboCiscoUsernameLetterType.MenuManager = this.barManager1;
            this.comboCiscoUsernameLetterType.Name = "comboCiscoUsernameLetterType";
            this.comboCiscoUsernameLetterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCiscoUsernameLetterType.Properties.Items.AddRange(new object[] {
            "Slumpmässigt",
            "Stora bokstäver",
            "Små bokstäver"});
            this.comboCiscoUsernameLetterType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCiscoUsernameLetterType.Size = new System.Drawing.Size(100, 20);
            this.comboCiscoUsernameLetterType.TabIndex = 14;
            // 
            // lblCiscoPLetterType
            // 
            this.lblCiscoPLetterType.Location = new System.Drawing.Point(797, 392);
            this.lblCiscoPLetterType.Name = "lblCiscoPLetterType";
            this.lblCiscoPLetterType.Size = new System.Drawing.Size(48, 13);
            this.lblCiscoPLetterType.TabIndex = 182;
            this.lblCiscoPLetterType.Text = "Bokstäver";
            // 
            // lblCiscoULetterType
            // 
            this.lblCiscoULetterType.Location = new System.Drawing.Point(797, 252);
            this.lblCiscoULetterType.Name = "lblCiscoULetterType";
            this.lblCiscoULetterType.Size = new System.Drawing.Size(48, 13);
            this.lblCiscoULetterType.TabIndex = 181;
            this.lblCiscoULetterType.Text = "Bokstäver";
            // 
            // chCiscoDeleteWifiOnCheckout
            // 
            this.chCiscoDeleteWifiOnCheckout.AutoSize = true;
            this.chCiscoDeleteWifiOnCheckout.Location = new System.Drawing.Point(20, 513);
            this.chCiscoDeleteWifiOnCheckout.Name = "chCiscoDeleteWifiOnCheckout";
            this.chCiscoDeleteWifiOnCheckout.Size = new System.Drawing.Size(158, 17);
            this.chCiscoDeleteWifiOnCheckout.TabIndex = 8;
            this.chCiscoDeleteWifiOnCheckout.Text = "Radera kod vid utcheckning";
            this.chCiscoDeleteWifiOnCheckout.UseVisualStyleBackColor = true;
            // 
            // lblCiscoGroupCode
            // 
            this.lblCiscoGroupCode.Location = new System.Drawing.Point(20, 452);
            this.lblCiscoGroupCode.Name = "lblCiscoGroupCode";
            this.lblCiscoGroupCode.Size = new System.Drawing.Size(46, 13);
            this.lblCiscoGroupCode.TabIndex = 179;
            this.lblCiscoGroupCode.Text = "Gruppkod";
            // 
            // txtCiscoGroupCode
            // 
            this.txtCiscoGroupCode.Location = new System.Drawing.Point(130, 449);
            this.txtCiscoGroupCode.MenuManager = this.barManager1;
            this.txtCiscoGroupCode.Name = "txtCiscoGroupCode";
            this.txtCiscoGroupCode.Properties.MaxLength = 50;
            this.txtCiscoGroupCode.Size = new System.Drawing.Size(223, 20);
            this.txtCiscoGroupCode.TabIndex = 7;
            // 
            // lblCiscoCredentialsCaption
            // 
            this.lblCiscoCredentialsCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblCiscoCredentialsCaption.Location = new System.Drawing.Point(797, 60);
            this.lblCiscoCredentialsCaption.Name = "lblCiscoCredentialsCaption";
            this.lblCiscoCredentialsCaption.Size = new System.Drawing.Size(64, 13);
            this.lblCiscoCredentialsCaption.TabIndex = 9;
            this.lblCiscoCredentialsCaption.Text = "Credentials";
            // 
            // lblCiscoPType
            // 
            this.lblCiscoPType.Location = new System.Drawing.Point(797, 362);
            this.lblCiscoPType.Name = "lblCiscoPType";
            this.lblCiscoPType.Size = new System.Drawing.Size(18, 13);
            this.lblCiscoPType.TabIndex = 175;
            this.lblCiscoPType.Text = "Typ";
            // 
            // comboCiscoPasswordType
            // 
            this.comboCiscoPasswordType.EditValue = "Numerisk";
            this.comboCiscoPasswordType.Location = new System.Drawing.Point(857, 359);
            this.comboCiscoPasswordType.MenuManager = this.barManager1;
            this.comboCiscoPasswordType.Name = "comboCiscoPasswordType";
            this.comboCiscoPasswordType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCiscoPasswordType.Properties.Items.AddRange(new object[] {
            "Numerisk",
            "Alfanumerisk",
            "Bokstäver"});
            this.comboCiscoPasswordType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCiscoPasswordType.Size = new System.Drawing.Size(100, 20);
            this.comboCiscoPasswordType.TabIndex = 16;
            // 
            // spinCiscoLengthPassword
            // 
            this.spinCiscoLengthPassword.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCiscoLengthPassword.Location = new System.Drawing.Point(857, 329);
            this.spinCiscoLengthPassword.MenuManager = this.barManager1;
            this.spinCiscoLengthPassword.Name = "spinCiscoLengthPassword";
            this.spinCiscoLengthPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCiscoLengthPassword.Properties.Mask.EditMask = "n0";
            this.spinCiscoLengthPassword.Size = new System.Drawing.Size(54, 20);
            this.spinCiscoLengthPassword.TabIndex = 15;
            // 
            // lblCiscoPLength
            // 
            this.lblCiscoPLength.Location = new System.Drawing.Point(797, 332);
            this.lblCiscoPLength.Name = "lblCiscoPLength";
            this.lblCiscoPLength.Size = new System.Drawing.Size(29, 13);
            this.lblCiscoPLength.TabIndex = 173;
            this.lblCiscoPLength.Text = "Längd";
            // 
            // lblCiscoUType
            // 
            this.lblCiscoUType.Location = new System.Drawing.Point(797, 222);
            this.lblCiscoUType.Name = "lblCiscoUType";
            this.lblCiscoUType.Size = new System.Drawing.Size(18, 13);
            this.lblCiscoUType.TabIndex = 170;
            this.lblCiscoUType.Text = "Typ";
            // 
            // comboCiscoUsernameType
            // 
            this.comboCiscoUsernameType.EditValue = "Numerisk";
            this.comboCiscoUsernameType.Location = new System.Drawing.Point(857, 219);
            this.comboCiscoUsernameType.MenuManager = this.barManager1;
            this.comboCiscoUsernameType.Name = "comboCiscoUsernameType";
            this.comboCiscoUsernameType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCiscoUsernameType.Properties.Items.AddRange(new object[] {
            "Numerisk",
            "Alfanumerisk",
            "Bokstäver"});
            this.comboCiscoUsernameType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCiscoUsernameType.Size = new System.Drawing.Size(100, 20);
            this.comboCiscoUsernameType.TabIndex = 13;
            // 
            // spinCiscoLengthUsername
            // 
            this.spinCiscoLengthUsername.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCiscoLengthUsername.Location = new System.Drawing.Point(857, 189);
            this.spinCiscoLengthUsername.MenuManager = this.barManager1;
            this.spinCiscoLengthUsername.Name = "spinCiscoLengthUsername";
            this.spinCiscoLengthUsername.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCiscoLengthUsername.Properties.Mask.EditMask = "n0";
            this.spinCiscoLengthUsername.Size = new System.Drawing.Size(54, 20);
            this.spinCiscoLengthUsername.TabIndex = 12;
            // 
            // lblCiscoULength
            // 
            this.lblCiscoULength.Location = new System.Drawing.Point(797, 192);
            this.lblCiscoULength.Name = "lblCiscoULength";
            this.lblCiscoULength.Size = new System.Drawing.Size(29, 13);
            this.lblCiscoULength.TabIndex = 168;
            this.lblCiscoULength.Text = "Längd";
            // 
            // lblCiscoCredentialsPasswordCaption
            // 
            this.lblCiscoCredentialsPasswordCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCiscoCredentialsPasswordCaption.Location = new System.Drawing.Point(797, 302);
            this.lblCiscoCredentialsPasswordCaption.Name = "lblCiscoCredentialsPasswordCaption";
            this.lblCiscoCredentialsPasswordCaption.Size = new System.Drawing.Size(54, 13);
            this.lblCiscoCredentialsPasswordCaption.TabIndex = 164;
            this.lblCiscoCredentialsPasswordCaption.Text = "Password";
            // 
            // lblCiscoCredentialsUsernameCaption
            // 
            this.lblCiscoCredentialsUsernameCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCiscoCredentialsUsernameCaption.Location = new System.Drawing.Point(797, 162);
            this.lblCiscoCredentialsUsernameCaption.Name = "lblCiscoCredentialsUsernameCaption";
            this.lblCiscoCredentialsUsernameCaption.Size = new System.Drawing.Size(58, 13);
            this.lblCiscoCredentialsUsernameCaption.TabIndex = 11;
            this.lblCiscoCredentialsUsernameCaption.Text = "Username";
            // 
            // chCiscoCreateRandomCredentials
            // 
            this.chCiscoCreateRandomCredentials.AutoSize = true;
            this.chCiscoCreateRandomCredentials.Location = new System.Drawing.Point(797, 95);
            this.chCiscoCreateRandomCredentials.Name = "chCiscoCreateRandomCredentials";
            this.chCiscoCreateRandomCredentials.Size = new System.Drawing.Size(184, 17);
            this.chCiscoCreateRandomCredentials.TabIndex = 10;
            this.chCiscoCreateRandomCredentials.Text = "Cisco creates random credentials";
            this.chCiscoCreateRandomCredentials.UseVisualStyleBackColor = true;
            // 
            // lblCiscoLocation
            // 
            this.lblCiscoLocation.Location = new System.Drawing.Point(20, 341);
            this.lblCiscoLocation.Name = "lblCiscoLocation";
            this.lblCiscoLocation.Size = new System.Drawing.Size(40, 13);
            this.lblCiscoLocation.TabIndex = 160;
            this.lblCiscoLocation.Text = "Location";
            // 
            // txtCiscoLocation
            // 
            this.txtCiscoLocation.Location = new System.Drawing.Point(130, 338);
            this.txtCiscoLocation.MenuManager = this.barManager1;
            this.txtCiscoLocation.Name = "txtCiscoLocation";
            this.txtCiscoLocation.Properties.MaxLength = 120;
            this.txtCiscoLocation.Size = new System.Drawing.Size(355, 20);
            this.txtCiscoLocation.TabIndex = 6;
            // 
            // lblCiscoVisitReason
            // 
            this.lblCiscoVisitReason.Location = new System.Drawing.Point(20, 270);
            this.lblCiscoVisitReason.Name = "lblCiscoVisitReason";
            this.lblCiscoVisitReason.Size = new System.Drawing.Size(75, 13);
            this.lblCiscoVisitReason.TabIndex = 158;
            this.lblCiscoVisitReason.Text = "Reason for visit";
            // 
            // txtCiscoReasonForVisit
            // 
            this.txtCiscoReasonForVisit.Location = new System.Drawing.Point(130, 267);
            this.txtCiscoReasonForVisit.MenuManager = this.barManager1;
            this.txtCiscoReasonForVisit.Name = "txtCiscoReasonForVisit";
            this.txtCiscoReasonForVisit.Properties.MaxLength = 120;
            this.txtCiscoReasonForVisit.Size = new System.Drawing.Size(355, 20);
            this.txtCiscoReasonForVisit.TabIndex = 5;
            // 
            // lblCiscoGuestType
            // 
            this.lblCiscoGuestType.Location = new System.Drawing.Point(20, 229);
            this.lblCiscoGuestType.Name = "lblCiscoGuestType";
            this.lblCiscoGuestType.Size = new System.Drawing.Size(53, 13);
            this.lblCiscoGuestType.TabIndex = 156;
            this.lblCiscoGuestType.Text = "Guest type";
            // 
            // txtCiscoGuestType
            // 
            this.txtCiscoGuestType.Location = new System.Drawing.Point(130, 226);
            this.txtCiscoGuestType.MenuManager = this.barManager1;
            this.txtCiscoGuestType.Name = "txtCiscoGuestType";
            this.txtCiscoGuestType.Properties.MaxLength = 120;
            this.txtCiscoGuestType.Size = new System.Drawing.Size(355, 20);
            this.txtCiscoGuestType.TabIndex = 4;
            // 
            // lblCiscoPortalId
            // 
            this.lblCiscoPortalId.Location = new System.Drawing.Point(20, 192);
            this.lblCiscoPortalId.Name = "lblCiscoPortalId";
            this.lblCiscoPortalId.Size = new System.Drawing.Size(39, 13);
            this.lblCiscoPortalId.TabIndex = 154;
            this.lblCiscoPortalId.Text = "Portal id";
            // 
            // txtCiscoPortalId
            // 
            this.txtCiscoPortalId.Location = new System.Drawing.Point(130, 189);
            this.txtCiscoPortalId.MenuManager = this.barManager1;
            this.txtCiscoPortalId.Name = "txtCiscoPortalId";
            this.txtCiscoPortalId.Properties.MaxLength = 120;
            this.txtCiscoPortalId.Size = new System.Drawing.Size(355, 20);
            this.txtCiscoPortalId.TabIndex = 3;
            // 
            // checkEnableCisco
            // 
            this.checkEnableCisco.AutoSize = true;
            this.checkEnableCisco.Location = new System.Drawing.Point(20, 20);
            this.checkEnableCisco.Name = "checkEnableCisco";
            this.checkEnableCisco.Size = new System.Drawing.Size(143, 17);
            this.checkEnableCisco.TabIndex = 0;
            this.checkEnableCisco.Text = "Aktivera Cisco wifi koder";
            this.checkEnableCisco.UseVisualStyleBackColor = true;
            // 
            // lblCiscoUrl
            // 
            this.lblCiscoUrl.Location = new System.Drawing.Point(20, 60);
            this.lblCiscoUrl.Name = "lblCiscoUrl";
            this.lblCiscoUrl.Size = new System.Drawing.Size(19, 13);
            this.lblCiscoUrl.TabIndex = 150;
            this.lblCiscoUrl.Text = "URL";
            // 
            // txtCiscoUsername
            // 
            this.txtCiscoUsername.Location = new System.Drawing.Point(130, 87);
            this.txtCiscoUsername.MenuManager = this.barManager1;
            this.txtCiscoUsername.Name = "txtCiscoUsername";
            this.txtCiscoUsername.Properties.MaxLength = 40;
            this.txtCiscoUsername.Size = new System.Drawing.Size(223, 20);
            this.txtCiscoUsername.TabIndex = 1;
            // 
            // txtCiscoPassword
            // 
            this.txtCiscoPassword.Location = new System.Drawing.Point(130, 117);
            this.txtCiscoPassword.MenuManager = this.barManager1;
            this.txtCiscoPassword.Name = "txtCiscoPassword";
            this.txtCiscoPassword.Properties.MaxLength = 40;
            this.txtCiscoPassword.Size = new System.Drawing.Size(223, 20);
            this.txtCiscoPassword.TabIndex = 2;
            // 
            // txtCiscoUrl
            // 
            this.txtCiscoUrl.Location = new System.Drawing.Point(130, 57);
            this.txtCiscoUrl.MenuManager = this.barManager1;
            this.txtCiscoUrl.Name = "txtCiscoUrl";
            this.txtCiscoUrl.Properties.MaxLength = 120;
            this.txtCiscoUrl.Size = new System.Drawing.Size(355, 20);
            this.txtCiscoUrl.TabIndex = 0;
            // 
            // lblCiscoUsername
            // 
            this.lblCiscoUsername.Location = new System.Drawing.Point(20, 90);
            this.lblCiscoUsername.Name = "lblCiscoUsername";
            this.lblCiscoUsername.Size = new System.Drawing.Size(73, 13);
            this.lblCiscoUsername.TabIndex = 148;
            this.lblCiscoUsername.Text = "Användarnamn";
            // 
            // lblCiscoPassword
            // 
            this.lblCiscoPassword.Location = new System.Drawing.Point(20, 120);
            this.lblCiscoPassword.Name = "lblCiscoPassword";
            this.lblCiscoPassword.Size = new System.Drawing.Size(44, 13);
            this.lblCiscoPassword.TabIndex = 149;
            this.lblCiscoPassword.Text = "Lösenord";
            // 
            // tabLime
            // 
            this.tabLime.Controls.Add(this.lblLimeApiKey);
            this.tabLime.Controls.Add(this.txtLimeApiKey);
            this.tabLime.Controls.Add(this.lueLimeSyncField);
            this.tabLime.Controls.Add(this.lblLimeSyncField);
            this.tabLime.Controls.Add(this.checkLimeEnable);
            this.tabLime.Controls.Add(this.lblLimeUrl);
            this.tabLime.Controls.Add(this.txtLimeUrl);
            this.tabLime.Name = "tabLime";
            this.tabLime.Size = new System.Drawing.Size(1138, 570);
            this.tabLime.Text = "Lime";
            // 
            // lblLimeApiKey
            // 
            this.lblLimeApiKey.Location = new System.Drawing.Point(20, 90);
            this.lblLimeApiKey.Name = "lblLimeApiKey";
            this.lblLimeApiKey.Size = new System.Drawing.Size(48, 13);
            this.lblLimeApiKey.TabIndex = 168;
            this.lblLimeApiKey.Text = "Api nyckel";
            // 
            // txtLimeApiKey
            // 
            this.txtLimeApiKey.Location = new System.Drawing.Point(150, 87);
            this.txtLimeApiKey.MenuManager = this.barManager1;
            this.txtLimeApiKey.Name = "txtLimeApiKey";
            this.txtLimeApiKey.Properties.MaxLength = 120;
            this.txtLimeApiKey.Size = new System.Drawing.Size(513, 20);
            this.txtLimeApiKey.TabIndex = 2;
            // 
            // lueLimeSyncField
            // 
            this.lueLimeSyncField.Location = new System.Drawing.Point(150, 161);
            this.lueLimeSyncField.Name = "lueLimeSyncField";
            this.lueLimeSyncField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLimeSyncField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 150, "Beskrivning")});
            this.lueLimeSyncField.Properties.DisplayMember = "description";
            this.lueLimeSyncField.Properties.DropDownRows = 15;
            this.lueLimeSyncField.Properties.NullText = "";
            this.lueLimeSyncField.Properties.ValueMember = "id";
            this.lueLimeSyncField.Size = new System.Drawing.Size(206, 20);
            this.lueLimeSyncField.TabIndex = 3;
            // 
            // lblLimeSyncField
            // 
            this.lblLimeSyncField.Location = new System.Drawing.Point(20, 164);
            this.lblLimeSyncField.Name = "lblLimeSyncField";
            this.lblLimeSyncField.Size = new System.Drawing.Size(91, 13);
            this.lblLimeSyncField.TabIndex = 158;
            this.lblLimeSyncField.Text = "Synkroniseringsfält";
            // 
            // checkLimeEnable
            // 
            this.checkLimeEnable.AutoSize = true;
            this.checkLimeEnable.Location = new System.Drawing.Point(20, 20);
            this.checkLimeEnable.Name = "checkLimeEnable";
            this.checkLimeEnable.Size = new System.Drawing.Size(90, 17);
            this.checkLimeEnable.TabIndex = 0;
            this.checkLimeEnable.Text = "Aktivera Lime";
            this.checkLimeEnable.UseVisualStyleBackColor = true;
            // 
            // lblLimeUrl
            // 
            this.lblLimeUrl.Location = new System.Drawing.Point(20, 60);
            this.lblLimeUrl.Name = "lblLimeUrl";
            this.lblLimeUrl.Size = new System.Drawing.Size(19, 13);
            this.lblLimeUrl.TabIndex = 157;
            this.lblLimeUrl.Text = "URL";
            // 
            // txtLimeUrl
            // 
            this.txtLimeUrl.Location = new System.Drawing.Point(150, 57);
            this.txtLimeUrl.MenuManager = this.barManager1;
            this.txtLimeUrl.Name = "txtLimeUrl";
            this.txtLimeUrl.Properties.MaxLength = 120;
            this.txtLimeUrl.Size = new System.Drawing.Size(513, 20);
            this.txtLimeUrl.TabIndex = 1;
            //
            // tabMicrosoftEntraId
            //
            this.tabMicrosoftEntraId.Controls.Add(this.txtEntraSecretId);
            this.tabMicrosoftEntraId.Controls.Add(this.labelControl10);
            this.tabMicrosoftEntraId.Controls.Add(this.xtraTabControl4);
            this.tabMicrosoftEntraId.Controls.Add(this.txtEntraClientId);
            this.tabMicrosoftEntraId.Controls.Add(this.txtEntraTenantId);
            this.tabMicrosoftEntraId.Controls.Add(this.lblEntraClientId);
            this.tabMicrosoftEntraId.Controls.Add(this.lblEntraTenantId);
            this.tabMicrosoftEntraId.Controls.Add(this.lblEntraADInactiveDueToManyAssosiatedCompanies);
            this.tabMicrosoftEntraId.Controls.Add(this.lblEntraCloudConnection);
            this.tabMicrosoftEntraId.Controls.Add(this.lblEntraGroupCode);
            this.tabMicrosoftEntraId.Controls.Add(this.txtEntraGroupCode);
            this.tabMicrosoftEntraId.Controls.Add(this.lblEntraUrl);
            this.tabMicrosoftEntraId.Controls.Add(this.txtEntraUsername);
            this.tabMicrosoftEntraId.Controls.Add(this.txtEntraPassword);
            this.tabMicrosoftEntraId.Controls.Add(this.txtEntraUrl);
            this.tabMicrosoftEntraId.Controls.Add(this.lblEntraUsername);
            this.tabMicrosoftEntraId.Controls.Add(this.lblEntraPassword);
            this.tabMicrosoftEntraId.Name = "tabMicrosoftEntraId";
            this.tabMicrosoftEntraId.Size = new System.Drawing.Size(1138, 570);
            this.tabMicrosoftEntraId.Text = "Microsoft Entra ID";
            // 
            // txtEntraSecretId
            // 
            this.txtEntraSecretId.Location = new System.Drawing.Point(120, 177);
            this.txtEntraSecretId.MenuManager = this.barManager1;
            this.txtEntraSecretId.Name = "txtEntraSecretId";
            this.txtEntraSecretId.Properties.MaxLength = 500;
            this.txtEntraSecretId.Size = new System.Drawing.Size(537, 20);
            this.txtEntraSecretId.TabIndex = 7;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 180);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(45, 13);
            this.labelControl10.TabIndex = 255;
            this.labelControl10.Text = "Secret ID";
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Location = new System.Drawing.Point(10, 244);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.tabPageEntraIdHostSync;
            this.xtraTabControl4.Size = new System.Drawing.Size(1125, 323);
            this.xtraTabControl4.TabIndex = 253;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageEntraIdHostSync,
            this.tabPageEntraIdUsersSync});
            // 
            // tabPageEntraIdHostSync
            // 
            this.tabPageEntraIdHostSync.Controls.Add(this.lblEntraGroup);
            this.tabPageEntraIdHostSync.Controls.Add(this.txtEntraGroup);
            this.tabPageEntraIdHostSync.Controls.Add(this.cbEntraActionEmployeeNotInAdList);
            this.tabPageEntraIdHostSync.Controls.Add(this.lblEntraSeparateWithCommasExplain);
            this.tabPageEntraIdHostSync.Controls.Add(this.lblEntraCompany);
            this.tabPageEntraIdHostSync.Controls.Add(this.lueEntraCompany);
            this.tabPageEntraIdHostSync.Controls.Add(this.checkEnableEntraWebUsers);
            this.tabPageEntraIdHostSync.Controls.Add(this.lblEntraPriority);
            this.tabPageEntraIdHostSync.Controls.Add(this.lblEntraActionEmployeeNotInAdList);
            this.tabPageEntraIdHostSync.Controls.Add(this.spinEntraPriority);
            this.tabPageEntraIdHostSync.Controls.Add(this.checkEntraEnabledWebOnOtherUsers);
            this.tabPageEntraIdHostSync.Controls.Add(this.checkEntraGenerateWebPortalPassword);
            this.tabPageEntraIdHostSync.Controls.Add(this.timeRunEntra);
            this.tabPageEntraIdHostSync.Controls.Add(this.lblEntraRunEveryDayAt);
            this.tabPageEntraIdHostSync.Controls.Add(this.checkEnableMicrosoftEntra);
            this.tabPageEntraIdHostSync.Name = "tabPageEntraIdHostSync";
            this.tabPageEntraIdHostSync.Size = new System.Drawing.Size(1119, 295);
            this.tabPageEntraIdHostSync.Text = "Besöksmottagare";
            // 
            // lblEntraGroup
            // 
            this.lblEntraGroup.Location = new System.Drawing.Point(20, 50);
            this.lblEntraGroup.Name = "lblEntraGroup";
            this.lblEntraGroup.Size = new System.Drawing.Size(29, 13);
            this.lblEntraGroup.TabIndex = 241;
            this.lblEntraGroup.Text = "Grupp";
            // 
            // txtEntraGroup
            // 
            this.txtEntraGroup.Location = new System.Drawing.Point(120, 47);
            this.txtEntraGroup.MenuManager = this.barManager1;
            this.txtEntraGroup.Name = "txtEntraGroup";
            this.txtEntraGroup.Properties.MaxLength = 500;
            this.txtEntraGroup.Size = new System.Drawing.Size(368, 20);
            this.txtEntraGroup.TabIndex = 2;
            // 
            // cbEntraActionEmployeeNotInAdList
            // 
            this.cbEntraActionEmployeeNotInAdList.EditValue = "Inaktivera";
            this.cbEntraActionEmployeeNotInAdList.EnterMoveNextControl = true;
            this.cbEntraActionEmployeeNotInAdList.Location = new System.Drawing.Point(288, 197);
            this.cbEntraActionEmployeeNotInAdList.Name = "cbEntraActionEmployeeNotInAdList";
            this.cbEntraActionEmployeeNotInAdList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEntraActionEmployeeNotInAdList.Properties.Items.AddRange(new object[] {
            "Inaktivera",
            "Radera"});
            this.cbEntraActionEmployeeNotInAdList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbEntraActionEmployeeNotInAdList.Size = new System.Drawing.Size(159, 20);
            this.cbEntraActionEmployeeNotInAdList.TabIndex = 7;
            // 
            // lblEntraSeparateWithCommasExplain
            // 
            this.lblEntraSeparateWithCommasExplain.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblEntraSeparateWithCommasExplain.Location = new System.Drawing.Point(507, 50);
            this.lblEntraSeparateWithCommasExplain.Name = "lblEntraSeparateWithCommasExplain";
            this.lblEntraSeparateWithCommasExplain.Size = new System.Drawing.Size(154, 13);
            this.lblEntraSeparateWithCommasExplain.TabIndex = 238;
            this.lblEntraSeparateWithCommasExplain.Text = "(Separera med kommatecken \',\')";
            this.lblEntraSeparateWithCommasExplain.Visible = false;
            // 
            // lblEntraCompany
            // 
            this.lblEntraCompany.Location = new System.Drawing.Point(20, 80);
            this.lblEntraCompany.Name = "lblEntraCompany";
            this.lblEntraCompany.Size = new System.Drawing.Size(38, 13);
            this.lblEntraCompany.TabIndex = 239;
            this.lblEntraCompany.Text = "Företag";
            // 
            // lueEntraCompany
            // 
            this.lueEntraCompany.Location = new System.Drawing.Point(120, 77);
            this.lueEntraCompany.Name = "lueEntraCompany";
            this.lueEntraCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEntraCompany.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fullname", 150, "Företag")});
            this.lueEntraCompany.Properties.DisplayMember = "fullname";
            this.lueEntraCompany.Properties.DropDownRows = 15;
            this.lueEntraCompany.Properties.NullText = "";
            this.lueEntraCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueEntraCompany.Properties.ValueMember = "id";
            this.lueEntraCompany.Size = new System.Drawing.Size(223, 20);
            this.lueEntraCompany.TabIndex = 3;
            // 
            // checkEnableEntraWebUsers
            // 
            this.checkEnableEntraWebUsers.AutoSize = true;
            this.checkEnableEntraWebUsers.Location = new System.Drawing.Point(20, 110);
            this.checkEnableEntraWebUsers.Name = "checkEnableEntraWebUsers";
            this.checkEnableEntraWebUsers.Size = new System.Drawing.Size(147, 17);
            this.checkEnableEntraWebUsers.TabIndex = 4;
            this.checkEnableEntraWebUsers.Text = "Aktivera webbanvändare";
            this.checkEnableEntraWebUsers.UseVisualStyleBackColor = true;
            // 
            // lblEntraPriority
            // 
            this.lblEntraPriority.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblEntraPriority.Location = new System.Drawing.Point(20, 230);
            this.lblEntraPriority.Name = "lblEntraPriority";
            this.lblEntraPriority.Size = new System.Drawing.Size(38, 13);
            this.lblEntraPriority.TabIndex = 244;
            this.lblEntraPriority.Text = "Prioritet";
            // 
            // lblEntraActionEmployeeNotInAdList
            // 
            this.lblEntraActionEmployeeNotInAdList.Location = new System.Drawing.Point(20, 200);
            this.lblEntraActionEmployeeNotInAdList.Name = "lblEntraActionEmployeeNotInAdList";
            this.lblEntraActionEmployeeNotInAdList.Size = new System.Drawing.Size(229, 13);
            this.lblEntraActionEmployeeNotInAdList.TabIndex = 247;
            this.lblEntraActionEmployeeNotInAdList.Text = "Åtgärd när besöksmottagare inte finns i AD lista";
            // 
            // spinEntraPriority
            // 
            this.spinEntraPriority.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEntraPriority.Location = new System.Drawing.Point(170, 227);
            this.spinEntraPriority.Name = "spinEntraPriority";
            this.spinEntraPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEntraPriority.Properties.Mask.EditMask = "n0";
            this.spinEntraPriority.Properties.MaxValue = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.spinEntraPriority.Size = new System.Drawing.Size(62, 20);
            this.spinEntraPriority.TabIndex = 8;
            // 
            // checkEntraEnabledWebOnOtherUsers
            // 
            this.checkEntraEnabledWebOnOtherUsers.AutoSize = true;
            this.checkEntraEnabledWebOnOtherUsers.Location = new System.Drawing.Point(20, 170);
            this.checkEntraEnabledWebOnOtherUsers.Name = "checkEntraEnabledWebOnOtherUsers";
            this.checkEntraEnabledWebOnOtherUsers.Size = new System.Drawing.Size(647, 17);
            this.checkEntraEnabledWebOnOtherUsers.TabIndex = 6;
            this.checkEntraEnabledWebOnOtherUsers.Text = "Ändra webbanvändarinställningar hos besöksmottagare som tillhör andra företag enli" +
    "gt anläggningens webbanvandarinställningar";
            this.checkEntraEnabledWebOnOtherUsers.UseVisualStyleBackColor = true;
            // 
            // checkEntraGenerateWebPortalPassword
            // 
            this.checkEntraGenerateWebPortalPassword.AutoSize = true;
            this.checkEntraGenerateWebPortalPassword.Location = new System.Drawing.Point(20, 140);
            this.checkEntraGenerateWebPortalPassword.Name = "checkEntraGenerateWebPortalPassword";
            this.checkEntraGenerateWebPortalPassword.Size = new System.Drawing.Size(189, 17);
            this.checkEntraGenerateWebPortalPassword.TabIndex = 5;
            this.checkEntraGenerateWebPortalPassword.Text = "Generera lösenord för webbportal";
            this.checkEntraGenerateWebPortalPassword.UseVisualStyleBackColor = true;
            // 
            // timeRunEntra
            // 
            this.timeRunEntra.EditValue = new System.DateTime(2016, 1, 5, 0, 0, 0, 0);
            this.timeRunEntra.Location = new System.Drawing.Point(170, 257);
        }
    }
}
