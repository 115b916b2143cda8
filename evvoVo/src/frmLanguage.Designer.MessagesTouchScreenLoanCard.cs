using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace evvoVo
{
    public partial class frmLanguage : QUALATRA.Core._PrototypeForm
    {
        private void InitializeComponentPart4()
        {
            
            // lblCIKOkBtn
            //
            this.lblCIKOkBtn.Text = "Checka in";
            //
            // txtCIKOkBtn
            //
            this.txtCIKOkBtn.EnterMoveNextControl = true;
            this.txtCIKOkBtn.Location = new System.Drawing.Point(175, 77);
            this.txtCIKOkBtn.MenuManager = this.barManager1;
            this.txtCIKOkBtn.Name = "txtCIKOkBtn";
            this.txtCIKOkBtn.Properties.MaxLength = 50;
            this.txtCIKOkBtn.Size = new System.Drawing.Size(241, 20);
            this.txtCIKOkBtn.TabIndex = 55;
            //
            // lblCIKSubTitle
            //
            this.lblCIKSubTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCIKSubTitle.Location = new System.Drawing.Point(20, 50);
            this.lblCIKSubTitle.Name = "lblCIKSubTitle";
            this.lblCIKSubTitle.Size = new System.Drawing.Size(30, 13);
            this.lblCIKSubTitle.TabIndex = 59;
            this.lblCIKSubTitle.Text = "Rubrik";
            //
            // tabMessages
            //
            this.tabMessages.Controls.Add(this.lblNotTodayText);
            this.tabMessages.Controls.Add(this.lblNotTodayTitle);
            this.tabMessages.Controls.Add(this.lblCheckInTitle);
            this.tabMessages.Controls.Add(this.txtNotTodayMsgText);
            this.tabMessages.Controls.Add(this.txtCheckInMsgTitle);
            this.tabMessages.Controls.Add(this.txtNotTodayMsgTitle);
            this.tabMessages.Controls.Add(this.lblCheckInText);
            this.tabMessages.Controls.Add(this.txtNotFoundMsgText);
            this.tabMessages.Controls.Add(this.txtCheckInMsgText);
            this.tabMessages.Controls.Add(this.lblNotFoundText);
            this.tabMessages.Controls.Add(this.lblCheckOutTitle);
            this.tabMessages.Controls.Add(this.txtNotFoundMsgTitle);
            this.tabMessages.Controls.Add(this.txtCheckOutMsgTitle);
            this.tabMessages.Controls.Add(this.lblNotFoundTitle);
            this.tabMessages.Controls.Add(this.lblCheckOutText);
            this.tabMessages.Controls.Add(this.txtCheckOutMsgText);
            this.tabMessages.Name = "tabMessages";
            this.tabMessages.Size = new System.Drawing.Size(935, 445);
            this.tabMessages.Text = "Meddelanden";
            //
            // lblNotTodayText
            //
            this.lblNotTodayText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNotTodayText.Location = new System.Drawing.Point(20, 230);
            this.lblNotTodayText.Name = "lblNotTodayText";
            this.lblNotTodayText.Size = new System.Drawing.Size(71, 13);
            this.lblNotTodayText.TabIndex = 91;
            this.lblNotTodayText.Text = "Not today text";
            //
            // lblNotTodayTitle
            //
            this.lblNotTodayTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNotTodayTitle.Location = new System.Drawing.Point(20, 200);
            this.lblNotTodayTitle.Name = "lblNotTodayTitle";
            this.lblNotTodayTitle.Size = new System.Drawing.Size(69, 13);
            this.lblNotTodayTitle.TabIndex = 90;
            this.lblNotTodayTitle.Text = "Not today titel";
            //
            // lblCheckInTitle
            //
            this.lblCheckInTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckInTitle.Location = new System.Drawing.Point(20, 20);
            this.lblCheckInTitle.Name = "lblCheckInTitle";
            this.lblCheckInTitle.Size = new System.Drawing.Size(61, 13);
            this.lblCheckInTitle.TabIndex = 77;
            this.lblCheckInTitle.Text = "Check in titel";
            //
            // txtNotTodayMsgText
            //
            this.txtNotTodayMsgText.EditValue = "";
            this.txtNotTodayMsgText.EnterMoveNextControl = true;
            this.txtNotTodayMsgText.Location = new System.Drawing.Point(175, 227);
            this.txtNotTodayMsgText.MenuManager = this.barManager1;
            this.txtNotTodayMsgText.Name = "txtNotTodayMsgText";
            this.txtNotTodayMsgText.Properties.MaxLength = 50;
            this.txtNotTodayMsgText.Size = new System.Drawing.Size(211, 20);
            this.txtNotTodayMsgText.TabIndex = 89;
            //
            // txtCheckInMsgTitle
            //
            this.txtCheckInMsgTitle.EditValue = "";
            this.txtCheckInMsgTitle.EnterMoveNextControl = true;
            this.txtCheckInMsgTitle.Location = new System.Drawing.Point(175, 17);
            this.txtCheckInMsgTitle.MenuManager = this.barManager1;
            this.txtCheckInMsgTitle.Name = "txtCheckInMsgTitle";
            this.txtCheckInMsgTitle.Properties.MaxLength = 50;
            this.txtCheckInMsgTitle.Size = new System.Drawing.Size(211, 20);
            this.txtCheckInMsgTitle.TabIndex = 76;
            //
            // txtNotTodayMsgTitle
            //
            this.txtNotTodayMsgTitle.EditValue = "";
            this.txtNotTodayMsgTitle.EnterMoveNextControl = true;
            this.txtNotTodayMsgTitle.Location = new System.Drawing.Point(175, 197);
            this.txtNotTodayMsgTitle.MenuManager = this.barManager1;
            this.txtNotTodayMsgTitle.Name = "txtNotTodayMsgTitle";
            this.txtNotTodayMsgTitle.Properties.MaxLength = 50;
            this.txtNotTodayMsgTitle.Size = new System.Drawing.Size(211, 20);
            this.txtNotTodayMsgTitle.TabIndex = 88;
            //
            // lblCheckInText
            //
            this.lblCheckInText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckInText.Location = new System.Drawing.Point(20, 50);
            this.lblCheckInText.Name = "lblCheckInText";
            this.lblCheckInText.Size = new System.Drawing.Size(63, 13);
            this.lblCheckInText.TabIndex = 79;
            this.lblCheckInText.Text = "Check in text";
            //
            // txtNotFoundMsgText
            //
            this.txtNotFoundMsgText.EditValue = "";
            this.txtNotFoundMsgText.EnterMoveNextControl = true;
            this.txtNotFoundMsgText.Location = new System.Drawing.Point(175, 167);
            this.txtNotFoundMsgText.MenuManager = this.barManager1;
            this.txtNotFoundMsgText.Name = "txtNotFoundMsgText";
            this.txtNotFoundMsgText.Properties.MaxLength = 50;
            this.txtNotFoundMsgText.Size = new System.Drawing.Size(211, 20);
            this.txtNotFoundMsgText.TabIndex = 86;
            //
            // txtCheckInMsgText
            //
            this.txtCheckInMsgText.EditValue = "";
            this.txtCheckInMsgText.EnterMoveNextControl = true;
            this.txtCheckInMsgText.Location = new System.Drawing.Point(175, 47);
            this.txtCheckInMsgText.MenuManager = this.barManager1;
            this.txtCheckInMsgText.Name = "txtCheckInMsgText";
            this.txtCheckInMsgText.Properties.MaxLength = 50;
            this.txtCheckInMsgText.Size = new System.Drawing.Size(211, 20);
            this.txtCheckInMsgText.TabIndex = 78;
            //
            // lblNotFoundText
            //
            this.lblNotFoundText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNotFoundText.Location = new System.Drawing.Point(20, 170);
            this.lblNotFoundText.Name = "lblNotFoundText";
            this.lblNotFoundText.Size = new System.Drawing.Size(71, 13);
            this.lblNotFoundText.TabIndex = 87;
            this.lblNotFoundText.Text = "Not found text";
            //
            // lblCheckOutTitle
            //
            this.lblCheckOutTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckOutTitle.Location = new System.Drawing.Point(20, 80);
            this.lblCheckOutTitle.Name = "lblCheckOutTitle";
            this.lblCheckOutTitle.Size = new System.Drawing.Size(69, 13);
            this.lblCheckOutTitle.TabIndex = 81;
            this.lblCheckOutTitle.Text = "Check out titel";
            //
            // txtNotFoundMsgTitle
            //
            this.txtNotFoundMsgTitle.EditValue = "";
            this.txtNotFoundMsgTitle.EnterMoveNextControl = true;
            this.txtNotFoundMsgTitle.Location = new System.Drawing.Point(175, 137);
            this.txtNotFoundMsgTitle.MenuManager = this.barManager1;
            this.txtNotFoundMsgTitle.Name = "txtNotFoundMsgTitle";
            this.txtNotFoundMsgTitle.Properties.MaxLength = 50;
            this.txtNotFoundMsgTitle.Size = new System.Drawing.Size(211, 20);
            this.txtNotFoundMsgTitle.TabIndex = 84;
            //
            // txtCheckOutMsgTitle
            //
            this.txtCheckOutMsgTitle.EditValue = "";
            this.txtCheckOutMsgTitle.EnterMoveNextControl = true;
            this.txtCheckOutMsgTitle.Location = new System.Drawing.Point(175, 77);
            this.txtCheckOutMsgTitle.MenuManager = this.barManager1;
            this.txtCheckOutMsgTitle.Name = "txtCheckOutMsgTitle";
            this.txtCheckOutMsgTitle.Properties.MaxLength = 50;
            this.txtCheckOutMsgTitle.Size = new System.Drawing.Size(211, 20);
            this.txtCheckOutMsgTitle.TabIndex = 80;
            //
            // lblNotFoundTitle
            //
            this.lblNotFoundTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNotFoundTitle.Location = new System.Drawing.Point(20, 140);
            this.lblNotFoundTitle.Name = "lblNotFoundTitle";
            this.lblNotFoundTitle.Size = new System.Drawing.Size(69, 13);
            this.lblNotFoundTitle.TabIndex = 85;
            this.lblNotFoundTitle.Text = "Not found titel";
            //
            // lblCheckOutText
            //
            this.lblCheckOutText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckOutText.Location = new System.Drawing.Point(20, 110);
            this.lblCheckOutText.Name = "lblCheckOutText";
            this.lblCheckOutText.Size = new System.Drawing.Size(71, 13);
            this.lblCheckOutText.TabIndex = 83;
            this.lblCheckOutText.Text = "Check out text";
            //
            // txtCheckOutMsgText
            //
            this.txtCheckOutMsgText.EditValue = "";
            this.txtCheckOutMsgText.EnterMoveNextControl = true;
            this.txtCheckOutMsgText.Location = new System.Drawing.Point(175, 107);
            this.txtCheckOutMsgText.MenuManager = this.barManager1;
            this.txtCheckOutMsgText.Name = "txtCheckOutMsgText";
            this.txtCheckOutMsgText.Properties.MaxLength = 50;
            this.txtCheckOutMsgText.Size = new System.Drawing.Size(211, 20);
            this.txtCheckOutMsgText.TabIndex = 82;
            //
            // tabPageFieldsTouchScreen
            //
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblWarningMessage);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtWarningMessage);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtQueBtn);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblBtnQueue);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtTSTitel2);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblTitle3);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtTSText2);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblSubtitle2);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblMobile2);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtPlaceholderMobile);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblPlaceholders);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtTSBtnClear);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtTSBtnBack);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtTSBtnCheckIn);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtTSShowTerms);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtTSAcceptTerms);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblBtnClear);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblBtnBack);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblBtnCheckIn);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblShowTerms);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblAcceptTerms);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblMsgTitle);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtTSMsgTitle);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblMsgText);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtTSMsgMessage);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtTSTitel);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblTitle3SF);
            this.tabPageFieldsTouchScreen.Controls.Add(this.txtTSText);
            this.tabPageFieldsTouchScreen.Controls.Add(this.lblSubtitle2SF);
            this.tabPageFieldsTouchScreen.Name = "tabPageFieldsTouchScreen";
            this.tabPageFieldsTouchScreen.Size = new System.Drawing.Size(954, 488);
            this.tabPageFieldsTouchScreen.Text = "Fält pekskärm";
            //
            // lblWarningMessage
            //
            this.lblWarningMessage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblWarningMessage.Location = new System.Drawing.Point(20, 432);
            this.lblWarningMessage.Name = "lblWarningMessage";
            this.lblWarningMessage.Size = new System.Drawing.Size(99, 13);
            this.lblWarningMessage.TabIndex = 104;
            this.lblWarningMessage.Text = "Varningsmeddelande";
            //
            // txtWarningMessage
            //
            this.txtWarningMessage.EditValue = "";
            this.txtWarningMessage.EnterMoveNextControl = true;
            this.txtWarningMessage.Location = new System.Drawing.Point(175, 429);
            this.txtWarningMessage.MenuManager = this.barManager1;
            this.txtWarningMessage.Name = "txtWarningMessage";
            this.txtWarningMessage.Properties.AutoHeight = false;
            this.txtWarningMessage.Properties.MaxLength = 300;
            this.txtWarningMessage.Size = new System.Drawing.Size(568, 42);
            this.txtWarningMessage.TabIndex = 103;
            //
            // txtQueBtn
            //
            this.txtQueBtn.EnterMoveNextControl = true;
            this.txtQueBtn.Location = new System.Drawing.Point(474, 387);
            this.txtQueBtn.MenuManager = this.barManager1;
            this.txtQueBtn.Name = "txtQueBtn";
            this.txtQueBtn.Properties.MaxLength = 50;
            this.txtQueBtn.Size = new System.Drawing.Size(268, 20);
            this.txtQueBtn.TabIndex = 101;
            //
            // lblBtnQueue
            //
            this.lblBtnQueue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnQueue.Location = new System.Drawing.Point(475, 364);
            this.lblBtnQueue.Name = "lblBtnQueue";
            this.lblBtnQueue.Size = new System.Drawing.Size(65, 13);
            this.lblBtnQueue.TabIndex = 102;
            this.lblBtnQueue.Text = "Knapp κölapp";
            //
            // txtTSTitel2
            //
            this.txtTSTitel2.EnterMoveNextControl = true;
            this.txtTSTitel2.Location = new System.Drawing.Point(175, 97);
            this.txtTSTitel2.MenuManager = this.barManager1;
            this.txtTSTitel2.Name = "txtTSTitel2";
            this.txtTSTitel2.Properties.MaxLength = 100;
            this.txtTSTitel2.Size = new System.Drawing.Size(568, 20);
            this.txtTSTitel2.TabIndex = 2;
            //
            // lblTitle3
            //
            this.lblTitle3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle3.Location = new System.Drawing.Point(20, 100);
            this.lblTitle3.Name = "lblTitle3";
            this.lblTitle3.Size = new System.Drawing.Size(20, 13);
            this.lblTitle3.TabIndex = 99;
            this.lblTitle3.Text = "Titel";
            //
            // txtTSText2
            //
            this.txtTSText2.EditValue = "";
            this.txtTSText2.EnterMoveNextControl = true;
            this.txtTSText2.Location = new System.Drawing.Point(175, 127);
            this.txtTSText2.MenuManager = this.barManager1;
            this.txtTSText2.Name = "txtTSText2";
            this.txtTSText2.Properties.AutoHeight = false;
            this.txtTSText2.Properties.MaxLength = 250;
            this.txtTSText2.Size = new System.Drawing.Size(568, 42);
            this.txtTSText2.TabIndex = 3;
            //
            // lblSubtitle2
            //
            this.lblSubtitle2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSubtitle2.Location = new System.Drawing.Point(20, 130);
            this.lblSubtitle2.Name = "lblSubtitle2";
            this.lblSubtitle2.Size = new System.Drawing.Size(30, 13);
            this.lblSubtitle2.TabIndex = 100;
            this.lblSubtitle2.Text = "Rubrik";
            //
            // lblMobile2
            //
            this.lblMobile2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile2.Location = new System.Drawing.Point(475, 295);
            this.lblMobile2.Name = "lblMobile2";
            this.lblMobile2.Size = new System.Drawing.Size(62, 13);
            this.lblMobile2.TabIndex = 96;
            this.lblMobile2.Text = "Mobilnummer";
            //
            // txtPlaceholderMobile
            //
            this.txtPlaceholderMobile.EnterMoveNextControl = true;
            this.txtPlaceholderMobile.Location = new System.Drawing.Point(475, 314);
            this.txtPlaceholderMobile.MenuManager = this.barManager1;
            this.txtPlaceholderMobile.Name = "txtPlaceholderMobile";
            this.txtPlaceholderMobile.Properties.MaxLength = 50;
            this.txtPlaceholderMobile.Size = new System.Drawing.Size(268, 20);
            this.txtPlaceholderMobile.TabIndex = 11;
            //
            // lblPlaceholders
            //
            this.lblPlaceholders.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaceholders.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblPlaceholders.Location = new System.Drawing.Point(475, 270);
            this.lblPlaceholders.Name = "lblPlaceholders";
            this.lblPlaceholders.Size = new System.Drawing.Size(72, 13);
            this.lblPlaceholders.TabIndex = 94;
            this.lblPlaceholders.Text = "Placeholders";
            //
            // txtTSBtnClear
            //
            this.txtTSBtnClear.EnterMoveNextControl = true;
            this.txtTSBtnClear.Location = new System.Drawing.Point(175, 387);
            this.txtTSBtnClear.MenuManager = this.barManager1;
            this.txtTSBtnClear.Name = "txtTSBtnClear";
            this.txtTSBtnClear.Properties.MaxLength = 50;
            this.txtTSBtnClear.Size = new System.Drawing.Size(268, 20);
            this.txtTSBtnClear.TabIndex = 10;
            //
            // txtTSBtnBack
            //
            this.txtTSBtnBack.EnterMoveNextControl = true;
            this.txtTSBtnBack.Location = new System.Drawing.Point(175, 357);
            this.txtTSBtnBack.MenuManager = this.barManager1;
            this.txtTSBtnBack.Name = "txtTSBtnBack";
            this.txtTSBtnBack.Properties.MaxLength = 50;
            this.txtTSBtnBack.Size = new System.Drawing.Size(268, 20);
            this.txtTSBtnBack.TabIndex = 9;
            //
            // txtTSBtnCheckIn
            //
            this.txtTSBtnCheckIn.EnterMoveNextControl = true;
            this.txtTSBtnCheckIn.Location = new System.Drawing.Point(175, 327);
            this.txtTSBtnCheckIn.MenuManager = this.barManager1;
            this.txtTSBtnCheckIn.Name = "txtTSBtnCheckIn";
            this.txtTSBtnCheckIn.Properties.MaxLength = 50;
            this.txtTSBtnCheckIn.Size = new System.Drawing.Size(268, 20);
            this.txtTSBtnCheckIn.TabIndex = 8;
            //
            // txtTSShowTerms
            //
            this.txtTSShowTerms.EnterMoveNextControl = true;
            this.txtTSShowTerms.Location = new System.Drawing.Point(175, 297);
            this.txtTSShowTerms.MenuManager = this.barManager1;
            this.txtTSShowTerms.Name = "txtTSShowTerms";
            this.txtTSShowTerms.Properties.MaxLength = 100;
            this.txtTSShowTerms.Size = new System.Drawing.Size(268, 20);
            this.txtTSShowTerms.TabIndex = 7;
            //
            // txtTSAcceptTerms
            //
            this.txtTSAcceptTerms.EnterMoveNextControl = true;
            this.txtTSAcceptTerms.Location = new System.Drawing.Point(175, 267);
            this.txtTSAcceptTerms.MenuManager = this.barManager1;
            this.txtTSAcceptTerms.Name = "txtTSAcceptTerms";
            this.txtTSAcceptTerms.Properties.MaxLength = 100;
            this.txtTSAcceptTerms.Size = new System.Drawing.Size(268, 20);
            this.txtTSAcceptTerms.TabIndex = 6;
            //
            // lblBtnClear
            //
            this.lblBtnClear.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnClear.Location = new System.Drawing.Point(20, 390);
            this.lblBtnClear.Name = "lblBtnClear";
            this.lblBtnClear.Size = new System.Drawing.Size(60, 13);
            this.lblBtnClear.TabIndex = 88;
            this.lblBtnClear.Text = "Knapp rensa";
            //
            // lblBtnBack
            //
            this.lblBtnBack.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnBack.Location = new System.Drawing.Point(20, 360);
            this.lblBtnBack.Name = "lblBtnBack";
            this.lblBtnBack.Size = new System.Drawing.Size(66, 13);
            this.lblBtnBack.TabIndex = 87;
            this.lblBtnBack.Text = "Knapp tillbaka";
            //
            // lblBtnCheckIn
            //
            this.lblBtnCheckIn.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnCheckIn.Location = new System.Drawing.Point(20, 330);
            this.lblBtnCheckIn.Name = "lblBtnCheckIn";
            this.lblBtnCheckIn.Size = new System.Drawing.Size(77, 13);
            this.lblBtnCheckIn.TabIndex = 86;
            this.lblBtnCheckIn.Text = "Knapp checka in";
            //
            // lblShowTerms
            //
            this.lblShowTerms.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblShowTerms.Location = new System.Drawing.Point(20, 300);
            this.lblShowTerms.Name = "lblShowTerms";
            this.lblShowTerms.Size = new System.Drawing.Size(49, 13);
            this.lblShowTerms.TabIndex = 85;
            this.lblShowTerms.Text = "Visa villkor";
            //
            // lblAcceptTerms
            //
            this.lblAcceptTerms.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAcceptTerms.Location = new System.Drawing.Point(20, 270);
            this.lblAcceptTerms.Name = "lblAcceptTerms";
            this.lblAcceptTerms.Size = new System.Drawing.Size(79, 13);
            this.lblAcceptTerms.TabIndex = 84;
            this.lblAcceptTerms.Text = "Acceptera villkor";
            //
            // lblMsgTitle
            //
            this.lblMsgTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgTitle.Location = new System.Drawing.Point(20, 186);
            this.lblMsgTitle.Name = "lblMsgTitle";
            this.lblMsgTitle.Size = new System.Drawing.Size(79, 13);
            this.lblMsgTitle.TabIndex = 81;
            this.lblMsgTitle.Text = "Meddelande titel";
            //
            // txtTSMsgTitle
            //
            this.txtTSMsgTitle.EditValue = "";
            this.txtTSMsgTitle.EnterMoveNextControl = true;
            this.txtTSMsgTitle.Location = new System.Drawing.Point(175, 183);
            this.txtTSMsgTitle.MenuManager = this.barManager1;
            this.txtTSMsgTitle.Name = "txtTSMsgTitle";
            this.txtTSMsgTitle.Properties.MaxLength = 100;
            this.txtTSMsgTitle.Size = new System.Drawing.Size(568, 20);
            this.txtTSMsgTitle.TabIndex = 4;
            //
            // lblMsgText
            //
            this.lblMsgText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgText.Location = new System.Drawing.Point(20, 216);
            this.lblMsgText.Name = "lblMsgText";
            this.lblMsgText.Size = new System.Drawing.Size(81, 13);
            this.lblMsgText.TabIndex = 83;
            this.lblMsgText.Text = "Meddelande text";
            //
            // txtTSMsgMessage
            //
            this.txtTSMsgMessage.EditValue = "";
            this.txtTSMsgMessage.EnterMoveNextControl = true;
            this.txtTSMsgMessage.Location = new System.Drawing.Point(175, 213);
            this.txtTSMsgMessage.MenuManager = this.barManager1;
            this.txtTSMsgMessage.Name = "txtTSMsgMessage";
            this.txtTSMsgMessage.Properties.AutoHeight = false;
            this.txtTSMsgMessage.Properties.MaxLength = 250;
            this.txtTSMsgMessage.Size = new System.Drawing.Size(568, 42);
            this.txtTSMsgMessage.TabIndex = 5;
            //
            // txtTSTitel
            //
            this.txtTSTitel.EnterMoveNextControl = true;
            this.txtTSTitel.Location = new System.Drawing.Point(175, 17);
            this.txtTSTitel.MenuManager = this.barManager1;
            this.txtTSTitel.Name = "txtTSTitel";
            this.txtTSTitel.Properties.MaxLength = 100;
            this.txtTSTitel.Size = new System.Drawing.Size(568, 20);
            this.txtTSTitel.TabIndex = 0;
            //
            // lblTitle3SF
            //
            this.lblTitle3SF.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle3SF.Location = new System.Drawing.Point(20, 20);
            this.lblTitle3SF.Name = "lblTitle3SF";
            this.lblTitle3SF.Size = new System.Drawing.Size(20, 13);
            this.lblTitle3SF.TabIndex = 62;
            this.lblTitle3SF.Text = "Titel";
            //
            // txtTSText
            //
            this.txtTSText.EditValue = "";
            this.txtTSText.EnterMoveNextControl = true;
            this.txtTSText.Location = new System.Drawing.Point(175, 47);
            this.txtTSText.MenuManager = this.barManager1;
            this.txtTSText.Name = "txtTSText";
            this.txtTSText.Properties.AutoHeight = false;
            this.txtTSText.Properties.MaxLength = 250;
            this.txtTSText.Size = new System.Drawing.Size(568, 42);
            this.txtTSText.TabIndex = 1;
            //
            // lblSubtitle2SF
            //
            this.lblSubtitle2SF.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSubtitle2SF.Location = new System.Drawing.Point(20, 50);
            this.lblSubtitle2SF.Name = "lblSubtitle2SF";
            this.lblSubtitle2SF.Size = new System.Drawing.Size(30, 13);
            this.lblSubtitle2SF.TabIndex = 63;
            this.lblSubtitle2SF.Text = "Rubrik";
            //************************************************
            // TAB PAGE 4
            //************************************************
            #region tabAdditionalFields
            this.tabAdditionalFields.Controls.Add(this.txtAcceptNdaWeb);
            this.tabAdditionalFields.Controls.Add(this.lblAcceptNdaWeb);
            this.tabAdditionalFields.Controls.Add(this.txtAcceptGdprWeb);
            this.tabAdditionalFields.Controls.Add(this.lblAcceptGdprWeb);
            this.tabAdditionalFields.Controls.Add(this.txtShowNDA);
            this.tabAdditionalFields.Controls.Add(this.txtAcceptNDA);
            this.tabAdditionalFields.Controls.Add(this.lblShowNDA);
            this.tabAdditionalFields.Controls.Add(this.lblAcceptNDA);
            this.tabAdditionalFields.Controls.Add(this.txtAfSaveBtn);
            this.tabAdditionalFields.Controls.Add(this.lblAfSaveBtn);
            this.tabAdditionalFields.Controls.Add(this.txtAfTitle);
            this.tabAdditionalFields.Controls.Add(this.lblAfTitle);
            this.tabAdditionalFields.Controls.Add(this.lblWebAdditionalFields);
            this.tabAdditionalFields.Controls.Add(this.txtAdditionalWindowBtnCancel);
            this.tabAdditionalFields.Controls.Add(this.txtAdditionalWindowBtnOK);
            this.tabAdditionalFields.Controls.Add(this.lblAdditionalBtnCancel);
            this.tabAdditionalFields.Controls.Add(this.lblAdditionalBtnOk);
            this.tabAdditionalFields.Controls.Add(this.txtAdditionalWindowTitle);
            this.tabAdditionalFields.Controls.Add(this.lblTitleAdditional);
            this.tabAdditionalFields.Name = "tabAdditionalFields";
            this.tabAdditionalFields.Size = new System.Drawing.Size(954, 488);
            this.tabAdditionalFields.Text = "Kompleterande fält";
            //
            // txtAcceptNdaWeb
            //
            this.txtAcceptNdaWeb.EnterMoveNextControl = true;
            this.txtAcceptNdaWeb.Location = new System.Drawing.Point(175, 366);
            this.txtAcceptNdaWeb.MenuManager = this.barManager1;
            this.txtAcceptNdaWeb.Name = "txtAcceptNdaWeb";
            this.txtAcceptNdaWeb.Properties.MaxLength = 50;
            this.txtAcceptNdaWeb.Size = new System.Drawing.Size(268, 20);
            this.txtAcceptNdaWeb.TabIndex = 104;
            //
            // lblAcceptNdaWeb
            //
            this.lblAcceptNdaWeb.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAcceptNdaWeb.Location = new System.Drawing.Point(20, 369);
            this.lblAcceptNdaWeb.Name = "lblAcceptNdaWeb";
            this.lblAcceptNdaWeb.Size = new System.Drawing.Size(73, 13);
            this.lblAcceptNdaWeb.TabIndex = 105;
            this.lblAcceptNdaWeb.Text = "Acceptera NDA";
            //
            // txtAcceptGdprWeb
            //
            this.txtAcceptGdprWeb.EnterMoveNextControl = true;
            this.txtAcceptGdprWeb.Location = new System.Drawing.Point(175, 336);
            this.txtAcceptGdprWeb.MenuManager = this.barManager1;
            this.txtAcceptGdprWeb.Name = "txtAcceptGdprWeb";
            this.txtAcceptGdprWeb.Properties.MaxLength = 50;
            this.txtAcceptGdprWeb.Size = new System.Drawing.Size(268, 20);
            this.txtAcceptGdprWeb.TabIndex = 102;
            //
            // lblAcceptGdprWeb
            //
            this.lblAcceptGdprWeb.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAcceptGdprWeb.Location = new System.Drawing.Point(20, 339);
            this.lblAcceptGdprWeb.Name = "lblAcceptGdprWeb";
            this.lblAcceptGdprWeb.Size = new System.Drawing.Size(79, 13);
            this.lblAcceptGdprWeb.TabIndex = 103;
            this.lblAcceptGdprWeb.Text = "Acceptera GDPR";
            //
            // txtShowNDA
            //
            this.txtShowNDA.EnterMoveNextControl = true;
            this.txtShowNDA.Location = new System.Drawing.Point(175, 155);
            this.txtShowNDA.MenuManager = this.barManager1;
            this.txtShowNDA.Name = "txtShowNDA";
            this.txtShowNDA.Properties.MaxLength = 100;
            this.txtShowNDA.Size = new System.Drawing.Size(268, 20);
            this.txtShowNDA.TabIndex = 99;
            //
            // txtAcceptNDA
            //
            this.txtAcceptNDA.EnterMoveNextControl = true;
            this.txtAcceptNDA.Location = new System.Drawing.Point(175, 125);
            this.txtAcceptNDA.MenuManager = this.barManager1;
            this.txtAcceptNDA.Name = "txtAcceptNDA";
            this.txtAcceptNDA.Properties.MaxLength = 100;
            this.txtAcceptNDA.Size = new System.Drawing.Size(268, 20);
            this.txtAcceptNDA.TabIndex = 98;
            //
            // lblShowNDA
            //
            this.lblShowNDA.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblShowNDA.Location = new System.Drawing.Point(20, 158);
            this.lblShowNDA.Name = "lblShowNDA";
            this.lblShowNDA.Size = new System.Drawing.Size(43, 13);
            this.lblShowNDA.TabIndex = 101;
            this.lblShowNDA.Text = "Visa NDA";
            //
            // lblAcceptNDA
            //
            this.lblAcceptNDA.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAcceptNDA.Location = new System.Drawing.Point(20, 128);
            this.lblAcceptNDA.Name = "lblAcceptNDA";
            this.lblAcceptNDA.Size = new System.Drawing.Size(73, 13);
            this.lblAcceptNDA.TabIndex = 100;
            this.lblAcceptNDA.Text = "Acceptera NDA";
            //
            // txtAfSaveBtn
            //
            this.txtAfSaveBtn.EnterMoveNextControl = true;
            this.txtAfSaveBtn.Location = new System.Drawing.Point(175, 297);
            this.txtAfSaveBtn.MenuManager = this.barManager1;
            this.txtAfSaveBtn.Name = "txtAfSaveBtn";
            this.txtAfSaveBtn.Properties.MaxLength = 50;
            this.txtAfSaveBtn.Size = new System.Drawing.Size(268, 20);
            this.txtAfSaveBtn.TabIndex = 5;
            //
            // lblAfSaveBtn
            //
            this.lblAfSaveBtn.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAfSaveBtn.Location = new System.Drawing.Point(20, 300);
            this.lblAfSaveBtn.Name = "lblAfSaveBtn";
            this.lblAfSaveBtn.Size = new System.Drawing.Size(61, 13);
            this.lblAfSaveBtn.TabIndex = 97;
            this.lblAfSaveBtn.Text = "Knapp Spara";
            //
            // txtAfTitle
            //
            this.txtAfTitle.EnterMoveNextControl = true;
            this.txtAfTitle.Location = new System.Drawing.Point(175, 267);
            this.txtAfTitle.MenuManager = this.barManager1;
            this.txtAfTitle.Name = "txtAfTitle";
            this.txtAfTitle.Properties.MaxLength = 200;
            this.txtAfTitle.Size = new System.Drawing.Size(555, 20);
            this.txtAfTitle.TabIndex = 4;
            //
            // lblAfTitle
            //
            this.lblAfTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAfTitle.Location = new System.Drawing.Point(20, 270);
            this.lblAfTitle.Name = "lblAfTitle";
            this.lblAfTitle.Size = new System.Drawing.Size(20, 13);
            this.lblAfTitle.TabIndex = 96;
            this.lblAfTitle.Text = "Titel";
            //
            // lblWebAdditionalFields
            //
            this.lblWebAdditionalFields.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblWebAdditionalFields.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblWebAdditionalFields.Location = new System.Drawing.Point(20, 237);
            this.lblWebAdditionalFields.Name = "lblWebAdditionalFields";
            this.lblWebAdditionalFields.Size = new System.Drawing.Size(154, 13);
            this.lblWebAdditionalFields.TabIndex = 93;
            this.lblWebAdditionalFields.Text = "Websida för kompleterande fält ";
            //
            // txtAdditionalWindowBtnCancel
            //
            this.txtAdditionalWindowBtnCancel.EnterMoveNextControl = true;
            this.txtAdditionalWindowBtnCancel.Location = new System.Drawing.Point(175, 77);
            this.txtAdditionalWindowBtnCancel.MenuManager = this.barManager1;
            this.txtAdditionalWindowBtnCancel.Name = "txtAdditionalWindowBtnCancel";
            this.txtAdditionalWindowBtnCancel.Properties.MaxLength = 50;
            this.txtAdditionalWindowBtnCancel.Size = new System.Drawing.Size(268, 20);
            this.txtAdditionalWindowBtnCancel.TabIndex = 3;
            //
            // txtAdditionalWindowBtnOK
            //
            this.txtAdditionalWindowBtnOK.EnterMoveNextControl = true;
            this.txtAdditionalWindowBtnOK.Location = new System.Drawing.Point(175, 47);
            this.txtAdditionalWindowBtnOK.MenuManager = this.barManager1;
            this.txtAdditionalWindowBtnOK.Name = "txtAdditionalWindowBtnOK";
            this.txtAdditionalWindowBtnOK.Properties.MaxLength = 50;
            this.txtAdditionalWindowBtnOK.Size = new System.Drawing.Size(268, 20);
            this.txtAdditionalWindowBtnOK.TabIndex = 2;
            //
            // lblAdditionalBtnCancel
            //
            this.lblAdditionalBtnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAdditionalBtnCancel.Location = new System.Drawing.Point(20, 80);
            this.lblAdditionalBtnCancel.Name = "lblAdditionalBtnCancel";
            this.lblAdditionalBtnCancel.Size = new System.Drawing.Size(65, 13);
            this.lblAdditionalBtnCancel.TabIndex = 92;
            this.lblAdditionalBtnCancel.Text = "Knapp avbryt";
            //
            // lblAdditionalBtnOk
            //
            this.lblAdditionalBtnOk.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAdditionalBtnOk.Location = new System.Drawing.Point(20, 50);
            this.lblAdditionalBtnOk.Name = "lblAdditionalBtnOk";
            this.lblAdditionalBtnOk.Size = new System.Drawing.Size(47, 13);
            this.lblAdditionalBtnOk.TabIndex = 91;
            this.lblAdditionalBtnOk.Text = "Knapp OK";
            //
            // txtAdditionalWindowTitle
            //
            this.txtAdditionalWindowTitle.EnterMoveNextControl = true;
            this.txtAdditionalWindowTitle.Location = new System.Drawing.Point(175, 17);
            this.txtAdditionalWindowTitle.MenuManager = this.barManager1;
            this.txtAdditionalWindowTitle.Name = "txtAdditionalWindowTitle";
            this.txtAdditionalWindowTitle.Properties.MaxLength = 200;
            this.txtAdditionalWindowTitle.Size = new System.Drawing.Size(555, 20);
            this.txtAdditionalWindowTitle.TabIndex = 1;
            //
            // lblTitleAdditional
            //
            this.lblTitleAdditional.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleAdditional.Location = new System.Drawing.Point(20, 20);
            this.lblTitleAdditional.Name = "lblTitleAdditional";
            this.lblTitleAdditional.Size = new System.Drawing.Size(20, 13);
            this.lblTitleAdditional.TabIndex = 64;
            this.lblTitleAdditional.Text = "Titel";
            #endregion
            #region tabPageLoanCardTerminal
            this.tabPageLoanCardTerminal.Controls.Add(this.xtraTabControl4);            // Add inside tabPageLoanCardTerminal
            //
            // tabPageLoanCardTerminal
            //
            this.tabPageLoanCardTerminal.Name = "tabPageLoanCardTerminal";
            this.tabPageLoanCardTerminal.Size = new System.Drawing.Size(954, 488);
            this.tabPageLoanCardTerminal.Text = "Kortutlåningskiosk";
            //
            // xtraTabControl4
            //
            this.xtraTabControl4.Location = new System.Drawing.Point(10, 10);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.tabPageScreen1Options;
            this.xtraTabControl4.Size = new System.Drawing.Size(941, 473);
            this.xtraTabControl4.TabIndex = 75;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.tabPageScreen1Options,
                this.tabPageScreenPersonnummer,
                this.tabPageScreenPincode,
                this.tabPageCreenShowCard,
                this.tabPageMessages});
            // screens
            this.tabPageScreen1Options.Controls.Add(this.lblBtnLoanCard);
            this.tabPageScreen1Options.Controls.Add(this.lblBtnResetCard);
            this.tabPageScreen1Options.Controls.Add(this.lblBtnToPhotostation);
            this.tabPageScreen1Options.Controls.Add(this.txtCLT_option1);
            this.tabPageScreen1Options.Controls.Add(this.txtCLT_option2);
            this.tabPageScreen1Options.Controls.Add(this.txtCLT_option3);
            this.tabPageScreen1Options.Controls.Add(this.txtCLT_title1);
            this.tabPageScreen1Options.Controls.Add(this.lblSubTitleLK1);
            this.tabPageScreen1Options.Controls.Add(this.txtCLT_subtitle1);
            this.tabPageScreen1Options.Controls.Add(this.lblTitleLK1);
            this.tabPageScreen1Options.Name = "tabPageScreen1Options";
            this.tabPageScreen1Options.Size = new System.Drawing.Size(935, 445);
            this.tabPageScreen1Options.Text = "Skärm 1 - Val";
            //
            // lblBtnLoanCard
            //
            this.lblBtnLoanCard.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnLoanCard.Location = new System.Drawing.Point(20, 100);
            this.lblBtnLoanCard.Name = "lblBtnLoanCard";
            this.lblBtnLoanCard.Size = new System.Drawing.Size(75, 13);
            this.lblBtnLoanCard.TabIndex = 99;
            this.lblBtnLoanCard.Text = "Knapp låna kort";
            //
            // lblBtnResetCard
            //
            this.lblBtnResetCard.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnResetCard.Location = new System.Drawing.Point(20, 130);
            this.lblBtnResetCard.Name = "lblBtnResetCard";
            this.lblBtnResetCard.Size = new System.Drawing.Size(114, 13);
            this.lblBtnResetCard.TabIndex = 100;
            this.lblBtnResetCard.Text = "Knapp återaktivera kort";
            //
            // lblBtnToPhotostation
            //
            this.lblBtnToPhotostation.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnToPhotostation.Location = new System.Drawing.Point(20, 160);
            this.lblBtnToPhotostation.Name = "lblBtnToPhotostation";
            this.lblBtnToPhotostation.Size = new System.Drawing.Size(99, 13);
            this.lblBtnToPhotostation.TabIndex = 101;
            this.lblBtnToPhotostation.Text = "Knapp till fotostation";
            //
            // txtCLT_option1
            //
            this.txtCLT_option1.EnterMoveNextControl = true;
            this.txtCLT_option1.Location = new System.Drawing.Point(185, 97);
            this.txtCLT_option1.MenuManager = this.barManager1;
            this.txtCLT_option1.Name = "txtCLT_option1";
            this.txtCLT_option1.Properties.MaxLength = 50;
            this.txtCLT_option1.Size = new System.Drawing.Size(268, 20);
            this.txtCLT_option1.TabIndex = 96;
            //
            // txtCLT_option2
            //
            this.txtCLT_option2.EnterMoveNextControl = true;
            this.txtCLT_option2.Location = new System.Drawing.Point(185, 127);
            this.txtCLT_option2.MenuManager = this.barManager1;
            this.txtCLT_option2.Name = "txtCLT_option2";
            this.txtCLT_option2.Properties.MaxLength = 50;
            this.txtCLT_option2.Size = new System.Drawing.Size(268, 20);
            this.txtCLT_option2.TabIndex = 97;
            //
            // txtCLT_option3
            //
            this.txtCLT_option3.EnterMoveNextControl = true;
            this.txtCLT_option3.Location = new System.Drawing.Point(185, 157);
            this.txtCLT_option3.MenuManager = this.barManager1;
            this.txtCLT_option3.Name = "txtCLT_option3";
            this.txtCLT_option3.Properties.MaxLength = 50;
            this.txtCLT_option3.Size = new System.Drawing.Size(268, 20);
            this.txtCLT_option3.TabIndex = 98;
            //
            // txtCLT_title1
            //
            this.txtCLT_title1.EnterMoveNextControl = true;
            this.txtCLT_title1.Location = new System.Drawing.Point(185, 17);
            this.txtCLT_title1.MenuManager = this.barManager1;
            this.txtCLT_title1.Name = "txtCLT_title1";
            this.txtCLT_title1.Properties.MaxLength = 100;
            this.txtCLT_title1.Size = new System.Drawing.Size(555, 20);
            this.txtCLT_title1.TabIndex = 64;
            //
            // lblSubTitleLK1
            //
            this.lblSubTitleLK1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSubTitleLK1.Location = new System.Drawing.Point(20, 50);
            this.lblSubTitleLK1.Name = "lblSubTitleLK1";
            this.lblSubTitleLK1.Size = new System.Drawing.Size(30, 13);
            this.lblSubTitleLK1.TabIndex = 67;
            this.lblSubTitleLK1.Text = "Rubrik";
            //
            // txtCLT_subtitle1
            //
            this.txtCLT_subtitle1.EditValue = "";
            this.txtCLT_subtitle1.EnterMoveNextControl = true;
            this.txtCLT_subtitle1.Location = new System.Drawing.Point(185, 47);
            this.txtCLT_subtitle1.MenuManager = this.barManager1;
            this.txtCLT_subtitle1.Name = "txtCLT_subtitle1";
            this.txtCLT_subtitle1.Properties.AutoHeight = false;
            this.txtCLT_subtitle1.Properties.MaxLength = 250;
            this.txtCLT_subtitle1.Size = new System.Drawing.Size(555, 42);
            this.txtCLT_subtitle1.TabIndex = 65;
            //
            // lblTitleLK1
            //
            this.lblTitleLK1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleLK1.Location = new System.Drawing.Point(20, 20);
            this.lblTitleLK1.Name = "lblTitleLK1";
            this.lblTitleLK1.Size = new System.Drawing.Size(20, 13);
            this.lblTitleLK1.TabIndex = 66;
            this.lblTitleLK1.Text = "Titel";
            #endregion
        }
    }
}
