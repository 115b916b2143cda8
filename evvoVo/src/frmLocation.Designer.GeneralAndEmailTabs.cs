using System;
using System.Runtime.Versioning;

namespace evvoVo
{

    public partial class frmLocation : QUALATRA.Core._PrototypeForm
    {

        /// <summary>
        /// Component designer 
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocation));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tabPageGeneralSettings.Controls.Add(this.gcTimeSettings);
            this.tabPageGeneralSettings.Controls.Add(this.lblActivatedInDays);
            this.tabPageGeneralSettings.Controls.Add(this.spinPhotoDaysDelete);
            this.tabPageGeneralSettings.Controls.Add(this.lblDeleteApplicationAfter);
            this.tabPageGeneralSettings.Controls.Add(this.grGDPR);
            this.tabPageGeneralSettings.Controls.Add(this.txtExitPassword);
            this.tabPageGeneralSettings.Controls.Add(this.lblLogoutPassword);
            this.tabPageGeneralSettings.Controls.Add(this.cbShowFieldDepartmentInDropdown);
            this.tabPageGeneralSettings.Controls.Add(this.cbActivateSignleSignOn);
            this.tabPageGeneralSettings.Controls.Add(this.checkActivateTemporaryCheckOut);
            this.tabPageGeneralSettings.Name = "tabPageGeneralSettings";
            this.tabPageGeneralSettings.Size = new System.Drawing.Size(1159, 610);
            this.tabPageGeneralSettings.Text = "Generella inställningar";

            // 
            // spinQueReminderNumbersBefore
            // 
            this.spinQueReminderNumbersBefore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinQueReminderNumbersBefore.Location = new System.Drawing.Point(1010, 537);
            this.spinQueReminderNumbersBefore.MenuManager = this.barManager1;
            this.spinQueReminderNumbersBefore.Name = "spinQueReminderNumbersBefore";
            this.spinQueReminderNumbersBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinQueReminderNumbersBefore.Properties.Mask.EditMask = "n0";
            this.spinQueReminderNumbersBefore.Size = new System.Drawing.Size(54, 20);
            this.spinQueReminderNumbersBefore.TabIndex = 154;
            // 
            // lblQueNumbersBefore
            // 
            this.lblQueNumbersBefore.Location = new System.Drawing.Point(845, 540);
            this.lblQueNumbersBefore.Name = "lblQueNumbersBefore";
            this.lblQueNumbersBefore.Size = new System.Drawing.Size(151, 13);
            this.lblQueNumbersBefore.TabIndex = 155;
            this.lblQueNumbersBefore.Text = "Antal nummer innan påminnelse";
            // 
            // checkEnableQueReminderSms
            // 
            this.checkEnableQueReminderSms.AutoSize = true;
            this.checkEnableQueReminderSms.Location = new System.Drawing.Point(845, 514);
            this.checkEnableQueReminderSms.Name = "checkEnableQueReminderSms";
            this.checkEnableQueReminderSms.Size = new System.Drawing.Size(144, 17);
            this.checkEnableQueReminderSms.TabIndex = 153;
            this.checkEnableQueReminderSms.Text = "Aktivera påminnelse-sms";
            this.checkEnableQueReminderSms.UseVisualStyleBackColor = true;
            // 
            // lblQueSms
            // 
            this.lblQueSms.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblQueSms.Location = new System.Drawing.Point(845, 483);
            this.lblQueSms.Name = "lblQueSms";
            this.lblQueSms.Size = new System.Drawing.Size(60, 13);
            this.lblQueSms.TabIndex = 152;
            this.lblQueSms.Text = "Kölapps-Sms";
            // 
            // checkAutoLogOut
            // 
            this.checkAutoLogOut.AutoSize = true;
            this.checkAutoLogOut.Location = new System.Drawing.Point(845, 412);
            this.checkAutoLogOut.Name = "checkAutoLogOut";
            this.checkAutoLogOut.Size = new System.Drawing.Size(174, 17);
            this.checkAutoLogOut.TabIndex = 151;
            this.checkAutoLogOut.Text = "Aktivera automatisk utloggning";
            this.checkAutoLogOut.UseVisualStyleBackColor = true;
            // 
            // lblAutoLogOut
            // 
            this.lblAutoLogOut.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAutoLogOut.Location = new System.Drawing.Point(845, 382);
            this.lblAutoLogOut.Name = "lblAutoLogOut";
            this.lblAutoLogOut.Size = new System.Drawing.Size(106, 13);
            this.lblAutoLogOut.TabIndex = 150;
            this.lblAutoLogOut.Text = "Automatisk utloggning";
            // 
            // chCreatePDFOnCheckOut
            // 
            this.chCreatePDFOnCheckOut.AutoSize = true;
            this.chCreatePDFOnCheckOut.Location = new System.Drawing.Point(845, 327);
            this.chCreatePDFOnCheckOut.Name = "chCreatePDFOnCheckOut";
            this.chCreatePDFOnCheckOut.Size = new System.Drawing.Size(154, 17);
            this.chCreatePDFOnCheckOut.TabIndex = 149;
            this.chCreatePDFOnCheckOut.Text = "Skapa PDF vid utcheckning";
            this.chCreatePDFOnCheckOut.UseVisualStyleBackColor = true;
            // 
            // lblMinutesParentes
            // 
            this.lblMinutesParentes.Location = new System.Drawing.Point(1030, 270);
            this.lblMinutesParentes.Name = "lblMinutesParentes";
            this.lblMinutesParentes.Size = new System.Drawing.Size(44, 13);
            this.lblMinutesParentes.TabIndex = 148;
            this.lblMinutesParentes.Text = "(minuter)";
            // 
            // spinDefaultCheckOutMinutes
            // 
            this.spinDefaultCheckOutMinutes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDefaultCheckOutMinutes.Location = new System.Drawing.Point(970, 267);
            this.spinDefaultCheckOutMinutes.MenuManager = this.barManager1;
            this.spinDefaultCheckOutMinutes.Name = "spinDefaultCheckOutMinutes";
            this.spinDefaultCheckOutMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDefaultCheckOutMinutes.Properties.Mask.EditMask = "n0";
            this.spinDefaultCheckOutMinutes.Size = new System.Drawing.Size(54, 20);
            this.spinDefaultCheckOutMinutes.TabIndex = 146;
            // 
            // lblDefaultCheckOutTime
            // 
            this.lblDefaultCheckOutTime.Location = new System.Drawing.Point(845, 270);
            this.lblDefaultCheckOutTime.Name = "lblDefaultCheckOutTime";
            this.lblDefaultCheckOutTime.Size = new System.Drawing.Size(112, 13);
            this.lblDefaultCheckOutTime.TabIndex = 147;
            this.lblDefaultCheckOutTime.Text = "Default utcheckningstid";
            // 
            // chActivateDefCheckoutByCompany
            // 
            this.chActivateDefCheckoutByCompany.AutoSize = true;
            this.chActivateDefCheckoutByCompany.Location = new System.Drawing.Point(845, 300);
            this.chActivateDefCheckoutByCompany.Name = "chActivateDefCheckoutByCompany";
            this.chActivateDefCheckoutByCompany.Size = new System.Drawing.Size(201, 17);
            this.chActivateDefCheckoutByCompany.TabIndex = 145;
            this.chActivateDefCheckoutByCompany.Text = "Aktivera utcheckningstid per företag";
            this.chActivateDefCheckoutByCompany.UseVisualStyleBackColor = true;
            // 
            // lblCheckOutTime
            // 
            this.lblCheckOutTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblCheckOutTime.Location = new System.Drawing.Point(845, 240);
            this.lblCheckOutTime.Name = "lblCheckOutTime";
            this.lblCheckOutTime.Size = new System.Drawing.Size(75, 13);
            this.lblCheckOutTime.TabIndex = 144;
            this.lblCheckOutTime.Text = "Utcheckningstid";
            // 
            // lblSecondsPar
            // 
            this.lblSecondsPar.Location = new System.Drawing.Point(1051, 200);
            this.lblSecondsPar.Name = "lblSecondsPar";
            this.lblSecondsPar.Size = new System.Drawing.Size(52, 13);
            this.lblSecondsPar.TabIndex = 143;
            this.lblSecondsPar.Text = "(sekunder)";
            // 
            // spinCVUpdateSeconds
            // 
            this.spinCVUpdateSeconds.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCVUpdateSeconds.Location = new System.Drawing.Point(991, 197);
            this.spinCVUpdateSeconds.MenuManager = this.barManager1;
            this.spinCVUpdateSeconds.Name = "spinCVUpdateSeconds";
            this.spinCVUpdateSeconds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCVUpdateSeconds.Properties.Mask.EditMask = "n0";
            this.spinCVUpdateSeconds.Size = new System.Drawing.Size(54, 20);
            this.spinCVUpdateSeconds.TabIndex = 141;
            // 
            // lblUpdateVisitorsView
            // 
            this.lblUpdateVisitorsView.Location = new System.Drawing.Point(845, 200);
            this.lblUpdateVisitorsView.Name = "lblUpdateVisitorsView";
            this.lblUpdateVisitorsView.Size = new System.Drawing.Size(134, 13);
            this.lblUpdateVisitorsView.TabIndex = 142;
            this.lblUpdateVisitorsView.Text = "Uppdatera besökslista varje";
            // 
            // cbStartOpenVisitorsView
            // 
            this.cbStartOpenVisitorsView.AutoSize = true;
            this.cbStartOpenVisitorsView.Location = new System.Drawing.Point(909, 66);
            this.cbStartOpenVisitorsView.Name = "cbStartOpenVisitorsView";
            this.cbStartOpenVisitorsView.Size = new System.Drawing.Size(194, 17);
            this.cbStartOpenVisitorsView.TabIndex = 140;
            this.cbStartOpenVisitorsView.Text = "Vid start öppna fönstret besökarvy";
            this.cbStartOpenVisitorsView.UseVisualStyleBackColor = true;
            // 
            // cbShowConfirmBox
            // 
            this.cbShowConfirmBox.AutoSize = true;
            this.cbShowConfirmBox.Location = new System.Drawing.Point(525, 66);
            this.cbShowConfirmBox.Name = "cbShowConfirmBox";
            this.cbShowConfirmBox.Size = new System.Drawing.Size(232, 17);
            this.cbShowConfirmBox.TabIndex = 139;
            this.cbShowConfirmBox.Text = "Visa bekräftelsemeddelande vid check in/ut";
            this.cbShowConfirmBox.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoActivateUndoCheckIn
            // 
            this.checkBoxEvvoVoActivateUndoCheckIn.AutoSize = true;
            this.checkBoxEvvoVoActivateUndoCheckIn.Location = new System.Drawing.Point(525, 20);
            this.checkBoxEvvoVoActivateUndoCheckIn.Name = "checkBoxEvvoVoActivateUndoCheckIn";
            this.checkBoxEvvoVoActivateUndoCheckIn.Size = new System.Drawing.Size(156, 17);
            this.checkBoxEvvoVoActivateUndoCheckIn.TabIndex = 138;
            this.checkBoxEvvoVoActivateUndoCheckIn.Text = "Aktivera Ångra incheckning";
            this.checkBoxEvvoVoActivateUndoCheckIn.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoActivateUndoCheckOut
            // 
            this.checkBoxEvvoVoActivateUndoCheckOut.AutoSize = true;
            this.checkBoxEvvoVoActivateUndoCheckOut.Location = new System.Drawing.Point(525, 43);
            this.checkBoxEvvoVoActivateUndoCheckOut.Name = "checkBoxEvvoVoActivateUndoCheckOut";
            this.checkBoxEvvoVoActivateUndoCheckOut.Size = new System.Drawing.Size(158, 17);
            this.checkBoxEvvoVoActivateUndoCheckOut.TabIndex = 137;
            this.checkBoxEvvoVoActivateUndoCheckOut.Text = "Aktivera Ångra utcheckning";
            this.checkBoxEvvoVoActivateUndoCheckOut.UseVisualStyleBackColor = true;
            // 
            // gcTimeSettings
            // 
            this.gcTimeSettings.Controls.Add(this.dateLongDateExample);
            this.gcTimeSettings.Controls.Add(this.dateShortDateExample);
            this.gcTimeSettings.Controls.Add(this.lblTimeNotificationsExplain);
            this.gcTimeSettings.Controls.Add(this.lblWhatNotationsMean);
            this.gcTimeSettings.Controls.Add(this.lblExample1);
            this.gcTimeSettings.Controls.Add(this.lblExample);
            this.gcTimeSettings.Controls.Add(this.comboTimeLong);
            this.gcTimeSettings.Controls.Add(this.lblLongDate);
            this.gcTimeSettings.Controls.Add(this.comboTimeShort);
            this.gcTimeSettings.Controls.Add(this.lblShortDate);
            this.gcTimeSettings.Location = new System.Drawing.Point(12, 358);
            this.gcTimeSettings.Name = "gcTimeSettings";
            this.gcTimeSettings.Size = new System.Drawing.Size(736, 212);
            this.gcTimeSettings.TabIndex = 136;
            this.gcTimeSettings.Text = "Tidsinställningar";
            // 
            // dateLongDateExample
            // 
            this.dateLongDateExample.EditValue = null;
            this.dateLongDateExample.Enabled = false;
            this.dateLongDateExample.Location = new System.Drawing.Point(494, 91);
            this.dateLongDateExample.MenuManager = this.barManager1;
            this.dateLongDateExample.Name = "dateLongDateExample";
            this.dateLongDateExample.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateLongDateExample.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.dateLongDateExample.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateLongDateExample.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.dateLongDateExample.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLongDateExample.Size = new System.Drawing.Size(223, 20);
            this.dateLongDateExample.TabIndex = 106;
            this.dateLongDateExample.Visible = false;
            // 
            // dateShortDateExample
            // 
            this.dateShortDateExample.EditValue = null;
            this.dateShortDateExample.Enabled = false;
            this.dateShortDateExample.Location = new System.Drawing.Point(494, 49);
            this.dateShortDateExample.MenuManager = this.barManager1;
            this.dateShortDateExample.Name = "dateShortDateExample";
            this.dateShortDateExample.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateShortDateExample.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.dateShortDateExample.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateShortDateExample.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.dateShortDateExample.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateShortDateExample.Size = new System.Drawing.Size(223, 20);
            this.dateShortDateExample.TabIndex = 105;
            this.dateShortDateExample.Visible = false;
            // 
            // lblTimeNotificationsExplain
            // 
            this.lblTimeNotificationsExplain.Location = new System.Drawing.Point(18, 172);
            this.lblTimeNotificationsExplain.Name = "lblTimeNotificationsExplain";
            this.lblTimeNotificationsExplain.Size = new System.Drawing.Size(241, 13);
            this.lblTimeNotificationsExplain.TabIndex = 104;
            this.lblTimeNotificationsExplain.Text = "d,dd=dag; ddd,dddd=veckodag; M=månad; y=år";
            // 
            // lblWhatNotationsMean
            // 
            this.lblWhatNotationsMean.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblWhatNotationsMean.Location = new System.Drawing.Point(18, 141);
            this.lblWhatNotationsMean.Name = "lblWhatNotationsMean";
            this.lblWhatNotationsMean.Size = new System.Drawing.Size(140, 13);
            this.lblWhatNotationsMean.TabIndex = 103;
            this.lblWhatNotationsMean.Text = "Vad beteckningarna betyder:";
            // 
            // lblExample1
            // 
            this.lblExample1.Location = new System.Drawing.Point(415, 94);
            this.lblExample1.Name = "lblExample1";
            this.lblExample1.Size = new System.Drawing.Size(40, 13);
            this.lblExample1.TabIndex = 100;
            this.lblExample1.Text = "Exempel";
            this.lblExample1.Visible = false;
            // 
            // lblExample
            // 
            this.lblExample.Location = new System.Drawing.Point(415, 52);
            this.lblExample.Name = "lblExample";
            this.lblExample.Size = new System.Drawing.Size(40, 13);
            this.lblExample.TabIndex = 99;
            this.lblExample.Text = "Exempel";
            this.lblExample.Visible = false;
            // 
            // comboTimeLong
            // 
            this.comboTimeLong.Location = new System.Drawing.Point(151, 91);
            this.comboTimeLong.MenuManager = this.barManager1;
            this.comboTimeLong.Name = "comboTimeLong";
            this.comboTimeLong.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTimeLong.Properties.Items.AddRange(new object[] {
            "dddd, d MMMM yyyy",
            "d MMMM yyyy"});
            this.comboTimeLong.Size = new System.Drawing.Size(216, 20);
            this.comboTimeLong.TabIndex = 98;
            // 
            // lblLongDate
            // 
            this.lblLongDate.Location = new System.Drawing.Point(18, 94);
            this.lblLongDate.Name = "lblLongDate";
            this.lblLongDate.Size = new System.Drawing.Size(60, 13);
            this.lblLongDate.TabIndex = 97;
            this.lblLongDate.Text = "Långt datum";
            // 
            // comboTimeShort
            // 
            this.comboTimeShort.Location = new System.Drawing.Point(151, 49);
            this.comboTimeShort.MenuManager = this.barManager1;
            this.comboTimeShort.Name = "comboTimeShort";
            this.comboTimeShort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTimeShort.Properties.Items.AddRange(new object[] {
            "d/M/yyyy",
            "dd/MM/yyyy",
            "d/M/yy",
            "dd/MM/yy",
            "dd/MMM/yyyy",
            "yyyy-MM-dd"});
            this.comboTimeShort.Size = new System.Drawing.Size(216, 20);
            this.comboTimeShort.TabIndex = 96;
            // 
            // lblShortDate
            // 
            this.lblShortDate.Location = new System.Drawing.Point(18, 52);
            this.lblShortDate.Name = "lblShortDate";
            this.lblShortDate.Size = new System.Drawing.Size(53, 13);
            this.lblShortDate.TabIndex = 95;
            this.lblShortDate.Text = "Kort datum";
            // 
            // lblActivatedInDays
            // 
            this.lblActivatedInDays.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblActivatedInDays.Location = new System.Drawing.Point(283, 153);
            this.lblActivatedInDays.Name = "lblActivatedInDays";
            this.lblActivatedInDays.Size = new System.Drawing.Size(115, 13);
            this.lblActivatedInDays.TabIndex = 135;
            this.lblActivatedInDays.Text = "(Aktiveras om dagar>0)";
            // 
            // spinPhotoDaysDelete
            // 
            this.spinPhotoDaysDelete.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPhotoDaysDelete.Location = new System.Drawing.Point(215, 150);
            this.spinPhotoDaysDelete.MenuManager = this.barManager1;
            this.spinPhotoDaysDelete.Name = "spinPhotoDaysDelete";
            this.spinPhotoDaysDelete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPhotoDaysDelete.Properties.Mask.EditMask = "n0";
            this.spinPhotoDaysDelete.Properties.MaxValue = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.spinPhotoDaysDelete.Size = new System.Drawing.Size(62, 20);
            this.spinPhotoDaysDelete.TabIndex = 133;
            // 
            // lblDeleteApplicationAfter
            // 
            this.lblDeleteApplicationAfter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDeleteApplicationAfter.Location = new System.Drawing.Point(20, 154);
            this.lblDeleteApplicationAfter.Name = "lblDeleteApplicationAfter";
            this.lblDeleteApplicationAfter.Size = new System.Drawing.Size(185, 13);
            this.lblDeleteApplicationAfter.TabIndex = 134;
            this.lblDeleteApplicationAfter.Text = "Radera ansökningar efter antal dagar:";
            // 
            // grGDPR
            // 
            this.grGDPR.Controls.Add(this.lblActivatedInDays2);
            this.grGDPR.Controls.Add(this.spinGDPR);
            this.grGDPR.Controls.Add(this.lblAutoRemoveGDPR);
            this.grGDPR.Controls.Add(this.lblRemoveVisitsAfter);
            this.grGDPR.Controls.Add(this.timeGDPR);
            this.grGDPR.Controls.Add(this.lblRemoveEveryDayAt);
            this.grGDPR.Controls.Add(this.chRTBF);
            this.grGDPR.Location = new System.Drawing.Point(12, 194);
            this.grGDPR.Name = "grGDPR";
            this.grGDPR.Size = new System.Drawing.Size(736, 147);
            this.grGDPR.TabIndex = 132;
            this.grGDPR.Text = "GDPR";
            // 
            // lblActivatedInDays2
            // 
            this.lblActivatedInDays2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblActivatedInDays2.Location = new System.Drawing.Point(286, 59);
            this.lblActivatedInDays2.Name = "lblActivatedInDays2";
            this.lblActivatedInDays2.Size = new System.Drawing.Size(115, 13);
            this.lblActivatedInDays2.TabIndex = 130;
            this.lblActivatedInDays2.Text = "(Aktiveras om dagar>0)";
            // 
            // spinGDPR
            // 
            this.spinGDPR.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGDPR.Location = new System.Drawing.Point(218, 56);
            this.spinGDPR.MenuManager = this.barManager1;
            this.spinGDPR.Name = "spinGDPR";
            this.spinGDPR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinGDPR.Properties.Mask.EditMask = "n0";
            this.spinGDPR.Properties.MaxValue = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.spinGDPR.Size = new System.Drawing.Size(62, 20);
            this.spinGDPR.TabIndex = 128;
            // 
            // lblAutoRemoveGDPR
            // 
            this.lblAutoRemoveGDPR.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAutoRemoveGDPR.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblAutoRemoveGDPR.Location = new System.Drawing.Point(436, 32);
            this.lblAutoRemoveGDPR.Name = "lblAutoRemoveGDPR";
            this.lblAutoRemoveGDPR.Size = new System.Drawing.Size(117, 13);
            this.lblAutoRemoveGDPR.TabIndex = 82;
            this.lblAutoRemoveGDPR.Text = "Automatisk radering";
            // 
            // lblRemoveVisitsAfter
            // 
            this.lblRemoveVisitsAfter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRemoveVisitsAfter.Location = new System.Drawing.Point(23, 60);
            this.lblRemoveVisitsAfter.Name = "lblRemoveVisitsAfter";
            this.lblRemoveVisitsAfter.Size = new System.Drawing.Size(155, 13);
            this.lblRemoveVisitsAfter.TabIndex = 129;
            this.lblRemoveVisitsAfter.Text = "Radera besök efter antal dagar:";
            // 
            // timeGDPR
            // 
            this.timeGDPR.EditValue = new System.DateTime(2016, 1, 5, 0, 0, 0, 0);
            this.timeGDPR.Location = new System.Drawing.Point(597, 52);
            this.timeGDPR.MenuManager = this.barManager1;
            this.timeGDPR.Name = "timeGDPR";
            this.timeGDPR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeGDPR.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeGDPR.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeGDPR.Properties.EditFormat.FormatString = "HH:mm";
            this.timeGDPR.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeGDPR.Properties.Mask.EditMask = "HH:mm";
            this.timeGDPR.Size = new System.Drawing.Size(62, 20);
            this.timeGDPR.TabIndex = 2;
            // 
            // lblRemoveEveryDayAt
            // 
            this.lblRemoveEveryDayAt.Location = new System.Drawing.Point(436, 55);
            this.lblRemoveEveryDayAt.Name = "lblRemoveEveryDayAt";
            this.lblRemoveEveryDayAt.Size = new System.Drawing.Size(130, 13);
            this.lblRemoveEveryDayAt.TabIndex = 1;
            this.lblRemoveEveryDayAt.Text = "Radering varje dag klockan";
            // 
            // chRTBF
            // 
            this.chRTBF.AutoSize = true;
            this.chRTBF.Location = new System.Drawing.Point(438, 85);
            this.chRTBF.Name = "chRTBF";
            this.chRTBF.Size = new System.Drawing.Size(221, 17);
            this.chRTBF.TabIndex = 131;
            this.chRTBF.Text = "Aktivera \'Right To Be Forgotten\' funktion";
            this.chRTBF.UseVisualStyleBackColor = true;
            // 
            // txtExitPassword
            // 
            this.txtExitPassword.Location = new System.Drawing.Point(183, 107);
            this.txtExitPassword.Name = "txtExitPassword";
            this.txtExitPassword.Size = new System.Drawing.Size(270, 20);
            this.txtExitPassword.TabIndex = 120;
            // 
            // lblLogoutPassword
            // 
            this.lblLogoutPassword.Location = new System.Drawing.Point(20, 110);
            this.lblLogoutPassword.Name = "lblLogoutPassword";
            this.lblLogoutPassword.Size = new System.Drawing.Size(114, 13);
            this.lblLogoutPassword.TabIndex = 121;
            this.lblLogoutPassword.Text = "Lösenord för utloggning";
            // 
            // cbShowFieldDepartmentInDropdown
            // 
            this.cbShowFieldDepartmentInDropdown.AutoSize = true;
            this.cbShowFieldDepartmentInDropdown.Location = new System.Drawing.Point(20, 20);
            this.cbShowFieldDepartmentInDropdown.Name = "cbShowFieldDepartmentInDropdown";
            this.cbShowFieldDepartmentInDropdown.Size = new System.Drawing.Size(221, 17);
            this.cbShowFieldDepartmentInDropdown.TabIndex = 105;
            this.cbShowFieldDepartmentInDropdown.Text = "Visa fältet avdelning i drop down menyer";
            this.cbShowFieldDepartmentInDropdown.UseVisualStyleBackColor = true;
            // 
            // cbActivateSignleSignOn
            // 
            this.cbActivateSignleSignOn.AutoSize = true;
            this.cbActivateSignleSignOn.Location = new System.Drawing.Point(20, 50);
            this.cbActivateSignleSignOn.Name = "cbActivateSignleSignOn";
            this.cbActivateSignleSignOn.Size = new System.Drawing.Size(141, 17);
            this.cbActivateSignleSignOn.TabIndex = 110;
            this.cbActivateSignleSignOn.Text = "Aktivera \'Single Sign On\'";
            this.cbActivateSignleSignOn.UseVisualStyleBackColor = true;
            // 
            // checkActivateTemporaryCheckOut
            // 
            this.checkActivateTemporaryCheckOut.AutoSize = true;
            this.checkActivateTemporaryCheckOut.Location = new System.Drawing.Point(20, 80);
            this.checkActivateTemporaryCheckOut.Name = "checkActivateTemporaryCheckOut";
            this.checkActivateTemporaryCheckOut.Size = new System.Drawing.Size(173, 17);
            this.checkActivateTemporaryCheckOut.TabIndex = 115;
            this.checkActivateTemporaryCheckOut.Text = "Aktivera temporär utcheckning";
            this.checkActivateTemporaryCheckOut.UseVisualStyleBackColor = true;
            // 
            // tabPageEmailSettings
            // 
            this.tabPageEmailSettings.Controls.Add(this.gcReminder);
            this.tabPageEmailSettings.Controls.Add(this.gcEmailOptions);
            this.tabPageEmailSettings.Controls.Add(this.gcEmailSettings);
            this.tabPageEmailSettings.Name = "tabPageEmailSettings";
            this.tabPageEmailSettings.Size = new System.Drawing.Size(1159, 610);
            this.tabPageEmailSettings.Text = "E-post meddelanden";
            // 
            // gcReminder
            // 
            this.gcReminder.Controls.Add(this.spinMinutesBefore);
            this.gcReminder.Controls.Add(this.spinDaysBefore);
            this.gcReminder.Controls.Add(this.lblMinutesBefore);
            this.gcReminder.Controls.Add(this.lblDaysBefore);
            this.gcReminder.Controls.Add(this.panelControl4);
            this.gcReminder.Controls.Add(this.timeEditReminderTime);
            this.gcReminder.Controls.Add(this.lblReminderTime);
            this.gcReminder.Controls.Add(this.checkEnableReminder);
            this.gcReminder.Location = new System.Drawing.Point(876, 10);
            this.gcReminder.Name = "gcReminder";
            this.gcReminder.Size = new System.Drawing.Size(270, 210);
            this.gcReminder.TabIndex = 0;
            this.gcReminder.Text = "Påminnelse";
            // 
            // spinMinutesBefore
            // 
            this.spinMinutesBefore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinutesBefore.Location = new System.Drawing.Point(78, 144);
            this.spinMinutesBefore.MenuManager = this.barManager1;
            this.spinMinutesBefore.Name = "spinMinutesBefore";
            this.spinMinutesBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinutesBefore.Properties.Mask.EditMask = "n0";
            this.spinMinutesBefore.Size = new System.Drawing.Size(42, 20);
            this.spinMinutesBefore.TabIndex = 3;
            // 
            // spinDaysBefore
            // 
            this.spinDaysBefore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDaysBefore.Location = new System.Drawing.Point(78, 113);
            this.spinDaysBefore.MenuManager = this.barManager1;
            this.spinDaysBefore.Name = "spinDaysBefore";
            this.spinDaysBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDaysBefore.Properties.Mask.EditMask = "n0";
            this.spinDaysBefore.Size = new System.Drawing.Size(42, 20);
            this.spinDaysBefore.TabIndex = 1;
            // 
            // lblMinutesBefore
            // 
            this.lblMinutesBefore.Location = new System.Drawing.Point(5, 147);
            this.lblMinutesBefore.Name = "lblMinutesBefore";
            this.lblMinutesBefore.Size = new System.Drawing.Size(65, 13);
            this.lblMinutesBefore.TabIndex = 109;
            this.lblMinutesBefore.Text = "Minuter innan";
            // 
            // lblDaysBefore
            // 
            this.lblDaysBefore.Location = new System.Drawing.Point(5, 116);
            this.lblDaysBefore.Name = "lblDaysBefore";
            this.lblDaysBefore.Size = new System.Drawing.Size(58, 13);
            this.lblDaysBefore.TabIndex = 108;
            this.lblDaysBefore.Text = "Dagar innan";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.pictureEdit1);
            this.panelControl4.Controls.Add(this.lblReminderInfoMessage);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 21);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(266, 46);
            this.panelControl4.TabIndex = 103;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(7, 1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(40, 40);
            this.pictureEdit1.TabIndex = 99;
            // 
            // lblReminderInfoMessage
            // 
            this.lblReminderInfoMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblReminderInfoMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblReminderInfoMessage.Location = new System.Drawing.Point(50, 7);
            this.lblReminderInfoMessage.Name = "lblReminderInfoMessage";
            this.lblReminderInfoMessage.Size = new System.Drawing.Size(201, 38);
            this.lblReminderInfoMessage.TabIndex = 99;
            this.lblReminderInfoMessage.Text = "Om aktiverat så skickas en påminnelse till besökaren/besöksmottagaren";
            // 
            // timeEditReminderTime
            // 
            this.timeEditReminderTime.EditValue = new System.DateTime(2016, 1, 5, 0, 0, 0, 0);
            this.timeEditReminderTime.Location = new System.Drawing.Point(204, 113);
            this.timeEditReminderTime.MenuManager = this.barManager1;
            this.timeEditReminderTime.Name = "timeEditReminderTime";
            this.timeEditReminderTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditReminderTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditReminderTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeEditReminderTime.Properties.EditFormat.FormatString = "HH:mm";
            this.timeEditReminderTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeEditReminderTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditReminderTime.Size = new System.Drawing.Size(62, 20);
            this.timeEditReminderTime.TabIndex = 2;
            // 
            // lblReminderTime
            // 
            this.lblReminderTime.Location = new System.Drawing.Point(133, 116);
            this.lblReminderTime.Name = "lblReminderTime";
            this.lblReminderTime.Size = new System.Drawing.Size(65, 13);
            this.lblReminderTime.TabIndex = 89;
            this.lblReminderTime.Text = "Påminnelsetid";
            // 
            // checkEnableReminder
            // 
            this.checkEnableReminder.AutoSize = true;
            this.checkEnableReminder.Location = new System.Drawing.Point(8, 75);
            this.checkEnableReminder.Name = "checkEnableReminder";
            this.checkEnableReminder.Size = new System.Drawing.Size(122, 17);
            this.checkEnableReminder.TabIndex = 0;
            this.checkEnableReminder.Text = "Aktivera påminnelse";
            this.checkEnableReminder.UseVisualStyleBackColor = true;
            // 
            // gcEmailOptions
            // 
            this.gcEmailOptions.Controls.Add(this.txtEmailAddressDefaultAtArrival);
            this.gcEmailOptions.Controls.Add(this.lblEmailAddressDefaultAtArrival);
            this.gcEmailOptions.Controls.Add(this.lueEmailToVisitorOnApprovedVisitApplication);
            this.gcEmailOptions.Controls.Add(this.lblAtApprovededVisitApplication);
            this.gcEmailOptions.Controls.Add(this.lueEmailToVisitorOnRejectedVisitApplication);
            this.gcEmailOptions.Controls.Add(this.lblAtRejectedVisitApplication);
            this.gcEmailOptions.Controls.Add(this.lueEmailToHostOnCreatingNewEmployee);
            this.gcEmailOptions.Controls.Add(this.lblAtNewHost);
            this.gcEmailOptions.Controls.Add(this.lueEmailToHostOnReminderBooking);
            this.gcEmailOptions.Controls.Add(this.lueEmailToVisitorOnReminderBooking);
            this.gcEmailOptions.Controls.Add(this.lblAtReminder);
            this.gcEmailOptions.Controls.Add(this.lueEmailToHostOnDeleteBooking);
            this.gcEmailOptions.Controls.Add(this.lueEmailToHostOnReBooking);
            this.gcEmailOptions.Controls.Add(this.lueEmailToVisitorOnVisitorCheckOut);
            this.gcEmailOptions.Controls.Add(this.lueEmailToHostOnVisitorCheckOut);
            this.gcEmailOptions.Controls.Add(this.lueEmailToVisitorOnVisitorCheckIn);
            this.gcEmailOptions.Controls.Add(this.lblAtCancelBooking);
            this.gcEmailOptions.Controls.Add(this.lblAtRebook);
            this.gcEmailOptions.Controls.Add(this.lblAtPrebook);
            this.gcEmailOptions.Controls.Add(this.lblAtCheckOut);
            this.gcEmailOptions.Controls.Add(this.lblAtCheckIn);
            this.gcEmailOptions.Controls.Add(this.lblVisitorTitle);
            this.gcEmailOptions.Controls.Add(this.lblHostsTitle);
            this.gcEmailOptions.Controls.Add(this.lblEventTitle);
            this.gcEmailOptions.Controls.Add(this.lueEmailToHostOnVisitorCheckIn);
            this.gcEmailOptions.Controls.Add(this.lueEmailToHostOnPreBooking);
            this.gcEmailOptions.Controls.Add(this.lueEmailToVisitorOnDeleteBooking);
            this.gcEmailOptions.Controls.Add(this.lueEmailToVisitorOnReBooking);
            this.gcEmailOptions.Controls.Add(this.lueEmailToVisitorOnPreBooking);
            this.gcEmailOptions.Location = new System.Drawing.Point(14, 225);
            this.gcEmailOptions.Name = "gcEmailOptions";
            this.gcEmailOptions.Size = new System.Drawing.Size(1132, 380);
            this.gcEmailOptions.TabIndex = 113;
            this.gcEmailOptions.Text = "E-post alternativ";
            // 
            // txtEmailAddressDefaultAtArrival
            // 
            this.txtEmailAddressDefaultAtArrival.Location = new System.Drawing.Point(220, 355);
            this.txtEmailAddressDefaultAtArrival.MenuManager = this.barManager1;
            this.txtEmailAddressDefaultAtArrival.Name = "txtEmailAddressDefaultAtArrival";
            this.txtEmailAddressDefaultAtArrival.Size = new System.Drawing.Size(290, 20);
            this.txtEmailAddressDefaultAtArrival.TabIndex = 16;
            // 
            // lblEmailAddressDefaultAtArrival
            // 
            this.lblEmailAddressDefaultAtArrival.Location = new System.Drawing.Point(220, 335);
            this.lblEmailAddressDefaultAtArrival.Name = "lblEmailAddressDefaultAtArrival";
            this.lblEmailAddressDefaultAtArrival.Size = new System.Drawing.Size(268, 13);
            this.lblEmailAddressDefaultAtArrival.TabIndex = 137;
            this.lblEmailAddressDefaultAtArrival.Text = "Meddelande till förutbestämd e-postadress vid ankomst ";
            // 
            // lueEmailToVisitorOnApprovedVisitApplication
            // 
            this.lueEmailToVisitorOnApprovedVisitApplication.Location = new System.Drawing.Point(560, 307);
            this.lueEmailToVisitorOnApprovedVisitApplication.Name = "lueEmailToVisitorOnApprovedVisitApplication";
            this.lueEmailToVisitorOnApprovedVisitApplication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToVisitorOnApprovedVisitApplication.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToVisitorOnApprovedVisitApplication.Properties.DisplayMember = "description";
            this.lueEmailToVisitorOnApprovedVisitApplication.Properties.DropDownRows = 20;
            this.lueEmailToVisitorOnApprovedVisitApplication.Properties.NullText = "";
            this.lueEmailToVisitorOnApprovedVisitApplication.Properties.PopupWidth = 300;
            this.lueEmailToVisitorOnApprovedVisitApplication.Properties.Tag = "usergroup";
            this.lueEmailToVisitorOnApprovedVisitApplication.Properties.ValueMember = "id";
            this.lueEmailToVisitorOnApprovedVisitApplication.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToVisitorOnApprovedVisitApplication.TabIndex = 15;
            // 
            // lblAtApprovededVisitApplication
            // 
            this.lblAtApprovededVisitApplication.Location = new System.Drawing.Point(20, 310);
            this.lblAtApprovededVisitApplication.Name = "lblAtApprovededVisitApplication";
            this.lblAtApprovededVisitApplication.Size = new System.Drawing.Size(134, 13);
            this.lblAtApprovededVisitApplication.TabIndex = 135;
            this.lblAtApprovededVisitApplication.Text = "Vid godkänd besöksansökan";
            // 
            // lueEmailToVisitorOnRejectedVisitApplication
            // 
            this.lueEmailToVisitorOnRejectedVisitApplication.Location = new System.Drawing.Point(560, 277);
            this.lueEmailToVisitorOnRejectedVisitApplication.Name = "lueEmailToVisitorOnRejectedVisitApplication";
            this.lueEmailToVisitorOnRejectedVisitApplication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToVisitorOnRejectedVisitApplication.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToVisitorOnRejectedVisitApplication.Properties.DisplayMember = "description";
            this.lueEmailToVisitorOnRejectedVisitApplication.Properties.DropDownRows = 20;
            this.lueEmailToVisitorOnRejectedVisitApplication.Properties.NullText = "";
            this.lueEmailToVisitorOnRejectedVisitApplication.Properties.PopupWidth = 300;
            this.lueEmailToVisitorOnRejectedVisitApplication.Properties.Tag = "usergroup";
            this.lueEmailToVisitorOnRejectedVisitApplication.Properties.ValueMember = "id";
            this.lueEmailToVisitorOnRejectedVisitApplication.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToVisitorOnRejectedVisitApplication.TabIndex = 14;
            // 
            // lblAtRejectedVisitApplication
            // 
            this.lblAtRejectedVisitApplication.Location = new System.Drawing.Point(20, 280);
            this.lblAtRejectedVisitApplication.Name = "lblAtRejectedVisitApplication";
            this.lblAtRejectedVisitApplication.Size = new System.Drawing.Size(130, 13);
            this.lblAtRejectedVisitApplication.TabIndex = 133;
            this.lblAtRejectedVisitApplication.Text = "Vid avslådd besöksansökan";
            // 
            // lueEmailToHostOnCreatingNewEmployee
            // 
            this.lueEmailToHostOnCreatingNewEmployee.Location = new System.Drawing.Point(220, 247);
            this.lueEmailToHostOnCreatingNewEmployee.Name = "lueEmailToHostOnCreatingNewEmployee";
            this.lueEmailToHostOnCreatingNewEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToHostOnCreatingNewEmployee.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToHostOnCreatingNewEmployee.Properties.DisplayMember = "description";
            this.lueEmailToHostOnCreatingNewEmployee.Properties.DropDownRows = 20;
            this.lueEmailToHostOnCreatingNewEmployee.Properties.NullText = "";
            this.lueEmailToHostOnCreatingNewEmployee.Properties.PopupWidth = 300;
            this.lueEmailToHostOnCreatingNewEmployee.Properties.Tag = "usergroup";
            this.lueEmailToHostOnCreatingNewEmployee.Properties.ValueMember = "id";
            this.lueEmailToHostOnCreatingNewEmployee.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToHostOnCreatingNewEmployee.TabIndex = 13;
            // 
            // lblAtNewHost
            // 
            this.lblAtNewHost.Location = new System.Drawing.Point(20, 250);
            this.lblAtNewHost.Name = "lblAtNewHost";
            this.lblAtNewHost.Size = new System.Drawing.Size(93, 13);
            this.lblAtNewHost.TabIndex = 131;
            this.lblAtNewHost.Text = "Vid skapande av ny";
            // 
            // lueEmailToHostOnReminderBooking
            // 
            this.lueEmailToHostOnReminderBooking.Location = new System.Drawing.Point(220, 217);
            this.lueEmailToHostOnReminderBooking.Name = "lueEmailToHostOnReminderBooking";
            this.lueEmailToHostOnReminderBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToHostOnReminderBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToHostOnReminderBooking.Properties.DisplayMember = "description";
            this.lueEmailToHostOnReminderBooking.Properties.DropDownRows = 20;
            this.lueEmailToHostOnReminderBooking.Properties.NullText = "";
            this.lueEmailToHostOnReminderBooking.Properties.PopupWidth = 300;
            this.lueEmailToHostOnReminderBooking.Properties.Tag = "usergroup";
            this.lueEmailToHostOnReminderBooking.Properties.ValueMember = "id";
            this.lueEmailToHostOnReminderBooking.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToHostOnReminderBooking.TabIndex = 11;
            // 
            // lueEmailToVisitorOnReminderBooking
            // 
            this.lueEmailToVisitorOnReminderBooking.Location = new System.Drawing.Point(560, 217);
            this.lueEmailToVisitorOnReminderBooking.Name = "lueEmailToVisitorOnReminderBooking";
            this.lueEmailToVisitorOnReminderBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        }
    }
}
