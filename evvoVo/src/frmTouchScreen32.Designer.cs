namespace evvoVo
{
    partial class frmTouchScreen32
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchScreen32));
            this.picClose = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.myLookUpEdit1 = new evvoVo.MyLookUpEdit();
            this.checkWifi = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.checkGDPR = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.hlGDPRMore = new DevExpress.XtraEditors.HyperLinkEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.txtHost = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.txtEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.txtMobileNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.lueHostsNew = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.btnVisitorCheckInNew = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.txtXtra10 = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.txtXtra9 = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.txtXtra8 = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.txtXtra7 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtXtra6 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtXtra5 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtXtra4 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtXtra1 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtXtra3 = new DevExpress.XtraEditors.ButtonEdit();
            this.checkSameHostNew = new DevExpress.XtraEditors.CheckEdit();
            this.txtXtra2 = new DevExpress.XtraEditors.ButtonEdit();
            this.checkSameCompanyNew = new DevExpress.XtraEditors.CheckEdit();
            this.txtCarplateNew = new DevExpress.XtraEditors.ButtonEdit();
            this.txtVisitorCompanyNew = new DevExpress.XtraEditors.ButtonEdit();
            this.txtVisitorNameNew = new DevExpress.XtraEditors.ButtonEdit();
            this.comboEmployees = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblVisitorNameNew = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblVisitorCompanyNew = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblHostNew = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemComboHosts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLueHosts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFreeHosy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCarplateNew = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemCarplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblMobileNumber = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblEmail = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCheckFromSameCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCheckSameHost = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblXtraF1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemF1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblXtraF2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemF2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblXtraF3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemF3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblXtraF4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemF4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblXtraF5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemF5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblXtraF6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemF6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblXtraF7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemF7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblXtraF8 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemF8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblXtraF9 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemF9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblXtraF10 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemF10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemCB1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCB15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWifi = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemCustomLookUp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemMyLookUpEdit1 = new evvoVo.RepositoryItemMyLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWifi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGDPR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlGDPRMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHostsNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSameHostNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSameCompanyNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarplateNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorCompanyNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorNameNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEmployees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVisitorNameNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVisitorCompanyNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHostNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemComboHosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLueHosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeHosy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCarplateNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCarplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMobileNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckFromSameCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckSameHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWifi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.EditValue = global::evvoVo.Properties.Resources.transparent5x51;
            this.picClose.Location = new System.Drawing.Point(1047, 1);
            this.picClose.Name = "picClose";
            this.picClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Properties.Appearance.Options.UseBackColor = true;
            this.picClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picClose.Size = new System.Drawing.Size(30, 32);
            this.picClose.TabIndex = 37;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.myLookUpEdit1);
            this.layoutControl1.Controls.Add(this.checkWifi);
            this.layoutControl1.Controls.Add(this.checkEdit15);
            this.layoutControl1.Controls.Add(this.checkEdit14);
            this.layoutControl1.Controls.Add(this.checkEdit13);
            this.layoutControl1.Controls.Add(this.checkGDPR);
            this.layoutControl1.Controls.Add(this.checkEdit12);
            this.layoutControl1.Controls.Add(this.hlGDPRMore);
            this.layoutControl1.Controls.Add(this.checkEdit11);
            this.layoutControl1.Controls.Add(this.btnClear);
            this.layoutControl1.Controls.Add(this.checkEdit10);
            this.layoutControl1.Controls.Add(this.btnBack);
            this.layoutControl1.Controls.Add(this.checkEdit9);
            this.layoutControl1.Controls.Add(this.txtHost);
            this.layoutControl1.Controls.Add(this.checkEdit8);
            this.layoutControl1.Controls.Add(this.txtEmail);
            this.layoutControl1.Controls.Add(this.checkEdit7);
            this.layoutControl1.Controls.Add(this.txtMobileNumber);
            this.layoutControl1.Controls.Add(this.checkEdit6);
            this.layoutControl1.Controls.Add(this.lueHostsNew);
            this.layoutControl1.Controls.Add(this.checkEdit5);
            this.layoutControl1.Controls.Add(this.btnVisitorCheckInNew);
            this.layoutControl1.Controls.Add(this.checkEdit4);
            this.layoutControl1.Controls.Add(this.txtXtra10);
            this.layoutControl1.Controls.Add(this.checkEdit3);
            this.layoutControl1.Controls.Add(this.txtXtra9);
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.txtXtra8);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.txtXtra7);
            this.layoutControl1.Controls.Add(this.txtXtra6);
            this.layoutControl1.Controls.Add(this.txtXtra5);
            this.layoutControl1.Controls.Add(this.txtXtra4);
            this.layoutControl1.Controls.Add(this.txtXtra1);
            this.layoutControl1.Controls.Add(this.txtXtra3);
            this.layoutControl1.Controls.Add(this.checkSameHostNew);
            this.layoutControl1.Controls.Add(this.txtXtra2);
            this.layoutControl1.Controls.Add(this.checkSameCompanyNew);
            this.layoutControl1.Controls.Add(this.txtCarplateNew);
            this.layoutControl1.Controls.Add(this.txtVisitorCompanyNew);
            this.layoutControl1.Controls.Add(this.txtVisitorNameNew);
            this.layoutControl1.Controls.Add(this.comboEmployees);
            this.layoutControl1.Location = new System.Drawing.Point(283, 168);
            this.layoutControl1.MaximumSize = new System.Drawing.Size(513, 1200);
            this.layoutControl1.MinimumSize = new System.Drawing.Size(513, 479);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(858, 273, 355, 350);
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = ((DevExpress.XtraLayout.AutoSizeModes)(DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize));
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(513, 551);
            this.layoutControl1.TabIndex = 52;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // myLookUpEdit1
            // 
            this.myLookUpEdit1.EnterMoveNextControl = true;
            this.myLookUpEdit1.Location = new System.Drawing.Point(12, 301);
            this.myLookUpEdit1.Margin = new System.Windows.Forms.Padding(2);
            this.myLookUpEdit1.Name = "myLookUpEdit1";
            this.myLookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.myLookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.myLookUpEdit1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.myLookUpEdit1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.myLookUpEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.myLookUpEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.myLookUpEdit1.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.myLookUpEdit1.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.myLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 25, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "show", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 25, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "delete", null, true)});
            this.myLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 150, "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", 150, "Company"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Department", 150, "Department")});
            this.myLookUpEdit1.Properties.DisplayMember = "Name";
            this.myLookUpEdit1.Properties.ImmediatePopup = true;
            this.myLookUpEdit1.Properties.NullText = "";
            this.myLookUpEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.myLookUpEdit1.Properties.ValueMember = "Id";
            this.myLookUpEdit1.Properties.GetAutoCompleteList += new GetAutoCompleteListEventHandler(this.myLookUpEdit1_Properties_GetAutoCompleteList);
            this.myLookUpEdit1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.myLookUpEdit1_Properties_ButtonClick);
            this.myLookUpEdit1.Size = new System.Drawing.Size(472, 30);
            this.myLookUpEdit1.StyleController = this.layoutControl1;
            this.myLookUpEdit1.TabIndex = 55;
            this.myLookUpEdit1.EditValueChanged += new System.EventHandler(this.myLookUpEdit1_EditValueChanged);
            // 
            // checkWifi
            // 
            this.checkWifi.Location = new System.Drawing.Point(12, 209);
            this.checkWifi.Name = "checkWifi";
            this.checkWifi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkWifi.Properties.Appearance.Options.UseFont = true;
            this.checkWifi.Properties.Caption = "Wifi";
            this.checkWifi.Size = new System.Drawing.Size(472, 27);
            this.checkWifi.StyleController = this.layoutControl1;
            this.checkWifi.TabIndex = 84;
            // 
            // checkEdit15
            // 
            this.checkEdit15.Location = new System.Drawing.Point(12, 178);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit15.Properties.Appearance.Options.UseFont = true;
            this.checkEdit15.Properties.Caption = "Check 15";
            this.checkEdit15.Size = new System.Drawing.Size(472, 27);
            this.checkEdit15.StyleController = this.layoutControl1;
            this.checkEdit15.TabIndex = 83;
            // 
            // checkEdit14
            // 
            this.checkEdit14.Location = new System.Drawing.Point(12, 147);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit14.Properties.Appearance.Options.UseFont = true;
            this.checkEdit14.Properties.Caption = "Check 14";
            this.checkEdit14.Size = new System.Drawing.Size(472, 27);
            this.checkEdit14.StyleController = this.layoutControl1;
            this.checkEdit14.TabIndex = 82;
            // 
            // checkEdit13
            // 
            this.checkEdit13.Location = new System.Drawing.Point(12, 116);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit13.Properties.Appearance.Options.UseFont = true;
            this.checkEdit13.Properties.Caption = "Check 13";
            this.checkEdit13.Size = new System.Drawing.Size(472, 27);
            this.checkEdit13.StyleController = this.layoutControl1;
            this.checkEdit13.TabIndex = 81;
            // 
            // checkGDPR
            // 
            this.checkGDPR.Location = new System.Drawing.Point(12, 403);
            this.checkGDPR.Name = "checkGDPR";
            this.checkGDPR.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkGDPR.Properties.Appearance.Options.UseFont = true;
            this.checkGDPR.Properties.Caption = "I accept all terms";
            this.checkGDPR.Size = new System.Drawing.Size(260, 27);
            this.checkGDPR.StyleController = this.layoutControl1;
            this.checkGDPR.TabIndex = 68;
            this.checkGDPR.CheckedChanged += new System.EventHandler(this.checkGDPR_CheckedChanged);
            // 
            // checkEdit12
            // 
            this.checkEdit12.Location = new System.Drawing.Point(12, 85);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit12.Properties.Appearance.Options.UseFont = true;
            this.checkEdit12.Properties.Caption = "Check 12";
            this.checkEdit12.Size = new System.Drawing.Size(472, 27);
            this.checkEdit12.StyleController = this.layoutControl1;
            this.checkEdit12.TabIndex = 80;
            // 
            // hlGDPRMore
            // 
            this.hlGDPRMore.EditValue = "Show terms";
            this.hlGDPRMore.Location = new System.Drawing.Point(292, 403);
            this.hlGDPRMore.Name = "hlGDPRMore";
            this.hlGDPRMore.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlGDPRMore.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.hlGDPRMore.Properties.Appearance.Options.UseBackColor = true;
            this.hlGDPRMore.Properties.Appearance.Options.UseFont = true;
            this.hlGDPRMore.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlGDPRMore.Size = new System.Drawing.Size(182, 28);
            this.hlGDPRMore.StyleController = this.layoutControl1;
            this.hlGDPRMore.TabIndex = 69;
            this.hlGDPRMore.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hlGDPRMore_OpenLink);
            // 
            // checkEdit11
            // 
            this.checkEdit11.Location = new System.Drawing.Point(12, 54);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit11.Properties.Appearance.Options.UseFont = true;
            this.checkEdit11.Properties.Caption = "Check 11";
            this.checkEdit11.Size = new System.Drawing.Size(472, 27);
            this.checkEdit11.StyleController = this.layoutControl1;
            this.checkEdit11.TabIndex = 79;
            // 
            // btnClear
            // 
            this.btnClear.AllowFocus = false;
            this.btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Location = new System.Drawing.Point(332, 509);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(152, 30);
            this.btnClear.StyleController = this.layoutControl1;
            this.btnClear.TabIndex = 68;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // checkEdit10
            // 
            this.checkEdit10.Location = new System.Drawing.Point(12, 23);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit10.Properties.Appearance.Options.UseFont = true;
            this.checkEdit10.Properties.Caption = "Check 10";
            this.checkEdit10.Size = new System.Drawing.Size(472, 27);
            this.checkEdit10.StyleController = this.layoutControl1;
            this.checkEdit10.TabIndex = 78;
            // 
            // btnBack
            // 
            this.btnBack.AllowFocus = false;
            this.btnBack.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnBack.Appearance.Options.UseFont = true;
            this.btnBack.Location = new System.Drawing.Point(12, 509);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(152, 30);
            this.btnBack.StyleController = this.layoutControl1;
            this.btnBack.TabIndex = 68;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // checkEdit9
            // 
            this.checkEdit9.Location = new System.Drawing.Point(12, -8);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit9.Properties.Appearance.Options.UseFont = true;
            this.checkEdit9.Properties.Caption = "Check 9";
            this.checkEdit9.Size = new System.Drawing.Size(472, 27);
            this.checkEdit9.StyleController = this.layoutControl1;
            this.checkEdit9.TabIndex = 77;
            // 
            // txtHost
            // 
            this.txtHost.EditValue = "";
            this.txtHost.EnterMoveNextControl = true;
            this.txtHost.Location = new System.Drawing.Point(12, 335);
            this.txtHost.Name = "txtHost";
            this.txtHost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtHost.Properties.Appearance.Options.UseFont = true;
            this.txtHost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHost.Properties.MaxLength = 99;
            this.txtHost.Size = new System.Drawing.Size(472, 30);
            this.txtHost.StyleController = this.layoutControl1;
            this.txtHost.TabIndex = 68;
            this.txtHost.EditValueChanged += new System.EventHandler(this.txtHost_EditValueChanged);
            this.txtHost.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtHost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // checkEdit8
            // 
            this.checkEdit8.Location = new System.Drawing.Point(12, -39);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit8.Properties.Appearance.Options.UseFont = true;
            this.checkEdit8.Properties.Caption = "Check 8";
            this.checkEdit8.Size = new System.Drawing.Size(472, 27);
            this.checkEdit8.StyleController = this.layoutControl1;
            this.checkEdit8.TabIndex = 76;
            // 
            // txtEmail
            // 
            this.txtEmail.EditValue = "";
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(12, -974);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Properties.MaxLength = 99;
            this.txtEmail.Size = new System.Drawing.Size(472, 30);
            this.txtEmail.StyleController = this.layoutControl1;
            this.txtEmail.TabIndex = 56;
            this.txtEmail.EditValueChanged += new System.EventHandler(this.txtEmail_EditValueChanged);
            this.txtEmail.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(12, -70);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit7.Properties.Appearance.Options.UseFont = true;
            this.checkEdit7.Properties.Caption = "Check 7";
            this.checkEdit7.Size = new System.Drawing.Size(472, 27);
            this.checkEdit7.StyleController = this.layoutControl1;
            this.checkEdit7.TabIndex = 75;
            // 
            // txtMobileNumber
            // 
            this.txtMobileNumber.EditValue = "";
            this.txtMobileNumber.EnterMoveNextControl = true;
            this.txtMobileNumber.Location = new System.Drawing.Point(12, -1035);
            this.txtMobileNumber.Name = "txtMobileNumber";
            this.txtMobileNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtMobileNumber.Properties.Appearance.Options.UseFont = true;
            this.txtMobileNumber.Properties.MaxLength = 20;
            this.txtMobileNumber.Properties.NullValuePrompt = "Country code + number ex +46701234567";
            this.txtMobileNumber.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtMobileNumber.Size = new System.Drawing.Size(472, 30);
            this.txtMobileNumber.StyleController = this.layoutControl1;
            this.txtMobileNumber.TabIndex = 57;
            this.txtMobileNumber.EditValueChanged += new System.EventHandler(this.txtMobileNumber_EditValueChanged);
            this.txtMobileNumber.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtMobileNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(12, -101);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit6.Properties.Appearance.Options.UseFont = true;
            this.checkEdit6.Properties.Caption = "Check 6";
            this.checkEdit6.Size = new System.Drawing.Size(472, 27);
            this.checkEdit6.StyleController = this.layoutControl1;
            this.checkEdit6.TabIndex = 74;
            // 
            // lueHostsNew
            // 
            this.lueHostsNew.Location = new System.Drawing.Point(12, 267);
            this.lueHostsNew.Name = "lueHostsNew";
            this.lueHostsNew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lueHostsNew.Properties.Appearance.Options.UseFont = true;
            this.lueHostsNew.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lueHostsNew.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lueHostsNew.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lueHostsNew.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lueHostsNew.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lueHostsNew.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueHostsNew.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueHostsNew.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("host", 150, "Host"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company", 150, "Company"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("department", 150, "Department")});
            this.lueHostsNew.Properties.DisplayMember = "host";
            this.lueHostsNew.Properties.DropDownRows = 15;
            this.lueHostsNew.Properties.NullText = "";
            this.lueHostsNew.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueHostsNew.Properties.ValueMember = "id";
            this.lueHostsNew.Size = new System.Drawing.Size(472, 30);
            this.lueHostsNew.StyleController = this.layoutControl1;
            this.lueHostsNew.TabIndex = 52;
            this.lueHostsNew.EditValueChanged += new System.EventHandler(this.lueHosts_EditValueChanged);
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(12, -132);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit5.Properties.Appearance.Options.UseFont = true;
            this.checkEdit5.Properties.Caption = "Check 5";
            this.checkEdit5.Size = new System.Drawing.Size(472, 27);
            this.checkEdit5.StyleController = this.layoutControl1;
            this.checkEdit5.TabIndex = 73;
            // 
            // btnVisitorCheckInNew
            // 
            this.btnVisitorCheckInNew.AllowFocus = false;
            this.btnVisitorCheckInNew.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnVisitorCheckInNew.Appearance.Options.UseFont = true;
            this.btnVisitorCheckInNew.Enabled = false;
            this.btnVisitorCheckInNew.Location = new System.Drawing.Point(12, 455);
            this.btnVisitorCheckInNew.Name = "btnVisitorCheckInNew";
            this.btnVisitorCheckInNew.Size = new System.Drawing.Size(472, 30);
            this.btnVisitorCheckInNew.StyleController = this.layoutControl1;
            this.btnVisitorCheckInNew.TabIndex = 38;
            this.btnVisitorCheckInNew.Text = "Checka in";
            this.btnVisitorCheckInNew.Click += new System.EventHandler(this.btnCheckIn_Click);
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(12, -163);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit4.Properties.Appearance.Options.UseFont = true;
            this.checkEdit4.Properties.Caption = "Check 4";
            this.checkEdit4.Size = new System.Drawing.Size(472, 27);
            this.checkEdit4.StyleController = this.layoutControl1;
            this.checkEdit4.TabIndex = 72;
            // 
            // txtXtra10
            // 
            this.txtXtra10.EnterMoveNextControl = true;
            this.txtXtra10.Location = new System.Drawing.Point(12, -290);
            this.txtXtra10.Name = "txtXtra10";
            this.txtXtra10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtXtra10.Properties.Appearance.Options.UseFont = true;
            this.txtXtra10.Properties.MaxLength = 50;
            this.txtXtra10.Size = new System.Drawing.Size(472, 30);
            this.txtXtra10.StyleController = this.layoutControl1;
            this.txtXtra10.TabIndex = 56;
            this.txtXtra10.Tag = "FIELD10";
            this.txtXtra10.EditValueChanged += new System.EventHandler(this.textBox_EditValueChanged);
            this.txtXtra10.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtXtra10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(12, -194);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit3.Properties.Appearance.Options.UseFont = true;
            this.checkEdit3.Properties.Caption = "Check 3";
            this.checkEdit3.Size = new System.Drawing.Size(472, 27);
            this.checkEdit3.StyleController = this.layoutControl1;
            this.checkEdit3.TabIndex = 71;
            // 
            // txtXtra9
            // 
            this.txtXtra9.EnterMoveNextControl = true;
            this.txtXtra9.Location = new System.Drawing.Point(12, -351);
            this.txtXtra9.Name = "txtXtra9";
            this.txtXtra9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtXtra9.Properties.Appearance.Options.UseFont = true;
            this.txtXtra9.Properties.MaxLength = 50;
            this.txtXtra9.Size = new System.Drawing.Size(472, 30);
            this.txtXtra9.StyleController = this.layoutControl1;
            this.txtXtra9.TabIndex = 57;
            this.txtXtra9.Tag = "FIELD9";
            this.txtXtra9.EditValueChanged += new System.EventHandler(this.textBox_EditValueChanged);
            this.txtXtra9.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtXtra9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(12, -225);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit2.Properties.Appearance.Options.UseFont = true;
            this.checkEdit2.Properties.Caption = "Check 2";
            this.checkEdit2.Size = new System.Drawing.Size(472, 27);
            this.checkEdit2.StyleController = this.layoutControl1;
            this.checkEdit2.TabIndex = 70;
            // 
            // txtXtra8
            // 
            this.txtXtra8.EnterMoveNextControl = true;
            this.txtXtra8.Location = new System.Drawing.Point(12, -412);
            this.txtXtra8.Name = "txtXtra8";
            this.txtXtra8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtXtra8.Properties.Appearance.Options.UseFont = true;
            this.txtXtra8.Properties.MaxLength = 50;
            this.txtXtra8.Size = new System.Drawing.Size(472, 30);
            this.txtXtra8.StyleController = this.layoutControl1;
            this.txtXtra8.TabIndex = 55;
            this.txtXtra8.Tag = "FIELD8";
            this.txtXtra8.EditValueChanged += new System.EventHandler(this.textBox_EditValueChanged);
            this.txtXtra8.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtXtra8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(12, -256);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkEdit1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1.Properties.Caption = "Check 1";
            this.checkEdit1.Size = new System.Drawing.Size(472, 27);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 69;
            // 
            // txtXtra7
            // 
            this.txtXtra7.EnterMoveNextControl = true;
            this.txtXtra7.Location = new System.Drawing.Point(12, -473);
            this.txtXtra7.Name = "txtXtra7";
            this.txtXtra7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtXtra7.Properties.Appearance.Options.UseFont = true;
            this.txtXtra7.Properties.MaxLength = 50;
            this.txtXtra7.Size = new System.Drawing.Size(472, 30);
            this.txtXtra7.StyleController = this.layoutControl1;
            this.txtXtra7.TabIndex = 57;
            this.txtXtra7.Tag = "FIELD7";
            this.txtXtra7.EditValueChanged += new System.EventHandler(this.textBox_EditValueChanged);
            this.txtXtra7.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtXtra7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // txtXtra6
            // 
            this.txtXtra6.EnterMoveNextControl = true;
            this.txtXtra6.Location = new System.Drawing.Point(12, -534);
            this.txtXtra6.Name = "txtXtra6";
            this.txtXtra6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtXtra6.Properties.Appearance.Options.UseFont = true;
            this.txtXtra6.Properties.MaxLength = 50;
            this.txtXtra6.Size = new System.Drawing.Size(472, 30);
            this.txtXtra6.StyleController = this.layoutControl1;
            this.txtXtra6.TabIndex = 58;
            this.txtXtra6.Tag = "FIELD6";
            this.txtXtra6.EditValueChanged += new System.EventHandler(this.textBox_EditValueChanged);
            this.txtXtra6.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtXtra6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // txtXtra5
            // 
            this.txtXtra5.EnterMoveNextControl = true;
            this.txtXtra5.Location = new System.Drawing.Point(12, -595);
            this.txtXtra5.Name = "txtXtra5";
            this.txtXtra5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtXtra5.Properties.Appearance.Options.UseFont = true;
            this.txtXtra5.Properties.MaxLength = 50;
            this.txtXtra5.Size = new System.Drawing.Size(472, 30);
            this.txtXtra5.StyleController = this.layoutControl1;
            this.txtXtra5.TabIndex = 59;
            this.txtXtra5.Tag = "FIELD5";
            this.txtXtra5.EditValueChanged += new System.EventHandler(this.textBox_EditValueChanged);
            this.txtXtra5.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtXtra5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // txtXtra4
            // 
            this.txtXtra4.EnterMoveNextControl = true;
            this.txtXtra4.Location = new System.Drawing.Point(12, -656);
            this.txtXtra4.Name = "txtXtra4";
            this.txtXtra4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtXtra4.Properties.Appearance.Options.UseFont = true;
            this.txtXtra4.Properties.MaxLength = 50;
            this.txtXtra4.Size = new System.Drawing.Size(472, 30);
            this.txtXtra4.StyleController = this.layoutControl1;
            this.txtXtra4.TabIndex = 54;
            this.txtXtra4.Tag = "FIELD4";
            this.txtXtra4.EditValueChanged += new System.EventHandler(this.textBox_EditValueChanged);
            this.txtXtra4.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtXtra4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // txtXtra1
            // 
            this.txtXtra1.EnterMoveNextControl = true;
            this.txtXtra1.Location = new System.Drawing.Point(12, -839);
            this.txtXtra1.Name = "txtXtra1";
            this.txtXtra1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtXtra1.Properties.Appearance.Options.UseFont = true;
            this.txtXtra1.Properties.MaxLength = 50;
            this.txtXtra1.Size = new System.Drawing.Size(472, 30);
            this.txtXtra1.StyleController = this.layoutControl1;
            this.txtXtra1.TabIndex = 38;
            this.txtXtra1.Tag = "FIELD1";
            this.txtXtra1.EditValueChanged += new System.EventHandler(this.textBox_EditValueChanged);
            this.txtXtra1.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtXtra1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // txtXtra3
            // 
            this.txtXtra3.EnterMoveNextControl = true;
            this.txtXtra3.Location = new System.Drawing.Point(12, -717);
            this.txtXtra3.Name = "txtXtra3";
            this.txtXtra3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtXtra3.Properties.Appearance.Options.UseFont = true;
            this.txtXtra3.Properties.MaxLength = 50;
            this.txtXtra3.Size = new System.Drawing.Size(472, 30);
            this.txtXtra3.StyleController = this.layoutControl1;
            this.txtXtra3.TabIndex = 53;
            this.txtXtra3.Tag = "FIELD3";
            this.txtXtra3.EditValueChanged += new System.EventHandler(this.textBox_EditValueChanged);
            this.txtXtra3.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtXtra3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // checkSameHostNew
            // 
            this.checkSameHostNew.Location = new System.Drawing.Point(12, -909);
            this.checkSameHostNew.Name = "checkSameHostNew";
            this.checkSameHostNew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkSameHostNew.Properties.Appearance.Options.UseFont = true;
            this.checkSameHostNew.Properties.Caption = "Samma besöksmottagare";
            this.checkSameHostNew.Size = new System.Drawing.Size(472, 27);
            this.checkSameHostNew.StyleController = this.layoutControl1;
            this.checkSameHostNew.TabIndex = 38;
            // 
            // txtXtra2
            // 
            this.txtXtra2.EnterMoveNextControl = true;
            this.txtXtra2.Location = new System.Drawing.Point(12, -778);
            this.txtXtra2.Name = "txtXtra2";
            this.txtXtra2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtXtra2.Properties.Appearance.Options.UseFont = true;
            this.txtXtra2.Properties.MaxLength = 50;
            this.txtXtra2.Size = new System.Drawing.Size(472, 30);
            this.txtXtra2.StyleController = this.layoutControl1;
            this.txtXtra2.TabIndex = 52;
            this.txtXtra2.Tag = "FIELD2";
            this.txtXtra2.EditValueChanged += new System.EventHandler(this.textBox_EditValueChanged);
            this.txtXtra2.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtXtra2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // checkSameCompanyNew
            // 
            this.checkSameCompanyNew.Location = new System.Drawing.Point(12, -940);
            this.checkSameCompanyNew.Name = "checkSameCompanyNew";
            this.checkSameCompanyNew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkSameCompanyNew.Properties.Appearance.Options.UseFont = true;
            this.checkSameCompanyNew.Properties.Caption = "Checka in fler personer från samma företag";
            this.checkSameCompanyNew.Size = new System.Drawing.Size(472, 27);
            this.checkSameCompanyNew.StyleController = this.layoutControl1;
            this.checkSameCompanyNew.TabIndex = 38;
            // 
            // txtCarplateNew
            // 
            this.txtCarplateNew.EditValue = "";
            this.txtCarplateNew.EnterMoveNextControl = true;
            this.txtCarplateNew.Location = new System.Drawing.Point(12, -1096);
            this.txtCarplateNew.Name = "txtCarplateNew";
            this.txtCarplateNew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtCarplateNew.Properties.Appearance.Options.UseFont = true;
            this.txtCarplateNew.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCarplateNew.Properties.MaxLength = 20;
            this.txtCarplateNew.Size = new System.Drawing.Size(472, 30);
            this.txtCarplateNew.StyleController = this.layoutControl1;
            this.txtCarplateNew.TabIndex = 55;
            this.txtCarplateNew.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtCarplateNew.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // txtVisitorCompanyNew
            // 
            this.txtVisitorCompanyNew.EditValue = "";
            this.txtVisitorCompanyNew.EnterMoveNextControl = true;
            this.txtVisitorCompanyNew.Location = new System.Drawing.Point(12, -1157);
            this.txtVisitorCompanyNew.Name = "txtVisitorCompanyNew";
            this.txtVisitorCompanyNew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtVisitorCompanyNew.Properties.Appearance.Options.UseFont = true;
            this.txtVisitorCompanyNew.Properties.MaxLength = 99;
            this.txtVisitorCompanyNew.Size = new System.Drawing.Size(472, 30);
            this.txtVisitorCompanyNew.StyleController = this.layoutControl1;
            this.txtVisitorCompanyNew.TabIndex = 53;
            this.txtVisitorCompanyNew.Tag = "COMPANY";
            this.txtVisitorCompanyNew.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtVisitorCompanyNew_EditValueChanging);
            this.txtVisitorCompanyNew.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtVisitorCompanyNew.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // txtVisitorNameNew
            // 
            this.txtVisitorNameNew.EditValue = "";
            this.txtVisitorNameNew.EnterMoveNextControl = true;
            this.txtVisitorNameNew.Location = new System.Drawing.Point(12, -1218);
            this.txtVisitorNameNew.Margin = new System.Windows.Forms.Padding(15);
            this.txtVisitorNameNew.Name = "txtVisitorNameNew";
            this.txtVisitorNameNew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtVisitorNameNew.Properties.Appearance.Options.UseFont = true;
            this.txtVisitorNameNew.Properties.MaxLength = 99;
            this.txtVisitorNameNew.Size = new System.Drawing.Size(472, 30);
            this.txtVisitorNameNew.StyleController = this.layoutControl1;
            this.txtVisitorNameNew.TabIndex = 52;
            this.txtVisitorNameNew.Tag = "NAME";
            this.txtVisitorNameNew.EditValueChanged += new System.EventHandler(this.txtVisitorNameNew_EditValueChanged);
            this.txtVisitorNameNew.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtVisitorName_EditValueChanging);
            this.txtVisitorNameNew.Enter += new System.EventHandler(this.txtXtra_Enter);
            this.txtVisitorNameNew.KeyUp += new System.Windows.Forms.KeyEventHandler(this.field_KeyUp);
            // 
            // comboEmployees
            // 
            this.comboEmployees.Location = new System.Drawing.Point(12, 369);
            this.comboEmployees.Name = "comboEmployees";
            this.comboEmployees.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboEmployees.Properties.Appearance.Options.UseFont = true;
            this.comboEmployees.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEmployees.Properties.DropDownRows = 20;
            this.comboEmployees.Properties.PopupSizeable = true;
            this.comboEmployees.Size = new System.Drawing.Size(472, 30);
            this.comboEmployees.StyleController = this.layoutControl1;
            this.comboEmployees.TabIndex = 2;
            this.comboEmployees.Visible = false;
            this.comboEmployees.EditValueChanged += new System.EventHandler(this.comboEmployees_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.lblVisitorNameNew,
            this.lblVisitorCompanyNew,
            this.layoutControlItemCompany,
            this.lblHostNew,
            this.layoutControlItemComboHosts,
            this.layoutControlItemLueHosts,
            this.layoutControlItemFreeHosy,
            this.lblCarplateNew,
            this.layoutControlItemCarplate,
            this.layoutControlItemMobile,
            this.lblMobileNumber,
            this.lblEmail,
            this.layoutControlItemEmail,
            this.layoutControlItemCheckFromSameCompany,
            this.layoutControlItemCheckSameHost,
            this.lblXtraF1,
            this.layoutControlItemF1,
            this.emptySpaceItem2,
            this.lblXtraF2,
            this.layoutControlItemF2,
            this.lblXtraF3,
            this.layoutControlItemF3,
            this.lblXtraF4,
            this.layoutControlItemF4,
            this.lblXtraF5,
            this.layoutControlItemF5,
            this.lblXtraF6,
            this.layoutControlItemF6,
            this.lblXtraF7,
            this.layoutControlItemF7,
            this.lblXtraF8,
            this.layoutControlItemF8,
            this.lblXtraF9,
            this.layoutControlItemF9,
            this.lblXtraF10,
            this.layoutControlItemF10,
            this.emptySpaceItem5,
            this.layoutControlItem4,
            this.emptySpaceItem7,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.emptySpaceItem4,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem6,
            this.emptySpaceItem3,
            this.layoutControlItemCB1,
            this.layoutControlItemCB2,
            this.layoutControlItemCB3,
            this.layoutControlItemCB4,
            this.layoutControlItemCB5,
            this.layoutControlItemCB6,
            this.layoutControlItemCB7,
            this.layoutControlItemCB8,
            this.layoutControlItemCB9,
            this.layoutControlItemCB10,
            this.layoutControlItemCB11,
            this.layoutControlItemCB12,
            this.layoutControlItemCB13,
            this.layoutControlItemCB14,
            this.layoutControlItemCB15,
            this.layoutControlItemWifi,
            this.emptySpaceItem8,
            this.layoutControlItemCustomLookUp});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -1257);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(496, 1808);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.txtVisitorNameNew;
            this.layoutControlItemName.CustomizationFormText = "Namn";
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemName.Text = "layoutControlItemName";
            this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemName.TextToControlDistance = 0;
            this.layoutControlItemName.TextVisible = false;
            // 
            // lblVisitorNameNew
            // 
            this.lblVisitorNameNew.AllowHotTrack = false;
            this.lblVisitorNameNew.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblVisitorNameNew.AppearanceItemCaption.Options.UseFont = true;
            this.lblVisitorNameNew.CustomizationFormText = "Namn";
            this.lblVisitorNameNew.Location = new System.Drawing.Point(0, 0);
            this.lblVisitorNameNew.Name = "lblVisitorNameNew";
            this.lblVisitorNameNew.Size = new System.Drawing.Size(476, 27);
            this.lblVisitorNameNew.Text = "Namn";
            this.lblVisitorNameNew.TextSize = new System.Drawing.Size(200, 23);
            // 
            // lblVisitorCompanyNew
            // 
            this.lblVisitorCompanyNew.AllowHotTrack = false;
            this.lblVisitorCompanyNew.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblVisitorCompanyNew.AppearanceItemCaption.Options.UseFont = true;
            this.lblVisitorCompanyNew.CustomizationFormText = "Företag";
            this.lblVisitorCompanyNew.Location = new System.Drawing.Point(0, 61);
            this.lblVisitorCompanyNew.Name = "lblVisitorCompanyNew";
            this.lblVisitorCompanyNew.Size = new System.Drawing.Size(476, 27);
            this.lblVisitorCompanyNew.Text = "Företag";
            this.lblVisitorCompanyNew.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemCompany
            // 
            this.layoutControlItemCompany.Control = this.txtVisitorCompanyNew;
            this.layoutControlItemCompany.CustomizationFormText = "layoutControlItemCompany";
            this.layoutControlItemCompany.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItemCompany.Name = "layoutControlItemCompany";
            this.layoutControlItemCompany.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemCompany.Text = "layoutControlItemCompany";
            this.layoutControlItemCompany.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCompany.TextToControlDistance = 0;
            this.layoutControlItemCompany.TextVisible = false;
            // 
            // lblHostNew
            // 
            this.lblHostNew.AllowHotTrack = false;
            this.lblHostNew.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblHostNew.AppearanceItemCaption.Options.UseFont = true;
            this.lblHostNew.CustomizationFormText = "Besöksmottagare / Värd";
            this.lblHostNew.Location = new System.Drawing.Point(0, 1485);
            this.lblHostNew.Name = "lblHostNew";
            this.lblHostNew.Size = new System.Drawing.Size(476, 27);
            this.lblHostNew.Text = "Besöksmottagare / Värd";
            this.lblHostNew.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemComboHosts
            // 
            this.layoutControlItemComboHosts.Control = this.comboEmployees;
            this.layoutControlItemComboHosts.CustomizationFormText = "layoutControlItemComboHosts";
            this.layoutControlItemComboHosts.Location = new System.Drawing.Point(0, 1614);
            this.layoutControlItemComboHosts.Name = "layoutControlItemComboHosts";
            this.layoutControlItemComboHosts.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemComboHosts.Text = "layoutControlItemComboHosts";
            this.layoutControlItemComboHosts.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemComboHosts.TextToControlDistance = 0;
            this.layoutControlItemComboHosts.TextVisible = false;
            // 
            // layoutControlItemLueHosts
            // 
            this.layoutControlItemLueHosts.Control = this.lueHostsNew;
            this.layoutControlItemLueHosts.CustomizationFormText = "layoutControlItemLueHosts";
            this.layoutControlItemLueHosts.Location = new System.Drawing.Point(0, 1512);
            this.layoutControlItemLueHosts.Name = "layoutControlItemLueHosts";
            this.layoutControlItemLueHosts.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemLueHosts.Text = "layoutControlItemLueHosts";
            this.layoutControlItemLueHosts.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLueHosts.TextToControlDistance = 0;
            this.layoutControlItemLueHosts.TextVisible = false;
            // 
            // layoutControlItemFreeHosy
            // 
            this.layoutControlItemFreeHosy.Control = this.txtHost;
            this.layoutControlItemFreeHosy.CustomizationFormText = "layoutControlItemFreeHosy";
            this.layoutControlItemFreeHosy.Location = new System.Drawing.Point(0, 1580);
            this.layoutControlItemFreeHosy.Name = "layoutControlItemFreeHosy";
            this.layoutControlItemFreeHosy.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemFreeHosy.Text = "layoutControlItemFreeHosy";
            this.layoutControlItemFreeHosy.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFreeHosy.TextToControlDistance = 0;
            this.layoutControlItemFreeHosy.TextVisible = false;
            // 
            // lblCarplateNew
            // 
            this.lblCarplateNew.AllowHotTrack = false;
            this.lblCarplateNew.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblCarplateNew.AppearanceItemCaption.Options.UseFont = true;
            this.lblCarplateNew.CustomizationFormText = "Registreringsnummer";
            this.lblCarplateNew.Location = new System.Drawing.Point(0, 122);
            this.lblCarplateNew.Name = "lblCarplateNew";
            this.lblCarplateNew.Size = new System.Drawing.Size(476, 27);
            this.lblCarplateNew.Text = "Registreringsnummer";
            this.lblCarplateNew.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemCarplate
            // 
            this.layoutControlItemCarplate.Control = this.txtCarplateNew;
            this.layoutControlItemCarplate.CustomizationFormText = "layoutControlItemCarplate";
            this.layoutControlItemCarplate.Location = new System.Drawing.Point(0, 149);
            this.layoutControlItemCarplate.Name = "layoutControlItemCarplate";
            this.layoutControlItemCarplate.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemCarplate.Text = "layoutControlItemCarplate";
            this.layoutControlItemCarplate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCarplate.TextToControlDistance = 0;
            this.layoutControlItemCarplate.TextVisible = false;
            // 
            // layoutControlItemMobile
            // 
            this.layoutControlItemMobile.Control = this.txtMobileNumber;
            this.layoutControlItemMobile.CustomizationFormText = "layoutControlItemMobile";
            this.layoutControlItemMobile.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItemMobile.Name = "layoutControlItemMobile";
            this.layoutControlItemMobile.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemMobile.Text = "layoutControlItemMobile";
            this.layoutControlItemMobile.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMobile.TextToControlDistance = 0;
            this.layoutControlItemMobile.TextVisible = false;
            // 
            // lblMobileNumber
            // 
            this.lblMobileNumber.AllowHotTrack = false;
            this.lblMobileNumber.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblMobileNumber.AppearanceItemCaption.Options.UseFont = true;
            this.lblMobileNumber.CustomizationFormText = "Mobilnummer";
            this.lblMobileNumber.Location = new System.Drawing.Point(0, 183);
            this.lblMobileNumber.Name = "lblMobileNumber";
            this.lblMobileNumber.Size = new System.Drawing.Size(476, 27);
            this.lblMobileNumber.Text = "Mobilnummer";
            this.lblMobileNumber.TextSize = new System.Drawing.Size(200, 23);
            // 
            // lblEmail
            // 
            this.lblEmail.AllowHotTrack = false;
            this.lblEmail.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblEmail.AppearanceItemCaption.Options.UseFont = true;
            this.lblEmail.CustomizationFormText = "E-post adress";
            this.lblEmail.Location = new System.Drawing.Point(0, 244);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(476, 27);
            this.lblEmail.Text = "E-post adress";
            this.lblEmail.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemEmail
            // 
            this.layoutControlItemEmail.Control = this.txtEmail;
            this.layoutControlItemEmail.CustomizationFormText = "layoutControlItemEmail";
            this.layoutControlItemEmail.Location = new System.Drawing.Point(0, 271);
            this.layoutControlItemEmail.Name = "layoutControlItemEmail";
            this.layoutControlItemEmail.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemEmail.Text = "layoutControlItemEmail";
            this.layoutControlItemEmail.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEmail.TextToControlDistance = 0;
            this.layoutControlItemEmail.TextVisible = false;
            // 
            // layoutControlItemCheckFromSameCompany
            // 
            this.layoutControlItemCheckFromSameCompany.Control = this.checkSameCompanyNew;
            this.layoutControlItemCheckFromSameCompany.CustomizationFormText = "layoutControlItemCheckFromSameCompany";
            this.layoutControlItemCheckFromSameCompany.Location = new System.Drawing.Point(0, 305);
            this.layoutControlItemCheckFromSameCompany.Name = "layoutControlItemCheckFromSameCompany";
            this.layoutControlItemCheckFromSameCompany.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCheckFromSameCompany.Text = "layoutControlItemCheckFromSameCompany";
            this.layoutControlItemCheckFromSameCompany.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCheckFromSameCompany.TextToControlDistance = 0;
            this.layoutControlItemCheckFromSameCompany.TextVisible = false;
            // 
            // layoutControlItemCheckSameHost
            // 
            this.layoutControlItemCheckSameHost.Control = this.checkSameHostNew;
            this.layoutControlItemCheckSameHost.CustomizationFormText = "layoutControlItemCheckSameHost";
            this.layoutControlItemCheckSameHost.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItemCheckSameHost.Name = "layoutControlItemCheckSameHost";
            this.layoutControlItemCheckSameHost.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCheckSameHost.Text = "layoutControlItemCheckSameHost";
            this.layoutControlItemCheckSameHost.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCheckSameHost.TextToControlDistance = 0;
            this.layoutControlItemCheckSameHost.TextVisible = false;
            // 
            // lblXtraF1
            // 
            this.lblXtraF1.AllowHotTrack = false;
            this.lblXtraF1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblXtraF1.AppearanceItemCaption.Options.UseFont = true;
            this.lblXtraF1.CustomizationFormText = "Fält 1";
            this.lblXtraF1.Location = new System.Drawing.Point(0, 379);
            this.lblXtraF1.Name = "lblXtraF1";
            this.lblXtraF1.Size = new System.Drawing.Size(476, 27);
            this.lblXtraF1.Text = "Fält 1";
            this.lblXtraF1.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemF1
            // 
            this.layoutControlItemF1.Control = this.txtXtra1;
            this.layoutControlItemF1.CustomizationFormText = "layoutControlItemF1";
            this.layoutControlItemF1.Location = new System.Drawing.Point(0, 406);
            this.layoutControlItemF1.Name = "layoutControlItemF1";
            this.layoutControlItemF1.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemF1.Text = "layoutControlItemF1";
            this.layoutControlItemF1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF1.TextToControlDistance = 0;
            this.layoutControlItemF1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 367);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(476, 24);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(476, 12);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(476, 12);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblXtraF2
            // 
            this.lblXtraF2.AllowHotTrack = false;
            this.lblXtraF2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblXtraF2.AppearanceItemCaption.Options.UseFont = true;
            this.lblXtraF2.CustomizationFormText = "Fält 2";
            this.lblXtraF2.Location = new System.Drawing.Point(0, 440);
            this.lblXtraF2.Name = "lblXtraF2";
            this.lblXtraF2.Size = new System.Drawing.Size(476, 27);
            this.lblXtraF2.Text = "Fält 2";
            this.lblXtraF2.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemF2
            // 
            this.layoutControlItemF2.Control = this.txtXtra2;
            this.layoutControlItemF2.CustomizationFormText = "layoutControlItemF2";
            this.layoutControlItemF2.Location = new System.Drawing.Point(0, 467);
            this.layoutControlItemF2.Name = "layoutControlItemF2";
            this.layoutControlItemF2.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemF2.Text = "layoutControlItemF2";
            this.layoutControlItemF2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF2.TextToControlDistance = 0;
            this.layoutControlItemF2.TextVisible = false;
            // 
            // lblXtraF3
            // 
            this.lblXtraF3.AllowHotTrack = false;
            this.lblXtraF3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblXtraF3.AppearanceItemCaption.Options.UseFont = true;
            this.lblXtraF3.CustomizationFormText = "Fält 3";
            this.lblXtraF3.Location = new System.Drawing.Point(0, 501);
            this.lblXtraF3.Name = "lblXtraF3";
            this.lblXtraF3.Size = new System.Drawing.Size(476, 27);
            this.lblXtraF3.Text = "Fält 3";
            this.lblXtraF3.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemF3
            // 
            this.layoutControlItemF3.Control = this.txtXtra3;
            this.layoutControlItemF3.CustomizationFormText = "layoutControlItemF3";
            this.layoutControlItemF3.Location = new System.Drawing.Point(0, 528);
            this.layoutControlItemF3.Name = "layoutControlItemF3";
            this.layoutControlItemF3.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemF3.Text = "layoutControlItemF3";
            this.layoutControlItemF3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF3.TextToControlDistance = 0;
            this.layoutControlItemF3.TextVisible = false;
            // 
            // lblXtraF4
            // 
            this.lblXtraF4.AllowHotTrack = false;
            this.lblXtraF4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblXtraF4.AppearanceItemCaption.Options.UseFont = true;
            this.lblXtraF4.CustomizationFormText = "Fält 4";
            this.lblXtraF4.Location = new System.Drawing.Point(0, 562);
            this.lblXtraF4.Name = "lblXtraF4";
            this.lblXtraF4.Size = new System.Drawing.Size(476, 27);
            this.lblXtraF4.Text = "Fält 4";
            this.lblXtraF4.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemF4
            // 
            this.layoutControlItemF4.Control = this.txtXtra4;
            this.layoutControlItemF4.CustomizationFormText = "layoutControlItemF4";
            this.layoutControlItemF4.Location = new System.Drawing.Point(0, 589);
            this.layoutControlItemF4.Name = "layoutControlItemF4";
            this.layoutControlItemF4.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemF4.Text = "layoutControlItemF4";
            this.layoutControlItemF4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF4.TextToControlDistance = 0;
            this.layoutControlItemF4.TextVisible = false;
            // 
            // lblXtraF5
            // 
            this.lblXtraF5.AllowHotTrack = false;
            this.lblXtraF5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblXtraF5.AppearanceItemCaption.Options.UseFont = true;
            this.lblXtraF5.CustomizationFormText = "Fält 5";
            this.lblXtraF5.Location = new System.Drawing.Point(0, 623);
            this.lblXtraF5.Name = "lblXtraF5";
            this.lblXtraF5.Size = new System.Drawing.Size(476, 27);
            this.lblXtraF5.Text = "Fält 5";
            this.lblXtraF5.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemF5
            // 
            this.layoutControlItemF5.Control = this.txtXtra5;
            this.layoutControlItemF5.CustomizationFormText = "layoutControlItemF5";
            this.layoutControlItemF5.Location = new System.Drawing.Point(0, 650);
            this.layoutControlItemF5.Name = "layoutControlItemF5";
            this.layoutControlItemF5.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemF5.Text = "layoutControlItemF5";
            this.layoutControlItemF5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF5.TextToControlDistance = 0;
            this.layoutControlItemF5.TextVisible = false;
            // 
            // lblXtraF6
            // 
            this.lblXtraF6.AllowHotTrack = false;
            this.lblXtraF6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblXtraF6.AppearanceItemCaption.Options.UseFont = true;
            this.lblXtraF6.CustomizationFormText = "Fält 6";
            this.lblXtraF6.Location = new System.Drawing.Point(0, 684);
            this.lblXtraF6.Name = "lblXtraF6";
            this.lblXtraF6.Size = new System.Drawing.Size(476, 27);
            this.lblXtraF6.Text = "Fält 6";
            this.lblXtraF6.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemF6
            // 
            this.layoutControlItemF6.Control = this.txtXtra6;
            this.layoutControlItemF6.CustomizationFormText = "layoutControlItemF6";
            this.layoutControlItemF6.Location = new System.Drawing.Point(0, 711);
            this.layoutControlItemF6.Name = "layoutControlItemF6";
            this.layoutControlItemF6.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemF6.Text = "layoutControlItemF6";
            this.layoutControlItemF6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF6.TextToControlDistance = 0;
            this.layoutControlItemF6.TextVisible = false;
            // 
            // lblXtraF7
            // 
            this.lblXtraF7.AllowHotTrack = false;
            this.lblXtraF7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblXtraF7.AppearanceItemCaption.Options.UseFont = true;
            this.lblXtraF7.CustomizationFormText = "Fält 7";
            this.lblXtraF7.Location = new System.Drawing.Point(0, 745);
            this.lblXtraF7.Name = "lblXtraF7";
            this.lblXtraF7.Size = new System.Drawing.Size(476, 27);
            this.lblXtraF7.Text = "Fält 7";
            this.lblXtraF7.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemF7
            // 
            this.layoutControlItemF7.Control = this.txtXtra7;
            this.layoutControlItemF7.CustomizationFormText = "layoutControlItemF7";
            this.layoutControlItemF7.Location = new System.Drawing.Point(0, 772);
            this.layoutControlItemF7.Name = "layoutControlItemF7";
            this.layoutControlItemF7.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemF7.Text = "layoutControlItemF7";
            this.layoutControlItemF7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF7.TextToControlDistance = 0;
            this.layoutControlItemF7.TextVisible = false;
            // 
            // lblXtraF8
            // 
            this.lblXtraF8.AllowHotTrack = false;
            this.lblXtraF8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblXtraF8.AppearanceItemCaption.Options.UseFont = true;
            this.lblXtraF8.CustomizationFormText = "Fält 8";
            this.lblXtraF8.Location = new System.Drawing.Point(0, 806);
            this.lblXtraF8.Name = "lblXtraF8";
            this.lblXtraF8.Size = new System.Drawing.Size(476, 27);
            this.lblXtraF8.Text = "Fält 8";
            this.lblXtraF8.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemF8
            // 
            this.layoutControlItemF8.Control = this.txtXtra8;
            this.layoutControlItemF8.CustomizationFormText = "layoutControlItemF8";
            this.layoutControlItemF8.Location = new System.Drawing.Point(0, 833);
            this.layoutControlItemF8.Name = "layoutControlItemF8";
            this.layoutControlItemF8.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemF8.Text = "layoutControlItemF8";
            this.layoutControlItemF8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF8.TextToControlDistance = 0;
            this.layoutControlItemF8.TextVisible = false;
            // 
            // lblXtraF9
            // 
            this.lblXtraF9.AllowHotTrack = false;
            this.lblXtraF9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblXtraF9.AppearanceItemCaption.Options.UseFont = true;
            this.lblXtraF9.CustomizationFormText = "Fält 9";
            this.lblXtraF9.Location = new System.Drawing.Point(0, 867);
            this.lblXtraF9.Name = "lblXtraF9";
            this.lblXtraF9.Size = new System.Drawing.Size(476, 27);
            this.lblXtraF9.Text = "Fält 9";
            this.lblXtraF9.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemF9
            // 
            this.layoutControlItemF9.Control = this.txtXtra9;
            this.layoutControlItemF9.CustomizationFormText = "layoutControlItemF9";
            this.layoutControlItemF9.Location = new System.Drawing.Point(0, 894);
            this.layoutControlItemF9.Name = "layoutControlItemF9";
            this.layoutControlItemF9.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemF9.Text = "layoutControlItemF9";
            this.layoutControlItemF9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF9.TextToControlDistance = 0;
            this.layoutControlItemF9.TextVisible = false;
            // 
            // lblXtraF10
            // 
            this.lblXtraF10.AllowHotTrack = false;
            this.lblXtraF10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblXtraF10.AppearanceItemCaption.Options.UseFont = true;
            this.lblXtraF10.CustomizationFormText = "Fält 10";
            this.lblXtraF10.Location = new System.Drawing.Point(0, 928);
            this.lblXtraF10.Name = "lblXtraF10";
            this.lblXtraF10.Size = new System.Drawing.Size(476, 27);
            this.lblXtraF10.Text = "Fält 10";
            this.lblXtraF10.TextSize = new System.Drawing.Size(200, 23);
            // 
            // layoutControlItemF10
            // 
            this.layoutControlItemF10.Control = this.txtXtra10;
            this.layoutControlItemF10.CustomizationFormText = "layoutControlItemF10";
            this.layoutControlItemF10.Location = new System.Drawing.Point(0, 955);
            this.layoutControlItemF10.Name = "layoutControlItemF10";
            this.layoutControlItemF10.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemF10.Text = "layoutControlItemF10";
            this.layoutControlItemF10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemF10.TextToControlDistance = 0;
            this.layoutControlItemF10.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(466, 1648);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 32);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.hlGDPRMore;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(280, 1648);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(186, 32);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(264, 1648);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(16, 32);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkGDPR;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 1648);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(264, 32);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnVisitorCheckInNew;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 1700);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnClear;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(320, 1754);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(156, 34);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(156, 1754);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(164, 34);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnBack;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 1754);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(156, 34);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 1734);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(476, 24);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(476, 20);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(476, 20);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 1788);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(476, 10);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 1680);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(476, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemCB1
            // 
            this.layoutControlItemCB1.Control = this.checkEdit1;
            this.layoutControlItemCB1.CustomizationFormText = "layoutControlItemCB1";
            this.layoutControlItemCB1.Location = new System.Drawing.Point(0, 989);
            this.layoutControlItemCB1.Name = "layoutControlItemCB1";
            this.layoutControlItemCB1.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB1.Text = "layoutControlItemCB1";
            this.layoutControlItemCB1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB1.TextToControlDistance = 0;
            this.layoutControlItemCB1.TextVisible = false;
            // 
            // layoutControlItemCB2
            // 
            this.layoutControlItemCB2.Control = this.checkEdit2;
            this.layoutControlItemCB2.CustomizationFormText = "layoutControlItemCB2";
            this.layoutControlItemCB2.Location = new System.Drawing.Point(0, 1020);
            this.layoutControlItemCB2.Name = "layoutControlItemCB2";
            this.layoutControlItemCB2.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB2.Text = "layoutControlItemCB2";
            this.layoutControlItemCB2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB2.TextToControlDistance = 0;
            this.layoutControlItemCB2.TextVisible = false;
            // 
            // layoutControlItemCB3
            // 
            this.layoutControlItemCB3.Control = this.checkEdit3;
            this.layoutControlItemCB3.CustomizationFormText = "layoutControlItemCB3";
            this.layoutControlItemCB3.Location = new System.Drawing.Point(0, 1051);
            this.layoutControlItemCB3.Name = "layoutControlItemCB3";
            this.layoutControlItemCB3.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB3.Text = "layoutControlItemCB3";
            this.layoutControlItemCB3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB3.TextToControlDistance = 0;
            this.layoutControlItemCB3.TextVisible = false;
            // 
            // layoutControlItemCB4
            // 
            this.layoutControlItemCB4.Control = this.checkEdit4;
            this.layoutControlItemCB4.CustomizationFormText = "layoutControlItemCB4";
            this.layoutControlItemCB4.Location = new System.Drawing.Point(0, 1082);
            this.layoutControlItemCB4.Name = "layoutControlItemCB4";
            this.layoutControlItemCB4.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB4.Text = "layoutControlItemCB4";
            this.layoutControlItemCB4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB4.TextToControlDistance = 0;
            this.layoutControlItemCB4.TextVisible = false;
            // 
            // layoutControlItemCB5
            // 
            this.layoutControlItemCB5.Control = this.checkEdit5;
            this.layoutControlItemCB5.CustomizationFormText = "layoutControlItemCB5";
            this.layoutControlItemCB5.Location = new System.Drawing.Point(0, 1113);
            this.layoutControlItemCB5.Name = "layoutControlItemCB5";
            this.layoutControlItemCB5.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB5.Text = "layoutControlItemCB5";
            this.layoutControlItemCB5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB5.TextToControlDistance = 0;
            this.layoutControlItemCB5.TextVisible = false;
            // 
            // layoutControlItemCB6
            // 
            this.layoutControlItemCB6.Control = this.checkEdit6;
            this.layoutControlItemCB6.CustomizationFormText = "layoutControlItemCB6";
            this.layoutControlItemCB6.Location = new System.Drawing.Point(0, 1144);
            this.layoutControlItemCB6.Name = "layoutControlItemCB6";
            this.layoutControlItemCB6.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB6.Text = "layoutControlItemCB6";
            this.layoutControlItemCB6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB6.TextToControlDistance = 0;
            this.layoutControlItemCB6.TextVisible = false;
            // 
            // layoutControlItemCB7
            // 
            this.layoutControlItemCB7.Control = this.checkEdit7;
            this.layoutControlItemCB7.CustomizationFormText = "layoutControlItemCB7";
            this.layoutControlItemCB7.Location = new System.Drawing.Point(0, 1175);
            this.layoutControlItemCB7.Name = "layoutControlItemCB7";
            this.layoutControlItemCB7.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB7.Text = "layoutControlItemCB7";
            this.layoutControlItemCB7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB7.TextToControlDistance = 0;
            this.layoutControlItemCB7.TextVisible = false;
            // 
            // layoutControlItemCB8
            // 
            this.layoutControlItemCB8.Control = this.checkEdit8;
            this.layoutControlItemCB8.CustomizationFormText = "layoutControlItemCB8";
            this.layoutControlItemCB8.Location = new System.Drawing.Point(0, 1206);
            this.layoutControlItemCB8.Name = "layoutControlItemCB8";
            this.layoutControlItemCB8.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB8.Text = "layoutControlItemCB8";
            this.layoutControlItemCB8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB8.TextToControlDistance = 0;
            this.layoutControlItemCB8.TextVisible = false;
            // 
            // layoutControlItemCB9
            // 
            this.layoutControlItemCB9.Control = this.checkEdit9;
            this.layoutControlItemCB9.CustomizationFormText = "layoutControlItemCB9";
            this.layoutControlItemCB9.Location = new System.Drawing.Point(0, 1237);
            this.layoutControlItemCB9.Name = "layoutControlItemCB9";
            this.layoutControlItemCB9.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB9.Text = "layoutControlItemCB9";
            this.layoutControlItemCB9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB9.TextToControlDistance = 0;
            this.layoutControlItemCB9.TextVisible = false;
            // 
            // layoutControlItemCB10
            // 
            this.layoutControlItemCB10.Control = this.checkEdit10;
            this.layoutControlItemCB10.CustomizationFormText = "layoutControlItemCB10";
            this.layoutControlItemCB10.Location = new System.Drawing.Point(0, 1268);
            this.layoutControlItemCB10.Name = "layoutControlItemCB10";
            this.layoutControlItemCB10.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB10.Text = "layoutControlItemCB10";
            this.layoutControlItemCB10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB10.TextToControlDistance = 0;
            this.layoutControlItemCB10.TextVisible = false;
            // 
            // layoutControlItemCB11
            // 
            this.layoutControlItemCB11.Control = this.checkEdit11;
            this.layoutControlItemCB11.CustomizationFormText = "layoutControlItemCB11";
            this.layoutControlItemCB11.Location = new System.Drawing.Point(0, 1299);
            this.layoutControlItemCB11.Name = "layoutControlItemCB11";
            this.layoutControlItemCB11.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB11.Text = "layoutControlItemCB11";
            this.layoutControlItemCB11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB11.TextToControlDistance = 0;
            this.layoutControlItemCB11.TextVisible = false;
            // 
            // layoutControlItemCB12
            // 
            this.layoutControlItemCB12.Control = this.checkEdit12;
            this.layoutControlItemCB12.CustomizationFormText = "layoutControlItemCB12";
            this.layoutControlItemCB12.Location = new System.Drawing.Point(0, 1330);
            this.layoutControlItemCB12.Name = "layoutControlItemCB12";
            this.layoutControlItemCB12.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB12.Text = "layoutControlItemCB12";
            this.layoutControlItemCB12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB12.TextToControlDistance = 0;
            this.layoutControlItemCB12.TextVisible = false;
            // 
            // layoutControlItemCB13
            // 
            this.layoutControlItemCB13.Control = this.checkEdit13;
            this.layoutControlItemCB13.CustomizationFormText = "layoutControlItemCB13";
            this.layoutControlItemCB13.Location = new System.Drawing.Point(0, 1361);
            this.layoutControlItemCB13.Name = "layoutControlItemCB13";
            this.layoutControlItemCB13.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB13.Text = "layoutControlItemCB13";
            this.layoutControlItemCB13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB13.TextToControlDistance = 0;
            this.layoutControlItemCB13.TextVisible = false;
            // 
            // layoutControlItemCB14
            // 
            this.layoutControlItemCB14.Control = this.checkEdit14;
            this.layoutControlItemCB14.CustomizationFormText = "layoutControlItemCB14";
            this.layoutControlItemCB14.Location = new System.Drawing.Point(0, 1392);
            this.layoutControlItemCB14.Name = "layoutControlItemCB14";
            this.layoutControlItemCB14.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB14.Text = "layoutControlItemCB14";
            this.layoutControlItemCB14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB14.TextToControlDistance = 0;
            this.layoutControlItemCB14.TextVisible = false;
            // 
            // layoutControlItemCB15
            // 
            this.layoutControlItemCB15.Control = this.checkEdit15;
            this.layoutControlItemCB15.CustomizationFormText = "layoutControlItemCB15";
            this.layoutControlItemCB15.Location = new System.Drawing.Point(0, 1423);
            this.layoutControlItemCB15.Name = "layoutControlItemCB15";
            this.layoutControlItemCB15.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemCB15.Text = "layoutControlItemCB15";
            this.layoutControlItemCB15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCB15.TextToControlDistance = 0;
            this.layoutControlItemCB15.TextVisible = false;
            // 
            // layoutControlItemWifi
            // 
            this.layoutControlItemWifi.Control = this.checkWifi;
            this.layoutControlItemWifi.CustomizationFormText = "layoutControlItemWifi";
            this.layoutControlItemWifi.Location = new System.Drawing.Point(0, 1454);
            this.layoutControlItemWifi.Name = "layoutControlItemWifi";
            this.layoutControlItemWifi.Size = new System.Drawing.Size(476, 31);
            this.layoutControlItemWifi.Text = "layoutControlItemWifi";
            this.layoutControlItemWifi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWifi.TextToControlDistance = 0;
            this.layoutControlItemWifi.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 1690);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(476, 10);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemCustomLookUp
            // 
            this.layoutControlItemCustomLookUp.Control = this.myLookUpEdit1;
            this.layoutControlItemCustomLookUp.CustomizationFormText = "layoutControlItemCustomLookUp";
            this.layoutControlItemCustomLookUp.Location = new System.Drawing.Point(0, 1546);
            this.layoutControlItemCustomLookUp.Name = "layoutControlItemCustomLookUp";
            this.layoutControlItemCustomLookUp.Size = new System.Drawing.Size(476, 34);
            this.layoutControlItemCustomLookUp.Text = "layoutControlItemCustomLookUp";
            this.layoutControlItemCustomLookUp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCustomLookUp.TextToControlDistance = 0;
            this.layoutControlItemCustomLookUp.TextVisible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblHeader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblHeader.Location = new System.Drawing.Point(10, 20);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(1060, 42);
            this.lblHeader.TabIndex = 53;
            this.lblHeader.Text = "Welcome";
            // 
            // lblText
            // 
            this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblText.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblText.Location = new System.Drawing.Point(10, 110);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(1060, 35);
            this.lblText.TabIndex = 54;
            this.lblText.Text = "To register yourself choose one of the following companies";
            // 
            // repositoryItemMyLookUpEdit1
            // 
            this.repositoryItemMyLookUpEdit1.AutoHeight = false;
            this.repositoryItemMyLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemMyLookUpEdit1.DataSource = resources.GetObject("repositoryItemMyLookUpEdit1.DataSource");
            this.repositoryItemMyLookUpEdit1.ImmediatePopup = true;
            this.repositoryItemMyLookUpEdit1.Name = "repositoryItemMyLookUpEdit1";
            this.repositoryItemMyLookUpEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemMyLookUpEdit1.GetAutoCompleteList += new GetAutoCompleteListEventHandler(this.repositoryItemMyLookUpEdit1_GetAutoCompleteList);
            // 
            // frmTouchScreen32
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 1092);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.picClose);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTouchScreen32";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTouchScreen32";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTouchScreen32_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmTouchScreen32_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWifi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGDPR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlGDPRMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHostsNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSameHostNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXtra2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSameCompanyNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarplateNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorCompanyNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorNameNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEmployees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVisitorNameNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVisitorCompanyNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHostNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemComboHosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLueHosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeHosy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCarplateNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCarplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMobileNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckFromSameCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckSameHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblXtraF10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemF10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCB15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWifi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit picClose;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.SimpleLabelItem lblVisitorNameNew;
        private DevExpress.XtraLayout.SimpleLabelItem lblVisitorCompanyNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCompany;
        private DevExpress.XtraLayout.SimpleLabelItem lblHostNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemComboHosts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLueHosts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFreeHosy;
        private DevExpress.XtraLayout.SimpleLabelItem lblCarplateNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCarplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMobile;
        private DevExpress.XtraLayout.SimpleLabelItem lblMobileNumber;
        private DevExpress.XtraLayout.SimpleLabelItem lblEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCheckFromSameCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCheckSameHost;
        private DevExpress.XtraEditors.ButtonEdit txtVisitorNameNew;
        private DevExpress.XtraEditors.ButtonEdit txtVisitorCompanyNew;
        private DevExpress.XtraEditors.CheckEdit checkSameHostNew;
        private DevExpress.XtraEditors.CheckEdit checkSameCompanyNew;
        private DevExpress.XtraEditors.ButtonEdit txtCarplateNew;
        private DevExpress.XtraEditors.SimpleButton btnVisitorCheckInNew;
        private DevExpress.XtraEditors.ButtonEdit txtEmail;
        private DevExpress.XtraEditors.ButtonEdit txtMobileNumber;
        private DevExpress.XtraEditors.LookUpEdit lueHostsNew;
        private DevExpress.XtraEditors.ButtonEdit txtHost;
        private DevExpress.XtraEditors.ButtonEdit txtXtra3;
        private DevExpress.XtraEditors.ButtonEdit txtXtra2;
        private DevExpress.XtraEditors.ButtonEdit txtXtra1;
        private DevExpress.XtraEditors.ComboBoxEdit comboEmployees;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF1;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF2;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF3;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF4;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF5;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF6;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF7;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF8;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF9;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF10;
        private DevExpress.XtraEditors.ButtonEdit txtXtra10;
        private DevExpress.XtraEditors.ButtonEdit txtXtra9;
        private DevExpress.XtraEditors.ButtonEdit txtXtra8;
        private DevExpress.XtraEditors.ButtonEdit txtXtra7;
        private DevExpress.XtraEditors.ButtonEdit txtXtra6;
        private DevExpress.XtraEditors.ButtonEdit txtXtra5;
        private DevExpress.XtraEditors.ButtonEdit txtXtra4;
        private DevExpress.XtraEditors.HyperLinkEdit hlGDPRMore;
        private DevExpress.XtraEditors.CheckEdit checkGDPR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB12;
        private DevExpress.XtraEditors.LabelControl lblHeader;
        private DevExpress.XtraEditors.LabelControl lblText;
        private RepositoryItemMyLookUpEdit repositoryItemMyLookUpEdit1;
        private MyLookUpEdit myLookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomLookUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB2;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB13;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB14;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB15;
        private DevExpress.XtraEditors.CheckEdit checkWifi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWifi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    }
}
