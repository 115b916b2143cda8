namespace evvoVo
{
    partial class frmSpecialTexts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSpecialTexts));
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorName = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorPhone = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorMobile = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorEmail = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorNotes = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorHost = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lblSpecialTextsDescription = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorGroupName = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label9b = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorDate = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorTime = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorField1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorField2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorField3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorField4 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorField5 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorField6 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorField7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorField8 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorField9 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorField10 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTVisitorPlace = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabVisitParameters = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.tabEmployeeParameters = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeSurname = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeePN = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeePassport = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeePC = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeCity = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeCountry = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeCardNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeDepartment = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeDefaultLocation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeePhone = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeMobile = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeEmail = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeUsername = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeePassword = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployeeRegDate = new DevExpress.XtraEditors.LabelControl();
            this.tabPhotoStationParameters = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoXField4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoXField3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoXField2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoXField1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoCardnumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoSurname = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoPersonnr = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoEmployeeNr = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoEmail = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoTelephone = new DevExpress.XtraEditors.LabelControl();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoPincode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoDeliveryLocation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhotoStatusEn = new DevExpress.XtraEditors.LabelControl();
            this.tabQueParameters = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.lblQueueWebParameter = new DevExpress.XtraEditors.LabelControl();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentQueNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.lblQueRowId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.lblQueDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.lblQueDateOnly = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.lblQueTimeOnly = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.lblQueFacilityId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.lblQueFacilityName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl82 = new DevExpress.XtraEditors.LabelControl();
            this.lblQueNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.lblQueHandled = new DevExpress.XtraEditors.LabelControl();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.lblHandledSv = new DevExpress.XtraEditors.LabelControl();
            this.labelControl88 = new DevExpress.XtraEditors.LabelControl();
            this.lblHandledEn = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabVisitParameters.SuspendLayout();
            this.tabEmployeeParameters.SuspendLayout();
            this.tabPhotoStationParameters.SuspendLayout();
            this.tabQueParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label1.Location = new System.Drawing.Point(20, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "#VisitorName#";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "#VisitorCompany#";
            // 
            // lblSTVisitorName
            // 
            this.lblSTVisitorName.Location = new System.Drawing.Point(240, 30);
            this.lblSTVisitorName.Name = "lblSTVisitorName";
            this.lblSTVisitorName.Size = new System.Drawing.Size(91, 13);
            this.lblSTVisitorName.TabIndex = 2;
            this.lblSTVisitorName.Text = ": Besökarens namn";
            // 
            // lblSTVisitorCompany
            // 
            this.lblSTVisitorCompany.Location = new System.Drawing.Point(240, 60);
            this.lblSTVisitorCompany.Name = "lblSTVisitorCompany";
            this.lblSTVisitorCompany.Size = new System.Drawing.Size(101, 13);
            this.lblSTVisitorCompany.TabIndex = 3;
            this.lblSTVisitorCompany.Text = ": Besökarens företag";
            // 
            // lblSTVisitorPhone
            // 
            this.lblSTVisitorPhone.Location = new System.Drawing.Point(240, 90);
            this.lblSTVisitorPhone.Name = "lblSTVisitorPhone";
            this.lblSTVisitorPhone.Size = new System.Drawing.Size(99, 13);
            this.lblSTVisitorPhone.TabIndex = 5;
            this.lblSTVisitorPhone.Text = ": Besökarens telefon";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label3.Location = new System.Drawing.Point(20, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "#VisitorTelephone#";
            // 
            // lblSTVisitorMobile
            // 
            this.lblSTVisitorMobile.Location = new System.Drawing.Point(240, 120);
            this.lblSTVisitorMobile.Name = "lblSTVisitorMobile";
            this.lblSTVisitorMobile.Size = new System.Drawing.Size(123, 13);
            this.lblSTVisitorMobile.TabIndex = 7;
            this.lblSTVisitorMobile.Text = ": Besökarens mobiltelefon";
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label4.Location = new System.Drawing.Point(20, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "#VisitorMobile#";
            // 
            // lblSTVisitorEmail
            // 
            this.lblSTVisitorEmail.Location = new System.Drawing.Point(240, 150);
            this.lblSTVisitorEmail.Name = "lblSTVisitorEmail";
            this.lblSTVisitorEmail.Size = new System.Drawing.Size(96, 13);
            this.lblSTVisitorEmail.TabIndex = 9;
            this.lblSTVisitorEmail.Text = ": Besökarens e-post";
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label5.Location = new System.Drawing.Point(20, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "#VisitorEmail#";
            // 
            // lblSTVisitorNotes
            // 
            this.lblSTVisitorNotes.Location = new System.Drawing.Point(240, 180);
            this.lblSTVisitorNotes.Name = "lblSTVisitorNotes";
            this.lblSTVisitorNotes.Size = new System.Drawing.Size(118, 13);
            this.lblSTVisitorNotes.TabIndex = 11;
            this.lblSTVisitorNotes.Text = ": Besökets anmärkningar";
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label6.Location = new System.Drawing.Point(20, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "#VisitorNotes#";
            // 
            // lblSTVisitorHost
            // 
            this.lblSTVisitorHost.Location = new System.Drawing.Point(240, 210);
            this.lblSTVisitorHost.Name = "lblSTVisitorHost";
            this.lblSTVisitorHost.Size = new System.Drawing.Size(90, 13);
            this.lblSTVisitorHost.TabIndex = 13;
            this.lblSTVisitorHost.Text = ": Besöksmottagare";
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label7.Location = new System.Drawing.Point(20, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "#VisitorHost#";
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl15.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl15.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl15.LineVisible = true;
            this.labelControl15.Location = new System.Drawing.Point(12, 51);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(864, 13);
            this.labelControl15.TabIndex = 14;
            // 
            // lblSpecialTextsDescription
            // 
            this.lblSpecialTextsDescription.Location = new System.Drawing.Point(74, 20);
            this.lblSpecialTextsDescription.Name = "lblSpecialTextsDescription";
            this.lblSpecialTextsDescription.Size = new System.Drawing.Size(138, 13);
            this.lblSpecialTextsDescription.TabIndex = 15;
            this.lblSpecialTextsDescription.Text = "Beskrivning av specialtexter.";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 8);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 37);
            this.pictureEdit1.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label8.Location = new System.Drawing.Point(20, 240);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "#VisitorGroupName#";
            // 
            // lblSTVisitorGroupName
            // 
            this.lblSTVisitorGroupName.Location = new System.Drawing.Point(240, 240);
            this.lblSTVisitorGroupName.Name = "lblSTVisitorGroupName";
            this.lblSTVisitorGroupName.Size = new System.Drawing.Size(119, 13);
            this.lblSTVisitorGroupName.TabIndex = 18;
            this.lblSTVisitorGroupName.Text = ": Besökarens gruppnamn";
            // 
            // label9
            // 
            this.label9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label9.Location = new System.Drawing.Point(12, 330);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(9, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "...";
            // 
            // label9b
            // 
            this.label9b.Location = new System.Drawing.Point(708, 411);
            this.label9b.Name = "label9b";
            this.label9b.Size = new System.Drawing.Size(12, 13);
            this.label9b.TabIndex = 20;
            this.label9b.Text = "...";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl1.Location = new System.Drawing.Point(435, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "#VisitFld1#";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl2.Location = new System.Drawing.Point(435, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "#VisitFld2#";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl3.Location = new System.Drawing.Point(435, 180);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 13);
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Text = "#VisitFld6#";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl4.Location = new System.Drawing.Point(435, 150);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 13);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "#VisitFld5#";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl5.Location = new System.Drawing.Point(435, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 13);
            this.labelControl5.TabIndex = 25;
            this.labelControl5.Text = "#VisitFld3#";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl6.Location = new System.Drawing.Point(435, 120);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(65, 13);
            this.labelControl6.TabIndex = 26;
            this.labelControl6.Text = "#VisitFld4#";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl7.Location = new System.Drawing.Point(435, 300);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 13);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = "#VisitFld10#";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl8.Location = new System.Drawing.Point(435, 270);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(65, 13);
            this.labelControl8.TabIndex = 28;
            this.labelControl8.Text = "#VisitFld9#";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl9.Location = new System.Drawing.Point(20, 330);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 13);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = "#VisitTime#";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl10.Location = new System.Drawing.Point(20, 300);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(69, 13);
            this.labelControl10.TabIndex = 30;
            this.labelControl10.Text = "#VisitDate#";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl11.Location = new System.Drawing.Point(435, 210);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(65, 13);
            this.labelControl11.TabIndex = 31;
            this.labelControl11.Text = "#VisitFld7#";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl12.Location = new System.Drawing.Point(435, 240);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(65, 13);
            this.labelControl12.TabIndex = 32;
            this.labelControl12.Text = "#VisitFld8#";
            // 
            // lblSTVisitorDate
            // 
            this.lblSTVisitorDate.Location = new System.Drawing.Point(240, 300);
            this.lblSTVisitorDate.Name = "lblSTVisitorDate";
            this.lblSTVisitorDate.Size = new System.Drawing.Size(83, 13);
            this.lblSTVisitorDate.TabIndex = 33;
            this.lblSTVisitorDate.Text = ": Besökets datum";
            // 
            // lblSTVisitorTime
            // 
            this.lblSTVisitorTime.Location = new System.Drawing.Point(240, 330);
            this.lblSTVisitorTime.Name = "lblSTVisitorTime";
            this.lblSTVisitorTime.Size = new System.Drawing.Size(65, 13);
            this.lblSTVisitorTime.TabIndex = 34;
            this.lblSTVisitorTime.Text = ": Besökets tid";
            // 
            // lblSTVisitorField1
            // 
            this.lblSTVisitorField1.Location = new System.Drawing.Point(630, 30);
            this.lblSTVisitorField1.Name = "lblSTVisitorField1";
            this.lblSTVisitorField1.Size = new System.Drawing.Size(34, 13);
            this.lblSTVisitorField1.TabIndex = 35;
            this.lblSTVisitorField1.Text = ": Fält 1";
            // 
            // lblSTVisitorField2
            // 
            this.lblSTVisitorField2.Location = new System.Drawing.Point(630, 60);
            this.lblSTVisitorField2.Name = "lblSTVisitorField2";
            this.lblSTVisitorField2.Size = new System.Drawing.Size(34, 13);
            this.lblSTVisitorField2.TabIndex = 36;
            this.lblSTVisitorField2.Text = ": Fält 2";
            // 
            // lblSTVisitorField3
            // 
            this.lblSTVisitorField3.Location = new System.Drawing.Point(630, 90);
            this.lblSTVisitorField3.Name = "lblSTVisitorField3";
            this.lblSTVisitorField3.Size = new System.Drawing.Size(34, 13);
            this.lblSTVisitorField3.TabIndex = 37;
            this.lblSTVisitorField3.Text = ": Fält 3";
            // 
            // lblSTVisitorField4
            // 
            this.lblSTVisitorField4.Location = new System.Drawing.Point(630, 120);
            this.lblSTVisitorField4.Name = "lblSTVisitorField4";
            this.lblSTVisitorField4.Size = new System.Drawing.Size(37, 13);
            this.lblSTVisitorField4.TabIndex = 38;
            this.lblSTVisitorField4.Text = ": Fält 4 ";
            // 
            // lblSTVisitorField5
            // 
            this.lblSTVisitorField5.Location = new System.Drawing.Point(630, 150);
            this.lblSTVisitorField5.Name = "lblSTVisitorField5";
            this.lblSTVisitorField5.Size = new System.Drawing.Size(34, 13);
            this.lblSTVisitorField5.TabIndex = 39;
            this.lblSTVisitorField5.Text = ": Fält 5";
            // 
            // lblSTVisitorField6
            // 
            this.lblSTVisitorField6.Location = new System.Drawing.Point(630, 180);
            this.lblSTVisitorField6.Name = "lblSTVisitorField6";
            this.lblSTVisitorField6.Size = new System.Drawing.Size(34, 13);
            this.lblSTVisitorField6.TabIndex = 40;
            this.lblSTVisitorField6.Text = ": Fält 6";
            // 
            // lblSTVisitorField7
            // 
            this.lblSTVisitorField7.Location = new System.Drawing.Point(630, 210);
            this.lblSTVisitorField7.Name = "lblSTVisitorField7";
            this.lblSTVisitorField7.Size = new System.Drawing.Size(34, 13);
            this.lblSTVisitorField7.TabIndex = 41;
            this.lblSTVisitorField7.Text = ": Fält 7";
            // 
            // lblSTVisitorField8
            // 
            this.lblSTVisitorField8.Location = new System.Drawing.Point(630, 240);
            this.lblSTVisitorField8.Name = "lblSTVisitorField8";
            this.lblSTVisitorField8.Size = new System.Drawing.Size(34, 13);
            this.lblSTVisitorField8.TabIndex = 42;
            this.lblSTVisitorField8.Text = ": Fält 8";
            // 
            // lblSTVisitorField9
            // 
            this.lblSTVisitorField9.Location = new System.Drawing.Point(630, 270);
            this.lblSTVisitorField9.Name = "lblSTVisitorField9";
            this.lblSTVisitorField9.Size = new System.Drawing.Size(34, 13);
            this.lblSTVisitorField9.TabIndex = 43;
            this.lblSTVisitorField9.Text = ": Fält 9";
            // 
            // lblSTVisitorField10
            // 
            this.lblSTVisitorField10.Location = new System.Drawing.Point(630, 300);
            this.lblSTVisitorField10.Name = "lblSTVisitorField10";
            this.lblSTVisitorField10.Size = new System.Drawing.Size(40, 13);
            this.lblSTVisitorField10.TabIndex = 44;
            this.lblSTVisitorField10.Text = ": Fält 10";
            // 
            // lblSTVisitorPlace
            // 
            this.lblSTVisitorPlace.Location = new System.Drawing.Point(240, 360);
            this.lblSTVisitorPlace.Name = "lblSTVisitorPlace";
            this.lblSTVisitorPlace.Size = new System.Drawing.Size(76, 13);
            this.lblSTVisitorPlace.TabIndex = 46;
            this.lblSTVisitorPlace.Text = ": Besökets plats";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl14.Location = new System.Drawing.Point(20, 360);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(72, 13);
            this.labelControl14.TabIndex = 45;
            this.labelControl14.Text = "#VisitPlace#";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 70);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabVisitParameters;
            this.xtraTabControl1.Size = new System.Drawing.Size(869, 609);
            this.xtraTabControl1.TabIndex = 47;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVisitParameters,
            this.tabEmployeeParameters,
            this.tabPhotoStationParameters,
            this.tabQueParameters});
            // 
            // tabVisitParameters
            // 
            this.tabVisitParameters.Controls.Add(this.labelControl69);
            this.tabVisitParameters.Controls.Add(this.labelControl68);
            this.tabVisitParameters.Controls.Add(this.labelControl67);
            this.tabVisitParameters.Controls.Add(this.labelControl66);
            this.tabVisitParameters.Controls.Add(this.labelControl64);
            this.tabVisitParameters.Controls.Add(this.labelControl60);
            this.tabVisitParameters.Controls.Add(this.labelControl56);
            this.tabVisitParameters.Controls.Add(this.labelControl52);
            this.tabVisitParameters.Controls.Add(this.labelControl46);
            this.tabVisitParameters.Controls.Add(this.labelControl38);
            this.tabVisitParameters.Controls.Add(this.labelControl36);
            this.tabVisitParameters.Controls.Add(this.labelControl34);
            this.tabVisitParameters.Controls.Add(this.labelControl32);
            this.tabVisitParameters.Controls.Add(this.labelControl30);
            this.tabVisitParameters.Controls.Add(this.labelControl28);
            this.tabVisitParameters.Controls.Add(this.labelControl26);
            this.tabVisitParameters.Controls.Add(this.labelControl24);
            this.tabVisitParameters.Controls.Add(this.labelControl22);
            this.tabVisitParameters.Controls.Add(this.labelControl20);
            this.tabVisitParameters.Controls.Add(this.labelControl18);
            this.tabVisitParameters.Controls.Add(this.labelControl16);
            this.tabVisitParameters.Controls.Add(this.label1);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorPlace);
            this.tabVisitParameters.Controls.Add(this.label2);
            this.tabVisitParameters.Controls.Add(this.labelControl14);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorName);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorField10);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorCompany);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorField9);
            this.tabVisitParameters.Controls.Add(this.label3);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorField8);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorPhone);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorField7);
            this.tabVisitParameters.Controls.Add(this.label4);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorField6);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorMobile);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorTime);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorField5);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorDate);
            this.tabVisitParameters.Controls.Add(this.label5);
            this.tabVisitParameters.Controls.Add(this.labelControl12);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorField4);
            this.tabVisitParameters.Controls.Add(this.labelControl11);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorEmail);
            this.tabVisitParameters.Controls.Add(this.labelControl10);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorField3);
            this.tabVisitParameters.Controls.Add(this.labelControl9);
            this.tabVisitParameters.Controls.Add(this.labelControl1);
            this.tabVisitParameters.Controls.Add(this.labelControl8);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorField2);
            this.tabVisitParameters.Controls.Add(this.labelControl7);
            this.tabVisitParameters.Controls.Add(this.labelControl2);
            this.tabVisitParameters.Controls.Add(this.labelControl3);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorField1);
            this.tabVisitParameters.Controls.Add(this.label9b);
            this.tabVisitParameters.Controls.Add(this.labelControl4);
            this.tabVisitParameters.Controls.Add(this.labelControl5);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorGroupName);
            this.tabVisitParameters.Controls.Add(this.labelControl6);
            this.tabVisitParameters.Controls.Add(this.label8);
            this.tabVisitParameters.Controls.Add(this.label6);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorNotes);
            this.tabVisitParameters.Controls.Add(this.label7);
            this.tabVisitParameters.Controls.Add(this.lblSTVisitorHost);
            this.tabVisitParameters.Name = "tabVisitParameters";
            this.tabVisitParameters.Size = new System.Drawing.Size(863, 581);
            this.tabVisitParameters.Text = "Besöksparametrar";
            // 
            // labelControl69
            // 
            this.labelControl69.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl69.Location = new System.Drawing.Point(20, 555);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(179, 13);
            this.labelControl69.TabIndex = 67;
            this.labelControl69.Text = "#VisitorHostEmployeeNumber#";
            // 
            // labelControl68
            // 
            this.labelControl68.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl68.Location = new System.Drawing.Point(612, 527);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(149, 13);
            this.labelControl68.TabIndex = 66;
            this.labelControl68.Text = "#VisitorHostDepartment#";
            // 
            // labelControl67
            // 
            this.labelControl67.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl67.Location = new System.Drawing.Point(435, 527);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(150, 13);
            this.labelControl67.TabIndex = 65;
            this.labelControl67.Text = "#VisitorHostCardNumber#";
            // 
            // labelControl66
            // 
            this.labelControl66.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl66.Location = new System.Drawing.Point(211, 527);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(125, 13);
            this.labelControl66.TabIndex = 64;
            this.labelControl66.Text = "#VisitorHostCountry#";
            // 
            // labelControl64
            // 
            this.labelControl64.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl64.Location = new System.Drawing.Point(20, 527);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(102, 13);
            this.labelControl64.TabIndex = 63;
            this.labelControl64.Text = "#VisitorHostCity#";
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl60.Location = new System.Drawing.Point(612, 499);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(133, 13);
            this.labelControl60.TabIndex = 62;
            this.labelControl60.Text = "#VisitorHostPostCode#";
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl56.Location = new System.Drawing.Point(435, 499);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(126, 13);
            this.labelControl56.TabIndex = 61;
            this.labelControl56.Text = "#VisitorHostAddress#";
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl52.Location = new System.Drawing.Point(211, 499);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(163, 13);
            this.labelControl52.TabIndex = 60;
            this.labelControl52.Text = "#VisitorHostPersonNumber#";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl46.Location = new System.Drawing.Point(20, 499);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(133, 13);
            this.labelControl46.TabIndex = 59;
            this.labelControl46.Text = "#VisitorHostCompany#";
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl38.Location = new System.Drawing.Point(612, 457);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(159, 13);
            this.labelControl38.TabIndex = 58;
            this.labelControl38.Text = "#VisitorApplicationAnswer#";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl36.Location = new System.Drawing.Point(435, 457);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(70, 13);
            this.labelControl36.TabIndex = 57;
            this.labelControl36.Text = "#VisitorQR#";
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl34.Location = new System.Drawing.Point(612, 402);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(115, 13);
            this.labelControl34.TabIndex = 56;
            this.labelControl34.Text = "#VisitorHostPhone#";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl32.Location = new System.Drawing.Point(612, 428);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(110, 13);
            this.labelControl32.TabIndex = 55;
            this.labelControl32.Text = "#VisitorHostEmail#";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl30.Location = new System.Drawing.Point(435, 428);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(117, 13);
            this.labelControl30.TabIndex = 54;
            this.labelControl30.Text = "#VisitorHostMobile#";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl28.Location = new System.Drawing.Point(435, 402);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(55, 13);
            this.labelControl28.TabIndex = 53;
            this.labelControl28.Text = "#VisitID#";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl26.Location = new System.Drawing.Point(209, 428);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(124, 13);
            this.labelControl26.TabIndex = 52;
            this.labelControl26.Text = "#VisitorCardNumber#";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl24.Location = new System.Drawing.Point(211, 457);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(102, 13);
            this.labelControl24.TabIndex = 51;
            this.labelControl24.Text = "#VisitorCarPlate#";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl22.Location = new System.Drawing.Point(209, 402);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(97, 13);
            this.labelControl22.TabIndex = 50;
            this.labelControl22.Text = "#VisitOrganizer#";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl20.Location = new System.Drawing.Point(20, 457);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(85, 13);
            this.labelControl20.TabIndex = 49;
            this.labelControl20.Text = "#VisitSubject#";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl18.Location = new System.Drawing.Point(20, 428);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(90, 13);
            this.labelControl18.TabIndex = 48;
            this.labelControl18.Text = "#VisitLocation#";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl16.Location = new System.Drawing.Point(20, 402);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(55, 13);
            this.labelControl16.TabIndex = 47;
            this.labelControl16.Text = "#VisitID#";
            // 
            // tabEmployeeParameters
            // 
            this.tabEmployeeParameters.Controls.Add(this.labelControl49);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeId);
            this.tabEmployeeParameters.Controls.Add(this.labelControl47);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeName);
            this.tabEmployeeParameters.Controls.Add(this.labelControl45);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeSurname);
            this.tabEmployeeParameters.Controls.Add(this.labelControl43);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeePN);
            this.tabEmployeeParameters.Controls.Add(this.labelControl41);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeePassport);
            this.tabEmployeeParameters.Controls.Add(this.labelControl39);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeAddress);
            this.tabEmployeeParameters.Controls.Add(this.labelControl37);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeePC);
            this.tabEmployeeParameters.Controls.Add(this.labelControl35);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeCity);
            this.tabEmployeeParameters.Controls.Add(this.labelControl33);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeCountry);
            this.tabEmployeeParameters.Controls.Add(this.labelControl31);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeCardNumber);
            this.tabEmployeeParameters.Controls.Add(this.labelControl29);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeDepartment);
            this.tabEmployeeParameters.Controls.Add(this.labelControl27);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeDefaultLocation);
            this.tabEmployeeParameters.Controls.Add(this.labelControl25);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeePhone);
            this.tabEmployeeParameters.Controls.Add(this.labelControl23);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeMobile);
            this.tabEmployeeParameters.Controls.Add(this.labelControl21);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeEmail);
            this.tabEmployeeParameters.Controls.Add(this.labelControl19);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeUsername);
            this.tabEmployeeParameters.Controls.Add(this.labelControl17);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeePassword);
            this.tabEmployeeParameters.Controls.Add(this.labelControl13);
            this.tabEmployeeParameters.Controls.Add(this.lblEmployeeRegDate);
            this.tabEmployeeParameters.Name = "tabEmployeeParameters";
            this.tabEmployeeParameters.Size = new System.Drawing.Size(863, 581);
            this.tabEmployeeParameters.Text = "Besökmottagareparametrar";
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl49.Location = new System.Drawing.Point(20, 30);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(94, 13);
            this.labelControl49.TabIndex = 37;
            this.labelControl49.Text = "#EMPLOYEE_ID#";
            // 
            // lblEmployeeId
            // 
            this.lblEmployeeId.Location = new System.Drawing.Point(240, 30);
            this.lblEmployeeId.Name = "lblEmployeeId";
            this.lblEmployeeId.Size = new System.Drawing.Size(17, 13);
            this.lblEmployeeId.TabIndex = 38;
            this.lblEmployeeId.Text = ": Id";
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl47.Location = new System.Drawing.Point(20, 60);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(112, 13);
            this.labelControl47.TabIndex = 35;
            this.labelControl47.Text = "#EMPLOYEE_NAME#";
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.Location = new System.Drawing.Point(240, 60);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(34, 13);
            this.lblEmployeeName.TabIndex = 36;
            this.lblEmployeeName.Text = ": Namn";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl45.Location = new System.Drawing.Point(20, 90);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(135, 13);
            this.labelControl45.TabIndex = 33;
            this.labelControl45.Text = "#EMPLOYEE_SURNAME#";
            // 
            // lblEmployeeSurname
            // 
            this.lblEmployeeSurname.Location = new System.Drawing.Point(240, 90);
            this.lblEmployeeSurname.Name = "lblEmployeeSurname";
            this.lblEmployeeSurname.Size = new System.Drawing.Size(57, 13);
            this.lblEmployeeSurname.TabIndex = 34;
            this.lblEmployeeSurname.Text = ": Efternamn";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl43.Location = new System.Drawing.Point(20, 120);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(170, 13);
            this.labelControl43.TabIndex = 31;
            this.labelControl43.Text = "#EMPLOYEE_PERSONNUMBER#";
            // 
            // lblEmployeePN
            // 
            this.lblEmployeePN.Location = new System.Drawing.Point(240, 120);
            this.lblEmployeePN.Name = "lblEmployeePN";
            this.lblEmployeePN.Size = new System.Drawing.Size(78, 13);
            this.lblEmployeePN.TabIndex = 32;
            this.lblEmployeePN.Text = ": Personnummer";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl41.Location = new System.Drawing.Point(435, 150);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(140, 13);
            this.labelControl41.TabIndex = 29;
            this.labelControl41.Text = "#EMPLOYEE_PASSPORT#";
            this.labelControl41.Visible = false;
            // 
            // lblEmployeePassport
            // 
            this.lblEmployeePassport.Location = new System.Drawing.Point(631, 150);
            this.lblEmployeePassport.Name = "lblEmployeePassport";
            this.lblEmployeePassport.Size = new System.Drawing.Size(91, 13);
            this.lblEmployeePassport.TabIndex = 30;
            this.lblEmployeePassport.Text = ": Besökarens namn";
            this.lblEmployeePassport.Visible = false;
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl39.Location = new System.Drawing.Point(20, 150);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(125, 13);
            this.labelControl39.TabIndex = 27;
            this.labelControl39.Text = "#EMPLOYEE_ADRESS#";
            // 
            // lblEmployeeAddress
            // 
            this.lblEmployeeAddress.Location = new System.Drawing.Point(240, 150);
            this.lblEmployeeAddress.Name = "lblEmployeeAddress";
            this.lblEmployeeAddress.Size = new System.Drawing.Size(40, 13);
            this.lblEmployeeAddress.TabIndex = 28;
            this.lblEmployeeAddress.Text = ": Adress";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl37.Location = new System.Drawing.Point(20, 180);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(139, 13);
            this.labelControl37.TabIndex = 25;
            this.labelControl37.Text = "#EMPLOYEE_POSTCODE#";
            // 
            // lblEmployeePC
            // 
            this.lblEmployeePC.Location = new System.Drawing.Point(240, 180);
            this.lblEmployeePC.Name = "lblEmployeePC";
            this.lblEmployeePC.Size = new System.Drawing.Size(66, 13);
            this.lblEmployeePC.TabIndex = 26;
            this.lblEmployeePC.Text = ": Postnummer";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl35.Location = new System.Drawing.Point(20, 210);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(107, 13);
            this.labelControl35.TabIndex = 23;
            this.labelControl35.Text = "#EMPLOYEE_CITY#";
            // 
            // lblEmployeeCity
            // 
            this.lblEmployeeCity.Location = new System.Drawing.Point(240, 210);
            this.lblEmployeeCity.Name = "lblEmployeeCity";
            this.lblEmployeeCity.Size = new System.Drawing.Size(29, 13);
            this.lblEmployeeCity.TabIndex = 24;
            this.lblEmployeeCity.Text = ": Stad";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl33.Location = new System.Drawing.Point(20, 240);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(133, 13);
            this.labelControl33.TabIndex = 21;
            this.labelControl33.Text = "#EMPLOYEE_COUNTRY#";
            // 
            // lblEmployeeCountry
            // 
            this.lblEmployeeCountry.Location = new System.Drawing.Point(240, 240);
            this.lblEmployeeCountry.Name = "lblEmployeeCountry";
            this.lblEmployeeCountry.Size = new System.Drawing.Size(30, 13);
            this.lblEmployeeCountry.TabIndex = 22;
            this.lblEmployeeCountry.Text = ": Land";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl31.Location = new System.Drawing.Point(20, 270);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(158, 13);
            this.labelControl31.TabIndex = 19;
            this.labelControl31.Text = "#EMPLOYEE_CARDNUMBER#";
            // 
            // lblEmployeeCardNumber
            // 
            this.lblEmployeeCardNumber.Location = new System.Drawing.Point(240, 270);
            this.lblEmployeeCardNumber.Name = "lblEmployeeCardNumber";
            this.lblEmployeeCardNumber.Size = new System.Drawing.Size(65, 13);
            this.lblEmployeeCardNumber.TabIndex = 20;
            this.lblEmployeeCardNumber.Text = ": Kortnummer";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl29.Location = new System.Drawing.Point(20, 300);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(155, 13);
            this.labelControl29.TabIndex = 17;
            this.labelControl29.Text = "#EMPLOYEE_DEPARTMENT#";
            // 
            // lblEmployeeDepartment
            // 
            this.lblEmployeeDepartment.Location = new System.Drawing.Point(240, 300);
            this.lblEmployeeDepartment.Name = "lblEmployeeDepartment";
            this.lblEmployeeDepartment.Size = new System.Drawing.Size(54, 13);
            this.lblEmployeeDepartment.TabIndex = 18;
            this.lblEmployeeDepartment.Text = ": Avdelning";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl27.Location = new System.Drawing.Point(20, 330);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(176, 13);
            this.labelControl27.TabIndex = 15;
            this.labelControl27.Text = "#EMPLOYEE_HOME_LOCATION#";
            // 
            // lblEmployeeDefaultLocation
            // 
            this.lblEmployeeDefaultLocation.Location = new System.Drawing.Point(240, 330);
            this.lblEmployeeDefaultLocation.Name = "lblEmployeeDefaultLocation";
            this.lblEmployeeDefaultLocation.Size = new System.Drawing.Size(83, 13);
            this.lblEmployeeDefaultLocation.TabIndex = 16;
            this.lblEmployeeDefaultLocation.Text = ": Hem anläggning";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl25.Location = new System.Drawing.Point(20, 360);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(117, 13);
            this.labelControl25.TabIndex = 13;
            this.labelControl25.Text = "#EMPLOYEE_PHONE#";
            // 
            // lblEmployeePhone
            // 
            this.lblEmployeePhone.Location = new System.Drawing.Point(240, 360);
            this.lblEmployeePhone.Name = "lblEmployeePhone";
            this.lblEmployeePhone.Size = new System.Drawing.Size(43, 13);
            this.lblEmployeePhone.TabIndex = 14;
            this.lblEmployeePhone.Text = ": Telefon";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl23.Location = new System.Drawing.Point(20, 390);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(123, 13);
            this.labelControl23.TabIndex = 11;
            this.labelControl23.Text = "#EMPLOYEE_MOBILE#";
            // 
            // lblEmployeeMobile
            // 
            this.lblEmployeeMobile.Location = new System.Drawing.Point(240, 390);
            this.lblEmployeeMobile.Name = "lblEmployeeMobile";
            this.lblEmployeeMobile.Size = new System.Drawing.Size(31, 13);
            this.lblEmployeeMobile.TabIndex = 12;
            this.lblEmployeeMobile.Text = ": Mobil";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl21.Location = new System.Drawing.Point(436, 30);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(116, 13);
            this.labelControl21.TabIndex = 9;
            this.labelControl21.Text = "#EMPLOYEE_EMAIL#";
            // 
            // lblEmployeeEmail
            // 
            this.lblEmployeeEmail.Location = new System.Drawing.Point(631, 30);
            this.lblEmployeeEmail.Name = "lblEmployeeEmail";
            this.lblEmployeeEmail.Size = new System.Drawing.Size(31, 13);
            this.lblEmployeeEmail.TabIndex = 10;
            this.lblEmployeeEmail.Text = ": Email";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl19.Location = new System.Drawing.Point(436, 60);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(172, 13);
            this.labelControl19.TabIndex = 7;
            this.labelControl19.Text = "#EMPLOYEE_WEB_USERNAME#";
            // 
            // lblEmployeeUsername
            // 
            this.lblEmployeeUsername.Location = new System.Drawing.Point(631, 60);
            this.lblEmployeeUsername.Name = "lblEmployeeUsername";
            this.lblEmployeeUsername.Size = new System.Drawing.Size(80, 13);
            this.lblEmployeeUsername.TabIndex = 8;
            this.lblEmployeeUsername.Text = ": Användarnamn";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl17.Location = new System.Drawing.Point(436, 90);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(176, 13);
            this.labelControl17.TabIndex = 5;
            this.labelControl17.Text = "#EMPLOYEE_WEB_PASSWORD#";
            // 
            // lblEmployeePassword
            // 
            this.lblEmployeePassword.Location = new System.Drawing.Point(631, 90);
            this.lblEmployeePassword.Name = "lblEmployeePassword";
            this.lblEmployeePassword.Size = new System.Drawing.Size(51, 13);
            this.lblEmployeePassword.TabIndex = 6;
            this.lblEmployeePassword.Text = ": Lösenord";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl13.Location = new System.Drawing.Point(436, 120);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(139, 13);
            this.labelControl13.TabIndex = 3;
            this.labelControl13.Text = "#EMPLOYEE_REG_DATE#";
            // 
            // lblEmployeeRegDate
            // 
            this.lblEmployeeRegDate.Location = new System.Drawing.Point(631, 120);
            this.lblEmployeeRegDate.Name = "lblEmployeeRegDate";
            this.lblEmployeeRegDate.Size = new System.Drawing.Size(100, 13);
            this.lblEmployeeRegDate.TabIndex = 4;
            this.lblEmployeeRegDate.Text = ": Registreringsdatum";
            // 
            // tabPhotoStationParameters
            // 
            this.tabPhotoStationParameters.Controls.Add(this.labelControl62);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoXField4);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl58);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoXField3);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl54);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoXField2);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl50);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoXField1);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl42);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoCardnumber);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl40);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoId);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl44);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoName);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl48);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoSurname);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl51);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoPersonnr);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl53);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoEmployeeNr);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl55);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoEmail);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl57);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoTelephone);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl59);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoPincode);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl61);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoDeliveryLocation);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl63);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoStatus);
            this.tabPhotoStationParameters.Controls.Add(this.labelControl65);
            this.tabPhotoStationParameters.Controls.Add(this.lblPhotoStatusEn);
            this.tabPhotoStationParameters.Name = "tabPhotoStationParameters";
            this.tabPhotoStationParameters.Size = new System.Drawing.Size(863, 581);
            this.tabPhotoStationParameters.Text = "Fotostationsparametrar";
            // 
            // labelControl62
            // 
            this.labelControl62.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl62.Location = new System.Drawing.Point(435, 120);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(132, 13);
            this.labelControl62.TabIndex = 69;
            this.labelControl62.Text = "#PhotoStationXField4#";
            // 
            // lblPhotoXField4
            // 
            this.lblPhotoXField4.Location = new System.Drawing.Point(655, 120);
            this.lblPhotoXField4.Name = "lblPhotoXField4";
            this.lblPhotoXField4.Size = new System.Drawing.Size(57, 13);
            this.lblPhotoXField4.TabIndex = 70;
            this.lblPhotoXField4.Text = "Valfritt fält4";
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl58.Location = new System.Drawing.Point(435, 90);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(132, 13);
            this.labelControl58.TabIndex = 67;
            this.labelControl58.Text = "#PhotoStationXField3#";
            // 
            // lblPhotoXField3
            // 
            this.lblPhotoXField3.Location = new System.Drawing.Point(655, 90);
            this.lblPhotoXField3.Name = "lblPhotoXField3";
            this.lblPhotoXField3.Size = new System.Drawing.Size(57, 13);
            this.lblPhotoXField3.TabIndex = 68;
            this.lblPhotoXField3.Text = "Valfritt fält3";
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl54.Location = new System.Drawing.Point(435, 60);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(132, 13);
            this.labelControl54.TabIndex = 65;
            this.labelControl54.Text = "#PhotoStationXField2#";
            // 
            // lblPhotoXField2
            // 
            this.lblPhotoXField2.Location = new System.Drawing.Point(655, 60);
            this.lblPhotoXField2.Name = "lblPhotoXField2";
            this.lblPhotoXField2.Size = new System.Drawing.Size(57, 13);
            this.lblPhotoXField2.TabIndex = 66;
            this.lblPhotoXField2.Text = "Valfritt fält2";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl50.Location = new System.Drawing.Point(435, 30);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(132, 13);
            this.labelControl50.TabIndex = 63;
            this.labelControl50.Text = "#PhotoStationXField1#";
            // 
            // lblPhotoXField1
            // 
            this.lblPhotoXField1.Location = new System.Drawing.Point(655, 30);
            this.lblPhotoXField1.Name = "lblPhotoXField1";
            this.lblPhotoXField1.Size = new System.Drawing.Size(57, 13);
            this.lblPhotoXField1.TabIndex = 64;
            this.lblPhotoXField1.Text = "Valfritt fält1";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl42.Location = new System.Drawing.Point(20, 372);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(162, 13);
            this.labelControl42.TabIndex = 61;
            this.labelControl42.Text = "#PhotoStationCardNumber#";
            // 
            // lblPhotoCardnumber
            // 
            this.lblPhotoCardnumber.Location = new System.Drawing.Point(240, 372);
            this.lblPhotoCardnumber.Name = "lblPhotoCardnumber";
            this.lblPhotoCardnumber.Size = new System.Drawing.Size(91, 13);
            this.lblPhotoCardnumber.TabIndex = 62;
            this.lblPhotoCardnumber.Text = "Status på Engelska";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl40.Location = new System.Drawing.Point(20, 30);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(104, 13);
            this.labelControl40.TabIndex = 59;
            this.labelControl40.Text = "#PhotoStationId#";
            // 
            // lblPhotoId
            // 
            this.lblPhotoId.Location = new System.Drawing.Point(240, 30);
            this.lblPhotoId.Name = "lblPhotoId";
            this.lblPhotoId.Size = new System.Drawing.Size(33, 13);
            this.lblPhotoId.TabIndex = 60;
            this.lblPhotoId.Text = "Rad ID";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl44.Location = new System.Drawing.Point(20, 60);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(124, 13);
            this.labelControl44.TabIndex = 57;
            this.labelControl44.Text = "#PhotoStationName#";
            // 
            // lblPhotoName
            // 
            this.lblPhotoName.Location = new System.Drawing.Point(240, 60);
            this.lblPhotoName.Name = "lblPhotoName";
            this.lblPhotoName.Size = new System.Drawing.Size(27, 13);
            this.lblPhotoName.TabIndex = 58;
            this.lblPhotoName.Text = "Namn";
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl48.Location = new System.Drawing.Point(20, 90);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(143, 13);
            this.labelControl48.TabIndex = 55;
            this.labelControl48.Text = "#PhotoStationSurname#";
            // 
            // lblPhotoSurname
            // 
            this.lblPhotoSurname.Location = new System.Drawing.Point(240, 90);
            this.lblPhotoSurname.Name = "lblPhotoSurname";
            this.lblPhotoSurname.Size = new System.Drawing.Size(50, 13);
            this.lblPhotoSurname.TabIndex = 56;
            this.lblPhotoSurname.Text = "Efternamn";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl51.Location = new System.Drawing.Point(20, 120);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(175, 13);
            this.labelControl51.TabIndex = 53;
            this.labelControl51.Text = "#PhotoStationPersonnumber#";
            // 
            // lblPhotoPersonnr
            // 
            this.lblPhotoPersonnr.Location = new System.Drawing.Point(240, 120);
            this.lblPhotoPersonnr.Name = "lblPhotoPersonnr";
            this.lblPhotoPersonnr.Size = new System.Drawing.Size(71, 13);
            this.lblPhotoPersonnr.TabIndex = 54;
            this.lblPhotoPersonnr.Text = "Personnummer";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl53.Location = new System.Drawing.Point(20, 150);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(191, 13);
            this.labelControl53.TabIndex = 51;
            this.labelControl53.Text = "#PhotoStationEmployeenumber#";
            // 
            // lblPhotoEmployeeNr
            // 
            this.lblPhotoEmployeeNr.Location = new System.Drawing.Point(240, 150);
            this.lblPhotoEmployeeNr.Name = "lblPhotoEmployeeNr";
            this.lblPhotoEmployeeNr.Size = new System.Drawing.Size(95, 13);
            this.lblPhotoEmployeeNr.TabIndex = 52;
            this.lblPhotoEmployeeNr.Text = "Anställningsnummer";
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl55.Location = new System.Drawing.Point(20, 180);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(122, 13);
            this.labelControl55.TabIndex = 49;
            this.labelControl55.Text = "#PhotoStationEmail#";
            // 
            // lblPhotoEmail
            // 
            this.lblPhotoEmail.Location = new System.Drawing.Point(240, 180);
            this.lblPhotoEmail.Name = "lblPhotoEmail";
            this.lblPhotoEmail.Size = new System.Drawing.Size(63, 13);
            this.lblPhotoEmail.TabIndex = 50;
            this.lblPhotoEmail.Text = "E-postadress";
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl57.Location = new System.Drawing.Point(20, 210);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(151, 13);
            this.labelControl57.TabIndex = 47;
            this.labelControl57.Text = "#PhotoStationTelephone#";
            // 
            // lblPhotoTelephone
            // 
            this.lblPhotoTelephone.Location = new System.Drawing.Point(240, 210);
            this.lblPhotoTelephone.Name = "lblPhotoTelephone";
            this.lblPhotoTelephone.Size = new System.Drawing.Size(36, 13);
            this.lblPhotoTelephone.TabIndex = 48;
            this.lblPhotoTelephone.Text = "Telefon";
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl59.Location = new System.Drawing.Point(20, 240);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(136, 13);
            this.labelControl59.TabIndex = 45;
            this.labelControl59.Text = "#PhotoStationPincode#";
            // 
            // lblPhotoPincode
            // 
            this.lblPhotoPincode.Location = new System.Drawing.Point(240, 240);
            this.lblPhotoPincode.Name = "lblPhotoPincode";
            this.lblPhotoPincode.Size = new System.Drawing.Size(38, 13);
            this.lblPhotoPincode.TabIndex = 46;
            this.lblPhotoPincode.Text = "PIN-kod";
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl61.Location = new System.Drawing.Point(20, 270);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(187, 13);
            this.labelControl61.TabIndex = 43;
            this.labelControl61.Text = "#PhotoStationDeliveryLocation#";
            // 
            // lblPhotoDeliveryLocation
            // 
            this.lblPhotoDeliveryLocation.Location = new System.Drawing.Point(240, 270);
            this.lblPhotoDeliveryLocation.Name = "lblPhotoDeliveryLocation";
            this.lblPhotoDeliveryLocation.Size = new System.Drawing.Size(55, 13);
            this.lblPhotoDeliveryLocation.TabIndex = 44;
            this.lblPhotoDeliveryLocation.Text = "Uthämtning";
            // 
            // labelControl63
            // 
            this.labelControl63.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl63.Location = new System.Drawing.Point(20, 300);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(129, 13);
            this.labelControl63.TabIndex = 41;
            this.labelControl63.Text = "#PhotoStationStatus#";
            // 
            // lblPhotoStatus
            // 
            this.lblPhotoStatus.Location = new System.Drawing.Point(240, 300);
            this.lblPhotoStatus.Name = "lblPhotoStatus";
            this.lblPhotoStatus.Size = new System.Drawing.Size(89, 13);
            this.lblPhotoStatus.TabIndex = 42;
            this.lblPhotoStatus.Text = "Status på Svenska";
            // 
            // labelControl65
            // 
            this.labelControl65.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl65.Location = new System.Drawing.Point(20, 330);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(142, 13);
            this.labelControl65.TabIndex = 39;
            this.labelControl65.Text = "#PhotoStationStatusEn#";
            // 
            // lblPhotoStatusEn
            // 
            this.lblPhotoStatusEn.Location = new System.Drawing.Point(240, 330);
            this.lblPhotoStatusEn.Name = "lblPhotoStatusEn";
            this.lblPhotoStatusEn.Size = new System.Drawing.Size(91, 13);
            this.lblPhotoStatusEn.TabIndex = 40;
            this.lblPhotoStatusEn.Text = "Status på Engelska";
            // 
            // tabQueParameters
            // 
            this.tabQueParameters.Controls.Add(this.labelControl73);
            this.tabQueParameters.Controls.Add(this.lblQueueWebParameter);
            this.tabQueParameters.Controls.Add(this.labelControl71);
            this.tabQueParameters.Controls.Add(this.lblCurrentQueNumber);
            this.tabQueParameters.Controls.Add(this.labelControl70);
            this.tabQueParameters.Controls.Add(this.lblQueRowId);
            this.tabQueParameters.Controls.Add(this.labelControl72);
            this.tabQueParameters.Controls.Add(this.lblQueDate);
            this.tabQueParameters.Controls.Add(this.labelControl74);
            this.tabQueParameters.Controls.Add(this.lblQueDateOnly);
            this.tabQueParameters.Controls.Add(this.labelControl76);
            this.tabQueParameters.Controls.Add(this.lblQueTimeOnly);
            this.tabQueParameters.Controls.Add(this.labelControl78);
            this.tabQueParameters.Controls.Add(this.lblQueFacilityId);
            this.tabQueParameters.Controls.Add(this.labelControl80);
            this.tabQueParameters.Controls.Add(this.lblQueFacilityName);
            this.tabQueParameters.Controls.Add(this.labelControl82);
            this.tabQueParameters.Controls.Add(this.lblQueNumber);
            this.tabQueParameters.Controls.Add(this.labelControl84);
            this.tabQueParameters.Controls.Add(this.lblQueHandled);
            this.tabQueParameters.Controls.Add(this.labelControl86);
            this.tabQueParameters.Controls.Add(this.lblHandledSv);
            this.tabQueParameters.Controls.Add(this.labelControl88);
            this.tabQueParameters.Controls.Add(this.lblHandledEn);
            this.tabQueParameters.Name = "tabQueParameters";
            this.tabQueParameters.Size = new System.Drawing.Size(863, 581);
            this.tabQueParameters.Text = "Kölappsparametrar";
            // 
            // labelControl73
            // 
            this.labelControl73.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl73.Location = new System.Drawing.Point(20, 270);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(72, 13);
            this.labelControl73.TabIndex = 83;
            this.labelControl73.Text = "#QueueWP#";
            // 
            // lblQueueWebParameter
            // 
            this.lblQueueWebParameter.Location = new System.Drawing.Point(240, 270);
            this.lblQueueWebParameter.Name = "lblQueueWebParameter";
            this.lblQueueWebParameter.Size = new System.Drawing.Size(115, 13);
            this.lblQueueWebParameter.TabIndex = 84;
            this.lblQueueWebParameter.Text = "Parameter för webbsida";
            // 
            // labelControl71
            // 
            this.labelControl71.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl71.Location = new System.Drawing.Point(20, 240);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(141, 13);
            this.labelControl71.TabIndex = 81;
            this.labelControl71.Text = "#QueueCurrentNumber#";
            // 
            // lblCurrentQueNumber
            // 
            this.lblCurrentQueNumber.Location = new System.Drawing.Point(240, 240);
            this.lblCurrentQueNumber.Name = "lblCurrentQueNumber";
            this.lblCurrentQueNumber.Size = new System.Drawing.Size(88, 13);
            this.lblCurrentQueNumber.TabIndex = 82;
            this.lblCurrentQueNumber.Text = "Aktuellt könummer";
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl70.Location = new System.Drawing.Point(20, 30);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(66, 13);
            this.labelControl70.TabIndex = 79;
            this.labelControl70.Text = "#QueueId#";
            // 
            // lblQueRowId
            // 
            this.lblQueRowId.Location = new System.Drawing.Point(240, 30);
            this.lblQueRowId.Name = "lblQueRowId";
            this.lblQueRowId.Size = new System.Drawing.Size(33, 13);
            this.lblQueRowId.TabIndex = 80;
            this.lblQueRowId.Text = "Rad ID";
            // 
            // labelControl72
            // 
            this.labelControl72.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl72.Location = new System.Drawing.Point(20, 60);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(81, 13);
            this.labelControl72.TabIndex = 77;
            this.labelControl72.Text = "#QueueDate#";
            // 
            // lblQueDate
            // 
            this.lblQueDate.Location = new System.Drawing.Point(240, 60);
            this.lblQueDate.Name = "lblQueDate";
            this.lblQueDate.Size = new System.Drawing.Size(31, 13);
            this.lblQueDate.TabIndex = 78;
            this.lblQueDate.Text = "Datum";
            // 
            // labelControl74
            // 
            this.labelControl74.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl74.Location = new System.Drawing.Point(20, 90);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(106, 13);
            this.labelControl74.TabIndex = 75;
            this.labelControl74.Text = "#QueueDateOnly#";
            // 
            // lblQueDateOnly
            // 
            this.lblQueDateOnly.Location = new System.Drawing.Point(240, 90);
            this.lblQueDateOnly.Name = "lblQueDateOnly";
            this.lblQueDateOnly.Size = new System.Drawing.Size(66, 13);
            this.lblQueDateOnly.TabIndex = 76;
            this.lblQueDateOnly.Text = "Endast datum";
            // 
            // labelControl76
            // 
            this.labelControl76.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl76.Location = new System.Drawing.Point(20, 120);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(107, 13);
            this.labelControl76.TabIndex = 73;
            this.labelControl76.Text = "#QueueTimeOnly#";
            // 
            // lblQueTimeOnly
            // 
            this.lblQueTimeOnly.Location = new System.Drawing.Point(240, 120);
            this.lblQueTimeOnly.Name = "lblQueTimeOnly";
            this.lblQueTimeOnly.Size = new System.Drawing.Size(48, 13);
            this.lblQueTimeOnly.TabIndex = 74;
            this.lblQueTimeOnly.Text = "Endast tid";
            // 
            // labelControl78
            // 
            this.labelControl78.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl78.Location = new System.Drawing.Point(20, 150);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(94, 13);
            this.labelControl78.TabIndex = 71;
            this.labelControl78.Text = "#QueueFacility#";
            // 
            // lblQueFacilityId
            // 
            this.lblQueFacilityId.Location = new System.Drawing.Point(240, 150);
            this.lblQueFacilityId.Name = "lblQueFacilityId";
            this.lblQueFacilityId.Size = new System.Drawing.Size(72, 13);
            this.lblQueFacilityId.TabIndex = 72;
            this.lblQueFacilityId.Text = "Anläggnings ID";
            // 
            // labelControl80
            // 
            this.labelControl80.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl80.Location = new System.Drawing.Point(20, 180);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(126, 13);
            this.labelControl80.TabIndex = 69;
            this.labelControl80.Text = "#QueueFacilityName#";
            // 
            // lblQueFacilityName
            // 
            this.lblQueFacilityName.Location = new System.Drawing.Point(240, 180);
            this.lblQueFacilityName.Name = "lblQueFacilityName";
            this.lblQueFacilityName.Size = new System.Drawing.Size(84, 13);
            this.lblQueFacilityName.TabIndex = 70;
            this.lblQueFacilityName.Text = "Anläggningsnamn";
            // 
            // labelControl82
            // 
            this.labelControl82.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl82.Location = new System.Drawing.Point(20, 210);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(98, 13);
            this.labelControl82.TabIndex = 67;
            this.labelControl82.Text = "#QueueNumber#";
            // 
            // lblQueNumber
            // 
            this.lblQueNumber.Location = new System.Drawing.Point(240, 210);
            this.lblQueNumber.Name = "lblQueNumber";
            this.lblQueNumber.Size = new System.Drawing.Size(50, 13);
            this.lblQueNumber.TabIndex = 68;
            this.lblQueNumber.Text = "Könummer";
            // 
            // labelControl84
            // 
            this.labelControl84.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl84.Location = new System.Drawing.Point(20, 300);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(100, 13);
            this.labelControl84.TabIndex = 65;
            this.labelControl84.Text = "#QueueHandled#";
            this.labelControl84.Visible = false;
            // 
            // lblQueHandled
            // 
            this.lblQueHandled.Location = new System.Drawing.Point(240, 300);
            this.lblQueHandled.Name = "lblQueHandled";
            this.lblQueHandled.Size = new System.Drawing.Size(45, 13);
            this.lblQueHandled.TabIndex = 66;
            this.lblQueHandled.Text = "Hanterad";
            this.lblQueHandled.Visible = false;
            // 
            // labelControl86
            // 
            this.labelControl86.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl86.Location = new System.Drawing.Point(20, 330);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(114, 13);
            this.labelControl86.TabIndex = 63;
            this.labelControl86.Text = "#QueueHandledSv#";
            this.labelControl86.Visible = false;
            // 
            // lblHandledSv
            // 
            this.lblHandledSv.Location = new System.Drawing.Point(240, 330);
            this.lblHandledSv.Name = "lblHandledSv";
            this.lblHandledSv.Size = new System.Drawing.Size(145, 13);
            this.lblHandledSv.TabIndex = 64;
            this.lblHandledSv.Text = "Hanterad (Ja/Nej) på Svenska";
            this.lblHandledSv.Visible = false;
            // 
            // labelControl88
            // 
            this.labelControl88.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl88.Location = new System.Drawing.Point(20, 360);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(113, 13);
            this.labelControl88.TabIndex = 61;
            this.labelControl88.Text = "#QueueHandledEn#";
            this.labelControl88.Visible = false;
            // 
            // lblHandledEn
            // 
            this.lblHandledEn.Location = new System.Drawing.Point(240, 360);
            this.lblHandledEn.Name = "lblHandledEn";
            this.lblHandledEn.Size = new System.Drawing.Size(147, 13);
            this.lblHandledEn.TabIndex = 62;
            this.lblHandledEn.Text = "Hanterad (Ja/Nej) på Engelska";
            this.lblHandledEn.Visible = false;
            // 
            // frmSpecialTexts
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 679);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.lblSpecialTextsDescription);
            this.Controls.Add(this.labelControl15);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSpecialTexts";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SpecialTexter";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabVisitParameters.ResumeLayout(false);
            this.tabVisitParameters.PerformLayout();
            this.tabEmployeeParameters.ResumeLayout(false);
            this.tabEmployeeParameters.PerformLayout();
            this.tabPhotoStationParameters.ResumeLayout(false);
            this.tabPhotoStationParameters.PerformLayout();
            this.tabQueParameters.ResumeLayout(false);
            this.tabQueParameters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorName;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorCompany;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorPhone;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorMobile;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorEmail;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorNotes;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorHost;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl lblSpecialTextsDescription;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorGroupName;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label9b;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorDate;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorTime;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorField1;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorField2;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorField3;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorField4;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorField5;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorField6;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorField7;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorField8;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorField9;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorField10;
        private DevExpress.XtraEditors.LabelControl lblSTVisitorPlace;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabVisitParameters;
        private DevExpress.XtraTab.XtraTabPage tabEmployeeParameters;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl lblEmployeeId;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl lblEmployeeName;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl lblEmployeeSurname;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl lblEmployeePN;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl lblEmployeePassport;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl lblEmployeeAddress;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl lblEmployeePC;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl lblEmployeeCity;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl lblEmployeeCountry;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl lblEmployeeCardNumber;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl lblEmployeeDepartment;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl lblEmployeeDefaultLocation;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl lblEmployeePhone;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl lblEmployeeMobile;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lblEmployeeEmail;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lblEmployeeUsername;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl lblEmployeePassword;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lblEmployeeRegDate;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraTab.XtraTabPage tabPhotoStationParameters;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl lblPhotoId;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl lblPhotoName;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl lblPhotoSurname;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl lblPhotoPersonnr;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl lblPhotoEmployeeNr;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl lblPhotoEmail;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl lblPhotoTelephone;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LabelControl lblPhotoPincode;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl lblPhotoDeliveryLocation;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.LabelControl lblPhotoStatus;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl lblPhotoStatusEn;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.LabelControl lblPhotoXField4;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.LabelControl lblPhotoXField3;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl lblPhotoXField2;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl lblPhotoXField1;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl lblPhotoCardnumber;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraTab.XtraTabPage tabQueParameters;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.LabelControl lblQueRowId;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.LabelControl lblQueDate;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.LabelControl lblQueDateOnly;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.LabelControl lblQueTimeOnly;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl lblQueFacilityId;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.LabelControl lblQueFacilityName;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private DevExpress.XtraEditors.LabelControl lblQueNumber;
        private DevExpress.XtraEditors.LabelControl labelControl84;
        private DevExpress.XtraEditors.LabelControl lblQueHandled;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private DevExpress.XtraEditors.LabelControl lblHandledSv;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private DevExpress.XtraEditors.LabelControl lblHandledEn;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.LabelControl lblCurrentQueNumber;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.LabelControl lblQueueWebParameter;
    }
}
