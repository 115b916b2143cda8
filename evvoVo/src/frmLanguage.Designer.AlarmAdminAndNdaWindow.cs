/*
 * Lays out the alarm-admin, alert-message and NDA-window tabs, then finishes the form's layout.
 */
namespace evvoVo {
    public partial class frmLanguage : QUALATRA.Core._PrototypeForm {

        /// <summary>
        /// Every text box here caps input at 30 to 100 characters.
        /// </summary>
        private void InitializeComponentPart6() {
            // 
            // lblAlarmHostTime
            // 
            this.lblAlarmHostTime.Name = "lblAlarmHostTime";
            this.lblAlarmHostTime.Size = new System.Drawing.Size(14, 13);
            this.lblAlarmHostTime.TabIndex = 75;
            this.lblAlarmHostTime.Text = "Tid";
            // 
            // tabPageAdmin
            // 
            this.tabPageAdmin.Controls.Add(this.txtAlarmAdminNotAtMeetingPointButSafe);
            this.tabPageAdmin.Controls.Add(this.lblAlarmAdminNotAtMeetingPointButSafe);
            this.tabPageAdmin.Controls.Add(this.txtAlarmAdminAtMeetingPoint);
            this.tabPageAdmin.Controls.Add(this.txtAlarmAdminInfo);
            this.tabPageAdmin.Controls.Add(this.txtAlarmAdminNotAtMeetingPoint);
            this.tabPageAdmin.Controls.Add(this.lblAlarmAdminNotAtMeetingPoint);
            this.tabPageAdmin.Controls.Add(this.lblAlarmAdminAtMeetingPoint);
            this.tabPageAdmin.Controls.Add(this.lblAlarmAdminInfo);
            this.tabPageAdmin.Controls.Add(this.txtAlarmAdminTitle);
            this.tabPageAdmin.Controls.Add(this.lblAlarmAdminTitle);
            this.tabPageAdmin.Controls.Add(this.lblAlarmAdminVisitor);
            this.tabPageAdmin.Controls.Add(this.txtAlarmAdminVisitor);
            this.tabPageAdmin.Name = "tabPageAdmin";
            this.tabPageAdmin.Size = new System.Drawing.Size(935, 445);
            this.tabPageAdmin.Text = "Administratör";
            // 
            // txtAlarmAdminNotAtMeetingPointButSafe
            // 
            this.txtAlarmAdminNotAtMeetingPointButSafe.EnterMoveNextControl = true;
            this.txtAlarmAdminNotAtMeetingPointButSafe.Location = new System.Drawing.Point(330, 167);
            this.txtAlarmAdminNotAtMeetingPointButSafe.MenuManager = this.barManager1;
            this.txtAlarmAdminNotAtMeetingPointButSafe.Name = "txtAlarmAdminNotAtMeetingPointButSafe";
            this.txtAlarmAdminNotAtMeetingPointButSafe.Properties.MaxLength = 100;
            this.txtAlarmAdminNotAtMeetingPointButSafe.Size = new System.Drawing.Size(550, 20);
            this.txtAlarmAdminNotAtMeetingPointButSafe.TabIndex = 89;
            // 
            // lblAlarmAdminNotAtMeetingPointButSafe
            // 
            this.lblAlarmAdminNotAtMeetingPointButSafe.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmAdminNotAtMeetingPointButSafe.Location = new System.Drawing.Point(20, 170);
            this.lblAlarmAdminNotAtMeetingPointButSafe.Name = "lblAlarmAdminNotAtMeetingPointButSafe";
            this.lblAlarmAdminNotAtMeetingPointButSafe.Size = new System.Drawing.Size(266, 13);
            this.lblAlarmAdminNotAtMeetingPointButSafe.TabIndex = 95;
            this.lblAlarmAdminNotAtMeetingPointButSafe.Text = "Nej, inte vid uppsamlingsplatsen MEN utanför och säker";
            // 
            // txtAlarmAdminAtMeetingPoint
            // 
            this.txtAlarmAdminAtMeetingPoint.EnterMoveNextControl = true;
            this.txtAlarmAdminAtMeetingPoint.Location = new System.Drawing.Point(185, 107);
            this.txtAlarmAdminAtMeetingPoint.MenuManager = this.barManager1;
            this.txtAlarmAdminAtMeetingPoint.Name = "txtAlarmAdminAtMeetingPoint";
            this.txtAlarmAdminAtMeetingPoint.Properties.MaxLength = 100;
            this.txtAlarmAdminAtMeetingPoint.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmAdminAtMeetingPoint.TabIndex = 87;
            // 
            // txtAlarmAdminInfo
            // 
            this.txtAlarmAdminInfo.EnterMoveNextControl = true;
            this.txtAlarmAdminInfo.Location = new System.Drawing.Point(185, 77);
            this.txtAlarmAdminInfo.MenuManager = this.barManager1;
            this.txtAlarmAdminInfo.Name = "txtAlarmAdminInfo";
            this.txtAlarmAdminInfo.Properties.MaxLength = 50;
            this.txtAlarmAdminInfo.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmAdminInfo.TabIndex = 86;
            // 
            // txtAlarmAdminNotAtMeetingPoint
            // 
            this.txtAlarmAdminNotAtMeetingPoint.EnterMoveNextControl = true;
            this.txtAlarmAdminNotAtMeetingPoint.Location = new System.Drawing.Point(185, 137);
            this.txtAlarmAdminNotAtMeetingPoint.MenuManager = this.barManager1;
            this.txtAlarmAdminNotAtMeetingPoint.Name = "txtAlarmAdminNotAtMeetingPoint";
            this.txtAlarmAdminNotAtMeetingPoint.Properties.MaxLength = 100;
            this.txtAlarmAdminNotAtMeetingPoint.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmAdminNotAtMeetingPoint.TabIndex = 88;
            // 
            // lblAlarmAdminNotAtMeetingPoint
            // 
            this.lblAlarmAdminNotAtMeetingPoint.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmAdminNotAtMeetingPoint.Location = new System.Drawing.Point(20, 140);
            this.lblAlarmAdminNotAtMeetingPoint.Name = "lblAlarmAdminNotAtMeetingPoint";
            this.lblAlarmAdminNotAtMeetingPoint.Size = new System.Drawing.Size(154, 13);
            this.lblAlarmAdminNotAtMeetingPoint.TabIndex = 94;
            this.lblAlarmAdminNotAtMeetingPoint.Text = "Nej, inte vid uppsamlingsplatsen";
            // 
            // lblAlarmAdminAtMeetingPoint
            // 
            this.lblAlarmAdminAtMeetingPoint.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmAdminAtMeetingPoint.Location = new System.Drawing.Point(20, 110);
            this.lblAlarmAdminAtMeetingPoint.Name = "lblAlarmAdminAtMeetingPoint";
            this.lblAlarmAdminAtMeetingPoint.Size = new System.Drawing.Size(128, 13);
            this.lblAlarmAdminAtMeetingPoint.TabIndex = 93;
            this.lblAlarmAdminAtMeetingPoint.Text = "Ja, vid uppsamlingsplatsen";
            // 
            // lblAlarmAdminInfo
            // 
            this.lblAlarmAdminInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmAdminInfo.Location = new System.Drawing.Point(20, 80);
            this.lblAlarmAdminInfo.Name = "lblAlarmAdminInfo";
            this.lblAlarmAdminInfo.Size = new System.Drawing.Size(56, 13);
            this.lblAlarmAdminInfo.TabIndex = 92;
            this.lblAlarmAdminInfo.Text = "Information";
            // 
            // txtAlarmAdminTitle
            // 
            this.txtAlarmAdminTitle.EnterMoveNextControl = true;
            this.txtAlarmAdminTitle.Location = new System.Drawing.Point(185, 17);
            this.txtAlarmAdminTitle.MenuManager = this.barManager1;
            this.txtAlarmAdminTitle.Name = "txtAlarmAdminTitle";
            this.txtAlarmAdminTitle.Properties.MaxLength = 50;
            this.txtAlarmAdminTitle.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmAdminTitle.TabIndex = 84;
            // 
            // lblAlarmAdminTitle
            // 
            this.lblAlarmAdminTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmAdminTitle.Location = new System.Drawing.Point(20, 20);
            this.lblAlarmAdminTitle.Name = "lblAlarmAdminTitle";
            this.lblAlarmAdminTitle.Size = new System.Drawing.Size(20, 13);
            this.lblAlarmAdminTitle.TabIndex = 90;
            this.lblAlarmAdminTitle.Text = "Titel";
            // 
            // lblAlarmAdminVisitor
            // 
            this.lblAlarmAdminVisitor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmAdminVisitor.Location = new System.Drawing.Point(20, 50);
            this.lblAlarmAdminVisitor.Name = "lblAlarmAdminVisitor";
            this.lblAlarmAdminVisitor.Size = new System.Drawing.Size(44, 13);
            this.lblAlarmAdminVisitor.TabIndex = 91;
            this.lblAlarmAdminVisitor.Text = "Besökare";
            // 
            // txtAlarmAdminVisitor
            // 
            this.txtAlarmAdminVisitor.EnterMoveNextControl = true;
            this.txtAlarmAdminVisitor.Location = new System.Drawing.Point(185, 47);
            this.txtAlarmAdminVisitor.MenuManager = this.barManager1;
            this.txtAlarmAdminVisitor.Name = "txtAlarmAdminVisitor";
            this.txtAlarmAdminVisitor.Properties.MaxLength = 30;
            this.txtAlarmAdminVisitor.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmAdminVisitor.TabIndex = 85;
            // 
            // tabPageAlertMessages
            // 
            this.tabPageAlertMessages.Controls.Add(this.txtAlarmUpdatedMsg);
            this.tabPageAlertMessages.Controls.Add(this.lblAlarmUpdatedMsg);
            this.tabPageAlertMessages.Controls.Add(this.txtAlarmSuccessMsg);
            this.tabPageAlertMessages.Controls.Add(this.lblAlarmSuccessMsg);
            this.tabPageAlertMessages.Controls.Add(this.txtAlarmNvf);
            this.tabPageAlertMessages.Controls.Add(this.lblAlarmNvf);
            this.tabPageAlertMessages.Controls.Add(this.txtAlarmMp);
            this.tabPageAlertMessages.Controls.Add(this.lblAlarmMp);
            this.tabPageAlertMessages.Controls.Add(this.txtAlarmSww);
            this.tabPageAlertMessages.Controls.Add(this.lblAlarmSww);
            this.tabPageAlertMessages.Controls.Add(this.txtAlarmInfo);
            this.tabPageAlertMessages.Controls.Add(this.lblAlarmInfo);
            this.tabPageAlertMessages.Controls.Add(this.txtAlarmWarning);
            this.tabPageAlertMessages.Controls.Add(this.lblAlarmWarning);
            this.tabPageAlertMessages.Name = "tabPageAlertMessages";
            this.tabPageAlertMessages.Size = new System.Drawing.Size(935, 445);
            this.tabPageAlertMessages.Text = "Meddelanden";
            // 
            // txtAlarmUpdatedMsg
            // 
            this.txtAlarmUpdatedMsg.EnterMoveNextControl = true;
            this.txtAlarmUpdatedMsg.Location = new System.Drawing.Point(175, 197);
            this.txtAlarmUpdatedMsg.MenuManager = this.barManager1;
            this.txtAlarmUpdatedMsg.Name = "txtAlarmUpdatedMsg";
            this.txtAlarmUpdatedMsg.Properties.MaxLength = 50;
            this.txtAlarmUpdatedMsg.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmUpdatedMsg.TabIndex = 7;
            // 
            // lblAlarmUpdatedMsg
            // 
            this.lblAlarmUpdatedMsg.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmUpdatedMsg.Location = new System.Drawing.Point(20, 200);
            this.lblAlarmUpdatedMsg.Name = "lblAlarmUpdatedMsg";
            this.lblAlarmUpdatedMsg.Size = new System.Drawing.Size(103, 13);
            this.lblAlarmUpdatedMsg.TabIndex = 71;
            this.lblAlarmUpdatedMsg.Text = "Besökare uppdaterad";
            // 
            // txtAlarmSuccessMsg
            // 
            this.txtAlarmSuccessMsg.EnterMoveNextControl = true;
            this.txtAlarmSuccessMsg.Location = new System.Drawing.Point(175, 167);
            this.txtAlarmSuccessMsg.MenuManager = this.barManager1;
            this.txtAlarmSuccessMsg.Name = "txtAlarmSuccessMsg";
            this.txtAlarmSuccessMsg.Properties.MaxLength = 70;
            this.txtAlarmSuccessMsg.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmSuccessMsg.TabIndex = 6;
            // 
            // lblAlarmSuccessMsg
            // 
            this.lblAlarmSuccessMsg.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmSuccessMsg.Location = new System.Drawing.Point(20, 170);
            this.lblAlarmSuccessMsg.Name = "lblAlarmSuccessMsg";
            this.lblAlarmSuccessMsg.Size = new System.Drawing.Size(57, 13);
            this.lblAlarmSuccessMsg.TabIndex = 69;
            this.lblAlarmSuccessMsg.Text = "Svar skickat";
            // 
            // txtAlarmNvf
            // 
            this.txtAlarmNvf.EnterMoveNextControl = true;
            this.txtAlarmNvf.Location = new System.Drawing.Point(175, 137);
            this.txtAlarmNvf.MenuManager = this.barManager1;
            this.txtAlarmNvf.Name = "txtAlarmNvf";
            this.txtAlarmNvf.Properties.MaxLength = 70;
            this.txtAlarmNvf.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmNvf.TabIndex = 5;
            // 
            // lblAlarmNvf
            // 
            this.lblAlarmNvf.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmNvf.Location = new System.Drawing.Point(20, 140);
            this.lblAlarmNvf.Name = "lblAlarmNvf";
            this.lblAlarmNvf.Size = new System.Drawing.Size(99, 13);
            this.lblAlarmNvf.TabIndex = 67;
            this.lblAlarmNvf.Text = "Inget besök hittades";
            // 
            // txtAlarmMp
            // 
            this.txtAlarmMp.EnterMoveNextControl = true;
            this.txtAlarmMp.Location = new System.Drawing.Point(175, 107);
            this.txtAlarmMp.MenuManager = this.barManager1;
            this.txtAlarmMp.Name = "txtAlarmMp";
            this.txtAlarmMp.Properties.MaxLength = 70;
            this.txtAlarmMp.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmMp.TabIndex = 4;
            // 
            // lblAlarmMp
            // 
            this.lblAlarmMp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmMp.Location = new System.Drawing.Point(20, 110);
            this.lblAlarmMp.Name = "lblAlarmMp";
            this.lblAlarmMp.Size = new System.Drawing.Size(90, 13);
            this.lblAlarmMp.TabIndex = 65;
            this.lblAlarmMp.Text = "Parametrar saknas";
            // 
            // txtAlarmSww
            // 
            this.txtAlarmSww.EnterMoveNextControl = true;
            this.txtAlarmSww.Location = new System.Drawing.Point(175, 77);
            this.txtAlarmSww.MenuManager = this.barManager1;
            this.txtAlarmSww.Name = "txtAlarmSww";
            this.txtAlarmSww.Properties.MaxLength = 70;
            this.txtAlarmSww.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmSww.TabIndex = 3;
            // 
            // lblAlarmSww
            // 
            this.lblAlarmSww.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmSww.Location = new System.Drawing.Point(20, 80);
            this.lblAlarmSww.Name = "lblAlarmSww";
            this.lblAlarmSww.Size = new System.Drawing.Size(65, 13);
            this.lblAlarmSww.TabIndex = 63;
            this.lblAlarmSww.Text = "Något gick fel";
            // 
            // txtAlarmInfo
            // 
            this.txtAlarmInfo.EnterMoveNextControl = true;
            this.txtAlarmInfo.Location = new System.Drawing.Point(175, 47);
            this.txtAlarmInfo.MenuManager = this.barManager1;
            this.txtAlarmInfo.Name = "txtAlarmInfo";
            this.txtAlarmInfo.Properties.MaxLength = 50;
            this.txtAlarmInfo.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmInfo.TabIndex = 2;
            // 
            // lblAlarmInfo
            // 
            this.lblAlarmInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmInfo.Location = new System.Drawing.Point(20, 50);
            this.lblAlarmInfo.Name = "lblAlarmInfo";
            this.lblAlarmInfo.Size = new System.Drawing.Size(87, 13);
            this.lblAlarmInfo.TabIndex = 61;
            this.lblAlarmInfo.Text = "Titel (Information)";
            // 
            // txtAlarmWarning
            // 
            this.txtAlarmWarning.EnterMoveNextControl = true;
            this.txtAlarmWarning.Location = new System.Drawing.Point(175, 17);
            this.txtAlarmWarning.MenuManager = this.barManager1;
            this.txtAlarmWarning.Name = "txtAlarmWarning";
            this.txtAlarmWarning.Properties.MaxLength = 50;
            this.txtAlarmWarning.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmWarning.TabIndex = 1;
            // 
            // lblAlarmWarning
            // 
            this.lblAlarmWarning.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmWarning.Location = new System.Drawing.Point(20, 20);
            this.lblAlarmWarning.Name = "lblAlarmWarning";
            this.lblAlarmWarning.Size = new System.Drawing.Size(67, 13);
            this.lblAlarmWarning.TabIndex = 59;
            this.lblAlarmWarning.Text = "Titel (Varning)";
            // 
            // tabPageNdaWindow
            // 
            this.tabPageNdaWindow.Controls.Add(this.txtNdaBtnApprove);
            this.tabPageNdaWindow.Controls.Add(this.txtNdaBtnClose);
            this.tabPageNdaWindow.Controls.Add(this.lblNdaBtnApprove);
            this.tabPageNdaWindow.Controls.Add(this.lblNdaBtnClose);
            this.tabPageNdaWindow.Controls.Add(this.txtNdaBtnCancel);
            this.tabPageNdaWindow.Controls.Add(this.lblNdaBtnCancel);
            this.tabPageNdaWindow.Name = "tabPageNdaWindow";
            this.tabPageNdaWindow.Size = new System.Drawing.Size(954, 488);
            this.tabPageNdaWindow.Text = "NDA fönster";
            // 
            // txtNdaBtnApprove
            // 
            this.txtNdaBtnApprove.EnterMoveNextControl = true;
            this.txtNdaBtnApprove.Location = new System.Drawing.Point(175, 77);
            this.txtNdaBtnApprove.MenuManager = this.barManager1;
            this.txtNdaBtnApprove.Name = "txtNdaBtnApprove";
            this.txtNdaBtnApprove.Properties.MaxLength = 50;
            this.txtNdaBtnApprove.Size = new System.Drawing.Size(268, 20);
            this.txtNdaBtnApprove.TabIndex = 95;
            // 
            // txtNdaBtnClose
            // 
            this.txtNdaBtnClose.EnterMoveNextControl = true;
            this.txtNdaBtnClose.Location = new System.Drawing.Point(175, 47);
            this.txtNdaBtnClose.MenuManager = this.barManager1;
            this.txtNdaBtnClose.Name = "txtNdaBtnClose";
            this.txtNdaBtnClose.Properties.MaxLength = 50;
            this.txtNdaBtnClose.Size = new System.Drawing.Size(268, 20);
            this.txtNdaBtnClose.TabIndex = 94;
            // 
            // lblNdaBtnApprove
            // 
            this.lblNdaBtnApprove.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNdaBtnApprove.Location = new System.Drawing.Point(20, 80);
            this.lblNdaBtnApprove.Name = "lblNdaBtnApprove";
            this.lblNdaBtnApprove.Size = new System.Drawing.Size(74, 13);
            this.lblNdaBtnApprove.TabIndex = 98;
            this.lblNdaBtnApprove.Text = "Knapp godkänn";
            // 
            // lblNdaBtnClose
            // 
            this.lblNdaBtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNdaBtnClose.Location = new System.Drawing.Point(20, 50);
            this.lblNdaBtnClose.Name = "lblNdaBtnClose";
            this.lblNdaBtnClose.Size = new System.Drawing.Size(60, 13);
            this.lblNdaBtnClose.TabIndex = 97;
            this.lblNdaBtnClose.Text = "Knapp stäng";
            // 
            // txtNdaBtnCancel
            // 
            this.txtNdaBtnCancel.EnterMoveNextControl = true;
            this.txtNdaBtnCancel.Location = new System.Drawing.Point(175, 17);
            this.txtNdaBtnCancel.MenuManager = this.barManager1;
            this.txtNdaBtnCancel.Name = "txtNdaBtnCancel";
            this.txtNdaBtnCancel.Properties.MaxLength = 50;
            this.txtNdaBtnCancel.Size = new System.Drawing.Size(268, 20);
            this.txtNdaBtnCancel.TabIndex = 93;
            // 
            // lblNdaBtnCancel
            // 
            this.lblNdaBtnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNdaBtnCancel.Location = new System.Drawing.Point(20, 20);
            this.lblNdaBtnCancel.Name = "lblNdaBtnCancel";
            this.lblNdaBtnCancel.Size = new System.Drawing.Size(65, 13);
            this.lblNdaBtnCancel.TabIndex = 96;
            this.lblNdaBtnCancel.Text = "Knapp avbryt";
            // 
            // frmLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 801);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmLanguage";
            this.Text = "Språk";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldQRCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldCheckInBtnText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldSameHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldCarplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldCheckInMorePersons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnglish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImageLayout2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLanguageCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldMobileNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlPages)).EndInit();
            this.tabControlPages.ResumeLayout(false);
            this.tabPagePage1.ResumeLayout(false);
            this.tabPagePage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab14.Properties)).EndInit();
            this.tabPagePage2.ResumeLayout(false);
            this.tabPagePage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlXtraFields)).EndInit();
            this.groupControlXtraFields.ResumeLayout(false);
            this.groupControlXtraFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab2extra1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab2extra4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab2extra3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab2extra2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab27.Properties)).EndInit();
            this.tabPagePage3.ResumeLayout(false);
            this.tabPagePage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab32.Properties)).EndInit();
            this.tabPagePage4.ResumeLayout(false);
            this.tabPagePage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab46.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab43.Properties)).EndInit();
            this.tabPageMessage.ResumeLayout(false);
            this.tabPageMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPageFieldsSelfRegisteringTerminal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.tabFields1.ResumeLayout(false);
            this.tabFields1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckBoxWifi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartmentCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldGoToReception.Properties)).EndInit();
            this.tabPageOptionalFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).EndInit();
            this.xtraTabControl5.ResumeLayout(false);
            this.tabPageTextfields.ResumeLayout(false);
            this.tabPageTextfields.PerformLayout();
            this.tabPageCheckboxes.ResumeLayout(false);
            this.tabPageCheckboxes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck7.Properties)).EndInit();
            this.tabPagePhotoStation.ResumeLayout(false);
            this.tabPageFieldsCheckInKiosk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.tabPageFields.ResumeLayout(false);
            this.tabPageFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIKTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIKToSRKBtn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIKSubTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIKOkBtn.Properties)).EndInit();
            this.tabMessages.ResumeLayout(false);
            this.tabMessages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotTodayMsgText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInMsgTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotTodayMsgTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotFoundMsgText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInMsgText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotFoundMsgTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutMsgTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutMsgText.Properties)).EndInit();
            this.tabPageFieldsTouchScreen.ResumeLayout(false);
            this.tabPageFieldsTouchScreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarningMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQueBtn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSTitel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSText2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaceholderMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSBtnClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSBtnBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSBtnCheckIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSShowTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSAcceptTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSMsgTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSMsgMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSText.Properties)).EndInit();
            this.tabAdditionalFields.ResumeLayout(false);
            this.tabAdditionalFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptNdaWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptGdprWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowNDA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptNDA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAfSaveBtn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAfTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalWindowBtnCancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalWindowBtnOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalWindowTitle.Properties)).EndInit();
            this.tabPageLoanCardTerminal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
            this.xtraTabControl4.ResumeLayout(false);
            this.tabPageScreen1Options.ResumeLayout(false);
            this.tabPageScreen1Options.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_option1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_option2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_option3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_title1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_subtitle1.Properties)).EndInit();
            this.tabPageScreenPersonnummer.ResumeLayout(false);
            this.tabPageScreenPersonnummer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_subtitle_o2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_title_o2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_btn_ok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_btn_cancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_subtitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_title.Properties)).EndInit();
            this.tabPageScreenPincode.ResumeLayout(false);
            this.tabPageScreenPincode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pincode_btn_ok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pincode_btn_cancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pincode_subtitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pincode_title.Properties)).EndInit();
            this.tabPageCreenShowCard.ResumeLayout(false);
            this.tabPageCreenShowCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_showcard_subtitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_showcard_title.Properties)).EndInit();
            this.tabPageMessages.ResumeLayout(false);
            this.tabPageMessages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_card_reactivated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_card_not_users.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_loan_card_created.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pid_not_exists.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pid_locked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_wrong_pincode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_wrong_pincode_3_times.Properties)).EndInit();
            this.tabPageAlarmWeb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).EndInit();
            this.xtraTabControl6.ResumeLayout(false);
            this.tabPageAlarmVisitors.ResumeLayout(false);
            this.tabPageAlarmVisitors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmYes2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmSendAnswer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmYes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmNoButOutside.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAtMeetingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmName.Properties)).EndInit();
            this.tabPageAlarmHosts.ResumeLayout(false);
            this.tabPageAlarmHosts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostNotAtMeetingPointButSafe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostAtMeetingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostNotAtMeetingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostVisitor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostName.Properties)).EndInit();
            this.tabPageAdmin.ResumeLayout(false);
            this.tabPageAdmin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminNotAtMeetingPointButSafe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminAtMeetingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminNotAtMeetingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminVisitor.Properties)).EndInit();
            this.tabPageAlertMessages.ResumeLayout(false);
            this.tabPageAlertMessages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmUpdatedMsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmSuccessMsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmNvf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmMp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmSww.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmWarning.Properties)).EndInit();
            this.tabPageNdaWindow.ResumeLayout(false);
            this.tabPageNdaWindow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNdaBtnApprove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNdaBtnClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNdaBtnCancel.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
