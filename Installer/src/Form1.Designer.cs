namespace Installer
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnEvvoVoApp = new System.Windows.Forms.Button();
            this.btnIxlaLia = new System.Windows.Forms.Button();
            this.btnEvvoVoWebPortal = new System.Windows.Forms.Button();
            this.btnJaltaTia = new System.Windows.Forms.Button();
            this.btnPrilaRio = new System.Windows.Forms.Button();
            this.btnOutlookIntegrationApp = new System.Windows.Forms.Button();
            this.btnGoogleIntegrationApp = new System.Windows.Forms.Button();
            this.btnEvvoVoUpdater = new System.Windows.Forms.Button();
            this.btnActiveDirectoryHostSync = new System.Windows.Forms.Button();
            this.btnEvvoVoApi = new System.Windows.Forms.Button();
            this.btnUnisonVisitServer = new System.Windows.Forms.Button();
            this.btnUnisonVisitHostSync = new System.Windows.Forms.Button();
            this.serviceController1 = new System.ServiceProcess.ServiceController("jaltaTia.exe");
            this.btnEmailRemover = new System.Windows.Forms.Button();
            this.btnServicesManager = new System.Windows.Forms.Button();
            this.btnSmsAnswers = new System.Windows.Forms.Button();
            this.btnQrKeys = new System.Windows.Forms.Button();
            this.btnEvvoVoToCampTrac = new System.Windows.Forms.Button();
            this.btnDatabase = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAppsManager = new System.Windows.Forms.Button();
            this.btnWebServicesManager = new System.Windows.Forms.Button();
            this.btnWebEvacuate = new System.Windows.Forms.Button();
            this.btnWebPreRegistration = new System.Windows.Forms.Button();

            this.lblPrilaRio = new System.Windows.Forms.Label();
            this.lblJaltaTia = new System.Windows.Forms.Label();
            this.lblEvvoVoUpdater = new System.Windows.Forms.Label();
            this.lblActiveDirectoryHostSync = new System.Windows.Forms.Label();
            this.lblIxlaLia = new System.Windows.Forms.Label();
            this.lblUnisonVisitServer = new System.Windows.Forms.Label();
            this.lblUnisonVisitHostSync = new System.Windows.Forms.Label();
            this.lblEmailRemover = new System.Windows.Forms.Label();
            this.lblEvvoVoApp = new System.Windows.Forms.Label();
            this.lblOutlookIntegrationApp = new System.Windows.Forms.Label();
            this.lblEvvoVoToCampTrac = new System.Windows.Forms.Label();
            this.lblGoogleIntegrationApp = new System.Windows.Forms.Label();
            this.lblEvvoVoWebPortal = new System.Windows.Forms.Label();
            this.lblEvvoVoApi = new System.Windows.Forms.Label();
            this.lblSmsAnswers = new System.Windows.Forms.Label();
            this.lblQrKeys = new System.Windows.Forms.Label();
            this.lblWebPreRegistration = new System.Windows.Forms.Label();
            this.lblWebEvacuate = new System.Windows.Forms.Label();
            this.lblOutlookIntegrationOAuth2 = new System.Windows.Forms.Label();
            this.btnOutlookIntegrationOAuth2 = new System.Windows.Forms.Button();
            this.lblClearPassServerWs = new System.Windows.Forms.Label();
            this.btnClearPassServerWs = new System.Windows.Forms.Button();
            this.lblClearpassSignalRServer = new System.Windows.Forms.Label();
            this.btnClearpassSignalRServer = new System.Windows.Forms.Button();

            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label1.Location = new System.Drawing.Point(10, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Apps";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label2.Location = new System.Drawing.Point(365, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Services";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label3.Location = new System.Drawing.Point(720, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Web";
            // 
            // btnEvvoVoApp
            // 
            this.btnEvvoVoApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnEvvoVoApp.Location = new System.Drawing.Point(10, 235);
            this.btnEvvoVoApp.Name = "btnEvvoVoApp";
            this.btnEvvoVoApp.Size = new System.Drawing.Size(190, 40);
            this.btnEvvoVoApp.TabIndex = 4;
            this.btnEvvoVoApp.TabStop = false;
            this.btnEvvoVoApp.Text = "UnisonVisit";
            this.btnEvvoVoApp.UseVisualStyleBackColor = true;
            this.btnEvvoVoApp.Click += new System.EventHandler(this.btnEvvoVoApp_Click);
            // 
            // btnIxlaLia
            // 
            this.btnIxlaLia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnIxlaLia.Location = new System.Drawing.Point(365, 295);
            this.btnIxlaLia.Name = "btnIxlaLia";
            this.btnIxlaLia.Size = new System.Drawing.Size(190, 40);
            this.btnIxlaLia.TabIndex = 5;
            this.btnIxlaLia.TabStop = false;
            this.btnIxlaLia.Text = "IxlaLia";
            this.btnIxlaLia.UseVisualStyleBackColor = true;
            this.btnIxlaLia.Click += new System.EventHandler(this.btnIxlaLia_Click);
            // 
            // btnEvvoVoWebPortal
            // 
            this.btnEvvoVoWebPortal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnEvvoVoWebPortal.Location = new System.Drawing.Point(720, 55);
            this.btnEvvoVoWebPortal.Name = "btnEvvoVoWebPortal";
            this.btnEvvoVoWebPortal.Size = new System.Drawing.Size(190, 40);
            this.btnEvvoVoWebPortal.TabIndex = 6;
            this.btnEvvoVoWebPortal.TabStop = false;
            this.btnEvvoVoWebPortal.Text = "UnisonVisit Portal";
            this.btnEvvoVoWebPortal.UseVisualStyleBackColor = true;
            this.btnEvvoVoWebPortal.Click += new System.EventHandler(this.btnEvvoVoWebPortal_Click);
            // 
            // btnJaltaTia
            // 
            this.btnJaltaTia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnJaltaTia.Location = new System.Drawing.Point(365, 55);
            this.btnJaltaTia.Name = "btnJaltaTia";
            this.btnJaltaTia.Size = new System.Drawing.Size(190, 40);
            this.btnJaltaTia.TabIndex = 9;
            this.btnJaltaTia.TabStop = false;
            this.btnJaltaTia.Text = "JaltaTia";
            this.btnJaltaTia.UseVisualStyleBackColor = true;
            this.btnJaltaTia.Click += new System.EventHandler(this.btnJaltaTia_Click);
            // 
            // btnPrilaRio
            // 
            this.btnPrilaRio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnPrilaRio.Location = new System.Drawing.Point(365, 115);
            this.btnPrilaRio.Name = "btnPrilaRio";
            this.btnPrilaRio.Size = new System.Drawing.Size(190, 40);
            this.btnPrilaRio.TabIndex = 10;
            this.btnPrilaRio.TabStop = false;
            this.btnPrilaRio.Text = "PrilaRio";
            this.btnPrilaRio.UseVisualStyleBackColor = true;
            this.btnPrilaRio.Click += new System.EventHandler(this.btnPrilaRio_Click);
            // 
            // btnOutlookIntegrationApp
            // 
            this.btnOutlookIntegrationApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnOutlookIntegrationApp.Location = new System.Drawing.Point(10, 295);
            this.btnOutlookIntegrationApp.Name = "btnOutlookIntegrationApp";
            this.btnOutlookIntegrationApp.Size = new System.Drawing.Size(190, 40);
            this.btnOutlookIntegrationApp.TabIndex = 11;
            this.btnOutlookIntegrationApp.TabStop = false;
            this.btnOutlookIntegrationApp.Text = "Outlook Integration";
            this.btnOutlookIntegrationApp.UseVisualStyleBackColor = true;
            this.btnOutlookIntegrationApp.Click += new System.EventHandler(this.btnOutlookIntegrationApp_Click);
            // 
            // btnGoogleIntegrationApp
            // 
            this.btnGoogleIntegrationApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnGoogleIntegrationApp.Location = new System.Drawing.Point(10, 415);
            this.btnGoogleIntegrationApp.Name = "btnGoogleIntegrationApp";
            this.btnGoogleIntegrationApp.Size = new System.Drawing.Size(190, 40);
            this.btnGoogleIntegrationApp.TabIndex = 12;
            this.btnGoogleIntegrationApp.TabStop = false;
            this.btnGoogleIntegrationApp.Text = "Google Integration";
            this.btnGoogleIntegrationApp.UseVisualStyleBackColor = true;
            this.btnGoogleIntegrationApp.Click += new System.EventHandler(this.btnGoogleIntegrationApp_Click);
            // 
            // btnEvvoVoUpdater
            // 
            this.btnEvvoVoUpdater.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnEvvoVoUpdater.Location = new System.Drawing.Point(365, 175);
            this.btnEvvoVoUpdater.Name = "btnEvvoVoUpdater";
            this.btnEvvoVoUpdater.Size = new System.Drawing.Size(190, 40);
            this.btnEvvoVoUpdater.TabIndex = 13;
            this.btnEvvoVoUpdater.TabStop = false;
            this.btnEvvoVoUpdater.Text = "EvvoVoUpdater";
            this.btnEvvoVoUpdater.UseVisualStyleBackColor = true;
            this.btnEvvoVoUpdater.Click += new System.EventHandler(this.btnEvvoVoUpdater_Click);
            // 
            // btnActiveDirectoryHostSync
            // 
            this.btnActiveDirectoryHostSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnActiveDirectoryHostSync.Location = new System.Drawing.Point(365, 235);
            this.btnActiveDirectoryHostSync.Name = "btnActiveDirectoryHostSync";
            this.btnActiveDirectoryHostSync.Size = new System.Drawing.Size(190, 40);
            this.btnActiveDirectoryHostSync.TabIndex = 14;
            this.btnActiveDirectoryHostSync.TabStop = false;
            this.btnActiveDirectoryHostSync.Text = "Active Directory Sync";
            this.btnActiveDirectoryHostSync.UseVisualStyleBackColor = true;
            this.btnActiveDirectoryHostSync.Click += new System.EventHandler(this.btnActiveDirectoryHostSync_Click);
            // 
            // btnEvvoVoApi
            // 
            this.btnEvvoVoApi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnEvvoVoApi.Location = new System.Drawing.Point(720, 115);
            this.btnEvvoVoApi.Name = "btnEvvoVoApi";
            this.btnEvvoVoApi.Size = new System.Drawing.Size(190, 40);
            this.btnEvvoVoApi.TabIndex = 15;
            this.btnEvvoVoApi.TabStop = false;
            this.btnEvvoVoApi.Text = "UnisonVisit API";
            this.btnEvvoVoApi.UseVisualStyleBackColor = true;
            this.btnEvvoVoApi.Click += new System.EventHandler(this.btnEvvoVoApi_Click);
            // 
            // btnUnisonVisitServer
            // 
            this.btnUnisonVisitServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnUnisonVisitServer.Location = new System.Drawing.Point(365, 355);
            this.btnUnisonVisitServer.Name = "btnUnisonVisitServer";
            this.btnUnisonVisitServer.Size = new System.Drawing.Size(190, 40);
            this.btnUnisonVisitServer.TabIndex = 16;
            this.btnUnisonVisitServer.TabStop = false;
            this.btnUnisonVisitServer.Text = "UnisonVisitServer";
            this.btnUnisonVisitServer.UseVisualStyleBackColor = true;
            this.btnUnisonVisitServer.Click += new System.EventHandler(this.btnUnisonVisitServer_Click);
            // 
            // btnUnisonVisitHostSync
            // 
            this.btnUnisonVisitHostSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnUnisonVisitHostSync.Location = new System.Drawing.Point(365, 415);
            this.btnUnisonVisitHostSync.Name = "btnUnisonVisitHostSync";
            this.btnUnisonVisitHostSync.Size = new System.Drawing.Size(190, 40);
            this.btnUnisonVisitHostSync.TabIndex = 17;
            this.btnUnisonVisitHostSync.TabStop = false;
            this.btnUnisonVisitHostSync.Text = "UnisonVisit Sync";
            this.btnUnisonVisitHostSync.UseVisualStyleBackColor = true;
            this.btnUnisonVisitHostSync.Click += new System.EventHandler(this.btnUnisonVisitHostSync_Click);
            // 
            // btnEmailRemover
            // 
            this.btnEmailRemover.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnEmailRemover.Location = new System.Drawing.Point(365, 475);
            this.btnEmailRemover.Name = "btnEmailRemover";
            this.btnEmailRemover.Size = new System.Drawing.Size(190, 40);
            this.btnEmailRemover.TabIndex = 20;
            this.btnEmailRemover.TabStop = false;
            this.btnEmailRemover.Text = "Email Remover";
            this.btnEmailRemover.UseVisualStyleBackColor = true;
            this.btnEmailRemover.Click += new System.EventHandler(this.btnEmailRemover_Click);
            // 
            // btnServicesManager
            // 
            this.btnServicesManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnServicesManager.Image = ((System.Drawing.Image)(resources.GetObject("btnServicesManager.Image")));
            this.btnServicesManager.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnServicesManager.Location = new System.Drawing.Point(365, 662);
            this.btnServicesManager.Name = "btnServicesManager";
            this.btnServicesManager.Size = new System.Drawing.Size(220, 40);
            this.btnServicesManager.TabIndex = 21;
            this.btnServicesManager.TabStop = false;
            this.btnServicesManager.Text = "Services Manager";
            this.btnServicesManager.UseVisualStyleBackColor = true;
            this.btnServicesManager.Click += new System.EventHandler(this.btnServicesManager_Click);
            // 
            // btnSmsAnswers
            // 
            this.btnSmsAnswers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnSmsAnswers.Location = new System.Drawing.Point(720, 235);
            this.btnSmsAnswers.Name = "btnSmsAnswers";
            this.btnSmsAnswers.Size = new System.Drawing.Size(190, 40);
            this.btnSmsAnswers.TabIndex = 22;
            this.btnSmsAnswers.TabStop = false;
            this.btnSmsAnswers.Text = "SMS Answers";
            this.btnSmsAnswers.UseVisualStyleBackColor = true;
            this.btnSmsAnswers.Click += new System.EventHandler(this.btnSmsAnswers_Click);
            // 
            // btnQrKeys
            // 
            this.btnQrKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnQrKeys.Location = new System.Drawing.Point(720, 175);
            this.btnQrKeys.Name = "btnQrKeys";
            this.btnQrKeys.Size = new System.Drawing.Size(190, 40);
            this.btnQrKeys.TabIndex = 23;
            this.btnQrKeys.TabStop = false;
            this.btnQrKeys.Text = "QR keys generator";
            this.btnQrKeys.UseVisualStyleBackColor = true;
            this.btnQrKeys.Click += new System.EventHandler(this.btnQrKeys_Click);
            // 
            // btnEvvoVoToCampTrac
            // 
            this.btnEvvoVoToCampTrac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnEvvoVoToCampTrac.Location = new System.Drawing.Point(10, 355);
            this.btnEvvoVoToCampTrac.Name = "btnEvvoVoToCampTrac";
            this.btnEvvoVoToCampTrac.Size = new System.Drawing.Size(190, 40);
            this.btnEvvoVoToCampTrac.TabIndex = 24;
            this.btnEvvoVoToCampTrac.TabStop = false;
            this.btnEvvoVoToCampTrac.Text = "UnisonVisitToCampTrac";
            this.btnEvvoVoToCampTrac.UseVisualStyleBackColor = true;
            this.btnEvvoVoToCampTrac.Click += new System.EventHandler(this.btnEvvoVoToCampTrac_Click);
            // 
            // btnDatabase
            // 
            this.btnDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnDatabase.Image = ((System.Drawing.Image)(resources.GetObject("btnDatabase.Image")));
            this.btnDatabase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDatabase.Location = new System.Drawing.Point(10, 55);
            this.btnDatabase.Name = "btnDatabase";
            this.btnDatabase.Size = new System.Drawing.Size(190, 40);
            this.btnDatabase.TabIndex = 25;
            this.btnDatabase.TabStop = false;
            this.btnDatabase.Text = "Install Database";
            this.btnDatabase.UseVisualStyleBackColor = true;
            this.btnDatabase.Click += new System.EventHandler(this.btnDatabase_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label4.Location = new System.Drawing.Point(10, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 16);
            this.label4.TabIndex = 26;
            this.label4.Text = "Database";
            // 
            // btnAppsManager
            // 
            this.btnAppsManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnAppsManager.Image = ((System.Drawing.Image)(resources.GetObject("btnAppsManager.Image")));
            this.btnAppsManager.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAppsManager.Location = new System.Drawing.Point(10, 662);
            this.btnAppsManager.Name = "btnAppsManager";
            this.btnAppsManager.Size = new System.Drawing.Size(220, 40);
            this.btnAppsManager.TabIndex = 27;
            this.btnAppsManager.TabStop = false;
            this.btnAppsManager.Text = "Apps Manager";
            this.btnAppsManager.UseVisualStyleBackColor = true;
            this.btnAppsManager.Click += new System.EventHandler(this.btnAppsManager_Click);
            // 
            // btnWebServicesManager
            // 
            this.btnWebServicesManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnWebServicesManager.Image = ((System.Drawing.Image)(resources.GetObject("btnWebServicesManager.Image")));
            this.btnWebServicesManager.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWebServicesManager.Location = new System.Drawing.Point(720, 662);
            this.btnWebServicesManager.Name = "btnWebServicesManager";
            this.btnWebServicesManager.Size = new System.Drawing.Size(220, 40);
            this.btnWebServicesManager.TabIndex = 28;
            this.btnWebServicesManager.TabStop = false;
            this.btnWebServicesManager.Text = "Web Services Manager";
            this.btnWebServicesManager.UseVisualStyleBackColor = true;
            this.btnWebServicesManager.Click += new System.EventHandler(this.btnWebServicesManager_Click);
            // 
            // btnWebEvacuate
            // 
            this.btnWebEvacuate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnWebEvacuate.Location = new System.Drawing.Point(720, 295);
            this.btnWebEvacuate.Name = "btnWebEvacuate";
            this.btnWebEvacuate.Size = new System.Drawing.Size(190, 40);
            this.btnWebEvacuate.TabIndex = 29;
            this.btnWebEvacuate.TabStop = false;
            this.btnWebEvacuate.Text = "WebEvacuate";
            this.btnWebEvacuate.UseVisualStyleBackColor = true;
            this.btnWebEvacuate.Click += new System.EventHandler(this.btnWebEvacuate_Click);
            // 
            // btnWebPreRegistration
            // 
            this.btnWebPreRegistration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnWebPreRegistration.Location = new System.Drawing.Point(720, 355);
            this.btnWebPreRegistration.Name = "btnWebPreRegistration";
            this.btnWebPreRegistration.Size = new System.Drawing.Size(190, 40);
            this.btnWebPreRegistration.TabIndex = 30;
            this.btnWebPreRegistration.TabStop = false;
            this.btnWebPreRegistration.Text = "PreRegistration";
            this.btnWebPreRegistration.UseVisualStyleBackColor = true;
            this.btnWebPreRegistration.Click += new System.EventHandler(this.btnWebPreRegistration_Click);
            // 
            // lblPrilaRio
            // 
            this.lblPrilaRio.AutoSize = true;
            this.lblPrilaRio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblPrilaRio.Location = new System.Drawing.Point(556, 118);
            this.lblPrilaRio.Name = "lblPrilaRio";
            this.lblPrilaRio.Size = new System.Drawing.Size(16, 13);
            this.lblPrilaRio.TabIndex = 47;
            this.lblPrilaRio.Text = "...";
            // 
            // lblJaltaTia
            // 
            this.lblJaltaTia.AutoSize = true;
            this.lblJaltaTia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblJaltaTia.Location = new System.Drawing.Point(556, 58);
            this.lblJaltaTia.Name = "lblJaltaTia";
            this.lblJaltaTia.Size = new System.Drawing.Size(16, 13);
            this.lblJaltaTia.TabIndex = 48;
            this.lblJaltaTia.Text = "...";
            // 
            // lblEvvoVoUpdater
            // 
            this.lblEvvoVoUpdater.AutoSize = true;
            this.lblEvvoVoUpdater.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblEvvoVoUpdater.Location = new System.Drawing.Point(556, 178);
            this.lblEvvoVoUpdater.Name = "lblEvvoVoUpdater";
            this.lblEvvoVoUpdater.Size = new System.Drawing.Size(16, 13);
            this.lblEvvoVoUpdater.TabIndex = 49;
            this.lblEvvoVoUpdater.Text = "...";
            // 
            // lblActiveDirectoryHostSync
            // 
            this.lblActiveDirectoryHostSync.AutoSize = true;
            this.lblActiveDirectoryHostSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblActiveDirectoryHostSync.Location = new System.Drawing.Point(556, 238);
            this.lblActiveDirectoryHostSync.Name = "lblActiveDirectoryHostSync";
            this.lblActiveDirectoryHostSync.Size = new System.Drawing.Size(16, 13);
            this.lblActiveDirectoryHostSync.TabIndex = 50;
            this.lblActiveDirectoryHostSync.Text = "...";
            // 
            // lblIxlaLia
            // 
            this.lblIxlaLia.AutoSize = true;
            this.lblIxlaLia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblIxlaLia.Location = new System.Drawing.Point(556, 298);
            this.lblIxlaLia.Name = "lblIxlaLia";
            this.lblIxlaLia.Size = new System.Drawing.Size(16, 13);
            this.lblIxlaLia.TabIndex = 51;
            this.lblIxlaLia.Text = "...";
            // 
            // lblUnisonVisitServer
            // 
            this.lblUnisonVisitServer.AutoSize = true;
            this.lblUnisonVisitServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblUnisonVisitServer.Location = new System.Drawing.Point(556, 358);
            this.lblUnisonVisitServer.Name = "lblUnisonVisitServer";
            this.lblUnisonVisitServer.Size = new System.Drawing.Size(16, 13);
            this.lblUnisonVisitServer.TabIndex = 52;
            this.lblUnisonVisitServer.Text = "...";
            // 
            // lblUnisonVisitHostSync
            // 
            this.lblUnisonVisitHostSync.AutoSize = true;
            this.lblUnisonVisitHostSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblUnisonVisitHostSync.Location = new System.Drawing.Point(556, 418);
            this.lblUnisonVisitHostSync.Name = "lblUnisonVisitHostSync";
            this.lblUnisonVisitHostSync.Size = new System.Drawing.Size(16, 13);
            this.lblUnisonVisitHostSync.TabIndex = 53;
            this.lblUnisonVisitHostSync.Text = "...";
            // 
            // lblEmailRemover
            // 
            this.lblEmailRemover.AutoSize = true;
            this.lblEmailRemover.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblEmailRemover.Location = new System.Drawing.Point(556, 478);
            this.lblEmailRemover.Name = "lblEmailRemover";
            this.lblEmailRemover.Size = new System.Drawing.Size(16, 13);
            this.lblEmailRemover.TabIndex = 54;
            this.lblEmailRemover.Text = "...";
            // 
            // lblEvvoVoApp
            // 
            this.lblEvvoVoApp.AutoSize = true;
            this.lblEvvoVoApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblEvvoVoApp.Location = new System.Drawing.Point(201, 238);
            this.lblEvvoVoApp.Name = "lblEvvoVoApp";
            this.lblEvvoVoApp.Size = new System.Drawing.Size(16, 13);
            this.lblEvvoVoApp.TabIndex = 55;
            this.lblEvvoVoApp.Text = "...";
            // 
            // lblOutlookIntegrationApp
            // 
            this.lblOutlookIntegrationApp.AutoSize = true;
            this.lblOutlookIntegrationApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblOutlookIntegrationApp.Location = new System.Drawing.Point(201, 298);
            this.lblOutlookIntegrationApp.Name = "lblOutlookIntegrationApp";
            this.lblOutlookIntegrationApp.Size = new System.Drawing.Size(16, 13);
            this.lblOutlookIntegrationApp.TabIndex = 56;
            this.lblOutlookIntegrationApp.Text = "...";
            // 
            // lblEvvoVoToCampTrac
            // 
            this.lblEvvoVoToCampTrac.AutoSize = true;
            this.lblEvvoVoToCampTrac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblEvvoVoToCampTrac.Location = new System.Drawing.Point(201, 358);
            this.lblEvvoVoToCampTrac.Name = "lblEvvoVoToCampTrac";
            this.lblEvvoVoToCampTrac.Size = new System.Drawing.Size(16, 13);
            this.lblEvvoVoToCampTrac.TabIndex = 57;
            this.lblEvvoVoToCampTrac.Text = "...";
            // 
            // lblGoogleIntegrationApp
            // 
            this.lblGoogleIntegrationApp.AutoSize = true;
            this.lblGoogleIntegrationApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblGoogleIntegrationApp.Location = new System.Drawing.Point(201, 418);
            this.lblGoogleIntegrationApp.Name = "lblGoogleIntegrationApp";
            this.lblGoogleIntegrationApp.Size = new System.Drawing.Size(16, 13);
            this.lblGoogleIntegrationApp.TabIndex = 58;
            this.lblGoogleIntegrationApp.Text = "...";
            // 
            // lblEvvoVoWebPortal
            // 
            this.lblEvvoVoWebPortal.AutoSize = true;
            this.lblEvvoVoWebPortal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblEvvoVoWebPortal.Location = new System.Drawing.Point(911, 58);
            this.lblEvvoVoWebPortal.Name = "lblEvvoVoWebPortal";
            this.lblEvvoVoWebPortal.Size = new System.Drawing.Size(16, 13);
            this.lblEvvoVoWebPortal.TabIndex = 59;
            this.lblEvvoVoWebPortal.Text = "...";
            // 
            // lblEvvoVoApi
            // 
            this.lblEvvoVoApi.AutoSize = true;
            this.lblEvvoVoApi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblEvvoVoApi.Location = new System.Drawing.Point(911, 118);
            this.lblEvvoVoApi.Name = "lblEvvoVoApi";
            this.lblEvvoVoApi.Size = new System.Drawing.Size(16, 13);
            this.lblEvvoVoApi.TabIndex = 60;
            this.lblEvvoVoApi.Text = "...";
            // 
            // lblSmsAnswers
            // 
            this.lblSmsAnswers.AutoSize = true;
            this.lblSmsAnswers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSmsAnswers.Location = new System.Drawing.Point(911, 238);
            this.lblSmsAnswers.Name = "lblSmsAnswers";
            this.lblSmsAnswers.Size = new System.Drawing.Size(16, 13);
            this.lblSmsAnswers.TabIndex = 62;
            this.lblSmsAnswers.Text = "...";
            // 
            // lblQrKeys
            // 
            this.lblQrKeys.AutoSize = true;
            this.lblQrKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblQrKeys.Location = new System.Drawing.Point(911, 178);
            this.lblQrKeys.Name = "lblQrKeys";
            this.lblQrKeys.Size = new System.Drawing.Size(16, 13);
            this.lblQrKeys.TabIndex = 61;
            this.lblQrKeys.Text = "...";
            // 
            // lblWebPreRegistration
            // 
            this.lblWebPreRegistration.AutoSize = true;
            this.lblWebPreRegistration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblWebPreRegistration.Location = new System.Drawing.Point(911, 358);
            this.lblWebPreRegistration.Name = "lblWebPreRegistration";
            this.lblWebPreRegistration.Size = new System.Drawing.Size(16, 13);
            this.lblWebPreRegistration.TabIndex = 64;
            this.lblWebPreRegistration.Text = "...";
            // 
            // lblWebEvacuate
            // 
            this.lblWebEvacuate.AutoSize = true;
            this.lblWebEvacuate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblWebEvacuate.Location = new System.Drawing.Point(911, 298);
            this.lblWebEvacuate.Name = "lblWebEvacuate";
            this.lblWebEvacuate.Size = new System.Drawing.Size(16, 13);
            this.lblWebEvacuate.TabIndex = 63;
            this.lblWebEvacuate.Text = "...";
            // 
            // lblOutlookIntegrationOAuth2
            // 
            this.lblOutlookIntegrationOAuth2.AutoSize = true;
            this.lblOutlookIntegrationOAuth2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblOutlookIntegrationOAuth2.Location = new System.Drawing.Point(556, 538);
            this.lblOutlookIntegrationOAuth2.Name = "lblOutlookIntegrationOAuth2";
            this.lblOutlookIntegrationOAuth2.Size = new System.Drawing.Size(16, 13);
            this.lblOutlookIntegrationOAuth2.TabIndex = 66;
            this.lblOutlookIntegrationOAuth2.Text = "...";
            // 
            // btnOutlookIntegrationOAuth2
            // 
            this.btnOutlookIntegrationOAuth2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnOutlookIntegrationOAuth2.Location = new System.Drawing.Point(365, 535);
            this.btnOutlookIntegrationOAuth2.Name = "btnOutlookIntegrationOAuth2";
            this.btnOutlookIntegrationOAuth2.Size = new System.Drawing.Size(190, 40);
            this.btnOutlookIntegrationOAuth2.TabIndex = 65;
            this.btnOutlookIntegrationOAuth2.TabStop = false;
            this.btnOutlookIntegrationOAuth2.Text = "Outlook Integration OAuth2";
            this.btnOutlookIntegrationOAuth2.UseVisualStyleBackColor = true;
            this.btnOutlookIntegrationOAuth2.Click += new System.EventHandler(this.btnOutlookIntegrationOAuth2_Click);
            // 
            // lblClearPassServerWs
            // 
            this.lblClearPassServerWs.AutoSize = true;
            this.lblClearPassServerWs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblClearPassServerWs.Location = new System.Drawing.Point(556, 598);
            this.lblClearPassServerWs.Name = "lblClearPassServerWs";
            this.lblClearPassServerWs.Size = new System.Drawing.Size(16, 13);
            this.lblClearPassServerWs.TabIndex = 68;
            this.lblClearPassServerWs.Text = "...";
            // 
            // btnClearPassServerWs
            // 
            this.btnClearPassServerWs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnClearPassServerWs.Location = new System.Drawing.Point(365, 595);
            this.btnClearPassServerWs.Name = "btnClearPassServerWs";
            this.btnClearPassServerWs.Size = new System.Drawing.Size(190, 40);
            this.btnClearPassServerWs.TabIndex = 67;
            this.btnClearPassServerWs.TabStop = false;
            this.btnClearPassServerWs.Text = "ClearPassServer ";
            this.btnClearPassServerWs.UseVisualStyleBackColor = true;
            this.btnClearPassServerWs.Click += new System.EventHandler(this.btnClearPassServerWs_Click);
            // 
            // lblClearpassSignalRServer
            // 
            this.lblClearpassSignalRServer.AutoSize = true;
            this.lblClearpassSignalRServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblClearpassSignalRServer.Location = new System.Drawing.Point(911, 418);
            this.lblClearpassSignalRServer.Name = "lblClearpassSignalRServer";
            this.lblClearpassSignalRServer.Size = new System.Drawing.Size(16, 13);
            this.lblClearpassSignalRServer.TabIndex = 70;
            this.lblClearpassSignalRServer.Text = "...";
            // 
            // btnClearpassSignalRServer
            // 
            this.btnClearpassSignalRServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnClearpassSignalRServer.Location = new System.Drawing.Point(720, 415);
            this.btnClearpassSignalRServer.Name = "btnClearpassSignalRServer";
            this.btnClearpassSignalRServer.Size = new System.Drawing.Size(190, 40);
            this.btnClearpassSignalRServer.TabIndex = 69;
            this.btnClearpassSignalRServer.TabStop = false;
            this.btnClearpassSignalRServer.Text = "ClearpassSignalRServer";
            this.btnClearpassSignalRServer.UseVisualStyleBackColor = true;
            this.btnClearpassSignalRServer.Click += new System.EventHandler(this.btnClearpassSignalRServer_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1063, 726);
            this.Controls.Add(this.lblClearpassSignalRServer);
            this.Controls.Add(this.btnClearpassSignalRServer);
            this.Controls.Add(this.lblClearPassServerWs);
            this.Controls.Add(this.btnClearPassServerWs);
            this.Controls.Add(this.lblOutlookIntegrationOAuth2);
            this.Controls.Add(this.btnOutlookIntegrationOAuth2);
            this.Controls.Add(this.lblWebPreRegistration);
            this.Controls.Add(this.lblWebEvacuate);
            this.Controls.Add(this.lblSmsAnswers);
            this.Controls.Add(this.lblQrKeys);
            this.Controls.Add(this.lblEvvoVoApi);
            this.Controls.Add(this.lblEvvoVoWebPortal);
            this.Controls.Add(this.lblGoogleIntegrationApp);
            this.Controls.Add(this.lblEvvoVoToCampTrac);
            this.Controls.Add(this.lblOutlookIntegrationApp);
            this.Controls.Add(this.lblEvvoVoApp);
            this.Controls.Add(this.lblEmailRemover);
            this.Controls.Add(this.lblUnisonVisitHostSync);
            this.Controls.Add(this.lblUnisonVisitServer);
            this.Controls.Add(this.lblIxlaLia);
            this.Controls.Add(this.lblActiveDirectoryHostSync);
            this.Controls.Add(this.lblEvvoVoUpdater);
            this.Controls.Add(this.lblJaltaTia);
            this.Controls.Add(this.lblPrilaRio);
            this.Controls.Add(this.btnWebPreRegistration);
            this.Controls.Add(this.btnWebEvacuate);
            this.Controls.Add(this.btnWebServicesManager);
            this.Controls.Add(this.btnAppsManager);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnDatabase);
            this.Controls.Add(this.btnEvvoVoToCampTrac);
            this.Controls.Add(this.btnQrKeys);
            this.Controls.Add(this.btnSmsAnswers);
            this.Controls.Add(this.btnServicesManager);
            this.Controls.Add(this.btnEmailRemover);
            this.Controls.Add(this.btnUnisonVisitHostSync);
            this.Controls.Add(this.btnUnisonVisitServer);
            this.Controls.Add(this.btnEvvoVoApi);
            this.Controls.Add(this.btnActiveDirectoryHostSync);
            this.Controls.Add(this.btnEvvoVoUpdater);
            this.Controls.Add(this.btnGoogleIntegrationApp);
            this.Controls.Add(this.btnOutlookIntegrationApp);
            this.Controls.Add(this.btnPrilaRio);
            this.Controls.Add(this.btnJaltaTia);
            this.Controls.Add(this.btnEvvoVoWebPortal);
            this.Controls.Add(this.btnIxlaLia);
            this.Controls.Add(this.btnEvvoVoApp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Installer";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnEvvoVoApp;
        private System.Windows.Forms.Button btnIxlaLia;
        private System.Windows.Forms.Button btnEvvoVoWebPortal;
        private System.Windows.Forms.Button btnJaltaTia;
        private System.Windows.Forms.Button btnPrilaRio;
        private System.Windows.Forms.Button btnOutlookIntegrationApp;
        private System.Windows.Forms.Button btnGoogleIntegrationApp;
        private System.Windows.Forms.Button btnEvvoVoUpdater;
        private System.Windows.Forms.Button btnActiveDirectoryHostSync;
        private System.Windows.Forms.Button btnEvvoVoApi;
        private System.Windows.Forms.Button btnUnisonVisitServer;
        private System.Windows.Forms.Button btnUnisonVisitHostSync;
        private System.ServiceProcess.ServiceController serviceController1;
        private System.Windows.Forms.Button btnEmailRemover;
        private System.Windows.Forms.Button btnServicesManager;
        private System.Windows.Forms.Button btnSmsAnswers;
        private System.Windows.Forms.Button btnQrKeys;
        private System.Windows.Forms.Button btnEvvoVoToCampTrac;
        private System.Windows.Forms.Button btnDatabase;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnAppsManager;
        private System.Windows.Forms.Button btnWebServicesManager;
        private System.Windows.Forms.Button btnWebEvacuate;
        private System.Windows.Forms.Button btnWebPreRegistration;

        private System.Windows.Forms.Label lblPrilaRio;
        private System.Windows.Forms.Label lblJaltaTia;
        private System.Windows.Forms.Label lblEvvoVoUpdater;
        private System.Windows.Forms.Label lblActiveDirectoryHostSync;
        private System.Windows.Forms.Label lblIxlaLia;
        private System.Windows.Forms.Label lblUnisonVisitServer;
        private System.Windows.Forms.Label lblUnisonVisitHostSync;
        private System.Windows.Forms.Label lblEmailRemover;
        private System.Windows.Forms.Label lblEvvoVoApp;
        private System.Windows.Forms.Label lblOutlookIntegrationApp;
        private System.Windows.Forms.Label lblEvvoVoToCampTrac;
        private System.Windows.Forms.Label lblGoogleIntegrationApp;
        private System.Windows.Forms.Label lblEvvoVoWebPortal;
        private System.Windows.Forms.Label lblEvvoVoApi;
        private System.Windows.Forms.Label lblSmsAnswers;
        private System.Windows.Forms.Label lblQrKeys;
        private System.Windows.Forms.Label lblWebPreRegistration;
        private System.Windows.Forms.Label lblWebEvacuate;
        private System.Windows.Forms.Label lblOutlookIntegrationOAuth2;
        private System.Windows.Forms.Button btnOutlookIntegrationOAuth2;
        private System.Windows.Forms.Label lblClearPassServerWs;
        private System.Windows.Forms.Button btnClearPassServerWs;
        private System.Windows.Forms.Label lblClearpassSignalRServer;
        private System.Windows.Forms.Button btnClearpassSignalRServer;
    }
}
