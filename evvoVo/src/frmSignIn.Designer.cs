using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using QUALATRA;
using QUALATRA.Core;
using Newtonsoft.Json;
using DevExpress.XtraEditors.DXErrorProvider;

namespace evvoVo
{
    public partial class frmSignIn : _PrototypeForm
    {
        /// <summary>
        /// Builds the form's controls. Adding a bar item needs a new Id, with MaxItemId kept above
        /// the highest Id (27).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSignIn));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSignInClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSignIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintBadge = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintParkingBadge = new DevExpress.XtraBars.BarButtonItem();
            this.btnSubPrintouts = new DevExpress.XtraBars.BarSubItem();
            this.btnDeletePreBooking = new DevExpress.XtraBars.BarButtonItem();
            this.btnUndoCheckOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnUndoCheckIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnApproveVisit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDenyVisit = new DevExpress.XtraBars.BarButtonItem();
            this.btnHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendSMS = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendEmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSubHistory = new DevExpress.XtraBars.BarSubItem();
            this.btnHistorySms = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnCurrentStatusText = new DevExpress.XtraBars.BarButtonItem();
            this.barCampTracAccount = new DevExpress.XtraBars.BarStaticItem();
            this.barKonePersonId = new DevExpress.XtraBars.BarStaticItem();
            this.barCombined = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnUndoCheckIn2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintouts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.lblVisitorName = new DevExpress.XtraEditors.LabelControl();
            this.lblVisitorCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.lblVisitorHost = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblActualCheckOutStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblActualCheckInStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblActualCheckOut = new DevExpress.XtraEditors.LabelControl();
            this.lblActualCheckIn = new DevExpress.XtraEditors.LabelControl();
            this.txtSubject = new DevExpress.XtraEditors.ButtonEdit();
            this.lblSubject = new DevExpress.XtraEditors.LabelControl();
            this.lblHostApplicationName = new DevExpress.XtraEditors.LabelControl();
            this.txtPlace = new DevExpress.XtraEditors.ButtonEdit();
            this.lblLocation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.txtVisitorName = new DevExpress.XtraEditors.TextEdit();
            this.lblAsterisk1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAsterisk2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAsterisk = new DevExpress.XtraEditors.LabelControl();
            this.txtCarPlate = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCarPlate = new DevExpress.XtraEditors.LabelControl();
            this.txtGroupName = new DevExpress.XtraEditors.ButtonEdit();
            this.lblGroupName = new DevExpress.XtraEditors.LabelControl();
            this.checkSameHost = new DevExpress.XtraEditors.CheckEdit();
            this.txtTimeCheckOut = new DevExpress.XtraEditors.TimeEdit();
            this.lblCheckOutDate = new DevExpress.XtraEditors.LabelControl();
            this.dateCheckOut = new DevExpress.XtraEditors.DateEdit();
            this.checkSameCompany = new DevExpress.XtraEditors.CheckEdit();
            this.lueHosts = new DevExpress.XtraEditors.LookUpEdit();
            this.comboEmployees = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTime = new DevExpress.XtraEditors.TimeEdit();
            this.lblVisitDate = new DevExpress.XtraEditors.LabelControl();
            this.dateVisit = new DevExpress.XtraEditors.DateEdit();
            this.txtVisitorCompany = new DevExpress.XtraEditors.ButtonEdit();
            this.gcContactInfo = new DevExpress.XtraEditors.GroupControl();
            this.cbPacomHosts = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.txtMobile = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTelephone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCardNr = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCardNr = new DevExpress.XtraEditors.LabelControl();
            this.gcInfoToReception = new DevExpress.XtraEditors.GroupControl();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.gcPasserinformation = new DevExpress.XtraEditors.GroupControl();
            this.lueAccessGruppsQr = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAccessGroupQr = new DevExpress.XtraEditors.LabelControl();
            this.txtPinCode = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPinCode = new DevExpress.XtraEditors.LabelControl();
            this.lblAsteriskCardNr = new DevExpress.XtraEditors.LabelControl();
            this.lueAccessGrupps = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAccessGroup = new DevExpress.XtraEditors.LabelControl();
            this.txtExtraField10 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtExtraField1 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField8 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField9 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField7 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField2 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField6 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField3 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField5 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField4 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControlXtraFields = new DevExpress.XtraEditors.GroupControl();
            this.groupControlXtraFields2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarPlate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSameHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeCheckOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCheckOut.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCheckOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSameCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHosts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEmployees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVisit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVisit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactInfo)).BeginInit();
            this.gcContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPacomHosts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoToReception)).BeginInit();
            this.gcInfoToReception.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPasserinformation)).BeginInit();
            this.gcPasserinformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGruppsQr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGrupps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlXtraFields)).BeginInit();
            this.groupControlXtraFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlXtraFields2)).BeginInit();
            this.groupControlXtraFields2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSignInClose,
            this.btnSignIn,
            this.btnClose,
            this.btnSave,
            this.barButtonItem1,
            this.btnPrintBadge,
            this.barStaticItem1,
            this.btnCurrentStatusText,
            this.btnDeletePreBooking,
            this.btnUndoCheckIn2,
            this.btnUndoCheckOut,
            this.btnUndoCheckIn,
            this.btnPrintParkingBadge,
            this.btnApproveVisit,
            this.btnDenyVisit,
            this.btnHistory,
            this.btnSendSMS,
            this.btnSendEmail,
            this.btnSaveAndClose,
            this.barButtonItem2,
            this.btnPrintouts,
            this.btnSubPrintouts,
            this.barCampTracAccount,
            this.barKonePersonId,
            this.barCombined,
            this.barButtonItem3,
            this.btnSubHistory,
            this.btnHistorySms});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 28;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSignInClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSignIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAndClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintBadge),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintParkingBadge),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSubPrintouts),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeletePreBooking),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndoCheckOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndoCheckIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnApproveVisit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDenyVisit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHistory),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSendSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSendEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSubHistory)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnSignInClose
            // 
            this.btnSignInClose.Caption = "Checka in och stäng";
            this.btnSignInClose.Glyph = global::evvoVo.Properties.Resources.sign_in16;
            this.btnSignInClose.Id = 0;
            this.btnSignInClose.Name = "btnSignInClose";
            this.btnSignInClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSignInClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSignInClose_ItemClick);
            // 
            // btnSignIn
            // 
            this.btnSignIn.Caption = "Checka in";
            this.btnSignIn.Glyph = global::evvoVo.Properties.Resources.sign_in16;
            this.btnSignIn.Id = 1;
            this.btnSignIn.Name = "btnSignIn";
            this.btnSignIn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSignIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSignIn_ItemClick);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Caption = "Spara och stäng";
            this.btnSaveAndClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.Glyph")));
            this.btnSaveAndClose.Id = 18;
            this.btnSaveAndClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.LargeGlyph")));
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveAndClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSaveAndClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Spara";
            this.btnSave.Glyph = global::evvoVo.Properties.Resources.save;
            this.btnSave.Id = 3;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnPrintBadge
            // 
            this.btnPrintBadge.Caption = "Skriv ut bricka";
            this.btnPrintBadge.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrintBadge.Glyph")));
            this.btnPrintBadge.Id = 5;
            this.btnPrintBadge.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrintBadge.LargeGlyph")));
            this.btnPrintBadge.Name = "btnPrintBadge";
            this.btnPrintBadge.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPrintBadge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPrintBadge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintBadge_ItemClick);
            // 
            // btnPrintParkingBadge
            // 
            this.btnPrintParkingBadge.Caption = "Skriv ut parkeringstillstånd";
            this.btnPrintParkingBadge.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrintParkingBadge.Glyph")));
            this.btnPrintParkingBadge.Id = 12;
            this.btnPrintParkingBadge.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrintParkingBadge.LargeGlyph")));
            this.btnPrintParkingBadge.Name = "btnPrintParkingBadge";
            this.btnPrintParkingBadge.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPrintParkingBadge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPrintParkingBadge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintParkingBadge_ItemClick);
            // 
            // btnSubPrintouts
            // 
            this.btnSubPrintouts.Caption = "Utskrifter";
            this.btnSubPrintouts.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSubPrintouts.Glyph")));
            this.btnSubPrintouts.Id = 21;
            this.btnSubPrintouts.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSubPrintouts.LargeGlyph")));
            this.btnSubPrintouts.Name = "btnSubPrintouts";
            this.btnSubPrintouts.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSubPrintouts.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnDeletePreBooking
            // 
            this.btnDeletePreBooking.Caption = "Radera förbokning";
            this.btnDeletePreBooking.Glyph = global::evvoVo.Properties.Resources.delete1;
            this.btnDeletePreBooking.Id = 8;
            this.btnDeletePreBooking.Name = "btnDeletePreBooking";
            this.btnDeletePreBooking.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDeletePreBooking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeletePreBooking_ItemClick);
            // 
            // btnUndoCheckOut
            // 
            this.btnUndoCheckOut.Caption = "Ångra utcheckning";
            this.btnUndoCheckOut.Glyph = global::evvoVo.Properties.Resources.undo_select;
            this.btnUndoCheckOut.Id = 10;
            this.btnUndoCheckOut.Name = "btnUndoCheckOut";
            this.btnUndoCheckOut.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnUndoCheckOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUndoCheckOut_ItemClick);
            // 
            // btnUndoCheckIn
            // 
            this.btnUndoCheckIn.Caption = "Ångra incheckning";
            this.btnUndoCheckIn.Glyph = global::evvoVo.Properties.Resources.undo_select;
            this.btnUndoCheckIn.Id = 11;
            this.btnUndoCheckIn.Name = "btnUndoCheckIn";
            this.btnUndoCheckIn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnUndoCheckIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUndoCheckIn_ItemClick);
            // 
            // btnApproveVisit
            // 
            this.btnApproveVisit.Caption = "Godkänn besök";
            this.btnApproveVisit.Glyph = ((System.Drawing.Image)(resources.GetObject("btnApproveVisit.Glyph")));
            this.btnApproveVisit.Id = 13;
            this.btnApproveVisit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnApproveVisit.LargeGlyph")));
            this.btnApproveVisit.Name = "btnApproveVisit";
            this.btnApproveVisit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnApproveVisit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApproveVisit_ItemClick);
            // 
            // btnDenyVisit
            // 
            this.btnDenyVisit.Caption = "Avslå besök";
            this.btnDenyVisit.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDenyVisit.Glyph")));
            this.btnDenyVisit.Id = 14;
            this.btnDenyVisit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDenyVisit.LargeGlyph")));
            this.btnDenyVisit.Name = "btnDenyVisit";
            this.btnDenyVisit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDenyVisit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDenyVisit_ItemClick);
            // 
            // btnHistory
            // 
            this.btnHistory.Caption = "Historik";
            this.btnHistory.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHistory.Glyph")));
            this.btnHistory.Id = 15;
            this.btnHistory.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnHistory.LargeGlyph")));
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHistory_ItemClick);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Caption = "Skicka SMS";
            this.btnSendSMS.Glyph = global::evvoVo.Properties.Resources.sms16;
            this.btnSendSMS.Id = 16;
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSendSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendSMS_ItemClick);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Caption = "Skicka E-post";
            this.btnSendEmail.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSendEmail.Glyph")));
            this.btnSendEmail.Id = 17;
            this.btnSendEmail.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSendEmail.LargeGlyph")));
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSendEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendEmail_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Stäng";
            this.btnClose.Glyph = global::evvoVo.Properties.Resources.delete1;
            this.btnClose.Id = 2;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnSubHistory
            // 
            this.btnSubHistory.Caption = "Historik";
            this.btnSubHistory.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSubHistory.Glyph")));
            this.btnSubHistory.Id = 26;
            this.btnSubHistory.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSubHistory.LargeGlyph")));
            this.btnSubHistory.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHistorySms)});
            this.btnSubHistory.Name = "btnSubHistory";
            this.btnSubHistory.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnHistorySms
            // 
            this.btnHistorySms.Caption = "SMS historik";
            this.btnHistorySms.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHistorySms.Glyph")));
            this.btnHistorySms.Id = 27;
            this.btnHistorySms.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnHistorySms.LargeGlyph")));
            this.btnHistorySms.Name = "btnHistorySms";
            this.btnHistorySms.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnHistorySms.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHistorySms_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 4";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCurrentStatusText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCampTracAccount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barKonePersonId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCombined)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Custom 4";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Status:";
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnCurrentStatusText
            // 
            this.btnCurrentStatusText.Caption = "...";
            this.btnCurrentStatusText.Id = 7;
            this.btnCurrentStatusText.Name = "btnCurrentStatusText";
            this.btnCurrentStatusText.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barCampTracAccount
            // 
            this.barCampTracAccount.Caption = "...";
            this.barCampTracAccount.Id = 22;
            this.barCampTracAccount.Name = "barCampTracAccount";
            this.barCampTracAccount.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barKonePersonId
            // 
            this.barKonePersonId.Caption = "...";
            this.barKonePersonId.Id = 23;
            this.barKonePersonId.Name = "barKonePersonId";
            this.barKonePersonId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCombined
            // 
            this.barCombined.Caption = "...";
            this.barCombined.Id = 24;
            this.barCombined.Name = "barCombined";
            this.barCombined.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1040, 48);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 607);
            this.barDockControlBottom.Size = new System.Drawing.Size(1040, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 48);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 559);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1040, 48);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 559);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnUndoCheckIn2
            // 
            this.btnUndoCheckIn2.Caption = "Ångra check in";
            this.btnUndoCheckIn2.Glyph = global::evvoVo.Properties.Resources.undo_select;
            this.btnUndoCheckIn2.Id = 9;
            this.btnUndoCheckIn2.Name = "btnUndoCheckIn2";
            this.btnUndoCheckIn2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnUndoCheckIn2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUndoCheckIn_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 19;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnPrintouts
            // 
            this.btnPrintouts.Caption = "Utskrifter";
            this.btnPrintouts.Id = 20;
            this.btnPrintouts.Name = "btnPrintouts";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Historik";
            this.barButtonItem3.Id = 25;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // lblVisitorName
            // 
            this.lblVisitorName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitorName.Location = new System.Drawing.Point(11, 61);
            this.lblVisitorName.Name = "lblVisitorName";
            this.lblVisitorName.Size = new System.Drawing.Size(84, 13);
            this.lblVisitorName.TabIndex = 15;
            this.lblVisitorName.Text = "Besökarens namn";
            // 
            // lblVisitorCompany
            // 
            this.lblVisitorCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitorCompany.Location = new System.Drawing.Point(11, 88);
            this.lblVisitorCompany.Name = "lblVisitorCompany";
            this.lblVisitorCompany.Size = new System.Drawing.Size(94, 13);
            this.lblVisitorCompany.TabIndex = 16;
            this.lblVisitorCompany.Text = "Besökarens företag";
            // 
            // lblPhone
            // 
            this.lblPhone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Location = new System.Drawing.Point(11, 34);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(36, 13);
            this.lblPhone.TabIndex = 18;
            this.lblPhone.Text = "Telefon";
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Location = new System.Drawing.Point(11, 88);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(24, 13);
            this.lblEmail.TabIndex = 19;
            this.lblEmail.Text = "Email";
            // 
            // lblMobile
            // 
            this.lblMobile.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Location = new System.Drawing.Point(11, 61);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(62, 13);
            this.lblMobile.TabIndex = 20;
            this.lblMobile.Text = "Mobilnummer";
            // 
            // lblVisitorHost
            // 
            this.lblVisitorHost.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitorHost.Location = new System.Drawing.Point(11, 115);
            this.lblVisitorHost.Name = "lblVisitorHost";
            this.lblVisitorHost.Size = new System.Drawing.Size(79, 13);
            this.lblVisitorHost.TabIndex = 21;
            this.lblVisitorHost.Text = "Besökarens host";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblActualCheckOutStatus);
            this.groupControl1.Controls.Add(this.lblActualCheckInStatus);
            this.groupControl1.Controls.Add(this.lblActualCheckOut);
            this.groupControl1.Controls.Add(this.lblActualCheckIn);
            this.groupControl1.Controls.Add(this.txtSubject);
            this.groupControl1.Controls.Add(this.lblSubject);
            this.groupControl1.Controls.Add(this.lblHostApplicationName);
            this.groupControl1.Controls.Add(this.txtPlace);
            this.groupControl1.Controls.Add(this.lblLocation);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lueLocation);
            this.groupControl1.Controls.Add(this.lblFacility);
            this.groupControl1.Controls.Add(this.txtVisitorName);
            this.groupControl1.Controls.Add(this.lblAsterisk1);
            this.groupControl1.Controls.Add(this.lblAsterisk2);
            this.groupControl1.Controls.Add(this.lblAsterisk);
            this.groupControl1.Controls.Add(this.txtCarPlate);
            this.groupControl1.Controls.Add(this.lblCarPlate);
            this.groupControl1.Controls.Add(this.txtGroupName);
            this.groupControl1.Controls.Add(this.lblGroupName);
            this.groupControl1.Controls.Add(this.checkSameHost);
            this.groupControl1.Controls.Add(this.txtTimeCheckOut);
            this.groupControl1.Controls.Add(this.lblCheckOutDate);
            this.groupControl1.Controls.Add(this.dateCheckOut);
            this.groupControl1.Controls.Add(this.checkSameCompany);
            this.groupControl1.Controls.Add(this.lueHosts);
            this.groupControl1.Controls.Add(this.comboEmployees);
            this.groupControl1.Controls.Add(this.txtTime);
            this.groupControl1.Controls.Add(this.lblVisitDate);
            this.groupControl1.Controls.Add(this.dateVisit);
            this.groupControl1.Controls.Add(this.txtVisitorCompany);
            this.groupControl1.Controls.Add(this.lblVisitorName);
            this.groupControl1.Controls.Add(this.lblVisitorCompany);
            this.groupControl1.Controls.Add(this.lblVisitorHost);
            this.groupControl1.Location = new System.Drawing.Point(12, 42);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(677, 230);
            this.groupControl1.TabIndex = 0;
            // 
            // lblActualCheckOutStatus
            // 
            this.lblActualCheckOutStatus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblActualCheckOutStatus.Location = new System.Drawing.Point(445, 202);
            this.lblActualCheckOutStatus.Name = "lblActualCheckOutStatus";
            this.lblActualCheckOutStatus.Size = new System.Drawing.Size(12, 13);
            this.lblActualCheckOutStatus.TabIndex = 49;
            this.lblActualCheckOutStatus.Text = "...";
            // 
            // lblActualCheckInStatus
            // 
            this.lblActualCheckInStatus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblActualCheckInStatus.Location = new System.Drawing.Point(445, 175);
            this.lblActualCheckInStatus.Name = "lblActualCheckInStatus";
            this.lblActualCheckInStatus.Size = new System.Drawing.Size(12, 13);
            this.lblActualCheckInStatus.TabIndex = 48;
            this.lblActualCheckInStatus.Text = "...";
            // 
            // lblActualCheckOut
            // 
            this.lblActualCheckOut.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblActualCheckOut.Location = new System.Drawing.Point(317, 202);
            this.lblActualCheckOut.Name = "lblActualCheckOut";
            this.lblActualCheckOut.Size = new System.Drawing.Size(97, 13);
            this.lblActualCheckOut.TabIndex = 47;
            this.lblActualCheckOut.Text = "Faktiskt utcheckning";
            // 
            // lblActualCheckIn
            // 
            this.lblActualCheckIn.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblActualCheckIn.Location = new System.Drawing.Point(317, 175);
            this.lblActualCheckIn.Name = "lblActualCheckIn";
            this.lblActualCheckIn.Size = new System.Drawing.Size(95, 13);
            this.lblActualCheckIn.TabIndex = 46;
            this.lblActualCheckIn.Text = "Faktiskt incheckning";
            // 
            // txtSubject
            // 
            this.txtSubject.EnterMoveNextControl = true;
            this.txtSubject.Location = new System.Drawing.Point(500, 139);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Properties.MaxLength = 100;
            this.txtSubject.Size = new System.Drawing.Size(167, 20);
            this.txtSubject.TabIndex = 45;
            // 
            // lblSubject
            // 
            this.lblSubject.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSubject.Location = new System.Drawing.Point(420, 142);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(30, 13);
            this.lblSubject.TabIndex = 44;
            this.lblSubject.Text = "Rubrik";
            // 
            // lblHostApplicationName
            // 
            this.lblHostApplicationName.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblHostApplicationName.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblHostApplicationName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblHostApplicationName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHostApplicationName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblHostApplicationName.Location = new System.Drawing.Point(0, 0);
            this.lblHostApplicationName.Name = "lblHostApplicationName";
            this.lblHostApplicationName.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHostApplicationName.Size = new System.Drawing.Size(677, 28);
            this.lblHostApplicationName.TabIndex = 43;
            this.lblHostApplicationName.Text = "...";
            this.lblHostApplicationName.Visible = false;
            // 
            // txtPlace
            // 
            this.txtPlace.EnterMoveNextControl = true;
            this.txtPlace.Location = new System.Drawing.Point(500, 31);
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.Properties.MaxLength = 100;
            this.txtPlace.Size = new System.Drawing.Size(167, 20);
            this.txtPlace.TabIndex = 42;
            // 
            // lblLocation
            // 
            this.lblLocation.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Location = new System.Drawing.Point(420, 34);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(23, 13);
            this.lblLocation.TabIndex = 41;
            this.lblLocation.Text = "Plats";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControl1.Location = new System.Drawing.Point(392, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "*";
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(140, 31);
            this.lueLocation.MenuManager = this.barManager1;
            this.lueLocation.Name = "lueLocation";
            this.lueLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueLocation.Properties.DisplayMember = "description";
            this.lueLocation.Properties.DropDownRows = 15;
            this.lueLocation.Properties.NullText = "";
            this.lueLocation.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueLocation.Properties.ValueMember = "id";
            this.lueLocation.Size = new System.Drawing.Size(248, 20);
            this.lueLocation.TabIndex = 39;
            this.lueLocation.EditValueChanged += new System.EventHandler(this.lueLocation_EditValueChanged);
            // 
            // lblFacility
            // 
            this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility.Location = new System.Drawing.Point(11, 34);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(53, 13);
            this.lblFacility.TabIndex = 38;
            this.lblFacility.Text = "Anläggning";
            // 
            // txtVisitorName
            // 
            this.txtVisitorName.EnterMoveNextControl = true;
            this.txtVisitorName.Location = new System.Drawing.Point(140, 58);
            this.txtVisitorName.MenuManager = this.barManager1;
            this.txtVisitorName.Name = "txtVisitorName";
            this.txtVisitorName.Size = new System.Drawing.Size(248, 20);
            this.txtVisitorName.TabIndex = 0;
            // 
            // lblAsterisk1
            // 
            this.lblAsterisk1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAsterisk1.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsterisk1.Location = new System.Drawing.Point(392, 88);
            this.lblAsterisk1.Name = "lblAsterisk1";
            this.lblAsterisk1.Size = new System.Drawing.Size(6, 13);
            this.lblAsterisk1.TabIndex = 37;
            this.lblAsterisk1.Text = "*";
            this.lblAsterisk1.Visible = false;
            // 
            // lblAsterisk2
            // 
            this.lblAsterisk2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAsterisk2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsterisk2.Location = new System.Drawing.Point(392, 60);
            this.lblAsterisk2.Name = "lblAsterisk2";
            this.lblAsterisk2.Size = new System.Drawing.Size(6, 13);
            this.lblAsterisk2.TabIndex = 36;
            this.lblAsterisk2.Text = "*";
            // 
            // lblAsterisk
            // 
            this.lblAsterisk.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAsterisk.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsterisk.Location = new System.Drawing.Point(392, 115);
            this.lblAsterisk.Name = "lblAsterisk";
            this.lblAsterisk.Size = new System.Drawing.Size(6, 13);
            this.lblAsterisk.TabIndex = 35;
            this.lblAsterisk.Text = "*";
            // 
            // txtCarPlate
            // 
            this.txtCarPlate.EnterMoveNextControl = true;
            this.txtCarPlate.Location = new System.Drawing.Point(140, 139);
            this.txtCarPlate.Name = "txtCarPlate";
            this.txtCarPlate.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCarPlate.Properties.MaxLength = 20;
            this.txtCarPlate.Size = new System.Drawing.Size(112, 20);
            this.txtCarPlate.TabIndex = 4;
            // 
            // lblCarPlate
            // 
            this.lblCarPlate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCarPlate.Location = new System.Drawing.Point(11, 142);
            this.lblCarPlate.Name = "lblCarPlate";
            this.lblCarPlate.Size = new System.Drawing.Size(101, 13);
            this.lblCarPlate.TabIndex = 22;
            this.lblCarPlate.Text = "Registreringsnummer";
            // 
            // txtGroupName
            // 
            this.txtGroupName.EnterMoveNextControl = true;
            this.txtGroupName.Location = new System.Drawing.Point(501, 58);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Properties.MaxLength = 50;
            this.txtGroupName.Properties.ReadOnly = true;
            this.txtGroupName.Size = new System.Drawing.Size(167, 20);
            this.txtGroupName.TabIndex = 9;
            // 
            // lblGroupName
            // 
            this.lblGroupName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupName.Location = new System.Drawing.Point(420, 61);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(55, 13);
            this.lblGroupName.TabIndex = 34;
            this.lblGroupName.Text = "Gruppnamn";
            // 
            // checkSameHost
            // 
            this.checkSameHost.Location = new System.Drawing.Point(420, 112);
            this.checkSameHost.MenuManager = this.barManager1;
            this.checkSameHost.Name = "checkSameHost";
            this.checkSameHost.Properties.Caption = "Samma besöksmottagare";
            this.checkSameHost.Size = new System.Drawing.Size(191, 19);
            this.checkSameHost.TabIndex = 32;
            this.checkSameHost.TabStop = false;
            // 
            // txtTimeCheckOut
            // 
            this.txtTimeCheckOut.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeCheckOut.Location = new System.Drawing.Point(251, 199);
            this.txtTimeCheckOut.MenuManager = this.barManager1;
            this.txtTimeCheckOut.Name = "txtTimeCheckOut";
            this.txtTimeCheckOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeCheckOut.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeCheckOut.Size = new System.Drawing.Size(56, 20);
            this.txtTimeCheckOut.TabIndex = 8;
            // 
            // lblCheckOutDate
            // 
            this.lblCheckOutDate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckOutDate.Location = new System.Drawing.Point(11, 202);
            this.lblCheckOutDate.Name = "lblCheckOutDate";
            this.lblCheckOutDate.Size = new System.Drawing.Size(75, 13);
            this.lblCheckOutDate.TabIndex = 31;
            this.lblCheckOutDate.Text = "Utcheckningstid";
            // 
            // dateCheckOut
            // 
            this.dateCheckOut.EditValue = null;
            this.dateCheckOut.Location = new System.Drawing.Point(140, 199);
            this.dateCheckOut.MenuManager = this.barManager1;
            this.dateCheckOut.Name = "dateCheckOut";
            this.dateCheckOut.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateCheckOut.Properties.Appearance.Options.UseBackColor = true;
            this.dateCheckOut.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateCheckOut.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateCheckOut.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateCheckOut.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateCheckOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCheckOut.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateCheckOut.Size = new System.Drawing.Size(99, 20);
            this.dateCheckOut.TabIndex = 7;
            // 
            // checkSameCompany
            // 
            this.checkSameCompany.Location = new System.Drawing.Point(420, 85);
            this.checkSameCompany.MenuManager = this.barManager1;
            this.checkSameCompany.Name = "checkSameCompany";
            this.checkSameCompany.Properties.Caption = "Checka in fler personer från samma företag";
            this.checkSameCompany.Size = new System.Drawing.Size(248, 19);
            this.checkSameCompany.TabIndex = 28;
            this.checkSameCompany.TabStop = false;
            // 
            // lueHosts
            // 
            this.lueHosts.Location = new System.Drawing.Point(140, 112);
            this.lueHosts.MenuManager = this.barManager1;
            this.lueHosts.Name = "lueHosts";
            this.lueHosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueHosts.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("host", 180, "Host"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company", 180, "Företag"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company_id", "company_id", 100, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueHosts.Properties.DisplayMember = "host";
            this.lueHosts.Properties.DropDownRows = 15;
            this.lueHosts.Properties.NullText = "";
            this.lueHosts.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueHosts.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueHosts.Properties.ValueMember = "id";
            this.lueHosts.Size = new System.Drawing.Size(248, 20);
            this.lueHosts.TabIndex = 2;
            this.lueHosts.EditValueChanged += new System.EventHandler(this.lueHosts_EditValueChanged);
            // 
            // comboEmployees
            // 
            this.comboEmployees.Location = new System.Drawing.Point(232, 131);
            this.comboEmployees.MenuManager = this.barManager1;
            this.comboEmployees.Name = "comboEmployees";
            this.comboEmployees.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEmployees.Properties.DropDownRows = 20;
            this.comboEmployees.Properties.PopupSizeable = true;
            this.comboEmployees.Size = new System.Drawing.Size(167, 20);
            this.comboEmployees.TabIndex = 3;
            this.comboEmployees.Visible = false;
            // 
            // txtTime
            // 
            this.txtTime.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTime.Location = new System.Drawing.Point(251, 172);
            this.txtTime.MenuManager = this.barManager1;
            this.txtTime.Name = "txtTime";
            this.txtTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTime.Properties.Mask.EditMask = "HH:mm";
            this.txtTime.Size = new System.Drawing.Size(56, 20);
            this.txtTime.TabIndex = 6;
            // 
            // lblVisitDate
            // 
            this.lblVisitDate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitDate.Location = new System.Drawing.Point(11, 175);
            this.lblVisitDate.Name = "lblVisitDate";
            this.lblVisitDate.Size = new System.Drawing.Size(100, 13);
            this.lblVisitDate.TabIndex = 26;
            this.lblVisitDate.Text = "Planerad incheckning";
            // 
            // dateVisit
            // 
            this.dateVisit.EditValue = null;
            this.dateVisit.Location = new System.Drawing.Point(140, 172);
            this.dateVisit.MenuManager = this.barManager1;
            this.dateVisit.Name = "dateVisit";
            this.dateVisit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateVisit.Properties.Appearance.Options.UseBackColor = true;
            this.dateVisit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateVisit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateVisit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateVisit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateVisit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVisit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateVisit.Size = new System.Drawing.Size(99, 20);
            this.dateVisit.TabIndex = 5;
            this.dateVisit.EditValueChanged += new System.EventHandler(this.dateVisit_EditValueChanged);
            this.dateVisit.Validating += new System.ComponentModel.CancelEventHandler(this.dateVisit_Validating);
            // 
            // txtVisitorCompany
            // 
            this.txtVisitorCompany.EnterMoveNextControl = true;
            this.txtVisitorCompany.Location = new System.Drawing.Point(140, 85);
            this.txtVisitorCompany.Name = "txtVisitorCompany";
            this.txtVisitorCompany.Size = new System.Drawing.Size(248, 20);
            this.txtVisitorCompany.TabIndex = 1;
            // 
            // gcContactInfo
            // 
            this.gcContactInfo.Controls.Add(this.cbPacomHosts);
            this.gcContactInfo.Controls.Add(this.txtEmail);
            this.gcContactInfo.Controls.Add(this.txtMobile);
            this.gcContactInfo.Controls.Add(this.txtTelephone);
            this.gcContactInfo.Controls.Add(this.lblPhone);
            this.gcContactInfo.Controls.Add(this.lblMobile);
            this.gcContactInfo.Controls.Add(this.lblEmail);
            this.gcContactInfo.Location = new System.Drawing.Point(12, 280);
            this.gcContactInfo.Name = "gcContactInfo";
            this.gcContactInfo.Size = new System.Drawing.Size(340, 151);
            this.gcContactInfo.TabIndex = 1;
            this.gcContactInfo.Text = "Kontaktuppgifter";
            // 
            // cbPacomHosts
            // 
            this.cbPacomHosts.Location = new System.Drawing.Point(79, 126);
            this.cbPacomHosts.MenuManager = this.barManager1;
            this.cbPacomHosts.Name = "cbPacomHosts";
            this.cbPacomHosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPacomHosts.Size = new System.Drawing.Size(228, 20);
            this.cbPacomHosts.TabIndex = 38;
            this.cbPacomHosts.Visible = false;
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(140, 85);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 254;
            this.txtEmail.Size = new System.Drawing.Size(167, 20);
            this.txtEmail.TabIndex = 2;
            // 
            // txtMobile
            // 
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(140, 58);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(167, 20);
            this.txtMobile.TabIndex = 1;
            // 
            // txtTelephone
            // 
            this.txtTelephone.EnterMoveNextControl = true;
            this.txtTelephone.Location = new System.Drawing.Point(140, 31);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(167, 20);
            this.txtTelephone.TabIndex = 0;
            // 
            // txtCardNr
            // 
            this.txtCardNr.EnterMoveNextControl = true;
            this.txtCardNr.Location = new System.Drawing.Point(140, 31);
            this.txtCardNr.Name = "txtCardNr";
            this.txtCardNr.Properties.MaxLength = 20;
            this.txtCardNr.Size = new System.Drawing.Size(167, 20);
            this.txtCardNr.TabIndex = 23;
            // 
            // lblCardNr
            // 
            this.lblCardNr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNr.Location = new System.Drawing.Point(11, 34);
            this.lblCardNr.Name = "lblCardNr";
            this.lblCardNr.Size = new System.Drawing.Size(59, 13);
            this.lblCardNr.TabIndex = 24;
            this.lblCardNr.Text = "Chipnummer";
            // 
            // gcInfoToReception
            // 
            this.gcInfoToReception.Controls.Add(this.txtNotes);
            this.gcInfoToReception.Location = new System.Drawing.Point(695, 42);
            this.gcInfoToReception.Name = "gcInfoToReception";
            this.gcInfoToReception.Size = new System.Drawing.Size(337, 172);
            this.gcInfoToReception.TabIndex = 3;
            this.gcInfoToReception.Text = "Information till receptionen";
            // 
            // txtNotes
            // 
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes.Location = new System.Drawing.Point(2, 21);
            this.txtNotes.MenuManager = this.barManager1;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(333, 149);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.UseOptimizedRendering = true;
            // 
            // gcPasserinformation
            // 
            this.gcPasserinformation.Controls.Add(this.lueAccessGruppsQr);
            this.gcPasserinformation.Controls.Add(this.lblAccessGroupQr);
            this.gcPasserinformation.Controls.Add(this.txtPinCode);
            this.gcPasserinformation.Controls.Add(this.lblPinCode);
            this.gcPasserinformation.Controls.Add(this.lblAsteriskCardNr);
            this.gcPasserinformation.Controls.Add(this.lueAccessGrupps);
            this.gcPasserinformation.Controls.Add(this.lblAccessGroup);
            this.gcPasserinformation.Controls.Add(this.txtCardNr);
            this.gcPasserinformation.Controls.Add(this.lblCardNr);
            this.gcPasserinformation.Location = new System.Drawing.Point(12, 443);
            this.gcPasserinformation.Name = "gcPasserinformation";
            this.gcPasserinformation.Size = new System.Drawing.Size(340, 157);
            this.gcPasserinformation.TabIndex = 2;
            this.gcPasserinformation.Text = "Passerinformation";
            // 
            // lueAccessGruppsQr
            // 
            this.lueAccessGruppsQr.Location = new System.Drawing.Point(140, 112);
            this.lueAccessGruppsQr.MenuManager = this.barManager1;
            this.lueAccessGruppsQr.Name = "lueAccessGruppsQr";
            this.lueAccessGruppsQr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccessGruppsQr.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 200, "Behörighetsgrupp")});
            this.lueAccessGruppsQr.Properties.DisplayMember = "description";
            this.lueAccessGruppsQr.Properties.DropDownRows = 15;
            this.lueAccessGruppsQr.Properties.NullText = "";
            this.lueAccessGruppsQr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueAccessGruppsQr.Properties.ValueMember = "id";
            this.lueAccessGruppsQr.Size = new System.Drawing.Size(167, 20);
            this.lueAccessGruppsQr.TabIndex = 41;
            // 
            // lblAccessGroupQr
            // 
            this.lblAccessGroupQr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAccessGroupQr.Location = new System.Drawing.Point(11, 115);
            this.lblAccessGroupQr.Name = "lblAccessGroupQr";
            this.lblAccessGroupQr.Size = new System.Drawing.Size(103, 13);
            this.lblAccessGroupQr.TabIndex = 40;
            this.lblAccessGroupQr.Text = "QR Behörighetsgrupp";
            // 
            // txtPinCode
            // 
            this.txtPinCode.EnterMoveNextControl = true;
            this.txtPinCode.Location = new System.Drawing.Point(140, 85);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(167, 20);
            this.txtPinCode.TabIndex = 38;
            // 
            // lblPinCode
            // 
            this.lblPinCode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPinCode.Location = new System.Drawing.Point(11, 88);
            this.lblPinCode.Name = "lblPinCode";
            this.lblPinCode.Size = new System.Drawing.Size(31, 13);
            this.lblPinCode.TabIndex = 39;
            this.lblPinCode.Text = "Pinkod";
            // 
            // lblAsteriskCardNr
            // 
            this.lblAsteriskCardNr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAsteriskCardNr.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsteriskCardNr.Location = new System.Drawing.Point(310, 34);
            this.lblAsteriskCardNr.Name = "lblAsteriskCardNr";
            this.lblAsteriskCardNr.Size = new System.Drawing.Size(6, 13);
            this.lblAsteriskCardNr.TabIndex = 37;
            this.lblAsteriskCardNr.Text = "*";
            // 
            // lueAccessGrupps
            // 
            this.lueAccessGrupps.Location = new System.Drawing.Point(140, 58);
            this.lueAccessGrupps.MenuManager = this.barManager1;
            this.lueAccessGrupps.Name = "lueAccessGrupps";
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
            this.lueAccessGrupps.Size = new System.Drawing.Size(167, 20);
            this.lueAccessGrupps.TabIndex = 26;
            // 
            // lblAccessGroup
            // 
            this.lblAccessGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAccessGroup.Location = new System.Drawing.Point(11, 61);
            this.lblAccessGroup.Name = "lblAccessGroup";
            this.lblAccessGroup.Size = new System.Drawing.Size(85, 13);
            this.lblAccessGroup.TabIndex = 25;
            this.lblAccessGroup.Text = "Behörighetsgrupp";
            // 
            // txtExtraField10
            // 
            this.txtExtraField10.EnterMoveNextControl = true;
            this.txtExtraField10.Location = new System.Drawing.Point(27, 260);
            this.txtExtraField10.MenuManager = this.barManager1;
            this.txtExtraField10.Name = "txtExtraField10";
            this.txtExtraField10.Properties.MaxLength = 50;
            this.txtExtraField10.Size = new System.Drawing.Size(292, 20);
            this.txtExtraField10.StyleController = this.layoutControl1;
            this.txtExtraField10.TabIndex = 121;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtExtraField1);
            this.layoutControl1.Controls.Add(this.txtExtraField10);
            this.layoutControl1.Controls.Add(this.txtExtraField8);
            this.layoutControl1.Controls.Add(this.txtExtraField9);
            this.layoutControl1.Controls.Add(this.txtExtraField7);
            this.layoutControl1.Controls.Add(this.txtExtraField2);
            this.layoutControl1.Controls.Add(this.txtExtraField6);
            this.layoutControl1.Controls.Add(this.txtExtraField3);
            this.layoutControl1.Controls.Add(this.txtExtraField5);
            this.layoutControl1.Controls.Add(this.txtExtraField4);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(327, 297);
            this.layoutControl1.TabIndex = 123;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtExtraField1
            // 
            this.txtExtraField1.EnterMoveNextControl = true;
            this.txtExtraField1.Location = new System.Drawing.Point(27, 8);
            this.txtExtraField1.MenuManager = this.barManager1;
            this.txtExtraField1.Name = "txtExtraField1";
            this.txtExtraField1.Properties.MaxLength = 50;
            this.txtExtraField1.Size = new System.Drawing.Size(292, 20);
            this.txtExtraField1.StyleController = this.layoutControl1;
            this.txtExtraField1.TabIndex = 113;
            // 
            // txtExtraField8
            // 
            this.txtExtraField8.EnterMoveNextControl = true;
            this.txtExtraField8.Location = new System.Drawing.Point(27, 204);
            this.txtExtraField8.MenuManager = this.barManager1;
            this.txtExtraField8.Name = "txtExtraField8";
            this.txtExtraField8.Properties.MaxLength = 50;
            this.txtExtraField8.Size = new System.Drawing.Size(292, 20);
            this.txtExtraField8.StyleController = this.layoutControl1;
            this.txtExtraField8.TabIndex = 117;
            // 
            // txtExtraField9
            // 
            this.txtExtraField9.EnterMoveNextControl = true;
            this.txtExtraField9.Location = new System.Drawing.Point(27, 232);
            this.txtExtraField9.MenuManager = this.barManager1;
            this.txtExtraField9.Name = "txtExtraField9";
            this.txtExtraField9.Properties.MaxLength = 50;
            this.txtExtraField9.Size = new System.Drawing.Size(292, 20);
            this.txtExtraField9.StyleController = this.layoutControl1;
            this.txtExtraField9.TabIndex = 122;
            // 
            // txtExtraField7
            // 
            this.txtExtraField7.EnterMoveNextControl = true;
            this.txtExtraField7.Location = new System.Drawing.Point(27, 176);
            this.txtExtraField7.MenuManager = this.barManager1;
            this.txtExtraField7.Name = "txtExtraField7";
            this.txtExtraField7.Properties.MaxLength = 50;
            this.txtExtraField7.Size = new System.Drawing.Size(292, 20);
            this.txtExtraField7.StyleController = this.layoutControl1;
            this.txtExtraField7.TabIndex = 116;
            // 
            // txtExtraField2
            // 
            this.txtExtraField2.EnterMoveNextControl = true;
            this.txtExtraField2.Location = new System.Drawing.Point(27, 36);
            this.txtExtraField2.MenuManager = this.barManager1;
            this.txtExtraField2.Name = "txtExtraField2";
            this.txtExtraField2.Properties.MaxLength = 50;
            this.txtExtraField2.Size = new System.Drawing.Size(292, 20);
            this.txtExtraField2.StyleController = this.layoutControl1;
            this.txtExtraField2.TabIndex = 114;
            // 
            // txtExtraField6
            // 
            this.txtExtraField6.EnterMoveNextControl = true;
            this.txtExtraField6.Location = new System.Drawing.Point(27, 148);
            this.txtExtraField6.MenuManager = this.barManager1;
            this.txtExtraField6.Name = "txtExtraField6";
            this.txtExtraField6.Properties.MaxLength = 50;
            this.txtExtraField6.Size = new System.Drawing.Size(292, 20);
            this.txtExtraField6.StyleController = this.layoutControl1;
            this.txtExtraField6.TabIndex = 118;
            // 
            // txtExtraField3
            // 
            this.txtExtraField3.EnterMoveNextControl = true;
            this.txtExtraField3.Location = new System.Drawing.Point(27, 64);
            this.txtExtraField3.MenuManager = this.barManager1;
            this.txtExtraField3.Name = "txtExtraField3";
            this.txtExtraField3.Properties.MaxLength = 50;
            this.txtExtraField3.Size = new System.Drawing.Size(292, 20);
            this.txtExtraField3.StyleController = this.layoutControl1;
            this.txtExtraField3.TabIndex = 115;
            // 
            // txtExtraField5
            // 
            this.txtExtraField5.EnterMoveNextControl = true;
            this.txtExtraField5.Location = new System.Drawing.Point(27, 120);
            this.txtExtraField5.MenuManager = this.barManager1;
            this.txtExtraField5.Name = "txtExtraField5";
            this.txtExtraField5.Properties.MaxLength = 50;
            this.txtExtraField5.Size = new System.Drawing.Size(292, 20);
            this.txtExtraField5.StyleController = this.layoutControl1;
            this.txtExtraField5.TabIndex = 119;
            // 
            // txtExtraField4
            // 
            this.txtExtraField4.EnterMoveNextControl = true;
            this.txtExtraField4.Location = new System.Drawing.Point(27, 92);
            this.txtExtraField4.MenuManager = this.barManager1;
            this.txtExtraField4.Name = "txtExtraField4";
            this.txtExtraField4.Properties.MaxLength = 50;
            this.txtExtraField4.Size = new System.Drawing.Size(292, 20);
            this.txtExtraField4.StyleController = this.layoutControl1;
            this.txtExtraField4.TabIndex = 120;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(327, 297);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtExtraField1;
            this.layoutControlItem1.CustomizationFormText = "f1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(319, 28);
            this.layoutControlItem1.Text = "f1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(16, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtExtraField2;
            this.layoutControlItem2.CustomizationFormText = "f2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Size = new System.Drawing.Size(319, 28);
            this.layoutControlItem2.Text = "f2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(16, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtExtraField3;
            this.layoutControlItem3.CustomizationFormText = "f3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(319, 28);
            this.layoutControlItem3.Text = "f3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(16, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtExtraField4;
            this.layoutControlItem4.CustomizationFormText = "f4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(319, 28);
            this.layoutControlItem4.Text = "f4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(16, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtExtraField5;
            this.layoutControlItem5.CustomizationFormText = "f5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(319, 28);
            this.layoutControlItem5.Text = "f5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(16, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtExtraField6;
            this.layoutControlItem6.CustomizationFormText = "f6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(319, 28);
            this.layoutControlItem6.Text = "f6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(16, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtExtraField7;
            this.layoutControlItem7.CustomizationFormText = "f7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem7.Size = new System.Drawing.Size(319, 28);
            this.layoutControlItem7.Text = "f7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(16, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtExtraField8;
            this.layoutControlItem8.CustomizationFormText = "f8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem8.Size = new System.Drawing.Size(319, 28);
            this.layoutControlItem8.Text = "f8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(16, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtExtraField9;
            this.layoutControlItem9.CustomizationFormText = "f9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem9.Size = new System.Drawing.Size(319, 28);
            this.layoutControlItem9.Text = "f9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(16, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtExtraField10;
            this.layoutControlItem10.CustomizationFormText = "f10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem10.Size = new System.Drawing.Size(319, 41);
            this.layoutControlItem10.Text = "f10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(16, 13);
            // 
            // groupControlXtraFields
            // 
            this.groupControlXtraFields.Controls.Add(this.layoutControl1);
            this.groupControlXtraFields.Location = new System.Drawing.Point(358, 280);
            this.groupControlXtraFields.Name = "groupControlXtraFields";
            this.groupControlXtraFields.Size = new System.Drawing.Size(331, 320);
            this.groupControlXtraFields.TabIndex = 4;
            this.groupControlXtraFields.Text = "Valfria fält";
            // 
            // groupControlXtraFields2
            // 
            this.groupControlXtraFields2.Controls.Add(this.layoutControl2);
            this.groupControlXtraFields2.Location = new System.Drawing.Point(695, 220);
            this.groupControlXtraFields2.Name = "groupControlXtraFields2";
            this.groupControlXtraFields2.Size = new System.Drawing.Size(337, 382);
            this.groupControlXtraFields2.TabIndex = 9;
            this.groupControlXtraFields2.Text = "Valfria fält";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 21);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(333, 359);
            this.layoutControl2.TabIndex = 123;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(333, 359);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // frmSignIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 632);
            this.Controls.Add(this.groupControlXtraFields2);
            this.Controls.Add(this.groupControlXtraFields);
            this.Controls.Add(this.gcPasserinformation);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gcContactInfo);
            this.Controls.Add(this.gcInfoToReception);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmSignIn";
            this.Text = "Check in";
            this.Load += new System.EventHandler(this.frmSignIn_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSignIn_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarPlate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSameHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeCheckOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCheckOut.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCheckOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSameCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEmployees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVisit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVisit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactInfo)).EndInit();
            this.gcContactInfo.ResumeLayout(false);
            this.gcContactInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPacomHosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoToReception)).EndInit();
            this.gcInfoToReception.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPasserinformation)).EndInit();
            this.gcPasserinformation.ResumeLayout(false);
            this.gcPasserinformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGruppsQr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGrupps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlXtraFields)).EndInit();
            this.groupControlXtraFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlXtraFields2)).EndInit();
            this.groupControlXtraFields2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
