using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace evvoVo
{
    partial class frmWeekSchedule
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWeekSchedule));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lblMonday = new DevExpress.XtraEditors.LabelControl();
            this.lblSunday = new DevExpress.XtraEditors.LabelControl();
            this.lblSaturday = new DevExpress.XtraEditors.LabelControl();
            this.lblFriday = new DevExpress.XtraEditors.LabelControl();
            this.lblThursday = new DevExpress.XtraEditors.LabelControl();
            this.lblWednesday = new DevExpress.XtraEditors.LabelControl();
            this.lblTuesday = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.gcExceptions = new DevExpress.XtraEditors.GroupControl();
            this.checkDay1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDay7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDay6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDay5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDay4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDay3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDay2 = new DevExpress.XtraEditors.CheckEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.txtTimeFrom1 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeTo7 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeFrom7 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeTo6 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeTo5 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeFrom6 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeTo4 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeTo3 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeTo2 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeTo1 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeFrom5 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeFrom4 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeFrom3 = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeFrom2 = new DevExpress.XtraEditors.TimeEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.gcNoCaption = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.gcWeekSchedule = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExceptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNoCaption)).BeginInit();
            this.gcNoCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWeekSchedule)).BeginInit();
            this.gcWeekSchedule.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSaveAndClose,
            this.btnSave,
            this.btnDelete,
            this.btnCancel});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 4;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAndClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel, true)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Caption = "Spara && Stäng";
            this.btnSaveAndClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.Glyph")));
            this.btnSaveAndClose.Id = 0;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveAndClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Spara";
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Radera";
            this.btnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.Glyph")));
            this.btnDelete.Id = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "Avbryt";
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 3;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(598, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 502);
            this.barDockControlBottom.Size = new System.Drawing.Size(598, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 462);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(598, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 462);
            // 
            // lblMonday
            // 
            this.lblMonday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMonday.Location = new System.Drawing.Point(15, 60);
            this.lblMonday.Name = "lblMonday";
            this.lblMonday.Size = new System.Drawing.Size(38, 13);
            this.lblMonday.TabIndex = 15;
            this.lblMonday.Text = "Måndag";
            // 
            // lblSunday
            // 
            this.lblSunday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSunday.Location = new System.Drawing.Point(15, 240);
            this.lblSunday.Name = "lblSunday";
            this.lblSunday.Size = new System.Drawing.Size(36, 13);
            this.lblSunday.TabIndex = 16;
            this.lblSunday.Text = "Söndag";
            // 
            // lblSaturday
            // 
            this.lblSaturday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSaturday.Location = new System.Drawing.Point(15, 210);
            this.lblSaturday.Name = "lblSaturday";
            this.lblSaturday.Size = new System.Drawing.Size(33, 13);
            this.lblSaturday.TabIndex = 17;
            this.lblSaturday.Text = "Lördag";
            // 
            // lblFriday
            // 
            this.lblFriday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFriday.Location = new System.Drawing.Point(15, 180);
            this.lblFriday.Name = "lblFriday";
            this.lblFriday.Size = new System.Drawing.Size(34, 13);
            this.lblFriday.TabIndex = 18;
            this.lblFriday.Text = "Fredag";
            // 
            // lblThursday
            // 
            this.lblThursday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblThursday.Location = new System.Drawing.Point(15, 150);
            this.lblThursday.Name = "lblThursday";
            this.lblThursday.Size = new System.Drawing.Size(39, 13);
            this.lblThursday.TabIndex = 19;
            this.lblThursday.Text = "Torsdag";
            // 
            // lblWednesday
            // 
            this.lblWednesday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblWednesday.Location = new System.Drawing.Point(15, 120);
            this.lblWednesday.Name = "lblWednesday";
            this.lblWednesday.Size = new System.Drawing.Size(37, 13);
            this.lblWednesday.TabIndex = 20;
            this.lblWednesday.Text = "Onsdag";
            // 
            // lblTuesday
            // 
            this.lblTuesday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTuesday.Location = new System.Drawing.Point(15, 90);
            this.lblTuesday.Name = "lblTuesday";
            this.lblTuesday.Size = new System.Drawing.Size(31, 13);
            this.lblTuesday.TabIndex = 21;
            this.lblTuesday.Text = "Tisdag";
            // 
            // lblName
            // 
            this.lblName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(15, 75);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(27, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Namn";
            // 
            // gcExceptions
            // 
            this.gcExceptions.Location = new System.Drawing.Point(12, 463);
            this.gcExceptions.Name = "gcExceptions";
            this.gcExceptions.Size = new System.Drawing.Size(579, 30);
            this.gcExceptions.TabIndex = 2;
            this.gcExceptions.Text = "Undantag";
            this.gcExceptions.Visible = false;
            // 
            // checkDay1
            // 
            this.checkDay1.Location = new System.Drawing.Point(100, 57);
            this.checkDay1.Name = "checkDay1";
            this.checkDay1.Properties.Caption = "Stängt";
            this.checkDay1.Size = new System.Drawing.Size(74, 19);
            this.checkDay1.TabIndex = 2;
            // 
            // checkDay7
            // 
            this.checkDay7.Location = new System.Drawing.Point(100, 237);
            this.checkDay7.Name = "checkDay7";
            this.checkDay7.Properties.Caption = "Stängt";
            this.checkDay7.Size = new System.Drawing.Size(74, 19);
            this.checkDay7.TabIndex = 20;
            // 
            // checkDay6
            // 
            this.checkDay6.Location = new System.Drawing.Point(100, 207);
            this.checkDay6.Name = "checkDay6";
            this.checkDay6.Properties.Caption = "Stängt";
            this.checkDay6.Size = new System.Drawing.Size(74, 19);
            this.checkDay6.TabIndex = 17;
            // 
            // checkDay5
            // 
            this.checkDay5.Location = new System.Drawing.Point(100, 177);
            this.checkDay5.Name = "checkDay5";
            this.checkDay5.Properties.Caption = "Stängt";
            this.checkDay5.Size = new System.Drawing.Size(74, 19);
            this.checkDay5.TabIndex = 14;
            // 
            // checkDay4
            // 
            this.checkDay4.Location = new System.Drawing.Point(100, 147);
            this.checkDay4.Name = "checkDay4";
            this.checkDay4.Properties.Caption = "Stängt";
            this.checkDay4.Size = new System.Drawing.Size(74, 19);
            this.checkDay4.TabIndex = 11;
            // 
            // checkDay3
            // 
            this.checkDay3.Location = new System.Drawing.Point(100, 117);
            this.checkDay3.Name = "checkDay3";
            this.checkDay3.Properties.Caption = "Stängt";
            this.checkDay3.Size = new System.Drawing.Size(74, 19);
            this.checkDay3.TabIndex = 8;
            // 
            // checkDay2
            // 
            this.checkDay2.Location = new System.Drawing.Point(100, 87);
            this.checkDay2.Name = "checkDay2";
            this.checkDay2.Properties.Caption = "Stängt";
            this.checkDay2.Size = new System.Drawing.Size(74, 19);
            this.checkDay2.TabIndex = 5;
            // 
            // lblFrom
            // 
            this.lblFrom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.Location = new System.Drawing.Point(229, 30);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(22, 13);
            this.lblFrom.TabIndex = 31;
            this.lblFrom.Text = "Från";
            // 
            // lblTo
            // 
            this.lblTo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Location = new System.Drawing.Point(342, 30);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(12, 13);
            this.lblTo.TabIndex = 32;
            this.lblTo.Text = "Till";
            // 
            // txtTimeFrom1
            // 
            this.txtTimeFrom1.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeFrom1.Location = new System.Drawing.Point(215, 57);
            this.txtTimeFrom1.MenuManager = this.barManager1;
            this.txtTimeFrom1.Name = "txtTimeFrom1";
            this.txtTimeFrom1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeFrom1.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeFrom1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeFrom1.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeFrom1.Size = new System.Drawing.Size(56, 20);
            this.txtTimeFrom1.TabIndex = 3;
            // 
            // txtTimeTo7
            // 
            this.txtTimeTo7.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeTo7.Location = new System.Drawing.Point(324, 237);
            this.txtTimeTo7.MenuManager = this.barManager1;
            this.txtTimeTo7.Name = "txtTimeTo7";
            this.txtTimeTo7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeTo7.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeTo7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeTo7.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeTo7.Size = new System.Drawing.Size(56, 20);
            this.txtTimeTo7.TabIndex = 22;
            // 
            // txtTimeFrom7
            // 
            this.txtTimeFrom7.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeFrom7.Location = new System.Drawing.Point(215, 237);
            this.txtTimeFrom7.MenuManager = this.barManager1;
            this.txtTimeFrom7.Name = "txtTimeFrom7";
            this.txtTimeFrom7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeFrom7.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeFrom7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeFrom7.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeFrom7.Size = new System.Drawing.Size(56, 20);
            this.txtTimeFrom7.TabIndex = 21;
            // 
            // txtTimeTo6
            // 
            this.txtTimeTo6.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeTo6.Location = new System.Drawing.Point(324, 207);
            this.txtTimeTo6.MenuManager = this.barManager1;
            this.txtTimeTo6.Name = "txtTimeTo6";
            this.txtTimeTo6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeTo6.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeTo6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeTo6.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeTo6.Size = new System.Drawing.Size(56, 20);
            this.txtTimeTo6.TabIndex = 19;
            // 
            // txtTimeTo5
            // 
            this.txtTimeTo5.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeTo5.Location = new System.Drawing.Point(324, 177);
            this.txtTimeTo5.MenuManager = this.barManager1;
            this.txtTimeTo5.Name = "txtTimeTo5";
            this.txtTimeTo5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeTo5.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeTo5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeTo5.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeTo5.Size = new System.Drawing.Size(56, 20);
            this.txtTimeTo5.TabIndex = 16;
            // 
            // txtTimeFrom6
            // 
            this.txtTimeFrom6.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeFrom6.Location = new System.Drawing.Point(215, 207);
            this.txtTimeFrom6.MenuManager = this.barManager1;
            this.txtTimeFrom6.Name = "txtTimeFrom6";
            this.txtTimeFrom6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeFrom6.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeFrom6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeFrom6.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeFrom6.Size = new System.Drawing.Size(56, 20);
            this.txtTimeFrom6.TabIndex = 18;
            // 
            // txtTimeTo4
            // 
            this.txtTimeTo4.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeTo4.Location = new System.Drawing.Point(324, 147);
            this.txtTimeTo4.MenuManager = this.barManager1;
            this.txtTimeTo4.Name = "txtTimeTo4";
            this.txtTimeTo4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeTo4.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeTo4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeTo4.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeTo4.Size = new System.Drawing.Size(56, 20);
            this.txtTimeTo4.TabIndex = 13;
            // 
            // txtTimeTo3
            // 
            this.txtTimeTo3.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeTo3.Location = new System.Drawing.Point(324, 117);
            this.txtTimeTo3.MenuManager = this.barManager1;
            this.txtTimeTo3.Name = "txtTimeTo3";
            this.txtTimeTo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeTo3.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeTo3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeTo3.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeTo3.Size = new System.Drawing.Size(56, 20);
            this.txtTimeTo3.TabIndex = 10;
            // 
            // txtTimeTo2
            // 
            this.txtTimeTo2.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeTo2.Location = new System.Drawing.Point(324, 87);
            this.txtTimeTo2.MenuManager = this.barManager1;
            this.txtTimeTo2.Name = "txtTimeTo2";
            this.txtTimeTo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeTo2.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeTo2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeTo2.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeTo2.Size = new System.Drawing.Size(56, 20);
            this.txtTimeTo2.TabIndex = 7;
            // 
            // txtTimeTo1
            // 
            this.txtTimeTo1.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeTo1.Location = new System.Drawing.Point(324, 57);
            this.txtTimeTo1.MenuManager = this.barManager1;
            this.txtTimeTo1.Name = "txtTimeTo1";
            this.txtTimeTo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeTo1.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeTo1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeTo1.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeTo1.Size = new System.Drawing.Size(56, 20);
            this.txtTimeTo1.TabIndex = 4;
            // 
            // txtTimeFrom5
            // 
            this.txtTimeFrom5.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeFrom5.Location = new System.Drawing.Point(215, 177);
            this.txtTimeFrom5.MenuManager = this.barManager1;
            this.txtTimeFrom5.Name = "txtTimeFrom5";
            this.txtTimeFrom5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeFrom5.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeFrom5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeFrom5.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeFrom5.Size = new System.Drawing.Size(56, 20);
            this.txtTimeFrom5.TabIndex = 15;
            // 
            // txtTimeFrom4
            // 
            this.txtTimeFrom4.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeFrom4.Location = new System.Drawing.Point(215, 147);
            this.txtTimeFrom4.MenuManager = this.barManager1;
            this.txtTimeFrom4.Name = "txtTimeFrom4";
            this.txtTimeFrom4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeFrom4.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeFrom4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeFrom4.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeFrom4.Size = new System.Drawing.Size(56, 20);
            this.txtTimeFrom4.TabIndex = 12;
            // 
            // txtTimeFrom3
            // 
            this.txtTimeFrom3.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeFrom3.Location = new System.Drawing.Point(215, 117);
            this.txtTimeFrom3.MenuManager = this.barManager1;
            this.txtTimeFrom3.Name = "txtTimeFrom3";
            this.txtTimeFrom3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeFrom3.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeFrom3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeFrom3.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeFrom3.Size = new System.Drawing.Size(56, 20);
            this.txtTimeFrom3.TabIndex = 9;
            // 
            // txtTimeFrom2
            // 
            this.txtTimeFrom2.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeFrom2.Location = new System.Drawing.Point(215, 87);
            this.txtTimeFrom2.MenuManager = this.barManager1;
            this.txtTimeFrom2.Name = "txtTimeFrom2";
            this.txtTimeFrom2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeFrom2.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeFrom2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeFrom2.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeFrom2.Size = new System.Drawing.Size(56, 20);
            this.txtTimeFrom2.TabIndex = 6;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(98, 72);
            this.txtDescription.MenuManager = this.barManager1;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 50;
            this.txtDescription.Size = new System.Drawing.Size(278, 20);
            this.txtDescription.TabIndex = 1;
            // 
            // gcNoCaption
            // 
            this.gcNoCaption.Controls.Add(this.labelControl2);
            this.gcNoCaption.Controls.Add(this.labelControl1);
            this.gcNoCaption.Controls.Add(this.lueLocation);
            this.gcNoCaption.Controls.Add(this.lblFacility);
            this.gcNoCaption.Controls.Add(this.txtDescription);
            this.gcNoCaption.Controls.Add(this.lblName);
            this.gcNoCaption.Location = new System.Drawing.Point(12, 46);
            this.gcNoCaption.Name = "gcNoCaption";
            this.gcNoCaption.Size = new System.Drawing.Size(579, 112);
            this.gcNoCaption.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControl2.Location = new System.Drawing.Point(382, 75);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(6, 13);
            this.labelControl2.TabIndex = 113;
            this.labelControl2.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControl1.Location = new System.Drawing.Point(382, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 112;
            this.labelControl1.Text = "*";
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(98, 32);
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
            this.lueLocation.Size = new System.Drawing.Size(278, 20);
            this.lueLocation.TabIndex = 0;
            // 
            // lblFacility
            // 
            this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility.Location = new System.Drawing.Point(15, 35);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(53, 13);
            this.lblFacility.TabIndex = 110;
            this.lblFacility.Text = "Anläggning";
            // 
            // gcWeekSchedule
            // 
            this.gcWeekSchedule.Controls.Add(this.lblMonday);
            this.gcWeekSchedule.Controls.Add(this.lblSunday);
            this.gcWeekSchedule.Controls.Add(this.txtTimeFrom2);
            this.gcWeekSchedule.Controls.Add(this.lblSaturday);
            this.gcWeekSchedule.Controls.Add(this.txtTimeFrom3);
            this.gcWeekSchedule.Controls.Add(this.lblFriday);
            this.gcWeekSchedule.Controls.Add(this.txtTimeFrom4);
            this.gcWeekSchedule.Controls.Add(this.lblThursday);
            this.gcWeekSchedule.Controls.Add(this.txtTimeFrom5);
            this.gcWeekSchedule.Controls.Add(this.lblWednesday);
            this.gcWeekSchedule.Controls.Add(this.txtTimeTo1);
            this.gcWeekSchedule.Controls.Add(this.lblTuesday);
            this.gcWeekSchedule.Controls.Add(this.txtTimeTo2);
            this.gcWeekSchedule.Controls.Add(this.checkDay1);
            this.gcWeekSchedule.Controls.Add(this.txtTimeTo3);
            this.gcWeekSchedule.Controls.Add(this.checkDay7);
            this.gcWeekSchedule.Controls.Add(this.txtTimeTo4);
            this.gcWeekSchedule.Controls.Add(this.checkDay6);
            this.gcWeekSchedule.Controls.Add(this.txtTimeFrom6);
            this.gcWeekSchedule.Controls.Add(this.checkDay5);
            this.gcWeekSchedule.Controls.Add(this.txtTimeTo5);
            this.gcWeekSchedule.Controls.Add(this.checkDay4);
            this.gcWeekSchedule.Controls.Add(this.txtTimeTo6);
            this.gcWeekSchedule.Controls.Add(this.checkDay3);
            this.gcWeekSchedule.Controls.Add(this.txtTimeFrom7);
            this.gcWeekSchedule.Controls.Add(this.checkDay2);
            this.gcWeekSchedule.Controls.Add(this.txtTimeTo7);
            this.gcWeekSchedule.Controls.Add(this.lblFrom);
            this.gcWeekSchedule.Controls.Add(this.txtTimeFrom1);
            this.gcWeekSchedule.Controls.Add(this.lblTo);
            this.gcWeekSchedule.Location = new System.Drawing.Point(12, 173);
            this.gcWeekSchedule.Name = "gcWeekSchedule";
            this.gcWeekSchedule.Size = new System.Drawing.Size(579, 284);
            this.gcWeekSchedule.TabIndex = 1;
            this.gcWeekSchedule.Text = "Veckoschema";
            // 
            // frmWeekSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 502);
            this.Controls.Add(this.gcWeekSchedule);
            this.Controls.Add(this.gcNoCaption);
            this.Controls.Add(this.gcExceptions);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmWeekSchedule";
            this.Text = "Veckoschema";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExceptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDay2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNoCaption)).EndInit();
            this.gcNoCaption.ResumeLayout(false);
            this.gcNoCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWeekSchedule)).EndInit();
            this.gcWeekSchedule.ResumeLayout(false);
            this.gcWeekSchedule.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GroupControl gcExceptions;
        private CheckEdit checkDay2;
        private CheckEdit checkDay3;
        private CheckEdit checkDay4;
        private CheckEdit checkDay5;
        private CheckEdit checkDay6;
        private CheckEdit checkDay7;
        private CheckEdit checkDay1;
        private Bar bar2;
        private BarButtonItem btnSaveAndClose;
        private BarButtonItem btnSave;
        private BarButtonItem btnDelete;
        private BarButtonItem btnCancel;
        private GroupControl gcWeekSchedule;
        private GroupControl gcNoCaption;
        private TextEdit txtDescription;
        private LabelControl lblName;
        private TimeEdit txtTimeFrom2;
        private TimeEdit txtTimeFrom3;
        private TimeEdit txtTimeFrom4;
        private TimeEdit txtTimeFrom5;
        private TimeEdit txtTimeTo1;
        private TimeEdit txtTimeTo2;
        private TimeEdit txtTimeTo3;
        private TimeEdit txtTimeTo4;
        private TimeEdit txtTimeFrom6;
        private TimeEdit txtTimeTo5;
        private TimeEdit txtTimeTo6;
        private TimeEdit txtTimeFrom7;
        private TimeEdit txtTimeTo7;
        private TimeEdit txtTimeFrom1;
        private LabelControl lblMonday;
        private LabelControl lblSunday;
        private LabelControl lblSaturday;
        private LabelControl lblFriday;
        private LabelControl lblThursday;
        private LabelControl lblWednesday;
        private LabelControl lblTuesday;
        private LabelControl lblFrom;
        private LabelControl lblTo;
        private LabelControl labelControl1;
        private LookUpEdit lueLocation;
        private LabelControl lblFacility;
        private LabelControl labelControl2;
    }
}
