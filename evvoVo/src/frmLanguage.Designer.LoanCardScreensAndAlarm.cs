/*
 * Places labels and text editors on the personal-number, PIN, show-card, messages and evacuation
 * tabs, setting positions, sizes, tab order and input length limits.
 */
#pragma warning disable 108,612,618
#pragma warning disable 1591

#region Designer generated code

namespace evvoVo {
    using System.Windows.Forms;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Menu;

    public partial class frmLanguage
    : QUALATRA.Core._PrototypeForm {
        /// <summary>
        /// Creates no controls; every control and barManager1 must already exist before this runs.
        /// </summary>
        private void InitializeComponentPart5() {
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.lblOption2ReactivateCard);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.lblOption1LoanCard);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.lblTitle21);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.lblSubTitle21);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pnr_subtitle_o2);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pnr_title_o2);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.lblTitleLK2);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pnr_btn_ok);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.lblSubTitleLK2);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pnr_btn_cancel);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pnr_subtitle);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.lblBtnOk1);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pnr_title);
            this.tabPageScreenPersonnummer.Controls.Add((System.Windows.Forms.Control)this.lblBtnCancel);
            this.tabPageScreenPersonnummer.Name = "tabPageScreenPersonnummer";
            this.tabPageScreenPersonnummer.Size = new System.Drawing.Size(935, 445);
            this.tabPageScreenPersonnummer.Text = "Skärm Personnummer";
            // 
            // lblOption2ReactivateCard
            // 
            this.lblOption2ReactivateCard.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblOption2ReactivateCard.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblOption2ReactivateCard.Location = new System.Drawing.Point(20, 140);
            this.lblOption2ReactivateCard.Name = "lblOption2ReactivateCard";
            this.lblOption2ReactivateCard.Size = new System.Drawing.Size(138, 13);
            this.lblOption2ReactivateCard.TabIndex = 127;
            this.lblOption2ReactivateCard.Text = "Val 2 - Återaktivera kort";
            // 
            // lblOption1LoanCard
            // 
            this.lblOption1LoanCard.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblOption1LoanCard.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblOption1LoanCard.Location = new System.Drawing.Point(20, 20);
            this.lblOption1LoanCard.Name = "lblOption1LoanCard";
            this.lblOption1LoanCard.Size = new System.Drawing.Size(92, 13);
            this.lblOption1LoanCard.TabIndex = 126;
            this.lblOption1LoanCard.Text = "Val 1 - Låna kort";
            // 
            // lblTitle21
            // 
            this.lblTitle21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle21.Location = new System.Drawing.Point(20, 170);
            this.lblTitle21.Name = "lblTitle21";
            this.lblTitle21.Size = new System.Drawing.Size(20, 13);
            this.lblTitle21.TabIndex = 124;
            this.lblTitle21.Text = "Titel";
            // 
            // lblSubTitle21
            // 
            this.lblSubTitle21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSubTitle21.Location = new System.Drawing.Point(20, 200);
            this.lblSubTitle21.Name = "lblSubTitle21";
            this.lblSubTitle21.Size = new System.Drawing.Size(30, 13);
            this.lblSubTitle21.TabIndex = 125;
            this.lblSubTitle21.Text = "Rubrik";
            // 
            // txtCLT_pnr_subtitle_o2
            // 
            this.txtCLT_pnr_subtitle_o2.EditValue = "";
            this.txtCLT_pnr_subtitle_o2.EnterMoveNextControl = true;
            this.txtCLT_pnr_subtitle_o2.Location = new System.Drawing.Point(185, 197);
            this.txtCLT_pnr_subtitle_o2.MenuManager = this.barManager1;
            this.txtCLT_pnr_subtitle_o2.Name = "txtCLT_pnr_subtitle_o2";
            this.txtCLT_pnr_subtitle_o2.Properties.AutoHeight = false;
            this.txtCLT_pnr_subtitle_o2.Properties.MaxLength = 250;
            this.txtCLT_pnr_subtitle_o2.Size = new System.Drawing.Size(555, 42);
            this.txtCLT_pnr_subtitle_o2.TabIndex = 123;
            // 
            // txtCLT_pnr_title_o2
            // 
            this.txtCLT_pnr_title_o2.EnterMoveNextControl = true;
            this.txtCLT_pnr_title_o2.Location = new System.Drawing.Point(185, 167);
            this.txtCLT_pnr_title_o2.MenuManager = this.barManager1;
            this.txtCLT_pnr_title_o2.Name = "txtCLT_pnr_title_o2";
            this.txtCLT_pnr_title_o2.Properties.MaxLength = 100;
            this.txtCLT_pnr_title_o2.Size = new System.Drawing.Size(555, 20);
            this.txtCLT_pnr_title_o2.TabIndex = 122;
            // 
            // lblTitleLK2
            // 
            this.lblTitleLK2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleLK2.Location = new System.Drawing.Point(20, 50);
            this.lblTitleLK2.Name = "lblTitleLK2";
            this.lblTitleLK2.Size = new System.Drawing.Size(20, 13);
            this.lblTitleLK2.TabIndex = 116;
            this.lblTitleLK2.Text = "Titel";
            // 
            // txtCLT_pnr_btn_ok
            // 
            this.txtCLT_pnr_btn_ok.EnterMoveNextControl = true;
            this.txtCLT_pnr_btn_ok.Location = new System.Drawing.Point(185, 297);
            this.txtCLT_pnr_btn_ok.MenuManager = this.barManager1;
            this.txtCLT_pnr_btn_ok.Name = "txtCLT_pnr_btn_ok";
            this.txtCLT_pnr_btn_ok.Properties.MaxLength = 50;
            this.txtCLT_pnr_btn_ok.Size = new System.Drawing.Size(268, 20);
            this.txtCLT_pnr_btn_ok.TabIndex = 119;
            // 
            // lblSubTitleLK2
            // 
            this.lblSubTitleLK2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSubTitleLK2.Location = new System.Drawing.Point(20, 80);
            this.lblSubTitleLK2.Name = "lblSubTitleLK2";
            this.lblSubTitleLK2.Size = new System.Drawing.Size(30, 13);
            this.lblSubTitleLK2.TabIndex = 117;
            this.lblSubTitleLK2.Text = "Rubrik";
            // 
            // txtCLT_pnr_btn_cancel
            // 
            this.txtCLT_pnr_btn_cancel.EnterMoveNextControl = true;
            this.txtCLT_pnr_btn_cancel.Location = new System.Drawing.Point(185, 267);
            this.txtCLT_pnr_btn_cancel.MenuManager = this.barManager1;
            this.txtCLT_pnr_btn_cancel.Name = "txtCLT_pnr_btn_cancel";
            this.txtCLT_pnr_btn_cancel.Properties.MaxLength = 50;
            this.txtCLT_pnr_btn_cancel.Size = new System.Drawing.Size(268, 20);
            this.txtCLT_pnr_btn_cancel.TabIndex = 118;
            // 
            // txtCLT_pnr_subtitle
            // 
            this.txtCLT_pnr_subtitle.EditValue = "";
            this.txtCLT_pnr_subtitle.EnterMoveNextControl = true;
            this.txtCLT_pnr_subtitle.Location = new System.Drawing.Point(185, 77);
            this.txtCLT_pnr_subtitle.MenuManager = this.barManager1;
            this.txtCLT_pnr_subtitle.Name = "txtCLT_pnr_subtitle";
            this.txtCLT_pnr_subtitle.Properties.AutoHeight = false;
            this.txtCLT_pnr_subtitle.Properties.MaxLength = 250;
            this.txtCLT_pnr_subtitle.Size = new System.Drawing.Size(555, 42);
            this.txtCLT_pnr_subtitle.TabIndex = 115;
            // 
            // lblBtnOk1
            // 
            this.lblBtnOk1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnOk1.Location = new System.Drawing.Point(20, 300);
            this.lblBtnOk1.Name = "lblBtnOk1";
            this.lblBtnOk1.Size = new System.Drawing.Size(47, 13);
            this.lblBtnOk1.TabIndex = 121;
            this.lblBtnOk1.Text = "Knapp OK";
            // 
            // txtCLT_pnr_title
            // 
            this.txtCLT_pnr_title.EnterMoveNextControl = true;
            this.txtCLT_pnr_title.Location = new System.Drawing.Point(185, 47);
            this.txtCLT_pnr_title.MenuManager = this.barManager1;
            this.txtCLT_pnr_title.Name = "txtCLT_pnr_title";
            this.txtCLT_pnr_title.Properties.MaxLength = 100;
            this.txtCLT_pnr_title.Size = new System.Drawing.Size(555, 20);
            this.txtCLT_pnr_title.TabIndex = 114;
            // 
            // lblBtnCancel
            // 
            this.lblBtnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnCancel.Location = new System.Drawing.Point(20, 270);
            this.lblBtnCancel.Name = "lblBtnCancel";
            this.lblBtnCancel.Size = new System.Drawing.Size(61, 13);
            this.lblBtnCancel.TabIndex = 120;
            this.lblBtnCancel.Text = "Knapp ångra";
            // 
            // tabPageScreenPincode
            // 
            this.tabPageScreenPincode.Controls.Add((System.Windows.Forms.Control)this.lblTitleLK3);
            this.tabPageScreenPincode.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pincode_btn_ok);
            this.tabPageScreenPincode.Controls.Add((System.Windows.Forms.Control)this.lblSubTitleLK3);
            this.tabPageScreenPincode.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pincode_btn_cancel);
            this.tabPageScreenPincode.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pincode_subtitle);
            this.tabPageScreenPincode.Controls.Add((System.Windows.Forms.Control)this.lblBtnOk);
            this.tabPageScreenPincode.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pincode_title);
            this.tabPageScreenPincode.Controls.Add((System.Windows.Forms.Control)this.lblBtnCancel1);
            this.tabPageScreenPincode.Name = "tabPageScreenPincode";
            this.tabPageScreenPincode.Size = new System.Drawing.Size(935, 445);
            this.tabPageScreenPincode.Text = "Skärm PIN-kod";
            // 
            // lblTitleLK3
            // 
            this.lblTitleLK3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleLK3.Location = new System.Drawing.Point(20, 20);
            this.lblTitleLK3.Name = "lblTitleLK3";
            this.lblTitleLK3.Size = new System.Drawing.Size(20, 13);
            this.lblTitleLK3.TabIndex = 108;
            this.lblTitleLK3.Text = "Titel";
            // 
            // txtCLT_pincode_btn_ok
            // 
            this.txtCLT_pincode_btn_ok.EnterMoveNextControl = true;
            this.txtCLT_pincode_btn_ok.Location = new System.Drawing.Point(185, 127);
            this.txtCLT_pincode_btn_ok.MenuManager = this.barManager1;
            this.txtCLT_pincode_btn_ok.Name = "txtCLT_pincode_btn_ok";
            this.txtCLT_pincode_btn_ok.Properties.MaxLength = 50;
            this.txtCLT_pincode_btn_ok.Size = new System.Drawing.Size(268, 20);
            this.txtCLT_pincode_btn_ok.TabIndex = 111;
            // 
            // lblSubTitleLK3
            // 
            this.lblSubTitleLK3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSubTitleLK3.Location = new System.Drawing.Point(20, 50);
            this.lblSubTitleLK3.Name = "lblSubTitleLK3";
            this.lblSubTitleLK3.Size = new System.Drawing.Size(30, 13);
            this.lblSubTitleLK3.TabIndex = 109;
            this.lblSubTitleLK3.Text = "Rubrik";
            // 
            // txtCLT_pincode_btn_cancel
            // 
            this.txtCLT_pincode_btn_cancel.EnterMoveNextControl = true;
            this.txtCLT_pincode_btn_cancel.Location = new System.Drawing.Point(185, 97);
            this.txtCLT_pincode_btn_cancel.MenuManager = this.barManager1;
            this.txtCLT_pincode_btn_cancel.Name = "txtCLT_pincode_btn_cancel";
            this.txtCLT_pincode_btn_cancel.Properties.MaxLength = 50;
            this.txtCLT_pincode_btn_cancel.Size = new System.Drawing.Size(268, 20);
            this.txtCLT_pincode_btn_cancel.TabIndex = 110;
            // 
            // txtCLT_pincode_subtitle
            // 
            this.txtCLT_pincode_subtitle.EditValue = "";
            this.txtCLT_pincode_subtitle.EnterMoveNextControl = true;
            this.txtCLT_pincode_subtitle.Location = new System.Drawing.Point(185, 47);
            this.txtCLT_pincode_subtitle.MenuManager = this.barManager1;
            this.txtCLT_pincode_subtitle.Name = "txtCLT_pincode_subtitle";
            this.txtCLT_pincode_subtitle.Properties.AutoHeight = false;
            this.txtCLT_pincode_subtitle.Properties.MaxLength = 250;
            this.txtCLT_pincode_subtitle.Size = new System.Drawing.Size(555, 42);
            this.txtCLT_pincode_subtitle.TabIndex = 107;
            // 
            // lblBtnOk
            // 
            this.lblBtnOk.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnOk.Location = new System.Drawing.Point(20, 130);
            this.lblBtnOk.Name = "lblBtnOk";
            this.lblBtnOk.Size = new System.Drawing.Size(47, 13);
            this.lblBtnOk.TabIndex = 113;
            this.lblBtnOk.Text = "Knapp OK";
            // 
            // txtCLT_pincode_title
            // 
            this.txtCLT_pincode_title.EnterMoveNextControl = true;
            this.txtCLT_pincode_title.Location = new System.Drawing.Point(185, 17);
            this.txtCLT_pincode_title.MenuManager = this.barManager1;
            this.txtCLT_pincode_title.Name = "txtCLT_pincode_title";
            this.txtCLT_pincode_title.Properties.MaxLength = 100;
            this.txtCLT_pincode_title.Size = new System.Drawing.Size(555, 20);
            this.txtCLT_pincode_title.TabIndex = 106;
            // 
            // lblBtnCancel1
            // 
            this.lblBtnCancel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnCancel1.Location = new System.Drawing.Point(20, 100);
            this.lblBtnCancel1.Name = "lblBtnCancel1";
            this.lblBtnCancel1.Size = new System.Drawing.Size(61, 13);
            this.lblBtnCancel1.TabIndex = 112;
            this.lblBtnCancel1.Text = "Knapp ångra";
            // 
            // tabPageCreenShowCard
            // 
            this.tabPageCreenShowCard.Controls.Add((System.Windows.Forms.Control)this.lblTitle20);
            this.tabPageCreenShowCard.Controls.Add((System.Windows.Forms.Control)this.lblSubTitle20);
            this.tabPageCreenShowCard.Controls.Add((System.Windows.Forms.Control)this.txtCLT_showcard_subtitle);
            this.tabPageCreenShowCard.Controls.Add((System.Windows.Forms.Control)this.txtCLT_showcard_title);
            this.tabPageCreenShowCard.Name = "tabPageCreenShowCard";
            this.tabPageCreenShowCard.Size = new System.Drawing.Size(935, 445);
            this.tabPageCreenShowCard.Text = "Skärm visa kort";
            // 
            // lblTitle20
            // 
            this.lblTitle20.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle20.Location = new System.Drawing.Point(20, 20);
            this.lblTitle20.Name = "lblTitle20";
            this.lblTitle20.Size = new System.Drawing.Size(20, 13);
            this.lblTitle20.TabIndex = 112;
            this.lblTitle20.Text = "Titel";
            // 
            // lblSubTitle20
            // 
            this.lblSubTitle20.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSubTitle20.Location = new System.Drawing.Point(20, 50);
            this.lblSubTitle20.Name = "lblSubTitle20";
            this.lblSubTitle20.Size = new System.Drawing.Size(30, 13);
            this.lblSubTitle20.TabIndex = 113;
            this.lblSubTitle20.Text = "Rubrik";
            // 
            // txtCLT_showcard_subtitle
            // 
            this.txtCLT_showcard_subtitle.EditValue = "";
            this.txtCLT_showcard_subtitle.EnterMoveNextControl = true;
            this.txtCLT_showcard_subtitle.Location = new System.Drawing.Point(185, 47);
            this.txtCLT_showcard_subtitle.MenuManager = this.barManager1;
            this.txtCLT_showcard_subtitle.Name = "txtCLT_showcard_subtitle";
            this.txtCLT_showcard_subtitle.Properties.AutoHeight = false;
            this.txtCLT_showcard_subtitle.Properties.MaxLength = 250;
            this.txtCLT_showcard_subtitle.Size = new System.Drawing.Size(555, 42);
            this.txtCLT_showcard_subtitle.TabIndex = 111;
            // 
            // txtCLT_showcard_title
            // 
            this.txtCLT_showcard_title.EnterMoveNextControl = true;
            this.txtCLT_showcard_title.Location = new System.Drawing.Point(185, 17);
            this.txtCLT_showcard_title.MenuManager = this.barManager1;
            this.txtCLT_showcard_title.Name = "txtCLT_showcard_title";
            this.txtCLT_showcard_title.Properties.MaxLength = 100;
            this.txtCLT_showcard_title.Size = new System.Drawing.Size(555, 20);
            this.txtCLT_showcard_title.TabIndex = 110;
            // 
            // tabPageMessages
            // 
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.lblPNCardReactivated);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.txtCLT_card_reactivated);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.lblPNCardNotUsers);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.txtCLT_card_not_users);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.lblPNLoanCardCreated);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.txtCLT_loan_card_created);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.lblPNlocked);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pid_not_exists);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.txtCLT_pid_locked);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.lblPNnotexists);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.lblAfter3failedAttemps);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.txtCLT_wrong_pincode);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.txtCLT_wrong_pincode_3_times);
            this.tabPageMessages.Controls.Add((System.Windows.Forms.Control)this.lblWrongPincode);
            this.tabPageMessages.Name = "tabPageMessages";
            this.tabPageMessages.Size = new System.Drawing.Size(935, 445);
            this.tabPageMessages.Text = "Meddelanden";
            // 
            // lblPNCardReactivated
            // 
            this.lblPNCardReactivated.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPNCardReactivated.Location = new System.Drawing.Point(20, 200);
            this.lblPNCardReactivated.Name = "lblPNCardReactivated";
            this.lblPNCardReactivated.Size = new System.Drawing.Size(110, 13);
            this.lblPNCardReactivated.TabIndex = 130;
            this.lblPNCardReactivated.Text = "Kort har återaktiverats";
            // 
            // txtCLT_card_reactivated
            // 
            this.txtCLT_card_reactivated.EnterMoveNextControl = true;
            this.txtCLT_card_reactivated.Location = new System.Drawing.Point(185, 197);
            this.txtCLT_card_reactivated.MenuManager = this.barManager1;
            this.txtCLT_card_reactivated.Name = "txtCLT_card_reactivated";
            this.txtCLT_card_reactivated.Properties.MaxLength = 100;
            this.txtCLT_card_reactivated.Size = new System.Drawing.Size(351, 20);
            this.txtCLT_card_reactivated.TabIndex = 129;
            // 
            // lblPNCardNotUsers
            // 
            this.lblPNCardNotUsers.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPNCardNotUsers.Location = new System.Drawing.Point(20, 170);
            this.lblPNCardNotUsers.Name = "lblPNCardNotUsers";
            this.lblPNCardNotUsers.Size = new System.Drawing.Size(109, 13);
            this.lblPNCardNotUsers.TabIndex = 128;
            this.lblPNCardNotUsers.Text = "Kort tillhör ej personen";
            // 
            // txtCLT_card_not_users
            // 
            this.txtCLT_card_not_users.EnterMoveNextControl = true;
            this.txtCLT_card_not_users.Location = new System.Drawing.Point(185, 167);
            this.txtCLT_card_not_users.MenuManager = this.barManager1;
            this.txtCLT_card_not_users.Name = "txtCLT_card_not_users";
            this.txtCLT_card_not_users.Properties.MaxLength = 100;
            this.txtCLT_card_not_users.Size = new System.Drawing.Size(351, 20);
            this.txtCLT_card_not_users.TabIndex = 127;
            // 
            // lblPNLoanCardCreated
            // 
            this.lblPNLoanCardCreated.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPNLoanCardCreated.Location = new System.Drawing.Point(20, 140);
            this.lblPNLoanCardCreated.Name = "lblPNLoanCardCreated";
            this.lblPNLoanCardCreated.Size = new System.Drawing.Size(101, 13);
            this.lblPNLoanCardCreated.TabIndex = 126;
            this.lblPNLoanCardCreated.Text = "Lånekort har skapats";
            // 
            // txtCLT_loan_card_created
            // 
            this.txtCLT_loan_card_created.EnterMoveNextControl = true;
            this.txtCLT_loan_card_created.Location = new System.Drawing.Point(185, 137);
            this.txtCLT_loan_card_created.MenuManager = this.barManager1;
            this.txtCLT_loan_card_created.Name = "txtCLT_loan_card_created";
            this.txtCLT_loan_card_created.Properties.MaxLength = 100;
            this.txtCLT_loan_card_created.Size = new System.Drawing.Size(351, 20);
            this.txtCLT_loan_card_created.TabIndex = 125;
            // 
            // lblPNlocked
            // 
            this.lblPNlocked.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPNlocked.Location = new System.Drawing.Point(20, 110);
            this.lblPNlocked.Name = "lblPNlocked";
            this.lblPNlocked.Size = new System.Drawing.Size(100, 13);
            this.lblPNlocked.TabIndex = 124;
            this.lblPNlocked.Text = "Personnumret är låst";
            // 
            // txtCLT_pid_not_exists
            // 
            this.txtCLT_pid_not_exists.EnterMoveNextControl = true;
            this.txtCLT_pid_not_exists.Location = new System.Drawing.Point(185, 17);
            this.txtCLT_pid_not_exists.MenuManager = this.barManager1;
            this.txtCLT_pid_not_exists.Name = "txtCLT_pid_not_exists";
            this.txtCLT_pid_not_exists.Properties.MaxLength = 100;
            this.txtCLT_pid_not_exists.Size = new System.Drawing.Size(351, 20);
            this.txtCLT_pid_not_exists.TabIndex = 117;
            // 
            // txtCLT_pid_locked
            // 
            this.txtCLT_pid_locked.EnterMoveNextControl = true;
            this.txtCLT_pid_locked.Location = new System.Drawing.Point(185, 107);
            this.txtCLT_pid_locked.MenuManager = this.barManager1;
            this.txtCLT_pid_locked.Name = "txtCLT_pid_locked";
            this.txtCLT_pid_locked.Properties.MaxLength = 100;
            this.txtCLT_pid_locked.Size = new System.Drawing.Size(351, 20);
            this.txtCLT_pid_locked.TabIndex = 123;
            // 
            // lblPNnotexists
            // 
            this.lblPNnotexists.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPNnotexists.Location = new System.Drawing.Point(20, 20);
            this.lblPNnotexists.Name = "lblPNnotexists";
            this.lblPNnotexists.Size = new System.Drawing.Size(134, 13);
            this.lblPNnotexists.TabIndex = 118;
            this.lblPNnotexists.Text = "Personnumret existerar inte";
            // 
            // lblAfter3failedAttemps
            // 
            this.lblAfter3failedAttemps.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAfter3failedAttemps.Location = new System.Drawing.Point(20, 80);
            this.lblAfter3failedAttemps.Name = "lblAfter3failedAttemps";
            this.lblAfter3failedAttemps.Size = new System.Drawing.Size(66, 13);
            this.lblAfter3failedAttemps.TabIndex = 122;
            this.lblAfter3failedAttemps.Text = "Efter 3 försök";
            // 
            // txtCLT_wrong_pincode
            // 
            this.txtCLT_wrong_pincode.EnterMoveNextControl = true;
            this.txtCLT_wrong_pincode.Location = new System.Drawing.Point(185, 47);
            this.txtCLT_wrong_pincode.MenuManager = this.barManager1;
            this.txtCLT_wrong_pincode.Name = "txtCLT_wrong_pincode";
            this.txtCLT_wrong_pincode.Properties.MaxLength = 100;
            this.txtCLT_wrong_pincode.Size = new System.Drawing.Size(351, 20);
            this.txtCLT_wrong_pincode.TabIndex = 119;
            // 
            // txtCLT_wrong_pincode_3_times
            // 
            this.txtCLT_wrong_pincode_3_times.EnterMoveNextControl = true;
            this.txtCLT_wrong_pincode_3_times.Location = new System.Drawing.Point(185, 77);
            this.txtCLT_wrong_pincode_3_times.MenuManager = this.barManager1;
            this.txtCLT_wrong_pincode_3_times.Name = "txtCLT_wrong_pincode_3_times";
            this.txtCLT_wrong_pincode_3_times.Properties.MaxLength = 100;
            this.txtCLT_wrong_pincode_3_times.Size = new System.Drawing.Size(351, 20);
            this.txtCLT_wrong_pincode_3_times.TabIndex = 121;
            // 
            // lblWrongPincode
            // 
            this.lblWrongPincode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblWrongPincode.Location = new System.Drawing.Point(20, 50);
            this.lblWrongPincode.Name = "lblWrongPincode";
            this.lblWrongPincode.Size = new System.Drawing.Size(55, 13);
            this.lblWrongPincode.TabIndex = 120;
            this.lblWrongPincode.Text = "Fel PIN-kod";
            // 
            // tabPageAlarmWeb
            // 
            this.tabPageAlarmWeb.Controls.Add((System.Windows.Forms.Control)this.xtraTabControl6);
            this.tabPageAlarmWeb.Name = "tabPageAlarmWeb";
            this.tabPageAlarmWeb.Size = new System.Drawing.Size(954, 488);
            this.tabPageAlarmWeb.Text = "Evakueringslista (web)";
            // 
            // xtraTabControl6
            // 
            this.xtraTabControl6.Location = new System.Drawing.Point(10, 10);
            this.xtraTabControl6.Name = "xtraTabControl6";
            this.xtraTabControl6.SelectedTabPage = this.tabPageAlarmVisitors;
            this.xtraTabControl6.Size = new System.Drawing.Size(941, 473);
            this.xtraTabControl6.TabIndex = 62;
            this.xtraTabControl6.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageAlarmVisitors,
            this.tabPageAlarmHosts,
            this.tabPageAdmin,
            this.tabPageAlertMessages});
            // 
            // tabPageAlarmVisitors
            // 
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.txtAlarmYes2);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.lblAlarmYes2);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.txtAlarmSendAnswer);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.lblAlarmSendAnswer);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.txtAlarmNo);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.txtAlarmYes);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.txtAlarmNoButOutside);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.lblAlarmNoButOutside);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.lblAlarmNo);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.lblAlarmYes);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.txtAlarmTitle);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.lblAlarmTitle);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.lblAlarmAtMeetingPoint);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.txtAlarmAtMeetingPoint);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.txtAlarmTime);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.lblAlarmName);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.txtAlarmName);
            this.tabPageAlarmVisitors.Controls.Add((System.Windows.Forms.Control)this.lblAlarmTime);
            this.tabPageAlarmVisitors.Name = "tabPageAlarmVisitors";
            this.tabPageAlarmVisitors.Size = new System.Drawing.Size(935, 445);
            this.tabPageAlarmVisitors.Text = "Besökare";
            // 
            // txtAlarmYes2
            // 
            this.txtAlarmYes2.EnterMoveNextControl = true;
            this.txtAlarmYes2.Location = new System.Drawing.Point(175, 227);
            this.txtAlarmYes2.MenuManager = this.barManager1;
            this.txtAlarmYes2.Name = "txtAlarmYes2";
            this.txtAlarmYes2.Properties.MaxLength = 20;
            this.txtAlarmYes2.Size = new System.Drawing.Size(187, 20);
            this.txtAlarmYes2.TabIndex = 8;
            // 
            // lblAlarmYes2
            // 
            this.lblAlarmYes2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmYes2.Location = new System.Drawing.Point(20, 230);
            this.lblAlarmYes2.Name = "lblAlarmYes2";
            this.lblAlarmYes2.Size = new System.Drawing.Size(11, 13);
            this.lblAlarmYes2.TabIndex = 69;
            this.lblAlarmYes2.Text = "Ja";
            // 
            // txtAlarmSendAnswer
            // 
            this.txtAlarmSendAnswer.EnterMoveNextControl = true;
            this.txtAlarmSendAnswer.Location = new System.Drawing.Point(175, 257);
            this.txtAlarmSendAnswer.MenuManager = this.barManager1;
            this.txtAlarmSendAnswer.Name = "txtAlarmSendAnswer";
            this.txtAlarmSendAnswer.Properties.MaxLength = 30;
            this.txtAlarmSendAnswer.Size = new System.Drawing.Size(187, 20);
            this.txtAlarmSendAnswer.TabIndex = 9;
            // 
            // lblAlarmSendAnswer
            // 
            this.lblAlarmSendAnswer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmSendAnswer.Location = new System.Drawing.Point(20, 260);
            this.lblAlarmSendAnswer.Name = "lblAlarmSendAnswer";
            this.lblAlarmSendAnswer.Size = new System.Drawing.Size(53, 13);
            this.lblAlarmSendAnswer.TabIndex = 67;
            this.lblAlarmSendAnswer.Text = "Skicka svar";
            // 
            // txtAlarmNo
            // 
            this.txtAlarmNo.EnterMoveNextControl = true;
            this.txtAlarmNo.Location = new System.Drawing.Point(175, 167);
            this.txtAlarmNo.MenuManager = this.barManager1;
            this.txtAlarmNo.Name = "txtAlarmNo";
            this.txtAlarmNo.Properties.MaxLength = 20;
            this.txtAlarmNo.Size = new System.Drawing.Size(187, 20);
            this.txtAlarmNo.TabIndex = 6;
            // 
            // txtAlarmYes
            // 
            this.txtAlarmYes.EnterMoveNextControl = true;
            this.txtAlarmYes.Location = new System.Drawing.Point(175, 137);
            this.txtAlarmYes.MenuManager = this.barManager1;
            this.txtAlarmYes.Name = "txtAlarmYes";
            this.txtAlarmYes.Properties.MaxLength = 20;
            this.txtAlarmYes.Size = new System.Drawing.Size(187, 20);
            this.txtAlarmYes.TabIndex = 5;
            // 
            // txtAlarmNoButOutside
            // 
            this.txtAlarmNoButOutside.EnterMoveNextControl = true;
            this.txtAlarmNoButOutside.Location = new System.Drawing.Point(252, 197);
            this.txtAlarmNoButOutside.MenuManager = this.barManager1;
            this.txtAlarmNoButOutside.Name = "txtAlarmNoButOutside";
            this.txtAlarmNoButOutside.Properties.MaxLength = 100;
            this.txtAlarmNoButOutside.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmNoButOutside.TabIndex = 7;
            // 
            // lblAlarmNoButOutside
            // 
            this.lblAlarmNoButOutside.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmNoButOutside.Location = new System.Drawing.Point(20, 200);
            this.lblAlarmNoButOutside.Name = "lblAlarmNoButOutside";
            this.lblAlarmNoButOutside.Size = new System.Drawing.Size(211, 13);
            this.lblAlarmNoButOutside.TabIndex = 63;
            this.lblAlarmNoButOutside.Text = "Om nej, är du utanför byggnaden och säker";
            // 
            // lblAlarmNo
            // 
            this.lblAlarmNo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmNo.Location = new System.Drawing.Point(20, 170);
            this.lblAlarmNo.Name = "lblAlarmNo";
            this.lblAlarmNo.Size = new System.Drawing.Size(16, 13);
            this.lblAlarmNo.TabIndex = 62;
            this.lblAlarmNo.Text = "Nej";
            // 
            // lblAlarmYes
            // 
            this.lblAlarmYes.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmYes.Location = new System.Drawing.Point(20, 140);
            this.lblAlarmYes.Name = "lblAlarmYes";
            this.lblAlarmYes.Size = new System.Drawing.Size(11, 13);
            this.lblAlarmYes.TabIndex = 61;
            this.lblAlarmYes.Text = "Ja";
            // 
            // txtAlarmTitle
            // 
            this.txtAlarmTitle.EnterMoveNextControl = true;
            this.txtAlarmTitle.Location = new System.Drawing.Point(175, 17);
            this.txtAlarmTitle.MenuManager = this.barManager1;
            this.txtAlarmTitle.Name = "txtAlarmTitle";
            this.txtAlarmTitle.Properties.MaxLength = 50;
            this.txtAlarmTitle.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmTitle.TabIndex = 1;
            // 
            // lblAlarmTitle
            // 
            this.lblAlarmTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmTitle.Location = new System.Drawing.Point(20, 20);
            this.lblAlarmTitle.Name = "lblAlarmTitle";
            this.lblAlarmTitle.Size = new System.Drawing.Size(20, 13);
            this.lblAlarmTitle.TabIndex = 57;
            this.lblAlarmTitle.Text = "Titel";
            // 
            // lblAlarmAtMeetingPoint
            // 
            this.lblAlarmAtMeetingPoint.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmAtMeetingPoint.Location = new System.Drawing.Point(20, 110);
            this.lblAlarmAtMeetingPoint.Name = "lblAlarmAtMeetingPoint";
            this.lblAlarmAtMeetingPoint.Size = new System.Drawing.Size(139, 13);
            this.lblAlarmAtMeetingPoint.TabIndex = 58;
            this.lblAlarmAtMeetingPoint.Text = "Är du vid uppsamlingsplatsen";
            // 
            // txtAlarmAtMeetingPoint
            // 
            this.txtAlarmAtMeetingPoint.EnterMoveNextControl = true;
            this.txtAlarmAtMeetingPoint.Location = new System.Drawing.Point(175, 107);
            this.txtAlarmAtMeetingPoint.MenuManager = this.barManager1;
            this.txtAlarmAtMeetingPoint.Name = "txtAlarmAtMeetingPoint";
            this.txtAlarmAtMeetingPoint.Properties.MaxLength = 100;
            this.txtAlarmAtMeetingPoint.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmAtMeetingPoint.TabIndex = 4;
            // 
            // txtAlarmTime
            // 
            this.txtAlarmTime.EnterMoveNextControl = true;
            this.txtAlarmTime.Location = new System.Drawing.Point(175, 47);
            this.txtAlarmTime.MenuManager = this.barManager1;
            this.txtAlarmTime.Name = "txtAlarmTime";
            this.txtAlarmTime.Properties.MaxLength = 30;
            this.txtAlarmTime.Size = new System.Drawing.Size(187, 20);
            this.txtAlarmTime.TabIndex = 2;
            // 
            // lblAlarmName
            // 
            this.lblAlarmName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmName.Location = new System.Drawing.Point(20, 80);
            this.lblAlarmName.Name = "lblAlarmName";
            this.lblAlarmName.Size = new System.Drawing.Size(27, 13);
            this.lblAlarmName.TabIndex = 60;
            this.lblAlarmName.Text = "Namn";
            // 
            // txtAlarmName
            // 
            this.txtAlarmName.EnterMoveNextControl = true;
            this.txtAlarmName.Location = new System.Drawing.Point(175, 77);
            this.txtAlarmName.MenuManager = this.barManager1;
            this.txtAlarmName.Name = "txtAlarmName";
            this.txtAlarmName.Properties.MaxLength = 30;
            this.txtAlarmName.Size = new System.Drawing.Size(187, 20);
            this.txtAlarmName.TabIndex = 3;
            // 
            // lblAlarmTime
            // 
            this.lblAlarmTime.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmTime.Location = new System.Drawing.Point(20, 50);
            this.lblAlarmTime.Name = "lblAlarmTime";
            this.lblAlarmTime.Size = new System.Drawing.Size(14, 13);
            this.lblAlarmTime.TabIndex = 59;
            this.lblAlarmTime.Text = "Tid";
            // 
            // tabPageAlarmHosts
            // 
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.txtAlarmHostNotAtMeetingPointButSafe);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.lblAlarmHostNotAtMeetingPointButSafe);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.txtAlarmHostAtMeetingPoint);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.txtAlarmHostInfo);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.txtAlarmHostNotAtMeetingPoint);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.lblAlarmHostNotAtMeetingPoint);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.lblAlarmHostAtMeetingPoint);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.lblAlarmHostInfo);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.txtAlarmHostTitle);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.lblAlarmHostTitle);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.lblAlarmHostVisitor);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.txtAlarmHostVisitor);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.txtAlarmHostTime);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.lblAlarmHostName);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.txtAlarmHostName);
            this.tabPageAlarmHosts.Controls.Add((System.Windows.Forms.Control)this.lblAlarmHostTime);
            this.tabPageAlarmHosts.Name = "tabPageAlarmHosts";
            this.tabPageAlarmHosts.Size = new System.Drawing.Size(935, 445);
            this.tabPageAlarmHosts.Text = "Besöksmottagare";
            // 
            // txtAlarmHostNotAtMeetingPointButSafe
            // 
            this.txtAlarmHostNotAtMeetingPointButSafe.EnterMoveNextControl = true;
            this.txtAlarmHostNotAtMeetingPointButSafe.Location = new System.Drawing.Point(330, 227);
            this.txtAlarmHostNotAtMeetingPointButSafe.MenuManager = this.barManager1;
            this.txtAlarmHostNotAtMeetingPointButSafe.Name = "txtAlarmHostNotAtMeetingPointButSafe";
            this.txtAlarmHostNotAtMeetingPointButSafe.Properties.MaxLength = 100;
            this.txtAlarmHostNotAtMeetingPointButSafe.Size = new System.Drawing.Size(550, 20);
            this.txtAlarmHostNotAtMeetingPointButSafe.TabIndex = 8;
            // 
            // lblAlarmHostNotAtMeetingPointButSafe
            // 
            this.lblAlarmHostNotAtMeetingPointButSafe.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmHostNotAtMeetingPointButSafe.Location = new System.Drawing.Point(20, 230);
            this.lblAlarmHostNotAtMeetingPointButSafe.Name = "lblAlarmHostNotAtMeetingPointButSafe";
            this.lblAlarmHostNotAtMeetingPointButSafe.Size = new System.Drawing.Size(266, 13);
            this.lblAlarmHostNotAtMeetingPointButSafe.TabIndex = 83;
            this.lblAlarmHostNotAtMeetingPointButSafe.Text = "Nej, inte vid uppsamlingsplatsen MEN utanför och säker";
            // 
            // txtAlarmHostAtMeetingPoint
            // 
            this.txtAlarmHostAtMeetingPoint.EnterMoveNextControl = true;
            this.txtAlarmHostAtMeetingPoint.Location = new System.Drawing.Point(185, 167);
            this.txtAlarmHostAtMeetingPoint.MenuManager = this.barManager1;
            this.txtAlarmHostAtMeetingPoint.Name = "txtAlarmHostAtMeetingPoint";
            this.txtAlarmHostAtMeetingPoint.Properties.MaxLength = 100;
            this.txtAlarmHostAtMeetingPoint.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmHostAtMeetingPoint.TabIndex = 6;
            // 
            // txtAlarmHostInfo
            // 
            this.txtAlarmHostInfo.EnterMoveNextControl = true;
            this.txtAlarmHostInfo.Location = new System.Drawing.Point(185, 137);
            this.txtAlarmHostInfo.MenuManager = this.barManager1;
            this.txtAlarmHostInfo.Name = "txtAlarmHostInfo";
            this.txtAlarmHostInfo.Properties.MaxLength = 50;
            this.txtAlarmHostInfo.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmHostInfo.TabIndex = 5;
            // 
            // txtAlarmHostNotAtMeetingPoint
            // 
            this.txtAlarmHostNotAtMeetingPoint.EnterMoveNextControl = true;
            this.txtAlarmHostNotAtMeetingPoint.Location = new System.Drawing.Point(185, 197);
            this.txtAlarmHostNotAtMeetingPoint.MenuManager = this.barManager1;
            this.txtAlarmHostNotAtMeetingPoint.Name = "txtAlarmHostNotAtMeetingPoint";
            this.txtAlarmHostNotAtMeetingPoint.Properties.MaxLength = 100;
            this.txtAlarmHostNotAtMeetingPoint.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmHostNotAtMeetingPoint.TabIndex = 7;
            // 
            // lblAlarmHostNotAtMeetingPoint
            // 
            this.lblAlarmHostNotAtMeetingPoint.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmHostNotAtMeetingPoint.Location = new System.Drawing.Point(20, 200);
            this.lblAlarmHostNotAtMeetingPoint.Name = "lblAlarmHostNotAtMeetingPoint";
            this.lblAlarmHostNotAtMeetingPoint.Size = new System.Drawing.Size(154, 13);
            this.lblAlarmHostNotAtMeetingPoint.TabIndex = 79;
            this.lblAlarmHostNotAtMeetingPoint.Text = "Nej, inte vid uppsamlingsplatsen";
            // 
            // lblAlarmHostAtMeetingPoint
            // 
            this.lblAlarmHostAtMeetingPoint.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmHostAtMeetingPoint.Location = new System.Drawing.Point(20, 170);
            this.lblAlarmHostAtMeetingPoint.Name = "lblAlarmHostAtMeetingPoint";
            this.lblAlarmHostAtMeetingPoint.Size = new System.Drawing.Size(128, 13);
            this.lblAlarmHostAtMeetingPoint.TabIndex = 78;
            this.lblAlarmHostAtMeetingPoint.Text = "Ja, vid uppsamlingsplatsen";
            // 
            // lblAlarmHostInfo
            // 
            this.lblAlarmHostInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmHostInfo.Location = new System.Drawing.Point(20, 140);
            this.lblAlarmHostInfo.Name = "lblAlarmHostInfo";
            this.lblAlarmHostInfo.Size = new System.Drawing.Size(56, 13);
            this.lblAlarmHostInfo.TabIndex = 77;
            this.lblAlarmHostInfo.Text = "Information";
            // 
            // txtAlarmHostTitle
            // 
            this.txtAlarmHostTitle.EnterMoveNextControl = true;
            this.txtAlarmHostTitle.Location = new System.Drawing.Point(185, 17);
            this.txtAlarmHostTitle.MenuManager = this.barManager1;
            this.txtAlarmHostTitle.Name = "txtAlarmHostTitle";
            this.txtAlarmHostTitle.Properties.MaxLength = 50;
            this.txtAlarmHostTitle.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmHostTitle.TabIndex = 1;
            // 
            // lblAlarmHostTitle
            // 
            this.lblAlarmHostTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmHostTitle.Location = new System.Drawing.Point(20, 20);
            this.lblAlarmHostTitle.Name = "lblAlarmHostTitle";
            this.lblAlarmHostTitle.Size = new System.Drawing.Size(20, 13);
            this.lblAlarmHostTitle.TabIndex = 73;
            this.lblAlarmHostTitle.Text = "Titel";
            // 
            // lblAlarmHostVisitor
            // 
            this.lblAlarmHostVisitor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmHostVisitor.Location = new System.Drawing.Point(20, 110);
            this.lblAlarmHostVisitor.Name = "lblAlarmHostVisitor";
            this.lblAlarmHostVisitor.Size = new System.Drawing.Size(44, 13);
            this.lblAlarmHostVisitor.TabIndex = 74;
            this.lblAlarmHostVisitor.Text = "Besökare";
            // 
            // txtAlarmHostVisitor
            // 
            this.txtAlarmHostVisitor.EnterMoveNextControl = true;
            this.txtAlarmHostVisitor.Location = new System.Drawing.Point(185, 107);
            this.txtAlarmHostVisitor.MenuManager = this.barManager1;
            this.txtAlarmHostVisitor.Name = "txtAlarmHostVisitor";
            this.txtAlarmHostVisitor.Properties.MaxLength = 30;
            this.txtAlarmHostVisitor.Size = new System.Drawing.Size(339, 20);
            this.txtAlarmHostVisitor.TabIndex = 4;
            // 
            // txtAlarmHostTime
            // 
            this.txtAlarmHostTime.EnterMoveNextControl = true;
            this.txtAlarmHostTime.Location = new System.Drawing.Point(185, 47);
            this.txtAlarmHostTime.MenuManager = this.barManager1;
            this.txtAlarmHostTime.Name = "txtAlarmHostTime";
            this.txtAlarmHostTime.Properties.MaxLength = 30;
            this.txtAlarmHostTime.Size = new System.Drawing.Size(187, 20);
            this.txtAlarmHostTime.TabIndex = 2;
            // 
            // lblAlarmHostName
            // 
            this.lblAlarmHostName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmHostName.Location = new System.Drawing.Point(20, 80);
            this.lblAlarmHostName.Name = "lblAlarmHostName";
            this.lblAlarmHostName.Size = new System.Drawing.Size(27, 13);
            this.lblAlarmHostName.TabIndex = 76;
            this.lblAlarmHostName.Text = "Namn";
            // 
            // txtAlarmHostName
            // 
            this.txtAlarmHostName.EnterMoveNextControl = true;
            this.txtAlarmHostName.Location = new System.Drawing.Point(185, 77);
            this.txtAlarmHostName.MenuManager = this.barManager1;
            this.txtAlarmHostName.Name = "txtAlarmHostName";
            this.txtAlarmHostName.Properties.MaxLength = 30;
            this.txtAlarmHostName.Size = new System.Drawing.Size(187, 20);
            this.txtAlarmHostName.TabIndex = 3;
            // 
            // lblAlarmHostTime
            // 
            this.lblAlarmHostTime.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmHostTime.Location = new System.Drawing.Point(20, 50);
        }
    }
}

#endregion
