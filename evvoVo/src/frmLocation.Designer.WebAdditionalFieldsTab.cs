using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evvoVo
{
    partial class frmLocation
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart14()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tabWebAdditionalFields.Name = "tabWebAdditionalFields";
            this.tabWebAdditionalFields.Size = new System.Drawing.Size(1159, 610);
            this.tabWebAdditionalFields.Text = "Kompletterande fält (web)";
            // 
            // lueAdditionalGDPR
            // 
            this.lueAdditionalGDPR.Location = new System.Drawing.Point(840, 58);
            this.lueAdditionalGDPR.MenuManager = this.barManager1;
            this.lueAdditionalGDPR.Name = "lueAdditionalGDPR";
            this.lueAdditionalGDPR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "Dropdown", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "Delete", null, true)});
            this.lueAdditionalGDPR.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueAdditionalGDPR.Properties.DisplayMember = "description";
            this.lueAdditionalGDPR.Properties.DropDownRows = 15;
            this.lueAdditionalGDPR.Properties.NullText = "";
            this.lueAdditionalGDPR.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueAdditionalGDPR.Properties.ValueMember = "id";
            this.lueAdditionalGDPR.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueAdditionalGDPR_Properties_ButtonClick);
            this.lueAdditionalGDPR.Size = new System.Drawing.Size(221, 20);
            this.lueAdditionalGDPR.TabIndex = 153;
            // 
            // lblGDPRDocument
            // 
            this.lblGDPRDocument.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblGDPRDocument.Location = new System.Drawing.Point(702, 65);
            this.lblGDPRDocument.Name = "lblGDPRDocument";
            this.lblGDPRDocument.Size = new System.Drawing.Size(77, 13);
            this.lblGDPRDocument.TabIndex = 152;
            this.lblGDPRDocument.Text = "GDPR dokument";
            // 
            // lblNDADocument
            // 
            this.lblNDADocument.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNDADocument.Location = new System.Drawing.Point(702, 107);
            this.lblNDADocument.Name = "lblNDADocument";
            this.lblNDADocument.Size = new System.Drawing.Size(71, 13);
            this.lblNDADocument.TabIndex = 150;
            this.lblNDADocument.Text = "NDA dokument";
            // 
            // lueAdditionalNDA
            // 
            this.lueAdditionalNDA.Location = new System.Drawing.Point(840, 104);
            this.lueAdditionalNDA.MenuManager = this.barManager1;
            this.lueAdditionalNDA.Name = "lueAdditionalNDA";
            this.lueAdditionalNDA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "Dropdown", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", "Delete", null, true)});
            this.lueAdditionalNDA.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueAdditionalNDA.Properties.DisplayMember = "description";
            this.lueAdditionalNDA.Properties.DropDownRows = 15;
            this.lueAdditionalNDA.Properties.NullText = "";
            this.lueAdditionalNDA.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueAdditionalNDA.Properties.ValueMember = "id";
            this.lueAdditionalNDA.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueAdditionalNDA_Properties_ButtonClick);
            this.lueAdditionalNDA.Size = new System.Drawing.Size(221, 20);
            this.lueAdditionalNDA.TabIndex = 149;
            // 
            // gridControlAdditionalFields
            // 
            this.gridControlAdditionalFields.Cursor = Cursors.Default;
            this.gridControlAdditionalFields.Location = new System.Drawing.Point(8, 37);
            this.gridControlAdditionalFields.MainView = this.gridAdditionalFields;
            this.gridControlAdditionalFields.Name = "gridControlAdditionalFields";
            this.gridControlAdditionalFields.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditStatus,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControlAdditionalFields.Size = new System.Drawing.Size(644, 558);
            this.gridControlAdditionalFields.TabIndex = 3;
            this.gridControlAdditionalFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAdditionalFields});
            // 
            // gridAdditionalFields
            // 
            this.gridAdditionalFields.Appearance.FocusedCell.BackColor = System.Drawing.Color.SteelBlue;
            this.gridAdditionalFields.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.SteelBlue;
            this.gridAdditionalFields.Appearance.FocusedCell.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridAdditionalFields.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridAdditionalFields.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.gridAdditionalFields.Appearance.FocusedRow.BackColor = System.Drawing.Color.SteelBlue;
            this.gridAdditionalFields.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.SteelBlue;
            this.gridAdditionalFields.Appearance.FocusedRow.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridAdditionalFields.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridAdditionalFields.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridAdditionalFields.ColumnPanelRowHeight = 35;
            this.gridAdditionalFields.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnActive,
            this.gridColMandatory,
            this.gridColFields,
            this.gridColumn4});
            this.gridAdditionalFields.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridAdditionalFields.GridControl = this.gridControlAdditionalFields;
            this.gridAdditionalFields.Name = "gridAdditionalFields";
            this.gridAdditionalFields.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridAdditionalFields.OptionsView.EnableAppearanceOddRow = true;
            this.gridAdditionalFields.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnActive
            // 
            this.gridColumnActive.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnActive.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnActive.Caption = "Aktiv";
            this.gridColumnActive.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnActive.FieldName = "active";
            this.gridColumnActive.Name = "gridColumnActive";
            this.gridColumnActive.OptionsColumn.FixedWidth = true;
            this.gridColumnActive.Visible = true;
            this.gridColumnActive.VisibleIndex = 0;
            this.gridColumnActive.Width = 85;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
            // 
            // gridColMandatory
            // 
            this.gridColMandatory.AppearanceCell.Options.UseTextOptions = true;
            this.gridColMandatory.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColMandatory.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColMandatory.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColMandatory.Caption = "Obligatorisk";
            this.gridColMandatory.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColMandatory.FieldName = "mandatory";
            this.gridColMandatory.Name = "gridColMandatory";
            this.gridColMandatory.OptionsColumn.FixedWidth = true;
            this.gridColMandatory.Visible = true;
            this.gridColMandatory.VisibleIndex = 1;
            this.gridColMandatory.Width = 85;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit2_EditValueChanged);
            // 
            // gridColFields
            // 
            this.gridColFields.Caption = "Fält";
            this.gridColFields.FieldName = "field_name";
            this.gridColFields.Name = "gridColFields";
            this.gridColFields.OptionsColumn.AllowEdit = false;
            this.gridColFields.Visible = true;
            this.gridColFields.VisibleIndex = 2;
            this.gridColFields.Width = 692;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "rowid";
            this.gridColumn4.FieldName = "rowid";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // repositoryItemLookUpEditStatus
            // 
            this.repositoryItemLookUpEditStatus.AutoHeight = false;
            this.repositoryItemLookUpEditStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditStatus.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", "Status")});
            this.repositoryItemLookUpEditStatus.DisplayMember = "description";
            this.repositoryItemLookUpEditStatus.Name = "repositoryItemLookUpEditStatus";
            this.repositoryItemLookUpEditStatus.NullText = "";
            this.repositoryItemLookUpEditStatus.ValueMember = "id";
            // 
            // checkWebAdditionalFieldsEnable
            // 
            this.checkWebAdditionalFieldsEnable.AutoSize = true;
            this.checkWebAdditionalFieldsEnable.Location = new System.Drawing.Point(12, 14);
            this.checkWebAdditionalFieldsEnable.Name = "checkWebAdditionalFieldsEnable";
            this.checkWebAdditionalFieldsEnable.Size = new System.Drawing.Size(62, 17);
            this.checkWebAdditionalFieldsEnable.TabIndex = 2;
            this.checkWebAdditionalFieldsEnable.Text = "Akivera";
            this.checkWebAdditionalFieldsEnable.UseVisualStyleBackColor = true;
            // 
            // frmLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 742);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.checkEnabled);
            this.Controls.Add(this.lblAsterisk2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblTerminalName);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmLocation";
            this.Text = "Anläggning";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLocation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPageGeneralSettings.ResumeLayout(false);
            this.tabPageGeneralSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinQueReminderNumbersBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDefaultCheckOutMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCVUpdateSeconds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTimeSettings)).EndInit();
            this.gcTimeSettings.ResumeLayout(false);
            this.gcTimeSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateLongDateExample.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLongDateExample.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateShortDateExample.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateShortDateExample.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTimeLong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTimeShort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPhotoDaysDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGDPR)).EndInit();
            this.grGDPR.ResumeLayout(false);
            this.grGDPR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinGDPR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeGDPR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExitPassword.Properties)).EndInit();
            this.tabPageEmailSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReminder)).EndInit();
            this.gcReminder.ResumeLayout(false);
            this.gcReminder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinutesBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDaysBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditReminderTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmailOptions)).EndInit();
            this.gcEmailOptions.ResumeLayout(false);
            this.gcEmailOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddressDefaultAtArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnApprovedVisitApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnRejectedVisitApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnCreatingNewEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnReminderBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnReminderBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnDeleteBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnReBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnVisitorCheckOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnVisitorCheckOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnVisitorCheckIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnVisitorCheckIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnPreBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnDeleteBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnReBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnPreBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmailSettings)).EndInit();
            this.gcEmailSettings.ResumeLayout(false);
            this.gcEmailSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailOauth2ClientId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailOauth2TenantId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmailPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTestMessage)).EndInit();
            this.gcTestMessage.ResumeLayout(false);
            this.gcTestMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailTestUtskick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCVPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCVUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCVPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCVSmtpServer.Properties)).EndInit();
            this.tabPageSMSSettings.ResumeLayout(false);
            this.tabPageSMSSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSmsTypeOfNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSmsAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsGateId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsPlatformPartnerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsPlatformId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSmsOptions)).EndInit();
            this.gcSmsOptions.ResumeLayout(false);
            this.gcSmsOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToReceptionistAtVisitApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSMSToVisitorOnApprovedVisitApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSMSToVisitorOnRejectedVisitApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnReminderBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSMSToVisitorOnReminderBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnDeleteBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnReBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToVisitorOnVisitorCheckOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnVisitorCheckOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToVisitorOnVisitorCheckIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnVisitorCheckIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnPreBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToVisitorOnDeleteBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToVisitorOnReBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToVisitorOnPreBooking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSmsProvider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSPassword.Properties)).EndInit();
            this.tabPageEvacuateSettings.ResumeLayout(false);
            this.tabPageEvacuateSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboEvacuateUpdatedStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLanguages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailEvacuateAdmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsEvacuateHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsEvacuate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEvacListSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormEmergencyList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEvvoVoEmergencyPrinterList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmailMessage)).EndInit();
            this.gcEmailMessage.ResumeLayout(false);
            this.gcEmailMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvvoVoEmergencyEmailReceivers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvvoVoEmergencyEmailSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.tabPagePrints.ResumeLayout(false);
            this.tabPagePrints.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterQue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormVisitQue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrintOuts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrintOuts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterCarPlate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterVisitor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormVisitParking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormVisit.Properties)).EndInit();
            this.tabPageLogo.ResumeLayout(false);
            this.tabPageLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogoExtension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).EndInit();
            this.tabPagePhotostationEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOptionalFields2)).EndInit();
            this.gcOptionalFields2.ResumeLayout(false);
            this.gcOptionalFields2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailPhotoStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraValues2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraValues1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraEn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraEn4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraEn3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraEn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraSv1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraSv4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraSv3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraSv2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.tabPhotostationEmail.ResumeLayout(false);
            this.tabPhotostationEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoStationEmailMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoStationEmailSubject.Properties)).EndInit();
            this.tabTouchScreenSettings.ResumeLayout(false);
            this.tabTouchScreenSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFieldSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFieldSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbApplicationReceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectBehavior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectHostType.Properties)).EndInit();
            this.tabPageIntegrations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.tabPageIxbeRex2.ResumeLayout(false);
            this.tabPageIxbeRex2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCloudCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebApiEvvoVoCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebApiEvvoVoKey.Properties)).EndInit();
            this.tabCamptracIntegration2.ResumeLayout(false);
            this.tabCamptracIntegration2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCamptracAccessRightsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCamptracAutoSyncCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCamptracAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiUrl.Properties)).EndInit();
            this.tabPageGoogleIntegration2.ResumeLayout(false);
            this.tabPageGoogleIntegration2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveToPathGC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGCHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGoogleDeleteMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExcludeEmails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExcludeDomains.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCDomains.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGCPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGCSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCSmtpServer.Properties)).EndInit();
            this.tabPageOutlookIntegration2.ResumeLayout(false);
            this.tabPageOutlookIntegration2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCClientId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCTenantId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveToPathOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOCHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOutlookDeleteMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExcludeEmailsOutlook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExcludeDomainsOutlook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCDomains.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOCPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOCSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCSmtpServer.Properties)).EndInit();
            this.tabPageIntegrationRCO.ResumeLayout(false);
            this.tabPageIntegrationRCO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCOForbiddenCharacters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoPincode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoCardType.Properties)).EndInit();
            this.tabPagePacomIntegration.ResumeLayout(false);
            this.tabPagePacomIntegration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcQRCode)).EndInit();
            this.gcQRCode.ResumeLayout(false);
            this.gcQRCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinQRCodeLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomCardTypeQRCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLoanCard)).EndInit();
            this.gcLoanCard.ResumeLayout(false);
            this.gcLoanCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonIdPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonLoanCardType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonColumnIdLoanCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUnisonEmailAtPNLock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUnisonLoanCardMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonLockCardEmailReceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).EndInit();
            this.xtraTabControl6.ResumeLayout(false);
            this.tabPageExportVisitorsToUnison.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcExportVisitorsToUnison)).EndInit();
            this.gcExportVisitorsToUnison.ResumeLayout(false);
            this.gcExportVisitorsToUnison.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison1.Properties)).EndInit();
            this.tabPageExportFromPStoUnison.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcImportFromPS)).EndInit();
            this.gcImportFromPS.ResumeLayout(false);
            this.gcImportFromPS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomCardTypeFotoStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonPS4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonPS3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonPS2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonPS1.Properties)).EndInit();
            this.tabPageImportFromHostsFromUnison.ResumeLayout(false);
            this.tabPageImportFromHostsFromUnison.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonSyncGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnisonActionEmployeeNotInList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUnisonPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUbisonVisitCompanies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonColumnId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUnisonItemMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnisonItemMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomVisitorValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPacomTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPacomFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomPincode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTestCommunication2)).EndInit();
            this.gcTestCommunication2.ResumeLayout(false);
            this.gcTestCommunication2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPacomAccessGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomUserId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomCardType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomPath.Properties)).EndInit();
            this.tabAccessTrackIntegration.ResumeLayout(false);
            this.tabAccessTrackIntegration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueATCompanies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessTrackPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessTrackUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessTrackServerHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessTrackDatabase.Properties)).EndInit();
            this.tabPageNetIdIntegration.ResumeLayout(false);
            this.tabPageNetIdIntegration.PerformLayout();
            this.tabPageActiveDirectory.ResumeLayout(false);
            this.tabPageActiveDirectory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbActionEmployeeNotInAdList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeRunAD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinShowOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTestCommunication)).EndInit();
            this.gcTestCommunication.ResumeLayout(false);
            this.gcTestCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboADTestUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDomain.Properties)).EndInit();
            this.tabPageHpAruba.ResumeLayout(false);
            this.tabPageHpAruba.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearpassField3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearpassField2.Properties)).EndInit();
        }

        #endregion
    }
}
