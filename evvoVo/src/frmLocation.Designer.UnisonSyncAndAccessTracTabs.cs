/*
 * Sets position, size, caption and tab order for the controls on the Unison export and import tabs
 * and the hidden AccessTrac tab, and wires their button clicks to handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using QUALATRA;
using QUALATRA.Core;
using DevExpress.XtraCharts;
using DevExpress.Utils.Drawing;
using System.Timers;
using QUALATRA.Print;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using System.Linq;




namespace evvoVo
{
    public partial class frmLocation : _PrototypeForm
    {

        /// <summary>
        /// The resource manager supplies the images for the add and remove mapping buttons.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocation));
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison8);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison7);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblColumnId2);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblColumnId1);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblField8);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblField9);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblField5);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblField7);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblField6);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblField10);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblField2);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblField3);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblField4);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblField1);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison6);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison5);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison4);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison3);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison2);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison1);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblPhone);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblMobile);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblEmail);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblCarPlate);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblVisitorCompany);
            this.gcExportVisitorsToUnison.Controls.Add(this.lblVisitorHost);
            this.gcExportVisitorsToUnison.Location = new System.Drawing.Point(3, 6);
            this.gcExportVisitorsToUnison.Name = "gcExportVisitorsToUnison";
            this.gcExportVisitorsToUnison.Size = new System.Drawing.Size(828, 237);
            this.gcExportVisitorsToUnison.TabIndex = 103;
            this.gcExportVisitorsToUnison.Text = "Export till Unison";
            // 
            // lblColumnId3
            // 
            this.lblColumnId3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblColumnId3.Location = new System.Drawing.Point(510, 29);
            this.lblColumnId3.Name = "lblColumnId3";
            this.lblColumnId3.Size = new System.Drawing.Size(42, 13);
            this.lblColumnId3.TabIndex = 123;
            this.lblColumnId3.Text = "Kolumnid";
            // 
            // txtUnison16
            // 
            this.txtUnison16.Location = new System.Drawing.Point(505, 172);
            this.txtUnison16.Name = "txtUnison16";
            this.txtUnison16.Size = new System.Drawing.Size(54, 20);
            this.txtUnison16.TabIndex = 122;
            // 
            // txtUnison15
            // 
            this.txtUnison15.Location = new System.Drawing.Point(505, 142);
            this.txtUnison15.Name = "txtUnison15";
            this.txtUnison15.Size = new System.Drawing.Size(54, 20);
            this.txtUnison15.TabIndex = 121;
            // 
            // txtUnison14
            // 
            this.txtUnison14.Location = new System.Drawing.Point(505, 112);
            this.txtUnison14.Name = "txtUnison14";
            this.txtUnison14.Size = new System.Drawing.Size(54, 20);
            this.txtUnison14.TabIndex = 120;
            // 
            // txtUnison13
            // 
            this.txtUnison13.Location = new System.Drawing.Point(505, 82);
            this.txtUnison13.Name = "txtUnison13";
            this.txtUnison13.Size = new System.Drawing.Size(54, 20);
            this.txtUnison13.TabIndex = 119;
            // 
            // txtUnison12
            // 
            this.txtUnison12.Location = new System.Drawing.Point(505, 52);
            this.txtUnison12.Name = "txtUnison12";
            this.txtUnison12.Size = new System.Drawing.Size(54, 20);
            this.txtUnison12.TabIndex = 118;
            // 
            // txtUnison11
            // 
            this.txtUnison11.Location = new System.Drawing.Point(322, 172);
            this.txtUnison11.Name = "txtUnison11";
            this.txtUnison11.Size = new System.Drawing.Size(54, 20);
            this.txtUnison11.TabIndex = 117;
            // 
            // txtUnison10
            // 
            this.txtUnison10.Location = new System.Drawing.Point(322, 142);
            this.txtUnison10.Name = "txtUnison10";
            this.txtUnison10.Size = new System.Drawing.Size(54, 20);
            this.txtUnison10.TabIndex = 116;
            // 
            // txtUnison9
            // 
            this.txtUnison9.Location = new System.Drawing.Point(322, 112);
            this.txtUnison9.Name = "txtUnison9";
            this.txtUnison9.Size = new System.Drawing.Size(54, 20);
            this.txtUnison9.TabIndex = 115;
            // 
            // txtUnison8
            // 
            this.txtUnison8.Location = new System.Drawing.Point(322, 82);
            this.txtUnison8.Name = "txtUnison8";
            this.txtUnison8.Size = new System.Drawing.Size(54, 20);
            this.txtUnison8.TabIndex = 114;
            // 
            // txtUnison7
            // 
            this.txtUnison7.Location = new System.Drawing.Point(322, 52);
            this.txtUnison7.Name = "txtUnison7";
            this.txtUnison7.Size = new System.Drawing.Size(54, 20);
            this.txtUnison7.TabIndex = 113;
            // 
            // lblColumnId2
            // 
            this.lblColumnId2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblColumnId2.Location = new System.Drawing.Point(327, 29);
            this.lblColumnId2.Name = "lblColumnId2";
            this.lblColumnId2.Size = new System.Drawing.Size(42, 13);
            this.lblColumnId2.TabIndex = 112;
            this.lblColumnId2.Text = "Kolumnid";
            // 
            // lblColumnId1
            // 
            this.lblColumnId1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblColumnId1.Location = new System.Drawing.Point(150, 29);
            this.lblColumnId1.Name = "lblColumnId1";
            this.lblColumnId1.Size = new System.Drawing.Size(42, 13);
            this.lblColumnId1.TabIndex = 111;
            this.lblColumnId1.Text = "Kolumnid";
            // 
            // lblField8
            // 
            this.lblField8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblField8.Location = new System.Drawing.Point(432, 115);
            this.lblField8.Name = "lblField8";
            this.lblField8.Size = new System.Drawing.Size(27, 13);
            this.lblField8.TabIndex = 110;
            this.lblField8.Text = "Fält 8";
            // 
            // lblField9
            // 
            this.lblField9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblField9.Location = new System.Drawing.Point(432, 145);
            this.lblField9.Name = "lblField9";
            this.lblField9.Size = new System.Drawing.Size(27, 13);
            this.lblField9.TabIndex = 109;
            this.lblField9.Text = "Fält 9";
            // 
            // lblField5
            // 
            this.lblField5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblField5.Location = new System.Drawing.Point(250, 175);
            this.lblField5.Name = "lblField5";
            this.lblField5.Size = new System.Drawing.Size(27, 13);
            this.lblField5.TabIndex = 108;
            this.lblField5.Text = "Fält 5";
            // 
            // lblField7
            // 
            this.lblField7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblField7.Location = new System.Drawing.Point(432, 85);
            this.lblField7.Name = "lblField7";
            this.lblField7.Size = new System.Drawing.Size(27, 13);
            this.lblField7.TabIndex = 107;
            this.lblField7.Text = "Fält 7";
            // 
            // lblField6
            // 
            this.lblField6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblField6.Location = new System.Drawing.Point(432, 55);
            this.lblField6.Name = "lblField6";
            this.lblField6.Size = new System.Drawing.Size(27, 13);
            this.lblField6.TabIndex = 106;
            this.lblField6.Text = "Fält 6";
            // 
            // lblField10
            // 
            this.lblField10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblField10.Location = new System.Drawing.Point(432, 175);
            this.lblField10.Name = "lblField10";
            this.lblField10.Size = new System.Drawing.Size(33, 13);
            this.lblField10.TabIndex = 105;
            this.lblField10.Text = "Fält 10";
            // 
            // lblField2
            // 
            this.lblField2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblField2.Location = new System.Drawing.Point(250, 85);
            this.lblField2.Name = "lblField2";
            this.lblField2.Size = new System.Drawing.Size(27, 13);
            this.lblField2.TabIndex = 104;
            this.lblField2.Text = "Fält 2";
            // 
            // lblField3
            // 
            this.lblField3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblField3.Location = new System.Drawing.Point(250, 115);
            this.lblField3.Name = "lblField3";
            this.lblField3.Size = new System.Drawing.Size(27, 13);
            this.lblField3.TabIndex = 103;
            this.lblField3.Text = "Fält 3";
            // 
            // lblField4
            // 
            this.lblField4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblField4.Location = new System.Drawing.Point(250, 145);
            this.lblField4.Name = "lblField4";
            this.lblField4.Size = new System.Drawing.Size(27, 13);
            this.lblField4.TabIndex = 102;
            this.lblField4.Text = "Fält 4";
            // 
            // lblField1
            // 
            this.lblField1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblField1.Location = new System.Drawing.Point(250, 55);
            this.lblField1.Name = "lblField1";
            this.lblField1.Size = new System.Drawing.Size(27, 13);
            this.lblField1.TabIndex = 101;
            this.lblField1.Text = "Fält 1";
            // 
            // txtUnison6
            // 
            this.txtUnison6.Location = new System.Drawing.Point(146, 202);
            this.txtUnison6.Name = "txtUnison6";
            this.txtUnison6.Size = new System.Drawing.Size(54, 20);
            this.txtUnison6.TabIndex = 99;
            // 
            // txtUnison5
            // 
            this.txtUnison5.Location = new System.Drawing.Point(146, 172);
            this.txtUnison5.Name = "txtUnison5";
            this.txtUnison5.Size = new System.Drawing.Size(54, 20);
            this.txtUnison5.TabIndex = 98;
            // 
            // txtUnison4
            // 
            this.txtUnison4.Location = new System.Drawing.Point(146, 142);
            this.txtUnison4.Name = "txtUnison4";
            this.txtUnison4.Size = new System.Drawing.Size(54, 20);
            this.txtUnison4.TabIndex = 97;
            // 
            // txtUnison3
            // 
            this.txtUnison3.Location = new System.Drawing.Point(146, 112);
            this.txtUnison3.Name = "txtUnison3";
            this.txtUnison3.Size = new System.Drawing.Size(54, 20);
            this.txtUnison3.TabIndex = 96;
            // 
            // txtUnison2
            // 
            this.txtUnison2.Location = new System.Drawing.Point(146, 82);
            this.txtUnison2.Name = "txtUnison2";
            this.txtUnison2.Size = new System.Drawing.Size(54, 20);
            this.txtUnison2.TabIndex = 95;
            // 
            // txtUnison1
            // 
            this.txtUnison1.Location = new System.Drawing.Point(146, 52);
            this.txtUnison1.Name = "txtUnison1";
            this.txtUnison1.Size = new System.Drawing.Size(54, 20);
            this.txtUnison1.TabIndex = 94;
            // 
            // lblPhone
            // 
            this.lblPhone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Location = new System.Drawing.Point(15, 145);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(36, 13);
            this.lblPhone.TabIndex = 26;
            this.lblPhone.Text = "Telefon";
            // 
            // lblMobile
            // 
            this.lblMobile.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Location = new System.Drawing.Point(15, 175);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(62, 13);
            this.lblMobile.TabIndex = 28;
            this.lblMobile.Text = "Mobilnummer";
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Location = new System.Drawing.Point(15, 205);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(24, 13);
            this.lblEmail.TabIndex = 27;
            this.lblEmail.Text = "Email";
            // 
            // lblCarPlate
            // 
            this.lblCarPlate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCarPlate.Location = new System.Drawing.Point(15, 115);
            this.lblCarPlate.Name = "lblCarPlate";
            this.lblCarPlate.Size = new System.Drawing.Size(101, 13);
            this.lblCarPlate.TabIndex = 25;
            this.lblCarPlate.Text = "Registreringsnummer";
            // 
            // lblVisitorCompany
            // 
            this.lblVisitorCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitorCompany.Location = new System.Drawing.Point(15, 55);
            this.lblVisitorCompany.Name = "lblVisitorCompany";
            this.lblVisitorCompany.Size = new System.Drawing.Size(94, 13);
            this.lblVisitorCompany.TabIndex = 23;
            this.lblVisitorCompany.Text = "Besökarens företag";
            // 
            // lblVisitorHost
            // 
            this.lblVisitorHost.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitorHost.Location = new System.Drawing.Point(15, 85);
            this.lblVisitorHost.Name = "lblVisitorHost";
            this.lblVisitorHost.Size = new System.Drawing.Size(79, 13);
            this.lblVisitorHost.TabIndex = 24;
            this.lblVisitorHost.Text = "Besökarens host";
            // 
            // tabPageExportFromPStoUnison
            // 
            this.tabPageExportFromPStoUnison.Controls.Add(this.gcImportFromPS);
            this.tabPageExportFromPStoUnison.Name = "tabPageExportFromPStoUnison";
            this.tabPageExportFromPStoUnison.Size = new System.Drawing.Size(864, 249);
            this.tabPageExportFromPStoUnison.Text = "Export från fotostation till Unison";
            #region "Fotostation Export"
            // 
            // gcImportFromPS
            // 
            this.gcImportFromPS.Controls.Add(this.txtPacomCardTypeFotoStation);
            this.gcImportFromPS.Controls.Add(this.lblPacomCardType2);
            this.gcImportFromPS.Controls.Add(this.lblColumnId4);
            this.gcImportFromPS.Controls.Add(this.txtUnisonPS4);
            this.gcImportFromPS.Controls.Add(this.txtUnisonPS3);
            this.gcImportFromPS.Controls.Add(this.txtUnisonPS2);
            this.gcImportFromPS.Controls.Add(this.txtUnisonPS1);
            this.gcImportFromPS.Controls.Add(this.lblPSLocationGetCard);
            this.gcImportFromPS.Controls.Add(this.lblMobileNo);
            this.gcImportFromPS.Controls.Add(this.lblEmail3);
            this.gcImportFromPS.Controls.Add(this.lblPSemployeenr);
            this.gcImportFromPS.Location = new System.Drawing.Point(3, 6);
            this.gcImportFromPS.Name = "gcImportFromPS";
            this.gcImportFromPS.Size = new System.Drawing.Size(828, 237);
            this.gcImportFromPS.TabIndex = 104;
            this.gcImportFromPS.Text = "Export från fotostation till Unison";
            // 
            // txtPacomCardTypeFotoStation
            // 
            this.txtPacomCardTypeFotoStation.Location = new System.Drawing.Point(15, 202);
            this.txtPacomCardTypeFotoStation.Name = "txtPacomCardTypeFotoStation";
            this.txtPacomCardTypeFotoStation.Size = new System.Drawing.Size(206, 20);
            this.txtPacomCardTypeFotoStation.TabIndex = 128;
            // 
            // lblPacomCardType2
            // 
            this.lblPacomCardType2.Location = new System.Drawing.Point(15, 184);
            this.lblPacomCardType2.Name = "lblPacomCardType2";
            this.lblPacomCardType2.Size = new System.Drawing.Size(36, 13);
            this.lblPacomCardType2.TabIndex = 127;
            this.lblPacomCardType2.Text = "Korttyp";
            // 
            // lblColumnId4
            // 
            this.lblColumnId4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblColumnId4.Location = new System.Drawing.Point(162, 29);
            this.lblColumnId4.Name = "lblColumnId4";
            this.lblColumnId4.Size = new System.Drawing.Size(42, 13);
            this.lblColumnId4.TabIndex = 126;
            this.lblColumnId4.Text = "Kolumnid";
            // 
            // txtUnisonPS4
            // 
            this.txtUnisonPS4.Location = new System.Drawing.Point(155, 142);
            this.txtUnisonPS4.Name = "txtUnisonPS4";
            this.txtUnisonPS4.Size = new System.Drawing.Size(54, 20);
            this.txtUnisonPS4.TabIndex = 125;
            // 
            // txtUnisonPS3
            // 
            this.txtUnisonPS3.Location = new System.Drawing.Point(155, 112);
            this.txtUnisonPS3.Name = "txtUnisonPS3";
            this.txtUnisonPS3.Size = new System.Drawing.Size(54, 20);
            this.txtUnisonPS3.TabIndex = 124;
            // 
            // txtUnisonPS2
            // 
            this.txtUnisonPS2.Location = new System.Drawing.Point(155, 82);
            this.txtUnisonPS2.Name = "txtUnisonPS2";
            this.txtUnisonPS2.Size = new System.Drawing.Size(54, 20);
            this.txtUnisonPS2.TabIndex = 123;
            // 
            // txtUnisonPS1
            // 
            this.txtUnisonPS1.Location = new System.Drawing.Point(155, 52);
            this.txtUnisonPS1.Name = "txtUnisonPS1";
            this.txtUnisonPS1.Size = new System.Drawing.Size(54, 20);
            this.txtUnisonPS1.TabIndex = 122;
            // 
            // lblPSLocationGetCard
            // 
            this.lblPSLocationGetCard.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPSLocationGetCard.Location = new System.Drawing.Point(15, 145);
            this.lblPSLocationGetCard.Name = "lblPSLocationGetCard";
            this.lblPSLocationGetCard.Size = new System.Drawing.Size(77, 13);
            this.lblPSLocationGetCard.TabIndex = 31;
            this.lblPSLocationGetCard.Text = "Utlämningsställe";
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMobileNo.Location = new System.Drawing.Point(15, 85);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(62, 13);
            this.lblMobileNo.TabIndex = 30;
            this.lblMobileNo.Text = "Mobilnummer";
            // 
            // lblEmail3
            // 
            this.lblEmail3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail3.Location = new System.Drawing.Point(15, 115);
            this.lblEmail3.Name = "lblEmail3";
            this.lblEmail3.Size = new System.Drawing.Size(63, 13);
            this.lblEmail3.TabIndex = 29;
            this.lblEmail3.Text = "E-postadress";
            // 
            // lblPSemployeenr
            // 
            this.lblPSemployeenr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPSemployeenr.Location = new System.Drawing.Point(15, 55);
            this.lblPSemployeenr.Name = "lblPSemployeenr";
            this.lblPSemployeenr.Size = new System.Drawing.Size(95, 13);
            this.lblPSemployeenr.TabIndex = 24;
            this.lblPSemployeenr.Text = "Anställningsnummer";
            #endregion
            // 
            // tabPageImportFromHostsFromUnison
            // 
            #region "Import from Unison to UV - PageControl / Host Recievers"
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.lblUnisonSyncGroupCode);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.txtUnisonSyncGroupCode);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.checkUnisonEnabledWebOnOtherUsers);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.cbUnisonActionEmployeeNotInList);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.lblUnisonPriority);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.lblUnisonActionEmployeeNotInList);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.spinUnisonPriority);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.lueUbisonVisitCompanies);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.lblUnisonVisitCompany);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.txtUnisonColumnId);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.lblUnisonColumnId);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.gridControlUnisonItemMapping);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.btnAddUnisonMappingItem);
            this.tabPageImportFromHostsFromUnison.Controls.Add(this.btnRemoveUnisonMappingItem);
            this.tabPageImportFromHostsFromUnison.Name = "tabPageImportFromHostsFromUnison";
            this.tabPageImportFromHostsFromUnison.Size = new System.Drawing.Size(864, 249);
            this.tabPageImportFromHostsFromUnison.Text = "Import från Unison till UnisonVisit (Besöksmottagare)";
            // 
            // lblUnisonSyncGroupCode
            // 
            this.lblUnisonSyncGroupCode.Location = new System.Drawing.Point(444, 95);
            this.lblUnisonSyncGroupCode.Name = "lblUnisonSyncGroupCode";
            this.lblUnisonSyncGroupCode.Size = new System.Drawing.Size(46, 13);
            this.lblUnisonSyncGroupCode.TabIndex = 256;
            this.lblUnisonSyncGroupCode.Text = "Gruppkod";
            // 
            // txtUnisonSyncGroupCode
            // 
            this.txtUnisonSyncGroupCode.Location = new System.Drawing.Point(515, 92);
            this.txtUnisonSyncGroupCode.MenuManager = this.barManager1;
            this.txtUnisonSyncGroupCode.Name = "txtUnisonSyncGroupCode";
            this.txtUnisonSyncGroupCode.Properties.MaxLength = 50;
            this.txtUnisonSyncGroupCode.Size = new System.Drawing.Size(188, 20);
            this.txtUnisonSyncGroupCode.TabIndex = 2;
            // 
            // checkUnisonEnabledWebOnOtherUsers
            // 
            this.checkUnisonEnabledWebOnOtherUsers.AutoSize = true;
            this.checkUnisonEnabledWebOnOtherUsers.Location = new System.Drawing.Point(442, 116);
            this.checkUnisonEnabledWebOnOtherUsers.Name = "checkUnisonEnabledWebOnOtherUsers";
            this.checkUnisonEnabledWebOnOtherUsers.Size = new System.Drawing.Size(347, 30);
            this.checkUnisonEnabledWebOnOtherUsers.TabIndex = 3;
            this.checkUnisonEnabledWebOnOtherUsers.Text = "Ändra webbanvändarinställningar hos besöksmottagare som tillhör \r\nandra företag e" +
                "nligt anläggningens webbanvandarinställningar";
            this.checkUnisonEnabledWebOnOtherUsers.UseVisualStyleBackColor = true;
            // 
            // cbUnisonActionEmployeeNotInList
            // 
            this.cbUnisonActionEmployeeNotInList.EditValue = "Inaktivera";
            this.cbUnisonActionEmployeeNotInList.EnterMoveNextControl = true;
            this.cbUnisonActionEmployeeNotInList.Location = new System.Drawing.Point(708, 152);
            this.cbUnisonActionEmployeeNotInList.Name = "cbUnisonActionEmployeeNotInList";
            this.cbUnisonActionEmployeeNotInList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUnisonActionEmployeeNotInList.Properties.Items.AddRange(new object[] {
            "Inaktivera",
            "Radera"});
            this.cbUnisonActionEmployeeNotInList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUnisonActionEmployeeNotInList.Size = new System.Drawing.Size(89, 20);
            this.cbUnisonActionEmployeeNotInList.TabIndex = 4;
            // 
            // lblUnisonPriority
            // 
            this.lblUnisonPriority.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblUnisonPriority.Location = new System.Drawing.Point(440, 185);
            this.lblUnisonPriority.Name = "lblUnisonPriority";
            this.lblUnisonPriority.Size = new System.Drawing.Size(38, 13);
            this.lblUnisonPriority.TabIndex = 251;
            this.lblUnisonPriority.Text = "Prioritet";
            // 
            // lblUnisonActionEmployeeNotInList
            // 
            this.lblUnisonActionEmployeeNotInList.Location = new System.Drawing.Point(440, 155);
            this.lblUnisonActionEmployeeNotInList.Name = "lblUnisonActionEmployeeNotInList";
            this.lblUnisonActionEmployeeNotInList.Size = new System.Drawing.Size(212, 13);
            this.lblUnisonActionEmployeeNotInList.TabIndex = 253;
            this.lblUnisonActionEmployeeNotInList.Text = "Åtgärd när besöksmottagare inte finns i lista";
            // 
            // spinUnisonPriority
            // 
            this.spinUnisonPriority.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinUnisonPriority.Location = new System.Drawing.Point(590, 182);
            this.spinUnisonPriority.Name = "spinUnisonPriority";
            this.spinUnisonPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinUnisonPriority.Properties.Mask.EditMask = "n0";
            this.spinUnisonPriority.Properties.MaxValue = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.spinUnisonPriority.Size = new System.Drawing.Size(62, 20);
            this.spinUnisonPriority.TabIndex = 5;
            // 
            // lueUbisonVisitCompanies
            // 
            this.lueUbisonVisitCompanies.Location = new System.Drawing.Point(515, 62);
            this.lueUbisonVisitCompanies.Name = "lueUbisonVisitCompanies";
            this.lueUbisonVisitCompanies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUbisonVisitCompanies.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fullname", 150, "Företag")});
            this.lueUbisonVisitCompanies.Properties.DisplayMember = "fullname";
            this.lueUbisonVisitCompanies.Properties.DropDownRows = 15;
            this.lueUbisonVisitCompanies.Properties.NullText = "";
            this.lueUbisonVisitCompanies.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueUbisonVisitCompanies.Properties.ValueMember = "id";
            this.lueUbisonVisitCompanies.Size = new System.Drawing.Size(282, 20);
            this.lueUbisonVisitCompanies.TabIndex = 1;
            // 
            // lblUnisonVisitCompany
            // 
            this.lblUnisonVisitCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblUnisonVisitCompany.Location = new System.Drawing.Point(444, 65);
            this.lblUnisonVisitCompany.Name = "lblUnisonVisitCompany";
            this.lblUnisonVisitCompany.Size = new System.Drawing.Size(38, 13);
            this.lblUnisonVisitCompany.TabIndex = 114;
            this.lblUnisonVisitCompany.Text = "Företag";
            // 
            // txtUnisonColumnId
            // 
            this.txtUnisonColumnId.Location = new System.Drawing.Point(515, 32);
            this.txtUnisonColumnId.Name = "txtUnisonColumnId";
            this.txtUnisonColumnId.Size = new System.Drawing.Size(76, 20);
            this.txtUnisonColumnId.TabIndex = 0;
            // 
            // lblUnisonColumnId
            // 
            this.lblUnisonColumnId.Location = new System.Drawing.Point(444, 35);
            this.lblUnisonColumnId.Name = "lblUnisonColumnId";
            this.lblUnisonColumnId.Size = new System.Drawing.Size(42, 13);
            this.lblUnisonColumnId.TabIndex = 112;
            this.lblUnisonColumnId.Text = "Kolumnid";
            // 
            // gridControlUnisonItemMapping
            // 
            this.gridControlUnisonItemMapping.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlUnisonItemMapping.Location = new System.Drawing.Point(11, 37);
            this.gridControlUnisonItemMapping.MainView = this.gridViewUnisonItemMapping;
            this.gridControlUnisonItemMapping.MenuManager = this.barManager1;
            this.gridControlUnisonItemMapping.Name = "gridControlUnisonItemMapping";
            this.gridControlUnisonItemMapping.Size = new System.Drawing.Size(420, 191);
            this.gridControlUnisonItemMapping.TabIndex = 111;
            this.gridControlUnisonItemMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUnisonItemMapping});
            // 
            // gridViewUnisonItemMapping
            // 
            this.gridViewUnisonItemMapping.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColColumnId,
            this.gridColField});
            this.gridViewUnisonItemMapping.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewUnisonItemMapping.GridControl = this.gridControlUnisonItemMapping;
            this.gridViewUnisonItemMapping.Name = "gridViewUnisonItemMapping";
            this.gridViewUnisonItemMapping.OptionsBehavior.Editable = false;
            this.gridViewUnisonItemMapping.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUnisonItemMapping.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewUnisonItemMapping.OptionsView.ShowGroupPanel = false;
            // 
            // gridColColumnId
            // 
            this.gridColColumnId.Caption = "Kolumnid";
            this.gridColColumnId.FieldName = "kolumnid";
            this.gridColColumnId.Name = "gridColColumnId";
            this.gridColColumnId.Visible = true;
            this.gridColColumnId.VisibleIndex = 0;
            this.gridColColumnId.Width = 78;
            // 
            // gridColField
            // 
            this.gridColField.Caption = "Fält";
            this.gridColField.FieldName = "db_columnname";
            this.gridColField.Name = "gridColField";
            this.gridColField.Visible = true;
            this.gridColField.VisibleIndex = 1;
            this.gridColField.Width = 324;
            // 
            // btnAddUnisonMappingItem
            // 
            this.btnAddUnisonMappingItem.AllowFocus = false;
            this.btnAddUnisonMappingItem.Image = ((System.Drawing.Image)(resources.GetObject("btnAddUnisonMappingItem.Image")));
            this.btnAddUnisonMappingItem.Location = new System.Drawing.Point(11, 8);
            this.btnAddUnisonMappingItem.Name = "btnAddUnisonMappingItem";
            this.btnAddUnisonMappingItem.Size = new System.Drawing.Size(26, 23);
            this.btnAddUnisonMappingItem.TabIndex = 91;
            this.btnAddUnisonMappingItem.Click += new System.EventHandler(this.btnAddUnisonMappingItem_Click);
            // 
            // btnRemoveUnisonMappingItem
            // 
            this.btnRemoveUnisonMappingItem.AllowFocus = false;
            this.btnRemoveUnisonMappingItem.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveUnisonMappingItem.Image")));
            this.btnRemoveUnisonMappingItem.Location = new System.Drawing.Point(43, 8);
            this.btnRemoveUnisonMappingItem.Name = "btnRemoveUnisonMappingItem";
            this.btnRemoveUnisonMappingItem.Size = new System.Drawing.Size(26, 23);
            this.btnRemoveUnisonMappingItem.TabIndex = 110;
            this.btnRemoveUnisonMappingItem.Click += new System.EventHandler(this.btnRemoveUnisonMappingItem_Click);
            // 
            // lblIsHostValueExplanation
            // 
            this.lblIsHostValueExplanation.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblIsHostValueExplanation.Location = new System.Drawing.Point(217, 150);
            this.lblIsHostValueExplanation.Name = "lblIsHostValueExplanation";
            this.lblIsHostValueExplanation.Size = new System.Drawing.Size(227, 13);
            this.lblIsHostValueExplanation.TabIndex = 128;
            this.lblIsHostValueExplanation.Text = "(t.ex. gamla versioner \'ja\', nya versioner \'true\')";
            // 
            // txtPacomVisitorValue
            // 
            this.txtPacomVisitorValue.Location = new System.Drawing.Point(135, 147);
            this.txtPacomVisitorValue.Name = "txtPacomVisitorValue";
            this.txtPacomVisitorValue.Size = new System.Drawing.Size(76, 20);
            this.txtPacomVisitorValue.TabIndex = 4;
            // 
            // lblIsHostValue
            // 
            this.lblIsHostValue.Location = new System.Drawing.Point(20, 150);
            this.lblIsHostValue.Name = "lblIsHostValue";
            this.lblIsHostValue.Size = new System.Drawing.Size(105, 13);
            this.lblIsHostValue.TabIndex = 126;
            this.lblIsHostValue.Text = "Besöksmottagarvärde";
            // 
            // lblMinutesPar3
            // 
            this.lblMinutesPar3.Location = new System.Drawing.Point(200, 210);
            this.lblMinutesPar3.Name = "lblMinutesPar3";
            this.lblMinutesPar3.Size = new System.Drawing.Size(44, 13);
            this.lblMinutesPar3.TabIndex = 125;
            this.lblMinutesPar3.Text = "(minuter)";
            // 
            // spinPacomTo
            // 
            this.spinPacomTo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPacomTo.Location = new System.Drawing.Point(135, 207);
            this.spinPacomTo.MenuManager = this.barManager1;
            this.spinPacomTo.Name = "spinPacomTo";
            this.spinPacomTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPacomTo.Properties.Mask.EditMask = "n0";
            this.spinPacomTo.Size = new System.Drawing.Size(54, 20);
            this.spinPacomTo.TabIndex = 6;
            // 
            // lblValidTo
            // 
            this.lblValidTo.Location = new System.Drawing.Point(20, 210);
            this.lblValidTo.Name = "lblValidTo";
            this.lblValidTo.Size = new System.Drawing.Size(56, 13);
            this.lblValidTo.TabIndex = 124;
            this.lblValidTo.Text = "Giltig t.o.m.";
            // 
            // lblMinutesPar2
            // 
            this.lblMinutesPar2.Location = new System.Drawing.Point(200, 180);
            this.lblMinutesPar2.Name = "lblMinutesPar2";
            this.lblMinutesPar2.Size = new System.Drawing.Size(44, 13);
            this.lblMinutesPar2.TabIndex = 122;
            this.lblMinutesPar2.Text = "(minuter)";
            // 
            // spinPacomFrom
            // 
            this.spinPacomFrom.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPacomFrom.Location = new System.Drawing.Point(135, 177);
            this.spinPacomFrom.MenuManager = this.barManager1;
            this.spinPacomFrom.Name = "spinPacomFrom";
            this.spinPacomFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPacomFrom.Properties.Mask.EditMask = "n0";
            this.spinPacomFrom.Size = new System.Drawing.Size(54, 20);
            this.spinPacomFrom.TabIndex = 5;
            // 
            // lblValidFrom
            // 
            this.lblValidFrom.Location = new System.Drawing.Point(20, 180);
            this.lblValidFrom.Name = "lblValidFrom";
            this.lblValidFrom.Size = new System.Drawing.Size(46, 13);
            this.lblValidFrom.TabIndex = 121;
            this.lblValidFrom.Text = "Giltig från";
            // 
            // txtPacomPincode
            // 
            this.txtPacomPincode.Location = new System.Drawing.Point(135, 117);
            this.txtPacomPincode.Name = "txtPacomPincode";
            this.txtPacomPincode.Size = new System.Drawing.Size(76, 20);
            this.txtPacomPincode.TabIndex = 3;
            // 
            // lblDefaultPincode
            // 
            this.lblDefaultPincode.Location = new System.Drawing.Point(20, 120);
            this.lblDefaultPincode.Name = "lblDefaultPincode";
            this.lblDefaultPincode.Size = new System.Drawing.Size(69, 13);
            this.lblDefaultPincode.TabIndex = 118;
            this.lblDefaultPincode.Text = "Default pinkod";
            // 
            // gcTestCommunication2
            // 
            this.gcTestCommunication2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gcTestCommunication2.Controls.Add(this.btnTryGetAccessGroups);
            this.gcTestCommunication2.Controls.Add(this.btnShowPacomUserFields);
            this.gcTestCommunication2.Controls.Add(this.lblPersonnummer);
            this.gcTestCommunication2.Controls.Add(this.comboPacomAccessGroups);
            this.gcTestCommunication2.Controls.Add(this.txtPacomUserId);
            this.gcTestCommunication2.Location = new System.Drawing.Point(892, 310);
            this.gcTestCommunication2.Name = "gcTestCommunication2";
            this.gcTestCommunication2.Size = new System.Drawing.Size(233, 249);
            this.gcTestCommunication2.TabIndex = 117;
            this.gcTestCommunication2.Text = "Testa kommunikation";
            // 
            // btnTryGetAccessGroups
            // 
            this.btnTryGetAccessGroups.AllowFocus = false;
            this.btnTryGetAccessGroups.Location = new System.Drawing.Point(33, 36);
            this.btnTryGetAccessGroups.Name = "btnTryGetAccessGroups";
            this.btnTryGetAccessGroups.Size = new System.Drawing.Size(183, 23);
            this.btnTryGetAccessGroups.TabIndex = 84;
            this.btnTryGetAccessGroups.Text = "Testa hämta Access Grupper";
            this.btnTryGetAccessGroups.Click += new System.EventHandler(this.btnTryGetAccessGroups_Click);
            // 
            // btnShowPacomUserFields
            // 
            this.btnShowPacomUserFields.AllowFocus = false;
            this.btnShowPacomUserFields.Location = new System.Drawing.Point(132, 151);
            this.btnShowPacomUserFields.Name = "btnShowPacomUserFields";
            this.btnShowPacomUserFields.Size = new System.Drawing.Size(84, 23);
            this.btnShowPacomUserFields.TabIndex = 90;
            this.btnShowPacomUserFields.Text = "Visa fält";
            this.btnShowPacomUserFields.Click += new System.EventHandler(this.btnShowPacomUserFields_Click);
            // 
            // lblPersonnummer
            // 
            this.lblPersonnummer.Location = new System.Drawing.Point(15, 129);
            this.lblPersonnummer.Name = "lblPersonnummer";
            this.lblPersonnummer.Size = new System.Drawing.Size(71, 13);
            this.lblPersonnummer.TabIndex = 89;
            this.lblPersonnummer.Text = "Personnummer";
            // 
            // comboPacomAccessGroups
            // 
            this.comboPacomAccessGroups.Location = new System.Drawing.Point(33, 70);
            this.comboPacomAccessGroups.MenuManager = this.barManager1;
            this.comboPacomAccessGroups.Name = "comboPacomAccessGroups";
            this.comboPacomAccessGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPacomAccessGroups.Size = new System.Drawing.Size(183, 20);
            this.comboPacomAccessGroups.TabIndex = 85;
            // 
            // txtPacomUserId
            // 
            this.txtPacomUserId.Location = new System.Drawing.Point(93, 126);
            this.txtPacomUserId.Name = "txtPacomUserId";
            this.txtPacomUserId.Size = new System.Drawing.Size(123, 20);
            this.txtPacomUserId.TabIndex = 88;
            // 
            // txtPacomCardType
            // 
            this.txtPacomCardType.Location = new System.Drawing.Point(135, 87);
            this.txtPacomCardType.Name = "txtPacomCardType";
            this.txtPacomCardType.Size = new System.Drawing.Size(429, 20);
            this.txtPacomCardType.TabIndex = 2;
            // 
            // lblPacomCardType
            // 
            this.lblPacomCardType.Location = new System.Drawing.Point(20, 90);
            this.lblPacomCardType.Name = "lblPacomCardType";
            this.lblPacomCardType.Size = new System.Drawing.Size(36, 13);
            this.lblPacomCardType.TabIndex = 115;
            this.lblPacomCardType.Text = "Korttyp";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(94, 13);
            this.labelControl1.TabIndex = 114;
            this.labelControl1.Text = "Web service adress";
            // 
            // txtPacomPath
            // 
            this.txtPacomPath.Location = new System.Drawing.Point(135, 57);
            this.txtPacomPath.Name = "txtPacomPath";
            this.txtPacomPath.Size = new System.Drawing.Size(429, 20);
            this.txtPacomPath.TabIndex = 1;
            // 
            // checkActivatePacom
            // 
            this.checkActivatePacom.AutoSize = true;
            this.checkActivatePacom.Location = new System.Drawing.Point(20, 20);
            this.checkActivatePacom.Name = "checkActivatePacom";
            this.checkActivatePacom.Size = new System.Drawing.Size(156, 17);
            this.checkActivatePacom.TabIndex = 0;
            this.checkActivatePacom.Text = "Aktivera Unison integration";
            this.checkActivatePacom.UseVisualStyleBackColor = true;
            #endregion
            // 
            // tabAccessTrackIntegration
            // 
            this.tabAccessTrackIntegration.Controls.Add(this.lueATCompanies);
            this.tabAccessTrackIntegration.Controls.Add(this.labelControl3);
            this.tabAccessTrackIntegration.Controls.Add(this.btnAccessTrackCheckConnection);
            this.tabAccessTrackIntegration.Controls.Add(this.lblATPassword);
            this.tabAccessTrackIntegration.Controls.Add(this.txtAccessTrackPassword);
            this.tabAccessTrackIntegration.Controls.Add(this.lblATUsername);
            this.tabAccessTrackIntegration.Controls.Add(this.txtAccessTrackUsername);
            this.tabAccessTrackIntegration.Controls.Add(this.lblATHost);
            this.tabAccessTrackIntegration.Controls.Add(this.txtAccessTrackServerHost);
            this.tabAccessTrackIntegration.Controls.Add(this.lblATDatabase);
            this.tabAccessTrackIntegration.Controls.Add(this.txtAccessTrackDatabase);
            this.tabAccessTrackIntegration.Controls.Add(this.checkActivateAccessTrack);
            this.tabAccessTrackIntegration.Name = "tabAccessTrackIntegration";
            this.tabAccessTrackIntegration.PageVisible = false;
            this.tabAccessTrackIntegration.Size = new System.Drawing.Size(1138, 570);
            this.tabAccessTrackIntegration.Text = "AccessTrac integration";
            // 
            // lueATCompanies
            // 
            this.lueATCompanies.Location = new System.Drawing.Point(135, 278);
            this.lueATCompanies.Name = "lueATCompanies";
            this.lueATCompanies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueATCompanies.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fullname", 150, "Företag"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code", "Code", 150, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueATCompanies.Properties.DisplayMember = "fullname";
            this.lueATCompanies.Properties.DropDownRows = 15;
            this.lueATCompanies.Properties.NullText = "";
            this.lueATCompanies.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueATCompanies.Properties.ValueMember = "code";
            this.lueATCompanies.Size = new System.Drawing.Size(223, 20);
            this.lueATCompanies.TabIndex = 116;
            this.lueATCompanies.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 281);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(38, 13);
            this.labelControl3.TabIndex = 115;
            this.labelControl3.Text = "Företag";
            this.labelControl3.Visible = false;
            // 
            // btnAccessTrackCheckConnection
            // 
            this.btnAccessTrackCheckConnection.AllowFocus = false;
            this.btnAccessTrackCheckConnection.Location = new System.Drawing.Point(135, 199);
            this.btnAccessTrackCheckConnection.Name = "btnAccessTrackCheckConnection";
            this.btnAccessTrackCheckConnection.Size = new System.Drawing.Size(195, 23);
            this.btnAccessTrackCheckConnection.TabIndex = 114;
            this.btnAccessTrackCheckConnection.Text = "Testa anslutning";
            this.btnAccessTrackCheckConnection.Click += new System.EventHandler(this.btnAccessTrackCheckConnection_Click);
            // 
            // lblATPassword
            // 
            this.lblATPassword.Location = new System.Drawing.Point(20, 150);
            this.lblATPassword.Name = "lblATPassword";
            this.lblATPassword.Size = new System.Drawing.Size(44, 13);
            this.lblATPassword.TabIndex = 113;
            this.lblATPassword.Text = "Lösenord";
            // 
            // txtAccessTrackPassword
            // 
            this.txtAccessTrackPassword.Location = new System.Drawing.Point(135, 147);
            this.txtAccessTrackPassword.Name = "txtAccessTrackPassword";
            this.txtAccessTrackPassword.Size = new System.Drawing.Size(195, 20);
            this.txtAccessTrackPassword.TabIndex = 109;
            // 
            // lblATUsername
            // 
            this.lblATUsername.Location = new System.Drawing.Point(20, 120);
            this.lblATUsername.Name = "lblATUsername";
            this.lblATUsername.Size = new System.Drawing.Size(73, 13);
            this.lblATUsername.TabIndex = 112;
            this.lblATUsername.Text = "Användarnamn";
            // 
            // txtAccessTrackUsername
            // 
            this.txtAccessTrackUsername.Location = new System.Drawing.Point(135, 117);
            this.txtAccessTrackUsername.Name = "txtAccessTrackUsername";
            this.txtAccessTrackUsername.Size = new System.Drawing.Size(195, 20);
        }
    }
}
