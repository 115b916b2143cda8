/*
 * Lays out the form's print, logo, photo station e-mail and touch screen tabs, placing their
 * controls and wiring grid and button events to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.Serialization.Json;
using System.Net.Http;
using Microsoft.Win32;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using QUALATRA.Core;
using WinSign;
using QUALATRA;
using DevExpress.XtraBars;
using System.Security.Cryptography;
#pragma warning disable IDE1006
#pragma warning disable IDE0044
namespace evvoVo
{
	public partial class frmLocation : _PrototypeForm
	{
		/// <summary>
		/// Expects every control here to be constructed already. Images load by control-named keys
		/// from frmLocation resources. Lookups show "description" and store "code", or "id" for
		/// lueEmailPhotoStation, so their data sources need those columns.
		/// </summary>
		private void InitializeComponentPart6()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLocation));
			lblReceivers.Location = new Point(15, 85);
			lblReceivers.Name = "lblReceivers";
			lblReceivers.Size = new Size(50, 13);
			lblReceivers.TabIndex = 80;
			lblReceivers.Text = "Mottagare";
			lblChoosePrinter.Location = new Point(28, 92);
			lblChoosePrinter.Name = "lblChoosePrinter";
			lblChoosePrinter.Size = new Size(58, 13);
			lblChoosePrinter.TabIndex = 93;
			lblChoosePrinter.Text = "Välj skrivare";
			pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
			pictureEdit2.Location = new Point(12, 16);
			pictureEdit2.Name = "pictureEdit2";
			pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
			pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
			pictureEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
			pictureEdit2.Size = new Size(57, 37);
			pictureEdit2.TabIndex = 92;
			lblEvacuateListInfoText.Location = new Point(78, 28);
			lblEvacuateListInfoText.Name = "lblEvacuateListInfoText";
			lblEvacuateListInfoText.Size = new Size(288, 13);
			lblEvacuateListInfoText.TabIndex = 91;
			lblEvacuateListInfoText.Text = "Evakueringslistan skickas genom att trycka på F11 knappen.";
			labelControl53.AutoSizeMode = LabelAutoSizeMode.None;
			labelControl53.BorderStyle = BorderStyles.NoBorder;
			labelControl53.LineColor = Color.FromArgb(64, 64, 64);
			labelControl53.LineLocation = (LineLocation)2;
			labelControl53.LineOrientation = LabelLineOrientation.Horizontal;
			labelControl53.LineVisible = true;
			labelControl53.Location = new Point(28, 59);
			labelControl53.Name = "labelControl53";
			labelControl53.Size = new Size(1103, 13);
			labelControl53.TabIndex = 90;
			tabPagePrints.Controls.Add(checkBoxPrintBadgeOnCheckInEnterpriseQr);
			tabPagePrints.Controls.Add(cbPrinterQue);
			tabPagePrints.Controls.Add(lblPrinterQue);
			tabPagePrints.Controls.Add(lblQueBadge);
			tabPagePrints.Controls.Add(cbFormVisitQue);
			tabPagePrints.Controls.Add(gridControlPrintOuts);
			tabPagePrints.Controls.Add(btnAddPrintOut);
			tabPagePrints.Controls.Add(btnDeletePrintOut);
			tabPagePrints.Controls.Add(checkDontPrintBadgeWhenCardExists);
			tabPagePrints.Controls.Add(cbShowOptionsWindowBeforePrint);
			tabPagePrints.Controls.Add(chActivatePrintPerCompany);
			tabPagePrints.Controls.Add(cbPrinterCarPlate);
			tabPagePrints.Controls.Add(checkPrintBadge);
			tabPagePrints.Controls.Add(cbPrinterVisitor);
			tabPagePrints.Controls.Add(checkPrintBadgeParking);
			tabPagePrints.Controls.Add(lblVisitorParkingBadgePrinter);
			tabPagePrints.Controls.Add(lblVisitorBadgePrinter);
			tabPagePrints.Controls.Add(lblParkingBadge);
			tabPagePrints.Controls.Add(cbFormVisitParking);
			tabPagePrints.Controls.Add(lblVisitorBadge);
			tabPagePrints.Controls.Add(cbFormVisit);
			tabPagePrints.Name = "tabPagePrints";
			tabPagePrints.Size = new Size(1159, 610);
			tabPagePrints.Text = "Utskrifter";
			checkBoxPrintBadgeOnCheckInEnterpriseQr.AutoSize = true;
			checkBoxPrintBadgeOnCheckInEnterpriseQr.Location = new Point(516, 241);
			checkBoxPrintBadgeOnCheckInEnterpriseQr.Name = "checkBoxPrintBadgeOnCheckInEnterpriseQr";
			checkBoxPrintBadgeOnCheckInEnterpriseQr.Size = new Size(372, 17);
			checkBoxPrintBadgeOnCheckInEnterpriseQr.TabIndex = 118;
			checkBoxPrintBadgeOnCheckInEnterpriseQr.Text = "Skriv ut besöksbricka vid incheckning i Enterprise-kiosk  vid QR-avläsning";
			checkBoxPrintBadgeOnCheckInEnterpriseQr.UseVisualStyleBackColor = true;
			cbPrinterQue.Location = new Point(678, 59);
			cbPrinterQue.MenuManager = barManager1;
			cbPrinterQue.Name = "cbPrinterQue";
			cbPrinterQue.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cbPrinterQue.Size = new Size(216, 20);
			cbPrinterQue.TabIndex = 10;
			cbPrinterQue.Visible = false;
			lblPrinterQue.Location = new Point(516, 62);
			lblPrinterQue.Name = "lblPrinterQue";
			lblPrinterQue.Size = new Size(103, 13);
			lblPrinterQue.TabIndex = 117;
			lblPrinterQue.Text = "Skrivare besöksbricka";
			lblPrinterQue.Visible = false;
			lblQueBadge.Location = new Point(516, 37);
			lblQueBadge.Name = "lblQueBadge";
			lblQueBadge.Size = new Size(31, 13);
			lblQueBadge.TabIndex = 115;
			lblQueBadge.Text = "Lölapp";
			cbFormVisitQue.Location = new Point(678, 35);
			cbFormVisitQue.Name = "cbFormVisitQue";
			cbFormVisitQue.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cbFormVisitQue.Properties.Columns.AddRange(new LookUpColumnInfo[1]
			{
				new LookUpColumnInfo("description", 300, "Beskrivning")
			});
			cbFormVisitQue.Properties.DisplayMember = "description";
			cbFormVisitQue.Properties.DropDownRows = 20;
			cbFormVisitQue.Properties.NullText = "";
			cbFormVisitQue.Properties.PopupWidth = 300;
			cbFormVisitQue.Properties.Tag = "usergroup";
			cbFormVisitQue.Properties.ValueMember = "code";
			cbFormVisitQue.Size = new Size(216, 20);
			cbFormVisitQue.TabIndex = 9;
			gridControlPrintOuts.Cursor = Cursors.Default;
			gridControlPrintOuts.Location = new Point(21, 381);
			gridControlPrintOuts.MainView = gridViewPrintOuts;
			gridControlPrintOuts.MenuManager = barManager1;
			gridControlPrintOuts.Name = "gridControlPrintOuts";
			gridControlPrintOuts.Size = new Size(1099, 191);
			gridControlPrintOuts.TabIndex = 13;
			gridControlPrintOuts.ViewCollection.AddRange(new BaseView[1]
			{
				gridViewPrintOuts
			});
			gridViewPrintOuts.ColumnPanelRowHeight = 40;
			gridViewPrintOuts.Columns.AddRange(new GridColumn[3]
			{
				gridColumn1,
				gridColumnPrintOut,
				gridColumnPrinter
			});
			gridViewPrintOuts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			gridViewPrintOuts.GridControl = gridControlPrintOuts;
			gridViewPrintOuts.Name = "gridViewPrintOuts";
			gridViewPrintOuts.OptionsBehavior.Editable = false;
			gridViewPrintOuts.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridViewPrintOuts.OptionsView.EnableAppearanceOddRow = true;
			gridViewPrintOuts.OptionsView.ShowGroupPanel = false;
			gridViewPrintOuts.DoubleClick += new EventHandler(gridViewPrintOuts_DoubleClick);
			gridColumn1.Caption = "Id";
			gridColumn1.FieldName = "id";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.Width = 78;
			gridColumnPrintOut.Caption = "Utskrift";
			gridColumnPrintOut.FieldName = "printout_desc";
			gridColumnPrintOut.Name = "gridColumnPrintOut";
			gridColumnPrintOut.OptionsColumn.FixedWidth = true;
			gridColumnPrintOut.Visible = true;
			gridColumnPrintOut.VisibleIndex = 0;
			gridColumnPrintOut.Width = 350;
			gridColumnPrinter.Caption = "Skrivare";
			gridColumnPrinter.FieldName = "printer";
			gridColumnPrinter.Name = "gridColumnPrinter";
			gridColumnPrinter.Visible = true;
			gridColumnPrinter.VisibleIndex = 1;
			gridColumnPrinter.Width = 731;
			btnAddPrintOut.AllowFocus = false;
			btnAddPrintOut.Image = (Image)resources.GetObject("btnAddPrintOut.Image");
			btnAddPrintOut.Location = new Point(22, 352);
			btnAddPrintOut.Name = "btnAddPrintOut";
			btnAddPrintOut.Size = new Size(26, 23);
			btnAddPrintOut.TabIndex = 11;
			btnAddPrintOut.Click += new EventHandler(btnAddPrintOut_Click);
			btnDeletePrintOut.AllowFocus = false;
			btnDeletePrintOut.Image = (Image)resources.GetObject("btnDeletePrintOut.Image");
			btnDeletePrintOut.Location = new Point(54, 352);
			btnDeletePrintOut.Name = "btnDeletePrintOut";
			btnDeletePrintOut.Size = new Size(26, 23);
			btnDeletePrintOut.TabIndex = 12;
			btnDeletePrintOut.Click += new EventHandler(btnDeletePrintOut_Click);
			checkDontPrintBadgeWhenCardExists.AutoSize = true;
			checkDontPrintBadgeWhenCardExists.ForeColor = Color.FromArgb(192, 64, 0);
			checkDontPrintBadgeWhenCardExists.Location = new Point(21, 307);
			checkDontPrintBadgeWhenCardExists.Name = "checkDontPrintBadgeWhenCardExists";
			checkDontPrintBadgeWhenCardExists.Size = new Size(556, 17);
			checkDontPrintBadgeWhenCardExists.TabIndex = 8;
			checkDontPrintBadgeWhenCardExists.Text = "Vid incheckning av förbokat besök, skriv ej ut besöksbricka/parkeringsbricka när passerkortsnummer är angivet";
			checkDontPrintBadgeWhenCardExists.UseVisualStyleBackColor = true;
			cbShowOptionsWindowBeforePrint.AutoSize = true;
			cbShowOptionsWindowBeforePrint.Location = new Point(21, 195);
			cbShowOptionsWindowBeforePrint.Name = "cbShowOptionsWindowBeforePrint";
			cbShowOptionsWindowBeforePrint.Size = new Size(183, 17);
			cbShowOptionsWindowBeforePrint.TabIndex = 4;
			cbShowOptionsWindowBeforePrint.Text = "Visa utskriftfönster innan utskrift";
			cbShowOptionsWindowBeforePrint.UseVisualStyleBackColor = true;
			chActivatePrintPerCompany.AutoSize = true;
			chActivatePrintPerCompany.Location = new Point(21, 218);
			chActivatePrintPerCompany.Name = "chActivatePrintPerCompany";
			chActivatePrintPerCompany.Size = new Size(221, 17);
			chActivatePrintPerCompany.TabIndex = 5;
			chActivatePrintPerCompany.Text = "Aktivera specificerad utskrift per företag";
			chActivatePrintPerCompany.UseVisualStyleBackColor = true;
			cbPrinterCarPlate.Location = new Point(182, 122);
			cbPrinterCarPlate.MenuManager = barManager1;
			cbPrinterCarPlate.Name = "cbPrinterCarPlate";
			cbPrinterCarPlate.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cbPrinterCarPlate.Size = new Size(217, 20);
			cbPrinterCarPlate.TabIndex = 3;
			checkPrintBadge.AutoSize = true;
			checkPrintBadge.Location = new Point(21, 241);
			checkPrintBadge.Name = "checkPrintBadge";
			checkPrintBadge.Size = new Size(201, 17);
			checkPrintBadge.TabIndex = 6;
			checkPrintBadge.Text = "Skriv ut besöksbricka vid incheckning";
			checkPrintBadge.UseVisualStyleBackColor = true;
			cbPrinterVisitor.Location = new Point(183, 60);
			cbPrinterVisitor.MenuManager = barManager1;
			cbPrinterVisitor.Name = "cbPrinterVisitor";
			cbPrinterVisitor.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cbPrinterVisitor.Size = new Size(216, 20);
			cbPrinterVisitor.TabIndex = 1;
			checkPrintBadgeParking.AutoSize = true;
			checkPrintBadgeParking.Location = new Point(21, 274);
			checkPrintBadgeParking.Name = "checkPrintBadgeParking";
			checkPrintBadgeParking.Size = new Size(313, 17);
			checkPrintBadgeParking.TabIndex = 7;
			checkPrintBadgeParking.Text = "Skriv ut parkeringstillstånd vid incheckning om regnr angivits";
			checkPrintBadgeParking.UseVisualStyleBackColor = true;
			lblVisitorParkingBadgePrinter.Location = new Point(21, 125);
			lblVisitorParkingBadgePrinter.Name = "lblVisitorParkingBadgePrinter";
			lblVisitorParkingBadgePrinter.Size = new Size(120, 13);
			lblVisitorParkingBadgePrinter.TabIndex = 101;
			lblVisitorParkingBadgePrinter.Text = "Skrivare parkeringsbricka";
			lblVisitorBadgePrinter.Location = new Point(21, 63);
			lblVisitorBadgePrinter.Name = "lblVisitorBadgePrinter";
			lblVisitorBadgePrinter.Size = new Size(103, 13);
			lblVisitorBadgePrinter.TabIndex = 98;
			lblVisitorBadgePrinter.Text = "Skrivare besöksbricka";
			lblParkingBadge.Location = new Point(21, 100);
			lblParkingBadge.Name = "lblParkingBadge";
			lblParkingBadge.Size = new Size(78, 13);
			lblParkingBadge.TabIndex = 99;
			lblParkingBadge.Text = "Parkeringsbricka";
			cbFormVisitParking.Location = new Point(183, 97);
			cbFormVisitParking.Name = "cbFormVisitParking";
			cbFormVisitParking.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cbFormVisitParking.Properties.Columns.AddRange(new LookUpColumnInfo[1]
			{
				new LookUpColumnInfo("description", 300, "Beskrivning")
			});
			cbFormVisitParking.Properties.DisplayMember = "description";
			cbFormVisitParking.Properties.DropDownRows = 20;
			cbFormVisitParking.Properties.NullText = "";
			cbFormVisitParking.Properties.PopupWidth = 300;
			cbFormVisitParking.Properties.Tag = "usergroup";
			cbFormVisitParking.Properties.ValueMember = "code";
			cbFormVisitParking.Size = new Size(216, 20);
			cbFormVisitParking.TabIndex = 2;
			lblVisitorBadge.Location = new Point(21, 38);
			lblVisitorBadge.Name = "lblVisitorBadge";
			lblVisitorBadge.Size = new Size(61, 13);
			lblVisitorBadge.TabIndex = 96;
			lblVisitorBadge.Text = "Besöksbricka";
			cbFormVisit.Location = new Point(183, 36);
			cbFormVisit.Name = "cbFormVisit";
			cbFormVisit.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cbFormVisit.Properties.Columns.AddRange(new LookUpColumnInfo[1]
			{
				new LookUpColumnInfo("description", 300, "Beskrivning")
			});
			cbFormVisit.Properties.DisplayMember = "description";
			cbFormVisit.Properties.DropDownRows = 20;
			cbFormVisit.Properties.NullText = "";
			cbFormVisit.Properties.PopupWidth = 300;
			cbFormVisit.Properties.Tag = "usergroup";
			cbFormVisit.Properties.ValueMember = "code";
			cbFormVisit.Size = new Size(216, 20);
			cbFormVisit.TabIndex = 0;
			tabPageLogo.Controls.Add(cbLogoExtension);
			tabPageLogo.Controls.Add(lblFileExtension);
			tabPageLogo.Controls.Add(pictureBox1);
			tabPageLogo.Controls.Add(btnBrowseForFile);
			tabPageLogo.Controls.Add(txtImagePath);
			tabPageLogo.Name = "tabPageLogo";
			tabPageLogo.Size = new Size(1159, 610);
			tabPageLogo.Text = "Logotyp";
			cbLogoExtension.EditValue = "Jpeg";
			cbLogoExtension.EnterMoveNextControl = true;
			cbLogoExtension.Location = new Point(114, 457);
			cbLogoExtension.Name = "cbLogoExtension";
			cbLogoExtension.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cbLogoExtension.Properties.Items.AddRange(new object[3] { "Jpeg", "Gif", "Png" });
			cbLogoExtension.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			cbLogoExtension.Size = new Size(88, 20);
			cbLogoExtension.TabIndex = 89;
			lblFileExtension.Location = new Point(35, 460);
			lblFileExtension.Name = "lblFileExtension";
			lblFileExtension.Size = new Size(38, 13);
			lblFileExtension.TabIndex = 90;
			lblFileExtension.Text = "Filtillägg";
			pictureBox1.Location = new Point(30, 88);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(605, 335);
			pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox1.TabIndex = 8;
			pictureBox1.TabStop = false;
			pictureBox1.DoubleClick += new EventHandler(pictureBox1_DoubleClick);
			btnBrowseForFile.Location = new Point(560, 28);
			btnBrowseForFile.Name = "btnBrowseForFile";
			btnBrowseForFile.Size = new Size(75, 23);
			btnBrowseForFile.TabIndex = 10;
			btnBrowseForFile.Text = "Hitta";
			btnBrowseForFile.Click += new EventHandler(btnBrowseForFile_Click);
			txtImagePath.Location = new Point(30, 30);
			txtImagePath.MenuManager = barManager1;
			txtImagePath.Name = "txtImagePath";
			txtImagePath.Size = new Size(506, 20);
			txtImagePath.TabIndex = 9;
			tabPagePhotostationEmail.Controls.Add(gcOptionalFields2);
			tabPagePhotostationEmail.Controls.Add(xtraTabControl2);
			tabPagePhotostationEmail.Name = "tabPagePhotostationEmail";
			tabPagePhotostationEmail.Size = new Size(1159, 610);
			tabPagePhotostationEmail.Text = "E-post Fotostation";
			gcOptionalFields2.Controls.Add(lblAtVisitorCheckin);
			gcOptionalFields2.Controls.Add(lueEmailPhotoStation);
			gcOptionalFields2.Controls.Add(lblSeparateWithSemicolon8);
			gcOptionalFields2.Controls.Add(lblSeparateWithSemicolon7);
			gcOptionalFields2.Controls.Add(txtFhotoFieldExtraValues2);
			gcOptionalFields2.Controls.Add(txtFhotoFieldExtraValues1);
			gcOptionalFields2.Controls.Add(lblValues2);
			gcOptionalFields2.Controls.Add(lblValues);
			gcOptionalFields2.Controls.Add(txtFhotoFieldExtraEn1);
			gcOptionalFields2.Controls.Add(txtFhotoFieldExtraEn4);
			gcOptionalFields2.Controls.Add(txtFhotoFieldExtraEn3);
			gcOptionalFields2.Controls.Add(txtFhotoFieldExtraEn2);
			gcOptionalFields2.Controls.Add(checkActivateFhotoField4);
			gcOptionalFields2.Controls.Add(txtFhotoFieldExtraSv1);
			gcOptionalFields2.Controls.Add(txtFhotoFieldExtraSv4);
			gcOptionalFields2.Controls.Add(txtFhotoFieldExtraSv3);
			gcOptionalFields2.Controls.Add(txtFhotoFieldExtraSv2);
			gcOptionalFields2.Controls.Add(lblEnglish2);
			gcOptionalFields2.Controls.Add(checkActivateFhotoField3);
			gcOptionalFields2.Controls.Add(lblSwedish2);
			gcOptionalFields2.Controls.Add(checkActivateFhotoField2);
			gcOptionalFields2.Controls.Add(lblActivatePS);
			gcOptionalFields2.Controls.Add(checkActivateFhotoField1);
			gcOptionalFields2.Location = new Point(466, 39);
			gcOptionalFields2.Name = "gcOptionalFields2";
			gcOptionalFields2.Size = new Size(669, 405);
			gcOptionalFields2.TabIndex = 124;
			gcOptionalFields2.Text = "Valfria fält";
			lblAtVisitorCheckin.Location = new Point(73, 323);
			lblAtVisitorCheckin.Name = "lblAtVisitorCheckin";
			lblAtVisitorCheckin.Size = new Size(134, 13);
			lblAtVisitorCheckin.TabIndex = 167;
			lblAtVisitorCheckin.Text = "Vid incheckning av besökare";
			lueEmailPhotoStation.Location = new Point(273, 320);
			lueEmailPhotoStation.Name = "lueEmailPhotoStation";
			lueEmailPhotoStation.Properties.Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			lueEmailPhotoStation.Properties.Columns.AddRange(new LookUpColumnInfo[1]
			{
				new LookUpColumnInfo("description", 300, "Beskrivning")
			});
			lueEmailPhotoStation.Properties.DisplayMember = "description";
			lueEmailPhotoStation.Properties.DropDownRows = 20;
			lueEmailPhotoStation.Properties.NullText = "";
			lueEmailPhotoStation.Properties.PopupWidth = 300;
			lueEmailPhotoStation.Properties.Tag = "usergroup";
			lueEmailPhotoStation.Properties.ValueMember = "id";
			lueEmailPhotoStation.Size = new Size(331, 20);
			lueEmailPhotoStation.TabIndex = 166;
			lblSeparateWithSemicolon8.Appearance.BackColor = Color.Transparent;
			lblSeparateWithSemicolon8.Appearance.ForeColor = Color.FromArgb(192, 64, 0);
			lblSeparateWithSemicolon8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			lblSeparateWithSemicolon8.AutoSizeMode = LabelAutoSizeMode.None;
			lblSeparateWithSemicolon8.Location = new Point(472, 224);
			lblSeparateWithSemicolon8.Name = "lblSeparateWithSemicolon8";
			lblSeparateWithSemicolon8.Size = new Size(178, 34);
			lblSeparateWithSemicolon8.TabIndex = 165;
			lblSeparateWithSemicolon8.Text = "(Separera med semikolon ;)";
			lblSeparateWithSemicolon7.Appearance.BackColor = Color.Transparent;
			lblSeparateWithSemicolon7.Appearance.ForeColor = Color.FromArgb(192, 64, 0);
			lblSeparateWithSemicolon7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			lblSeparateWithSemicolon7.AutoSizeMode = LabelAutoSizeMode.None;
			lblSeparateWithSemicolon7.Location = new Point(472, 155);
			lblSeparateWithSemicolon7.Name = "lblSeparateWithSemicolon7";
			lblSeparateWithSemicolon7.Size = new Size(178, 34);
			lblSeparateWithSemicolon7.TabIndex = 164;
			lblSeparateWithSemicolon7.Text = "(Separera med semikolon ;)";
			txtFhotoFieldExtraValues2.Location = new Point(73, 221);
			txtFhotoFieldExtraValues2.MenuManager = barManager1;
			txtFhotoFieldExtraValues2.Name = "txtFhotoFieldExtraValues2";
			txtFhotoFieldExtraValues2.Size = new Size(379, 44);
			txtFhotoFieldExtraValues2.TabIndex = 103;
			txtFhotoFieldExtraValues2.UseOptimizedRendering = true;
			txtFhotoFieldExtraValues1.Location = new Point(73, 145);
			txtFhotoFieldExtraValues1.MenuManager = barManager1;
			txtFhotoFieldExtraValues1.Name = "txtFhotoFieldExtraValues1";
			txtFhotoFieldExtraValues1.Size = new Size(379, 44);
			txtFhotoFieldExtraValues1.TabIndex = 102;
			txtFhotoFieldExtraValues1.UseOptimizedRendering = true;
			lblValues2.Location = new Point(25, 224);
			lblValues2.Name = "lblValues2";
			lblValues2.Size = new Size(34, 13);
			lblValues2.TabIndex = 101;
			lblValues2.Text = "Värden";
			lblValues.Location = new Point(25, 147);
			lblValues.Name = "lblValues";
			lblValues.Size = new Size(34, 13);
			lblValues.TabIndex = 100;
			lblValues.Text = "Värden";
			txtFhotoFieldExtraEn1.EnterMoveNextControl = true;
			txtFhotoFieldExtraEn1.Location = new Point(272, 57);
			txtFhotoFieldExtraEn1.MenuManager = barManager1;
			txtFhotoFieldExtraEn1.Name = "txtFhotoFieldExtraEn1";
			txtFhotoFieldExtraEn1.Properties.MaxLength = 50;
			txtFhotoFieldExtraEn1.Size = new Size(180, 20);
			txtFhotoFieldExtraEn1.TabIndex = 4;
			txtFhotoFieldExtraEn4.EnterMoveNextControl = true;
			txtFhotoFieldExtraEn4.Location = new Point(272, 195);
			txtFhotoFieldExtraEn4.MenuManager = barManager1;
			txtFhotoFieldExtraEn4.Name = "txtFhotoFieldExtraEn4";
			txtFhotoFieldExtraEn4.Properties.MaxLength = 50;
			txtFhotoFieldExtraEn4.Size = new Size(180, 20);
			txtFhotoFieldExtraEn4.TabIndex = 12;
			txtFhotoFieldExtraEn3.EnterMoveNextControl = true;
			txtFhotoFieldExtraEn3.Location = new Point(272, 117);
			txtFhotoFieldExtraEn3.MenuManager = barManager1;
			txtFhotoFieldExtraEn3.Name = "txtFhotoFieldExtraEn3";
			txtFhotoFieldExtraEn3.Properties.MaxLength = 50;
			txtFhotoFieldExtraEn3.Size = new Size(180, 20);
			txtFhotoFieldExtraEn3.TabIndex = 9;
			txtFhotoFieldExtraEn2.EnterMoveNextControl = true;
			txtFhotoFieldExtraEn2.Location = new Point(272, 87);
			txtFhotoFieldExtraEn2.MenuManager = barManager1;
			txtFhotoFieldExtraEn2.Name = "txtFhotoFieldExtraEn2";
			txtFhotoFieldExtraEn2.Properties.MaxLength = 50;
			txtFhotoFieldExtraEn2.Size = new Size(180, 20);
			txtFhotoFieldExtraEn2.TabIndex = 6;
			checkActivateFhotoField4.AutoSize = true;
			checkActivateFhotoField4.Location = new Point(25, 198);
			checkActivateFhotoField4.Name = "checkActivateFhotoField4";
			checkActivateFhotoField4.Size = new Size(15, 14);
			checkActivateFhotoField4.TabIndex = 10;
			checkActivateFhotoField4.UseVisualStyleBackColor = true;
			txtFhotoFieldExtraSv1.EnterMoveNextControl = true;
			txtFhotoFieldExtraSv1.Location = new Point(73, 57);
			txtFhotoFieldExtraSv1.MenuManager = barManager1;
			txtFhotoFieldExtraSv1.Name = "txtFhotoFieldExtraSv1";
			txtFhotoFieldExtraSv1.Properties.MaxLength = 50;
			txtFhotoFieldExtraSv1.Size = new Size(180, 20);
			txtFhotoFieldExtraSv1.TabIndex = 2;
			txtFhotoFieldExtraSv4.EnterMoveNextControl = true;
			txtFhotoFieldExtraSv4.Location = new Point(73, 195);
			txtFhotoFieldExtraSv4.MenuManager = barManager1;
			txtFhotoFieldExtraSv4.Name = "txtFhotoFieldExtraSv4";
			txtFhotoFieldExtraSv4.Properties.MaxLength = 50;
			txtFhotoFieldExtraSv4.Size = new Size(180, 20);
			txtFhotoFieldExtraSv4.TabIndex = 11;
			txtFhotoFieldExtraSv3.EnterMoveNextControl = true;
			txtFhotoFieldExtraSv3.Location = new Point(73, 117);
			txtFhotoFieldExtraSv3.MenuManager = barManager1;
			txtFhotoFieldExtraSv3.Name = "txtFhotoFieldExtraSv3";
			txtFhotoFieldExtraSv3.Properties.MaxLength = 50;
			txtFhotoFieldExtraSv3.Size = new Size(180, 20);
			txtFhotoFieldExtraSv3.TabIndex = 8;
			txtFhotoFieldExtraSv2.EnterMoveNextControl = true;
			txtFhotoFieldExtraSv2.Location = new Point(73, 87);
			txtFhotoFieldExtraSv2.MenuManager = barManager1;
			txtFhotoFieldExtraSv2.Name = "txtFhotoFieldExtraSv2";
			txtFhotoFieldExtraSv2.Properties.MaxLength = 50;
			txtFhotoFieldExtraSv2.Size = new Size(180, 20);
			txtFhotoFieldExtraSv2.TabIndex = 5;
			lblEnglish2.Location = new Point(346, 30);
			lblEnglish2.Name = "lblEnglish2";
			lblEnglish2.Size = new Size(42, 13);
			lblEnglish2.TabIndex = 98;
			lblEnglish2.Text = "Engelska";
			checkActivateFhotoField3.AutoSize = true;
			checkActivateFhotoField3.Location = new Point(25, 120);
			checkActivateFhotoField3.Name = "checkActivateFhotoField3";
			checkActivateFhotoField3.Size = new Size(15, 14);
			checkActivateFhotoField3.TabIndex = 7;
			checkActivateFhotoField3.UseVisualStyleBackColor = true;
			lblSwedish2.Location = new Point(151, 30);
			lblSwedish2.Name = "lblSwedish2";
			lblSwedish2.Size = new Size(40, 13);
			lblSwedish2.TabIndex = 97;
			lblSwedish2.Text = "Svenska";
			checkActivateFhotoField2.AutoSize = true;
			checkActivateFhotoField2.Location = new Point(25, 90);
			checkActivateFhotoField2.Name = "checkActivateFhotoField2";
			checkActivateFhotoField2.Size = new Size(15, 14);
			checkActivateFhotoField2.TabIndex = 4;
			checkActivateFhotoField2.UseVisualStyleBackColor = true;
			lblActivatePS.Location = new Point(15, 30);
			lblActivatePS.Name = "lblActivatePS";
			lblActivatePS.Size = new Size(40, 13);
			lblActivatePS.TabIndex = 99;
			lblActivatePS.Text = "Aktivera";
			checkActivateFhotoField1.AutoSize = true;
			checkActivateFhotoField1.Location = new Point(25, 60);
			checkActivateFhotoField1.Name = "checkActivateFhotoField1";
			checkActivateFhotoField1.Size = new Size(15, 14);
			checkActivateFhotoField1.TabIndex = 1;
			checkActivateFhotoField1.UseVisualStyleBackColor = true;
			xtraTabControl2.Location = new Point(14, 16);
			xtraTabControl2.Name = "xtraTabControl2";
			xtraTabControl2.SelectedTabPage = tabPhotostationEmail;
			xtraTabControl2.Size = new Size(393, 519);
			xtraTabControl2.TabIndex = 11;
			xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[1]
			{
				tabPhotostationEmail
			});
			tabPhotostationEmail.Controls.Add(btnShowSpecialTextes);
			tabPhotostationEmail.Controls.Add(txtPhotoStationEmailMessage);
			tabPhotostationEmail.Controls.Add(txtPhotoStationEmailSubject);
			tabPhotostationEmail.Controls.Add(lblMessagePS);
			tabPhotostationEmail.Controls.Add(lblSubject4);
			tabPhotostationEmail.Name = "tabPhotostationEmail";
			tabPhotostationEmail.Size = new Size(387, 491);
			tabPhotostationEmail.Text = "E-postavisering fotostation";
			btnShowSpecialTextes.Image = (Image)resources.GetObject("btnShowSpecialTextes.Image");
			btnShowSpecialTextes.ImageLocation = (ImageLocation)1;
			btnShowSpecialTextes.Location = new Point(84, 296);
			btnShowSpecialTextes.Name = "btnShowSpecialTextes";
			btnShowSpecialTextes.Size = new Size(157, 23);
			btnShowSpecialTextes.TabIndex = 109;
			btnShowSpecialTextes.Text = "Visa specialtexter";
			btnShowSpecialTextes.Click += new EventHandler(btnShowSpecialTextes_Click_1);
			txtPhotoStationEmailMessage.Location = new Point(84, 50);
			txtPhotoStationEmailMessage.MenuManager = barManager1;
			txtPhotoStationEmailMessage.Name = "txtPhotoStationEmailMessage";
			txtPhotoStationEmailMessage.Size = new Size(257, 226);
			txtPhotoStationEmailMessage.TabIndex = 106;
			txtPhotoStationEmailMessage.UseOptimizedRendering = true;
			txtPhotoStationEmailSubject.Location = new Point(84, 17);
			txtPhotoStationEmailSubject.MenuManager = barManager1;
			txtPhotoStationEmailSubject.Name = "txtPhotoStationEmailSubject";
			txtPhotoStationEmailSubject.Size = new Size(257, 20);
			txtPhotoStationEmailSubject.TabIndex = 105;
			lblMessagePS.Location = new Point(20, 52);
			lblMessagePS.Name = "lblMessagePS";
			lblMessagePS.Size = new Size(58, 13);
			lblMessagePS.TabIndex = 108;
			lblMessagePS.Text = "Meddelande";
			lblSubject4.Location = new Point(20, 20);
			lblSubject4.Name = "lblSubject4";
			lblSubject4.Size = new Size(27, 13);
			lblSubject4.TabIndex = 107;
			lblSubject4.Text = "Ämne";
			tabTouchScreenSettings.Controls.Add(checkActivateApplicationsAlerts);
			tabTouchScreenSettings.Controls.Add(gridControlFieldSettings);
			tabTouchScreenSettings.Controls.Add(btnAddFieldSettings);
			tabTouchScreenSettings.Controls.Add(btnDeleteFieldSettings);
			tabTouchScreenSettings.Controls.Add(checkHideCompanyKiosk);
			tabTouchScreenSettings.Controls.Add(checkBoxEvvoVoHideEmail);
			tabTouchScreenSettings.Controls.Add(checkBoxEvvoVoHideCheckInFromSameCompanyKiosk);
			tabTouchScreenSettings.Controls.Add(checkBoxEvvoVoHideMobileNumber);
			tabTouchScreenSettings.Controls.Add(checkBoxEvvoVoHideCheckInFromSameHostKiosk);
			tabTouchScreenSettings.Controls.Add(checkBoxEvvoVoHideCarPlateVS);
			tabTouchScreenSettings.Controls.Add(cbApplicationReceiver);
			tabTouchScreenSettings.Controls.Add(lblSendApplicationTo);
			tabTouchScreenSettings.Controls.Add(lueHosts);
			tabTouchScreenSettings.Controls.Add(cbSelectBehavior);
			tabTouchScreenSettings.Controls.Add(cbSelectHostType);
			tabTouchScreenSettings.Controls.Add(lblBehavior);
			tabTouchScreenSettings.Controls.Add(lblHost);
			tabTouchScreenSettings.Name = "tabTouchScreenSettings";
			tabTouchScreenSettings.Size = new Size(1159, 610);
			tabTouchScreenSettings.Text = "Pekskärmsinställningar";
			checkActivateApplicationsAlerts.AutoSize = true;
			checkActivateApplicationsAlerts.Location = new Point(108, 17);
			checkActivateApplicationsAlerts.Name = "checkActivateApplicationsAlerts";
			checkActivateApplicationsAlerts.Size = new Size(182, 17);
			checkActivateApplicationsAlerts.TabIndex = 118;
			checkActivateApplicationsAlerts.Text = "Akivera ansökningsmeddelanden";
			checkActivateApplicationsAlerts.UseVisualStyleBackColor = true;
			gridControlFieldSettings.Cursor = Cursors.Default;
			gridControlFieldSettings.Location = new Point(12, 44);
			gridControlFieldSettings.MainView = gridViewFieldSettings;
			gridControlFieldSettings.MenuManager = barManager1;
			gridControlFieldSettings.Name = "gridControlFieldSettings";
			gridControlFieldSettings.Size = new Size(1134, 430);
			gridControlFieldSettings.TabIndex = 117;
			gridControlFieldSettings.ViewCollection.AddRange(new BaseView[1]
			{
				gridViewFieldSettings
			});
			gridControlFieldSettings.DoubleClick += new EventHandler(gridControlFieldSettings_DoubleClick);
			gridViewFieldSettings.ColumnPanelRowHeight = 40;
			gridViewFieldSettings.Columns.AddRange(new GridColumn[2]
			{
				gridColumn2,
				gridColumnDescription
			});
			gridViewFieldSettings.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			gridViewFieldSettings.GridControl = gridControlFieldSettings;
			gridViewFieldSettings.Name = "gridViewFieldSettings";
			gridViewFieldSettings.OptionsBehavior.Editable = false;
			gridViewFieldSettings.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridViewFieldSettings.OptionsView.EnableAppearanceOddRow = true;
			gridViewFieldSettings.OptionsView.ShowGroupPanel = false;
			gridViewFieldSettings.MouseUp += new MouseEventHandler(gridViewFieldSettings_MouseUp);
			gridViewFieldSettings.DoubleClick += new EventHandler(gridViewFieldSettings_DoubleClick);
			gridColumn2.Caption = "Id";
			gridColumn2.FieldName = "id";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.Width = 78;
			gridColumnDescription.Caption = "Beskrivning";
			gridColumnDescription.FieldName = "description";
			gridColumnDescription.Name = "gridColumnDescription";
			gridColumnDescription.OptionsColumn.FixedWidth = true;
			gridColumnDescription.Visible = true;
			gridColumnDescription.VisibleIndex = 0;
			gridColumnDescription.Width = 350;
			btnAddFieldSettings.AllowFocus = false;
			btnAddFieldSettings.Image = (Image)resources.GetObject("btnAddFieldSettings.Image");
			btnAddFieldSettings.Location = new Point(13, 15);
			btnAddFieldSettings.Name = "btnAddFieldSettings";
			btnAddFieldSettings.Size = new Size(26, 23);
			btnAddFieldSettings.TabIndex = 115;
			btnAddFieldSettings.Click += new EventHandler(btnAddFieldSettings_Click);
			btnDeleteFieldSettings.AllowFocus = false;
			btnDeleteFieldSettings.Image = (Image)resources.GetObject("btnDeleteFieldSettings.Image");
			btnDeleteFieldSettings.Location = new Point(45, 15);
			btnDeleteFieldSettings.Name = "btnDeleteFieldSettings";
			btnDeleteFieldSettings.Size = new Size(26, 23);
			btnDeleteFieldSettings.TabIndex = 116;
			btnDeleteFieldSettings.Click += new EventHandler(btnDeleteFieldSettings_Click);
			checkHideCompanyKiosk.AutoSize = true;
			checkHideCompanyKiosk.Location = new Point(990, 559);
			checkHideCompanyKiosk.Name = "checkHideCompanyKiosk";
			checkHideCompanyKiosk.Size = new Size(118, 17);
			checkHideCompanyKiosk.TabIndex = 92;
			checkHideCompanyKiosk.Text = "Dölj fältet 'Företag'";
			checkHideCompanyKiosk.UseVisualStyleBackColor = true;
			checkHideCompanyKiosk.Visible = false;
			checkBoxEvvoVoHideEmail.AutoSize = true;
			checkBoxEvvoVoHideEmail.Location = new Point(990, 529);
			checkBoxEvvoVoHideEmail.Name = "checkBoxEvvoVoHideEmail";
			checkBoxEvvoVoHideEmail.Size = new Size(146, 17);
			checkBoxEvvoVoHideEmail.TabIndex = 97;
			checkBoxEvvoVoHideEmail.Text = "Dölj fältet 'E-post adress'";
			checkBoxEvvoVoHideEmail.UseVisualStyleBackColor = true;
			checkBoxEvvoVoHideEmail.Visible = false;
			checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.AutoSize = true;
			checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Location = new Point(695, 499);
			checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Name = "checkBoxEvvoVoHideCheckInFromSameCompanyKiosk";
			checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Size = new Size(289, 17);
			checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.TabIndex = 93;
			checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Text = "Dölj fältet 'Checka in fler personer från samma företag'";
			checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.UseVisualStyleBackColor = true;
			checkBoxEvvoVoHideCheckInFromSameCompanyKiosk.Visible = false;
			checkBoxEvvoVoHideMobileNumber.AutoSize = true;
			checkBoxEvvoVoHideMobileNumber.Location = new Point(990, 499);
			checkBoxEvvoVoHideMobileNumber.Name = "checkBoxEvvoVoHideMobileNumber";
			checkBoxEvvoVoHideMobileNumber.Size = new Size(142, 17);
			checkBoxEvvoVoHideMobileNumber.TabIndex = 96;
			checkBoxEvvoVoHideMobileNumber.Text = "Dölj fältet 'Mobilnummer'";
			checkBoxEvvoVoHideMobileNumber.UseVisualStyleBackColor = true;
			checkBoxEvvoVoHideMobileNumber.Visible = false;
			checkBoxEvvoVoHideCheckInFromSameHostKiosk.AutoSize = true;
			checkBoxEvvoVoHideCheckInFromSameHostKiosk.Location = new Point(695, 529);
			checkBoxEvvoVoHideCheckInFromSameHostKiosk.Name = "checkBoxEvvoVoHideCheckInFromSameHostKiosk";
			checkBoxEvvoVoHideCheckInFromSameHostKiosk.Size = new Size(200, 17);
			checkBoxEvvoVoHideCheckInFromSameHostKiosk.TabIndex = 94;
			checkBoxEvvoVoHideCheckInFromSameHostKiosk.Text = "Dölj fältet 'Samma besöksmottagare'";
			checkBoxEvvoVoHideCheckInFromSameHostKiosk.UseVisualStyleBackColor = true;
			checkBoxEvvoVoHideCheckInFromSameHostKiosk.Visible = false;
			checkBoxEvvoVoHideCarPlateVS.AutoSize = true;
		}
	}
}
