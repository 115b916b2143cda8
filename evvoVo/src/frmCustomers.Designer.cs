using QUALATRA.Core;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;
using System.Windows.Forms;

namespace evvoVo
{
    partial class frmCustomers
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomers));
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageBasic = new DevExpress.XtraTab.XtraTabPage();
            this.gcNotes = new DevExpress.XtraEditors.GroupControl();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.gcContactInfo = new DevExpress.XtraEditors.GroupControl();
            this.gcPrinterOptions = new DevExpress.XtraEditors.GroupControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblEmptyPrinterText = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.lblChoosePrinter = new DevExpress.XtraEditors.LabelControl();
            this.lueFormsCarplate = new DevExpress.XtraEditors.LookUpEdit();
            this.lblParkingBadge = new DevExpress.XtraEditors.LabelControl();
            this.cbPrinterCarPlate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lblChoosePrinter2 = new DevExpress.XtraEditors.LabelControl();
            this.lueFormsVisitors = new DevExpress.XtraEditors.LookUpEdit();
            this.lblVisitorBadge = new DevExpress.XtraEditors.LabelControl();
            this.cbPrinterVisitor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblFax = new DevExpress.XtraEditors.LabelControl();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblCountry = new DevExpress.XtraEditors.LabelControl();
            this.lueCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCity = new DevExpress.XtraEditors.LabelControl();
            this.lblPostalCode = new DevExpress.XtraEditors.LabelControl();
            this.txtAdress = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTK = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCity = new DevExpress.XtraEditors.ButtonEdit();
            this.txtFax = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPhoneMobile = new DevExpress.XtraEditors.ButtonEdit();
            this.gcInformationNoCaption = new DevExpress.XtraEditors.GroupControl();
            this.lblMinutesParentes = new DevExpress.XtraEditors.LabelControl();
            this.spinDefaultCheckOutMinutes = new DevExpress.XtraEditors.SpinEdit();
            this.lblDefaultCheckoutMinutes = new DevExpress.XtraEditors.LabelControl();
            this.dateRegistration = new DevExpress.XtraEditors.DateEdit();
            this.lblRegDate = new DevExpress.XtraEditors.LabelControl();
            this.tabEmployees = new DevExpress.XtraTab.XtraTabPage();
            this.gcEmpoyeeInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblGuid = new DevExpress.XtraEditors.LabelControl();
            this.lblCampTracActiveCards = new DevExpress.XtraEditors.LabelControl();
            this.lblSeparateWithSemicolon = new DevExpress.XtraEditors.LabelControl();
            this.txtAdditionalEmails = new DevExpress.XtraEditors.MemoEdit();
            this.lblAdditionalEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeeDepartment = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
            this.lblCardNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeeCardNr = new DevExpress.XtraEditors.ButtonEdit();
            this.chComboEmployeesLocations = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblFacility2 = new DevExpress.XtraEditors.LabelControl();
            this.txtATCardHolderId = new DevExpress.XtraEditors.ButtonEdit();
            this.lblATCardholderID = new DevExpress.XtraEditors.LabelControl();
            this.txtADUser = new DevExpress.XtraEditors.ButtonEdit();
            this.lblADUser = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAsterisk2 = new DevExpress.XtraEditors.LabelControl();
            this.chHostActive = new System.Windows.Forms.CheckBox();
            this.txtEmployeeDateReg = new DevExpress.XtraEditors.DateEdit();
            this.lblEmail2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRegDate2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdress2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMobile2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhoneH = new DevExpress.XtraEditors.LabelControl();
            this.lblFirstName = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeeEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCountry2 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeePhone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmployeeMobile = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmployeeName = new DevExpress.XtraEditors.ButtonEdit();
            this.lueEmployeeCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEmployeeSurname = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCity2 = new DevExpress.XtraEditors.LabelControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lblLastName = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeeCity = new DevExpress.XtraEditors.ButtonEdit();
            this.lblTK2 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployeePN = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmployeeAdress = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmployeePostCode = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPN = new DevExpress.XtraEditors.LabelControl();
            this.btnClear2 = new DevExpress.XtraEditors.SimpleButton();
            this.gcWebportal = new DevExpress.XtraEditors.GroupControl();
            this.lblConfirmPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtWebConfirmPassword = new DevExpress.XtraEditors.ButtonEdit();
            this.lueEmployeeHomeLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDefaultLocation = new DevExpress.XtraEditors.LabelControl();
            this.checkWebActive = new System.Windows.Forms.CheckBox();
            this.lblUsername = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtWebUsername = new DevExpress.XtraEditors.ButtonEdit();
            this.txtWebPassword = new DevExpress.XtraEditors.ButtonEdit();
            this.btnNew2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete2 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlEmployees = new DevExpress.XtraGrid.GridControl();
            this.gridViewEmployees = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmployeeSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmployeePN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave2 = new DevExpress.XtraEditors.SimpleButton();
            this.tabVisitorCategories = new DevExpress.XtraTab.XtraTabPage();
            this.lblCardNr = new DevExpress.XtraEditors.LabelControl();
            this.lueAccessGruppsCard = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDefaultChipnumberAccessGroup = new DevExpress.XtraEditors.LabelControl();
            this.lueAccessGrupps = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDefaultQrCodeAccessGroup = new DevExpress.XtraEditors.LabelControl();
            this.checkActivatePacomQRCodeCompany = new System.Windows.Forms.CheckBox();
            this.lblPincode = new DevExpress.XtraEditors.LabelControl();
            this.txtUnisonCardPinkode = new DevExpress.XtraEditors.ButtonEdit();
            this.btnAssignVisitorCategory = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlAssigned = new DevExpress.XtraGrid.GridControl();
            this.gridAssigned = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlVisitorCategories = new DevExpress.XtraGrid.GridControl();
            this.gridVisitorCategories = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabCampTrac = new DevExpress.XtraTab.XtraTabPage();
            this.btnAssignCamptracAR2 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCamptracARAssigned2 = new DevExpress.XtraGrid.GridControl();
            this.gridViewCamptracARAssigned2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridControlCamptracAR2 = new DevExpress.XtraGrid.GridControl();
            this.gridViewCamptracAR2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chCampTracAddARonCheckIn = new System.Windows.Forms.CheckBox();
            this.btnAssignCamptracAR = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCamptracARAssigned = new DevExpress.XtraGrid.GridControl();
            this.gridViewCamptracARAssigned = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAssigned2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridControlCamptracAR = new DevExpress.XtraGrid.GridControl();
            this.gridViewCamptracAR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAvailable2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblMinutesParentes3 = new DevExpress.XtraEditors.LabelControl();
            this.lblMinutesParentes2 = new DevExpress.XtraEditors.LabelControl();
            this.spinValidAfterVisit = new DevExpress.XtraEditors.SpinEdit();
            this.spinValidBeforeVisit = new DevExpress.XtraEditors.SpinEdit();
            this.lblValidAfterVisit = new DevExpress.XtraEditors.LabelControl();
            this.lblValidBeforeVisit = new DevExpress.XtraEditors.LabelControl();
            this.tabRCOIntegration = new DevExpress.XtraTab.XtraTabPage();
            this.lblRCOAccessGroup = new DevExpress.XtraEditors.LabelControl();
            this.txtRCOAccessGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.tabKone = new DevExpress.XtraTab.XtraTabPage();
            this.gridRcoKoneMappingHomeFloors = new DevExpress.XtraGrid.GridControl();
            this.gridViewRcoKoneMappingHomeFloors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueKoneHomeFloors = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRemoveKoneHomeFloorMapping = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddKoneHomeFloorMapping = new DevExpress.XtraEditors.SimpleButton();
            this.gridRcoKoneMapping = new DevExpress.XtraGrid.GridControl();
            this.gridViewRcoKoneMapping = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueKoneAccessRights = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRemoveRcoKoneMapping = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddRcoKoneMapping = new DevExpress.XtraEditors.SimpleButton();
            this.lblRCOToKoneDefFloor = new DevExpress.XtraEditors.LabelControl();
            this.lblRCOToKoneAccessGroup = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txtAFM = new DevExpress.XtraEditors.ButtonEdit();
            this.lblAFM = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.txtFullname = new DevExpress.XtraEditors.ButtonEdit();
            this.gcCompanyInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblAsterisk = new DevExpress.XtraEditors.LabelControl();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.chComboLocations = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshHosts = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabPageBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNotes)).BeginInit();
            this.gcNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactInfo)).BeginInit();
            this.gcContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinterOptions)).BeginInit();
            this.gcPrinterOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormsCarplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterCarPlate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormsVisitors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterVisitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInformationNoCaption)).BeginInit();
            this.gcInformationNoCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinDefaultCheckOutMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegistration.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegistration.Properties)).BeginInit();
            this.tabEmployees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeInfo)).BeginInit();
            this.gcEmpoyeeInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalEmails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCardNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chComboEmployeesLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtATCardHolderId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDateReg.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDateReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployeeCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeAdress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebportal)).BeginInit();
            this.gcWebportal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebConfirmPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployeeHomeLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployees)).BeginInit();
            this.tabVisitorCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGruppsCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGrupps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonCardPinkode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVisitorCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVisitorCategories)).BeginInit();
            this.tabCampTrac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCamptracARAssigned2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCamptracARAssigned2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCamptracAR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCamptracAR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCamptracARAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCamptracARAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCamptracAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCamptracAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinValidAfterVisit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinValidBeforeVisit.Properties)).BeginInit();
            this.tabRCOIntegration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCOAccessGroup.Properties)).BeginInit();
            this.tabKone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRcoKoneMappingHomeFloors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRcoKoneMappingHomeFloors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneHomeFloors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRcoKoneMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRcoKoneMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneAccessRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAFM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCompanyInfo)).BeginInit();
            this.gcCompanyInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chComboLocations.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::evvoVo.Properties.Resources.delete, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 126);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabPageBasic;
            this.xtraTabControl1.Size = new System.Drawing.Size(1079, 635);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageBasic,
            this.tabEmployees,
            this.tabVisitorCategories,
            this.tabCampTrac,
            this.tabRCOIntegration,
            this.tabKone});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.TabIndexChanged += new System.EventHandler(this.xtraTabControl1_TabIndexChanged);
            // 
            // TabPageBasic
            // 
            this.TabPageBasic.Controls.Add(this.gcNotes);
            this.TabPageBasic.Controls.Add(this.gcContactInfo);
            this.TabPageBasic.Controls.Add(this.gcInformationNoCaption);
            this.TabPageBasic.Name = "TabPageBasic";
            this.TabPageBasic.Size = new System.Drawing.Size(1073, 607);
            this.TabPageBasic.Text = "Allmän information";
            // 
            // gcNotes
            // 
            this.gcNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcNotes.Controls.Add(this.txtNotes);
            this.gcNotes.Location = new System.Drawing.Point(5, 271);
            this.gcNotes.Name = "gcNotes";
            this.gcNotes.Size = new System.Drawing.Size(1060, 254);
            this.gcNotes.TabIndex = 3;
            this.gcNotes.Text = "Anmärkningar";
            // 
            // txtNotes
            // 
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes.Location = new System.Drawing.Point(2, 21);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNotes.Size = new System.Drawing.Size(1056, 231);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.UseOptimizedRendering = true;
            // 
            // gcContactInfo
            // 
            this.gcContactInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcContactInfo.Controls.Add(this.gcPrinterOptions);
            this.gcContactInfo.Controls.Add(this.lblAddress);
            this.gcContactInfo.Controls.Add(this.lblEmail);
            this.gcContactInfo.Controls.Add(this.lblFax);
            this.gcContactInfo.Controls.Add(this.lblMobile);
            this.gcContactInfo.Controls.Add(this.lblPhone);
            this.gcContactInfo.Controls.Add(this.lblCountry);
            this.gcContactInfo.Controls.Add(this.lueCountry);
            this.gcContactInfo.Controls.Add(this.lblCity);
            this.gcContactInfo.Controls.Add(this.lblPostalCode);
            this.gcContactInfo.Controls.Add(this.txtAdress);
            this.gcContactInfo.Controls.Add(this.txtTK);
            this.gcContactInfo.Controls.Add(this.txtEmail);
            this.gcContactInfo.Controls.Add(this.txtCity);
            this.gcContactInfo.Controls.Add(this.txtFax);
            this.gcContactInfo.Controls.Add(this.txtPhone);
            this.gcContactInfo.Controls.Add(this.txtPhoneMobile);
            this.gcContactInfo.Location = new System.Drawing.Point(5, 9);
            this.gcContactInfo.Name = "gcContactInfo";
            this.gcContactInfo.Size = new System.Drawing.Size(1060, 253);
            this.gcContactInfo.TabIndex = 0;
            this.gcContactInfo.Text = "Kontaktuppgifter";
            // 
            // gcPrinterOptions
            // 
            this.gcPrinterOptions.Controls.Add(this.panelControl4);
            this.gcPrinterOptions.Controls.Add(this.labelControl53);
            this.gcPrinterOptions.Controls.Add(this.lblChoosePrinter);
            this.gcPrinterOptions.Controls.Add(this.lueFormsCarplate);
            this.gcPrinterOptions.Controls.Add(this.lblParkingBadge);
            this.gcPrinterOptions.Controls.Add(this.cbPrinterCarPlate);
            this.gcPrinterOptions.Controls.Add(this.lblChoosePrinter2);
            this.gcPrinterOptions.Controls.Add(this.lueFormsVisitors);
            this.gcPrinterOptions.Controls.Add(this.lblVisitorBadge);
            this.gcPrinterOptions.Controls.Add(this.cbPrinterVisitor);
            this.gcPrinterOptions.Location = new System.Drawing.Point(616, 28);
            this.gcPrinterOptions.Name = "gcPrinterOptions";
            this.gcPrinterOptions.Size = new System.Drawing.Size(433, 206);
            this.gcPrinterOptions.TabIndex = 98;
            this.gcPrinterOptions.Text = "Utskrifter";
            this.gcPrinterOptions.Visible = false;
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.pictureEdit1);
            this.panelControl4.Controls.Add(this.lblEmptyPrinterText);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 21);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(429, 44);
            this.panelControl4.TabIndex = 102;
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
            // lblEmptyPrinterText
            // 
            this.lblEmptyPrinterText.Location = new System.Drawing.Point(62, 15);
            this.lblEmptyPrinterText.Name = "lblEmptyPrinterText";
            this.lblEmptyPrinterText.Size = new System.Drawing.Size(297, 13);
            this.lblEmptyPrinterText.TabIndex = 99;
            this.lblEmptyPrinterText.Text = "Om fälten lämnas tomma gäller programmets default utskrifter";
            // 
            // labelControl53
            // 
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl53.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl53.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl53.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl53.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl53.LineVisible = true;
            this.labelControl53.Location = new System.Drawing.Point(24, 130);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(395, 13);
            this.labelControl53.TabIndex = 101;
            // 
            // lblChoosePrinter
            // 
            this.lblChoosePrinter.Location = new System.Drawing.Point(25, 80);
            this.lblChoosePrinter.Name = "lblChoosePrinter";
            this.lblChoosePrinter.Size = new System.Drawing.Size(58, 13);
            this.lblChoosePrinter.TabIndex = 88;
            this.lblChoosePrinter.Text = "Välj skrivare";
            // 
            // lueFormsCarplate
            // 
            this.lueFormsCarplate.Location = new System.Drawing.Point(123, 176);
            this.lueFormsCarplate.Name = "lueFormsCarplate";
            this.lueFormsCarplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFormsCarplate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code", "code", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueFormsCarplate.Properties.DisplayMember = "description";
            this.lueFormsCarplate.Properties.DropDownRows = 20;
            this.lueFormsCarplate.Properties.NullText = "";
            this.lueFormsCarplate.Properties.PopupWidth = 300;
            this.lueFormsCarplate.Properties.Tag = "";
            this.lueFormsCarplate.Properties.ValueMember = "code";
            this.lueFormsCarplate.Size = new System.Drawing.Size(296, 20);
            this.lueFormsCarplate.TabIndex = 95;
            // 
            // lblParkingBadge
            // 
            this.lblParkingBadge.Location = new System.Drawing.Point(25, 179);
            this.lblParkingBadge.Name = "lblParkingBadge";
            this.lblParkingBadge.Size = new System.Drawing.Size(87, 13);
            this.lblParkingBadge.TabIndex = 97;
            this.lblParkingBadge.Text = "Parkeringstillstånd";
            // 
            // cbPrinterCarPlate
            // 
            this.cbPrinterCarPlate.Location = new System.Drawing.Point(123, 146);
            this.cbPrinterCarPlate.MenuManager = this.barManager1;
            this.cbPrinterCarPlate.Name = "cbPrinterCarPlate";
            this.cbPrinterCarPlate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrinterCarPlate.Size = new System.Drawing.Size(296, 20);
            this.cbPrinterCarPlate.TabIndex = 93;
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
            this.btnNew,
            this.btnSave,
            this.btnDelete,
            this.btnCancel,
            this.btnSaveClose});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveClose, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnNew
            // 
            this.btnNew.Caption = "Ny";
            this.btnNew.Glyph = global::evvoVo.Properties.Resources._new;
            this.btnNew.Id = 0;
            this.btnNew.Name = "btnNew";
            this.btnNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Caption = "Spara och stäng";
            this.btnSaveClose.Enabled = false;
            this.btnSaveClose.Glyph = global::evvoVo.Properties.Resources.save;
            this.btnSaveClose.Id = 4;
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Spara";
            this.btnSave.Enabled = false;
            this.btnSave.Glyph = global::evvoVo.Properties.Resources.save;
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Radera";
            this.btnDelete.Enabled = false;
            this.btnDelete.Glyph = global::evvoVo.Properties.Resources.delete1;
            this.btnDelete.Id = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "Avbryt";
            this.btnCancel.Glyph = global::evvoVo.Properties.Resources.cancel;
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
            this.barDockControlTop.Size = new System.Drawing.Size(1084, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 762);
            this.barDockControlBottom.Size = new System.Drawing.Size(1084, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 738);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1084, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 738);
            // 
            // lblChoosePrinter2
            // 
            this.lblChoosePrinter2.Location = new System.Drawing.Point(25, 149);
            this.lblChoosePrinter2.Name = "lblChoosePrinter2";
            this.lblChoosePrinter2.Size = new System.Drawing.Size(58, 13);
            this.lblChoosePrinter2.TabIndex = 92;
            this.lblChoosePrinter2.Text = "Välj skrivare";
            // 
            // lueFormsVisitors
            // 
            this.lueFormsVisitors.Location = new System.Drawing.Point(123, 107);
            this.lueFormsVisitors.Name = "lueFormsVisitors";
            this.lueFormsVisitors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFormsVisitors.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueFormsVisitors.Properties.DisplayMember = "description";
            this.lueFormsVisitors.Properties.DropDownRows = 20;
            this.lueFormsVisitors.Properties.NullText = "";
            this.lueFormsVisitors.Properties.PopupWidth = 300;
            this.lueFormsVisitors.Properties.Tag = "";
            this.lueFormsVisitors.Properties.ValueMember = "code";
            this.lueFormsVisitors.Size = new System.Drawing.Size(296, 20);
            this.lueFormsVisitors.TabIndex = 91;
            // 
            // lblVisitorBadge
            // 
            this.lblVisitorBadge.Location = new System.Drawing.Point(25, 110);
            this.lblVisitorBadge.Name = "lblVisitorBadge";
            this.lblVisitorBadge.Size = new System.Drawing.Size(61, 13);
            this.lblVisitorBadge.TabIndex = 96;
            this.lblVisitorBadge.Text = "Besöksbricka";
            // 
            // cbPrinterVisitor
            // 
            this.cbPrinterVisitor.Location = new System.Drawing.Point(123, 77);
            this.cbPrinterVisitor.MenuManager = this.barManager1;
            this.cbPrinterVisitor.Name = "cbPrinterVisitor";
            this.cbPrinterVisitor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrinterVisitor.Size = new System.Drawing.Size(296, 20);
            this.cbPrinterVisitor.TabIndex = 89;
            // 
            // lblAddress
            // 
            this.lblAddress.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.Location = new System.Drawing.Point(11, 34);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(33, 13);
            this.lblAddress.TabIndex = 14;
            this.lblAddress.Text = "Adress";
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Location = new System.Drawing.Point(11, 223);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(31, 13);
            this.lblEmail.TabIndex = 23;
            this.lblEmail.Text = "E-post";
            // 
            // lblFax
            // 
            this.lblFax.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFax.Location = new System.Drawing.Point(11, 196);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(19, 13);
            this.lblFax.TabIndex = 24;
            this.lblFax.Text = "FAX";
            // 
            // lblMobile
            // 
            this.lblMobile.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Location = new System.Drawing.Point(11, 169);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(24, 13);
            this.lblMobile.TabIndex = 25;
            this.lblMobile.Text = "Mobil";
            // 
            // lblPhone
            // 
            this.lblPhone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Location = new System.Drawing.Point(11, 142);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(36, 13);
            this.lblPhone.TabIndex = 26;
            this.lblPhone.Text = "Telefon";
            // 
            // lblCountry
            // 
            this.lblCountry.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCountry.Location = new System.Drawing.Point(11, 115);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(23, 13);
            this.lblCountry.TabIndex = 27;
            this.lblCountry.Text = "Land";
            // 
            // lueCountry
            // 
            this.lueCountry.AllowDrop = true;
            this.lueCountry.EnterMoveNextControl = true;
            this.lueCountry.Location = new System.Drawing.Point(81, 112);
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCountry.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("country_code", 85, "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("country_name", 300, "Land")});
            this.lueCountry.Properties.DisplayMember = "country_name";
            this.lueCountry.Properties.NullText = "";
            this.lueCountry.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.lueCountry.Properties.PopupWidth = 350;
            this.lueCountry.Properties.ValueMember = "country_code";
            this.lueCountry.Size = new System.Drawing.Size(183, 20);
            this.lueCountry.TabIndex = 3;
            // 
            // lblCity
            // 
            this.lblCity.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCity.Location = new System.Drawing.Point(11, 88);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(22, 13);
            this.lblCity.TabIndex = 28;
            this.lblCity.Text = "Stad";
            // 
            // lblPostalCode
            // 
            this.lblPostalCode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPostalCode.Location = new System.Drawing.Point(11, 61);
            this.lblPostalCode.Name = "lblPostalCode";
            this.lblPostalCode.Size = new System.Drawing.Size(59, 13);
            this.lblPostalCode.TabIndex = 29;
            this.lblPostalCode.Text = "Postnummer";
            // 
            // txtAdress
            // 
            this.txtAdress.EnterMoveNextControl = true;
            this.txtAdress.Location = new System.Drawing.Point(81, 31);
            this.txtAdress.Name = "txtAdress";
            this.txtAdress.Size = new System.Drawing.Size(413, 20);
            this.txtAdress.TabIndex = 0;
            // 
            // txtTK
            // 
            this.txtTK.EnterMoveNextControl = true;
            this.txtTK.Location = new System.Drawing.Point(81, 58);
            this.txtTK.Name = "txtTK";
            this.txtTK.Size = new System.Drawing.Size(69, 20);
            this.txtTK.TabIndex = 1;
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(81, 220);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 254;
            this.txtEmail.Size = new System.Drawing.Size(183, 20);
            this.txtEmail.TabIndex = 7;
            // 
            // txtCity
            // 
            this.txtCity.EnterMoveNextControl = true;
            this.txtCity.Location = new System.Drawing.Point(81, 85);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(183, 20);
            this.txtCity.TabIndex = 2;
            // 
            // txtFax
            // 
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(81, 193);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(183, 20);
            this.txtFax.TabIndex = 6;
            // 
            // txtPhone
            // 
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(81, 139);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(183, 20);
            this.txtPhone.TabIndex = 4;
            // 
            // txtPhoneMobile
            // 
            this.txtPhoneMobile.EnterMoveNextControl = true;
            this.txtPhoneMobile.Location = new System.Drawing.Point(81, 166);
            this.txtPhoneMobile.Name = "txtPhoneMobile";
            this.txtPhoneMobile.Size = new System.Drawing.Size(183, 20);
            this.txtPhoneMobile.TabIndex = 5;
            // 
            // gcInformationNoCaption
            // 
            this.gcInformationNoCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInformationNoCaption.Controls.Add(this.lblMinutesParentes);
            this.gcInformationNoCaption.Controls.Add(this.spinDefaultCheckOutMinutes);
            this.gcInformationNoCaption.Controls.Add(this.lblDefaultCheckoutMinutes);
            this.gcInformationNoCaption.Controls.Add(this.dateRegistration);
            this.gcInformationNoCaption.Controls.Add(this.lblRegDate);
            this.gcInformationNoCaption.Location = new System.Drawing.Point(5, 535);
            this.gcInformationNoCaption.Name = "gcInformationNoCaption";
            this.gcInformationNoCaption.Size = new System.Drawing.Size(1060, 69);
            this.gcInformationNoCaption.TabIndex = 35;
            // 
            // lblMinutesParentes
            // 
            this.lblMinutesParentes.Location = new System.Drawing.Point(796, 36);
            this.lblMinutesParentes.Name = "lblMinutesParentes";
            this.lblMinutesParentes.Size = new System.Drawing.Size(44, 13);
            this.lblMinutesParentes.TabIndex = 103;
            this.lblMinutesParentes.Text = "(minuter)";
            this.lblMinutesParentes.Visible = false;
            // 
            // spinDefaultCheckOutMinutes
            // 
            this.spinDefaultCheckOutMinutes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDefaultCheckOutMinutes.Location = new System.Drawing.Point(736, 33);
            this.spinDefaultCheckOutMinutes.MenuManager = this.barManager1;
            this.spinDefaultCheckOutMinutes.Name = "spinDefaultCheckOutMinutes";
            this.spinDefaultCheckOutMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDefaultCheckOutMinutes.Properties.Mask.EditMask = "n0";
            this.spinDefaultCheckOutMinutes.Size = new System.Drawing.Size(54, 20);
            this.spinDefaultCheckOutMinutes.TabIndex = 101;
            this.spinDefaultCheckOutMinutes.Visible = false;
            // 
            // lblDefaultCheckoutMinutes
            // 
            this.lblDefaultCheckoutMinutes.Location = new System.Drawing.Point(611, 36);
            this.lblDefaultCheckoutMinutes.Name = "lblDefaultCheckoutMinutes";
            this.lblDefaultCheckoutMinutes.Size = new System.Drawing.Size(112, 13);
            this.lblDefaultCheckoutMinutes.TabIndex = 102;
            this.lblDefaultCheckoutMinutes.Text = "Default utcheckningstid";
            this.lblDefaultCheckoutMinutes.Visible = false;
            // 
            // dateRegistration
            // 
            this.dateRegistration.EditValue = null;
            this.dateRegistration.Enabled = false;
            this.dateRegistration.Location = new System.Drawing.Point(87, 33);
            this.dateRegistration.MenuManager = this.barManager1;
            this.dateRegistration.Name = "dateRegistration";
            this.dateRegistration.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateRegistration.Properties.Appearance.Options.UseBackColor = true;
            this.dateRegistration.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateRegistration.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateRegistration.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateRegistration.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateRegistration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRegistration.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateRegistration.Properties.ReadOnly = true;
            this.dateRegistration.Size = new System.Drawing.Size(100, 20);
            this.dateRegistration.TabIndex = 37;
            this.dateRegistration.TabStop = false;
            // 
            // lblRegDate
            // 
            this.lblRegDate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblRegDate.Location = new System.Drawing.Point(18, 36);
            this.lblRegDate.Name = "lblRegDate";
            this.lblRegDate.Size = new System.Drawing.Size(20, 13);
            this.lblRegDate.TabIndex = 15;
            this.lblRegDate.Text = "REG";
            // 
            // tabEmployees
            // 
            this.tabEmployees.Controls.Add(this.btnRefreshHosts);
            this.tabEmployees.Controls.Add(this.gcEmpoyeeInfo);
            this.tabEmployees.Controls.Add(this.btnClear2);
            this.tabEmployees.Controls.Add(this.gcWebportal);
            this.tabEmployees.Controls.Add(this.btnNew2);
            this.tabEmployees.Controls.Add(this.btnDelete2);
            this.tabEmployees.Controls.Add(this.gridControlEmployees);
            this.tabEmployees.Controls.Add(this.btnSave2);
            this.tabEmployees.Name = "tabEmployees";
            this.tabEmployees.Size = new System.Drawing.Size(1073, 607);
            this.tabEmployees.Text = "Besöksmottagare";
            // 
            // gcEmpoyeeInfo
            // 
            this.gcEmpoyeeInfo.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gcEmpoyeeInfo.Controls.Add(this.lblGuid);
            this.gcEmpoyeeInfo.Controls.Add(this.lblCampTracActiveCards);
            this.gcEmpoyeeInfo.Controls.Add(this.lblSeparateWithSemicolon);
            this.gcEmpoyeeInfo.Controls.Add(this.txtAdditionalEmails);
            this.gcEmpoyeeInfo.Controls.Add(this.lblAdditionalEmail);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeDepartment);
            this.gcEmpoyeeInfo.Controls.Add(this.lblDepartment);
            this.gcEmpoyeeInfo.Controls.Add(this.lblCardNumber);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeCardNr);
            this.gcEmpoyeeInfo.Controls.Add(this.chComboEmployeesLocations);
            this.gcEmpoyeeInfo.Controls.Add(this.lblFacility2);
            this.gcEmpoyeeInfo.Controls.Add(this.txtATCardHolderId);
            this.gcEmpoyeeInfo.Controls.Add(this.lblATCardholderID);
            this.gcEmpoyeeInfo.Controls.Add(this.txtADUser);
            this.gcEmpoyeeInfo.Controls.Add(this.lblADUser);
            this.gcEmpoyeeInfo.Controls.Add(this.labelControl1);
            this.gcEmpoyeeInfo.Controls.Add(this.lblAsterisk2);
            this.gcEmpoyeeInfo.Controls.Add(this.chHostActive);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeDateReg);
            this.gcEmpoyeeInfo.Controls.Add(this.lblEmail2);
            this.gcEmpoyeeInfo.Controls.Add(this.lblRegDate2);
            this.gcEmpoyeeInfo.Controls.Add(this.lblAdress2);
            this.gcEmpoyeeInfo.Controls.Add(this.lblMobile2);
            this.gcEmpoyeeInfo.Controls.Add(this.lblPhoneH);
            this.gcEmpoyeeInfo.Controls.Add(this.lblFirstName);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeEmail);
            this.gcEmpoyeeInfo.Controls.Add(this.lblCountry2);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeePhone);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeMobile);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeName);
            this.gcEmpoyeeInfo.Controls.Add(this.lueEmployeeCountry);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeSurname);
            this.gcEmpoyeeInfo.Controls.Add(this.lblCity2);
            this.gcEmpoyeeInfo.Controls.Add(this.checkBox1);
            this.gcEmpoyeeInfo.Controls.Add(this.lblLastName);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeCity);
            this.gcEmpoyeeInfo.Controls.Add(this.lblTK2);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeePN);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeeAdress);
            this.gcEmpoyeeInfo.Controls.Add(this.txtEmployeePostCode);
            this.gcEmpoyeeInfo.Controls.Add(this.lblPN);
            this.gcEmpoyeeInfo.Location = new System.Drawing.Point(10, 40);
            this.gcEmpoyeeInfo.Name = "gcEmpoyeeInfo";
            this.gcEmpoyeeInfo.Size = new System.Drawing.Size(450, 408);
            this.gcEmpoyeeInfo.TabIndex = 6;
            this.gcEmpoyeeInfo.Text = "Anställdsinformation";
            // 
            // lblGuid
            // 
            this.lblGuid.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblGuid.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblGuid.Location = new System.Drawing.Point(186, 3);
            this.lblGuid.Name = "lblGuid";
            this.lblGuid.Size = new System.Drawing.Size(12, 13);
            this.lblGuid.TabIndex = 52;
            this.lblGuid.Text = "...";
            // 
            // lblCampTracActiveCards
            // 
            this.lblCampTracActiveCards.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCampTracActiveCards.Location = new System.Drawing.Point(298, 207);
            this.lblCampTracActiveCards.Name = "lblCampTracActiveCards";
            this.lblCampTracActiveCards.Size = new System.Drawing.Size(12, 13);
            this.lblCampTracActiveCards.TabIndex = 51;
            this.lblCampTracActiveCards.Text = "...";
            // 
            // lblSeparateWithSemicolon
            // 
            this.lblSeparateWithSemicolon.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSeparateWithSemicolon.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSeparateWithSemicolon.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSeparateWithSemicolon.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSeparateWithSemicolon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSeparateWithSemicolon.Location = new System.Drawing.Point(10, 317);
            this.lblSeparateWithSemicolon.Name = "lblSeparateWithSemicolon";
            this.lblSeparateWithSemicolon.Size = new System.Drawing.Size(74, 34);
            this.lblSeparateWithSemicolon.TabIndex = 50;
            this.lblSeparateWithSemicolon.Text = "(Separera med semikolon ;)";
            // 
            // txtAdditionalEmails
            // 
            this.txtAdditionalEmails.Location = new System.Drawing.Point(90, 280);
            this.txtAdditionalEmails.Name = "txtAdditionalEmails";
            this.txtAdditionalEmails.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdditionalEmails.Size = new System.Drawing.Size(354, 68);
            this.txtAdditionalEmails.TabIndex = 10;
            this.txtAdditionalEmails.UseOptimizedRendering = true;
            // 
            // lblAdditionalEmail
            // 
            this.lblAdditionalEmail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAdditionalEmail.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdditionalEmail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdditionalEmail.Location = new System.Drawing.Point(10, 283);
            this.lblAdditionalEmail.Name = "lblAdditionalEmail";
            this.lblAdditionalEmail.Size = new System.Drawing.Size(74, 38);
            this.lblAdditionalEmail.TabIndex = 49;
            this.lblAdditionalEmail.Text = "Ytterligare e-postadresser";
            // 
            // txtEmployeeDepartment
            // 
            this.txtEmployeeDepartment.EnterMoveNextControl = true;
            this.txtEmployeeDepartment.Location = new System.Drawing.Point(90, 382);
            this.txtEmployeeDepartment.Name = "txtEmployeeDepartment";
            this.txtEmployeeDepartment.Properties.MaxLength = 100;
            this.txtEmployeeDepartment.Size = new System.Drawing.Size(354, 20);
            this.txtEmployeeDepartment.TabIndex = 12;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDepartment.Location = new System.Drawing.Point(10, 385);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(47, 13);
            this.lblDepartment.TabIndex = 47;
            this.lblDepartment.Text = "Avdelning";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNumber.Location = new System.Drawing.Point(320, 103);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(58, 13);
            this.lblCardNumber.TabIndex = 46;
            this.lblCardNumber.Text = "Kortnummer";
            // 
            // txtEmployeeCardNr
            // 
            this.txtEmployeeCardNr.EnterMoveNextControl = true;
            this.txtEmployeeCardNr.Location = new System.Drawing.Point(318, 120);
            this.txtEmployeeCardNr.Name = "txtEmployeeCardNr";
            this.txtEmployeeCardNr.Properties.MaxLength = 20;
            this.txtEmployeeCardNr.Size = new System.Drawing.Size(117, 20);
            this.txtEmployeeCardNr.TabIndex = 15;
            // 
            // chComboEmployeesLocations
            // 
            this.chComboEmployeesLocations.EditValue = "";
            this.chComboEmployeesLocations.Location = new System.Drawing.Point(90, 354);
            this.chComboEmployeesLocations.MenuManager = this.barManager1;
            this.chComboEmployeesLocations.Name = "chComboEmployeesLocations";
            this.chComboEmployeesLocations.Properties.AllowMultiSelect = true;
            this.chComboEmployeesLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chComboEmployeesLocations.Properties.DisplayMember = "description";
            this.chComboEmployeesLocations.Properties.DropDownRows = 10;
            this.chComboEmployeesLocations.Properties.ValueMember = "id";
            this.chComboEmployeesLocations.Size = new System.Drawing.Size(354, 20);
            this.chComboEmployeesLocations.TabIndex = 11;
            // 
            // lblFacility2
            // 
            this.lblFacility2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility2.Location = new System.Drawing.Point(10, 357);
            this.lblFacility2.Name = "lblFacility2";
            this.lblFacility2.Size = new System.Drawing.Size(53, 13);
            this.lblFacility2.TabIndex = 43;
            this.lblFacility2.Text = "Anläggning";
            // 
            // txtATCardHolderId
            // 
            this.txtATCardHolderId.EnterMoveNextControl = true;
            this.txtATCardHolderId.Location = new System.Drawing.Point(319, 175);
            this.txtATCardHolderId.Name = "txtATCardHolderId";
            this.txtATCardHolderId.Size = new System.Drawing.Size(117, 20);
            this.txtATCardHolderId.TabIndex = 16;
            // 
            // lblATCardholderID
            // 
            this.lblATCardholderID.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblATCardholderID.Location = new System.Drawing.Point(320, 153);
            this.lblATCardholderID.Name = "lblATCardholderID";
            this.lblATCardholderID.Size = new System.Drawing.Size(115, 13);
            this.lblATCardholderID.TabIndex = 41;
            this.lblATCardholderID.Text = "AccessTrack Cardholder";
            // 
            // txtADUser
            // 
            this.txtADUser.EnterMoveNextControl = true;
            this.txtADUser.Location = new System.Drawing.Point(318, 254);
            this.txtADUser.Name = "txtADUser";
            this.txtADUser.Size = new System.Drawing.Size(126, 20);
            this.txtADUser.TabIndex = 40;
            // 
            // lblADUser
            // 
            this.lblADUser.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblADUser.Location = new System.Drawing.Point(320, 232);
            this.lblADUser.Name = "lblADUser";
            this.lblADUser.Size = new System.Drawing.Size(69, 13);
            this.lblADUser.TabIndex = 39;
            this.lblADUser.Text = "AD användare";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControl1.Location = new System.Drawing.Point(275, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 38;
            this.labelControl1.Text = "*";
            // 
            // lblAsterisk2
            // 
            this.lblAsterisk2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAsterisk2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsterisk2.Location = new System.Drawing.Point(275, 52);
            this.lblAsterisk2.Name = "lblAsterisk2";
            this.lblAsterisk2.Size = new System.Drawing.Size(6, 13);
            this.lblAsterisk2.TabIndex = 37;
            this.lblAsterisk2.Text = "*";
            // 
            // chHostActive
            // 
            this.chHostActive.AutoSize = true;
            this.chHostActive.BackColor = System.Drawing.Color.Transparent;
            this.chHostActive.Location = new System.Drawing.Point(319, 76);
            this.chHostActive.Name = "chHostActive";
            this.chHostActive.Size = new System.Drawing.Size(50, 17);
            this.chHostActive.TabIndex = 14;
            this.chHostActive.Tag = "active";
            this.chHostActive.Text = "Aktiv";
            this.chHostActive.UseVisualStyleBackColor = false;
            // 
            // txtEmployeeDateReg
            // 
            this.txtEmployeeDateReg.EditValue = null;
            this.txtEmployeeDateReg.Enabled = false;
            this.txtEmployeeDateReg.Location = new System.Drawing.Point(318, 48);
            this.txtEmployeeDateReg.MenuManager = this.barManager1;
            this.txtEmployeeDateReg.Name = "txtEmployeeDateReg";
            this.txtEmployeeDateReg.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtEmployeeDateReg.Properties.AppearanceDisabled.BackColor2 = System.Drawing.Color.White;
            this.txtEmployeeDateReg.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtEmployeeDateReg.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtEmployeeDateReg.Properties.AppearanceReadOnly.BackColor2 = System.Drawing.Color.White;
            this.txtEmployeeDateReg.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEmployeeDateReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEmployeeDateReg.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEmployeeDateReg.Size = new System.Drawing.Size(126, 20);
            this.txtEmployeeDateReg.TabIndex = 13;
            this.txtEmployeeDateReg.TabStop = false;
            // 
            // lblEmail2
            // 
            this.lblEmail2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail2.Location = new System.Drawing.Point(10, 257);
            this.lblEmail2.Name = "lblEmail2";
            this.lblEmail2.Size = new System.Drawing.Size(63, 13);
            this.lblEmail2.TabIndex = 23;
            this.lblEmail2.Text = "E-postadress";
            // 
            // lblRegDate2
            // 
            this.lblRegDate2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblRegDate2.Location = new System.Drawing.Point(320, 30);
            this.lblRegDate2.Name = "lblRegDate2";
            this.lblRegDate2.Size = new System.Drawing.Size(93, 13);
            this.lblRegDate2.TabIndex = 31;
            this.lblRegDate2.Text = "Registreringsdatum";
            // 
            // lblAdress2
            // 
            this.lblAdress2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAdress2.Location = new System.Drawing.Point(10, 107);
            this.lblAdress2.Name = "lblAdress2";
            this.lblAdress2.Size = new System.Drawing.Size(33, 13);
            this.lblAdress2.TabIndex = 14;
            this.lblAdress2.Text = "Adress";
            // 
            // lblMobile2
            // 
            this.lblMobile2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile2.Location = new System.Drawing.Point(10, 232);
            this.lblMobile2.Name = "lblMobile2";
            this.lblMobile2.Size = new System.Drawing.Size(24, 13);
            this.lblMobile2.TabIndex = 25;
            this.lblMobile2.Text = "Mobil";
            // 
            // lblPhoneH
            // 
            this.lblPhoneH.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPhoneH.Location = new System.Drawing.Point(10, 207);
            this.lblPhoneH.Name = "lblPhoneH";
            this.lblPhoneH.Size = new System.Drawing.Size(36, 13);
            this.lblPhoneH.TabIndex = 26;
            this.lblPhoneH.Text = "Telefon";
            // 
            // lblFirstName
            // 
            this.lblFirstName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFirstName.Location = new System.Drawing.Point(10, 30);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(27, 13);
            this.lblFirstName.TabIndex = 26;
            this.lblFirstName.Text = "Namn";
            // 
            // txtEmployeeEmail
            // 
            this.txtEmployeeEmail.EnterMoveNextControl = true;
            this.txtEmployeeEmail.Location = new System.Drawing.Point(90, 254);
            this.txtEmployeeEmail.Name = "txtEmployeeEmail";
            this.txtEmployeeEmail.Properties.MaxLength = 254;
            this.txtEmployeeEmail.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeEmail.TabIndex = 9;
            // 
            // lblCountry2
            // 
            this.lblCountry2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCountry2.Location = new System.Drawing.Point(10, 182);
            this.lblCountry2.Name = "lblCountry2";
            this.lblCountry2.Size = new System.Drawing.Size(23, 13);
            this.lblCountry2.TabIndex = 27;
            this.lblCountry2.Text = "Land";
            // 
            // txtEmployeePhone
            // 
            this.txtEmployeePhone.EnterMoveNextControl = true;
            this.txtEmployeePhone.Location = new System.Drawing.Point(90, 204);
            this.txtEmployeePhone.Name = "txtEmployeePhone";
            this.txtEmployeePhone.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeePhone.TabIndex = 7;
            // 
            // txtEmployeeMobile
            // 
            this.txtEmployeeMobile.EnterMoveNextControl = true;
            this.txtEmployeeMobile.Location = new System.Drawing.Point(90, 229);
            this.txtEmployeeMobile.Name = "txtEmployeeMobile";
            this.txtEmployeeMobile.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeMobile.TabIndex = 8;
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.EnterMoveNextControl = true;
            this.txtEmployeeName.Location = new System.Drawing.Point(90, 27);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeName.TabIndex = 0;
            // 
            // lueEmployeeCountry
            // 
            this.lueEmployeeCountry.AllowDrop = true;
            this.lueEmployeeCountry.EnterMoveNextControl = true;
            this.lueEmployeeCountry.Location = new System.Drawing.Point(90, 179);
            this.lueEmployeeCountry.Name = "lueEmployeeCountry";
            this.lueEmployeeCountry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueEmployeeCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmployeeCountry.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("country_code", 85, "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("country_name", 300, "Land")});
            this.lueEmployeeCountry.Properties.DisplayMember = "country_name";
            this.lueEmployeeCountry.Properties.NullText = "";
            this.lueEmployeeCountry.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.lueEmployeeCountry.Properties.PopupWidth = 350;
            this.lueEmployeeCountry.Properties.ValueMember = "country_code";
            this.lueEmployeeCountry.Size = new System.Drawing.Size(183, 20);
            this.lueEmployeeCountry.TabIndex = 6;
            // 
            // txtEmployeeSurname
            // 
            this.txtEmployeeSurname.EnterMoveNextControl = true;
            this.txtEmployeeSurname.Location = new System.Drawing.Point(90, 52);
            this.txtEmployeeSurname.Name = "txtEmployeeSurname";
            this.txtEmployeeSurname.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeSurname.TabIndex = 1;
            // 
            // lblCity2
            // 
            this.lblCity2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCity2.Location = new System.Drawing.Point(10, 157);
            this.lblCity2.Name = "lblCity2";
            this.lblCity2.Size = new System.Drawing.Size(22, 13);
            this.lblCity2.TabIndex = 28;
            this.lblCity2.Text = "Stad";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(735, 61);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(81, 17);
            this.checkBox1.TabIndex = 23;
            this.checkBox1.Text = "Πρακτορείο";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // lblLastName
            // 
            this.lblLastName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLastName.Location = new System.Drawing.Point(10, 55);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(50, 13);
            this.lblLastName.TabIndex = 10;
            this.lblLastName.Text = "Efternamn";
            // 
            // txtEmployeeCity
            // 
            this.txtEmployeeCity.EnterMoveNextControl = true;
            this.txtEmployeeCity.Location = new System.Drawing.Point(90, 154);
            this.txtEmployeeCity.Name = "txtEmployeeCity";
            this.txtEmployeeCity.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeCity.TabIndex = 5;
            // 
            // lblTK2
            // 
            this.lblTK2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTK2.Location = new System.Drawing.Point(10, 132);
            this.lblTK2.Name = "lblTK2";
            this.lblTK2.Size = new System.Drawing.Size(59, 13);
            this.lblTK2.TabIndex = 29;
            this.lblTK2.Text = "Postnummer";
            // 
            // txtEmployeePN
            // 
            this.txtEmployeePN.EnterMoveNextControl = true;
            this.txtEmployeePN.Location = new System.Drawing.Point(90, 77);
            this.txtEmployeePN.Name = "txtEmployeePN";
            this.txtEmployeePN.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeePN.TabIndex = 2;
            // 
            // txtEmployeeAdress
            // 
            this.txtEmployeeAdress.EnterMoveNextControl = true;
            this.txtEmployeeAdress.Location = new System.Drawing.Point(90, 104);
            this.txtEmployeeAdress.Name = "txtEmployeeAdress";
            this.txtEmployeeAdress.Size = new System.Drawing.Size(183, 20);
            this.txtEmployeeAdress.TabIndex = 3;
            // 
            // txtEmployeePostCode
            // 
            this.txtEmployeePostCode.EnterMoveNextControl = true;
            this.txtEmployeePostCode.Location = new System.Drawing.Point(90, 129);
            this.txtEmployeePostCode.Name = "txtEmployeePostCode";
            this.txtEmployeePostCode.Size = new System.Drawing.Size(69, 20);
            this.txtEmployeePostCode.TabIndex = 4;
            // 
            // lblPN
            // 
            this.lblPN.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPN.Location = new System.Drawing.Point(10, 80);
            this.lblPN.Name = "lblPN";
            this.lblPN.Size = new System.Drawing.Size(71, 13);
            this.lblPN.TabIndex = 18;
            this.lblPN.Text = "Personnummer";
            // 
            // btnClear2
            // 
            this.btnClear2.AllowFocus = false;
            this.btnClear2.Image = global::evvoVo.Properties.Resources.delete2;
            this.btnClear2.Location = new System.Drawing.Point(244, 8);
            this.btnClear2.Name = "btnClear2";
            this.btnClear2.Size = new System.Drawing.Size(72, 23);
            this.btnClear2.TabIndex = 4;
            this.btnClear2.Text = "Clear";
            this.btnClear2.Click += new System.EventHandler(this.btnClear2_Click);
            // 
            // gcWebportal
            // 
            this.gcWebportal.CaptionImage = global::evvoVo.Properties.Resources.web16;
            this.gcWebportal.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.gcWebportal.Controls.Add(this.lblConfirmPassword);
            this.gcWebportal.Controls.Add(this.txtWebConfirmPassword);
            this.gcWebportal.Controls.Add(this.lueEmployeeHomeLocation);
            this.gcWebportal.Controls.Add(this.lblDefaultLocation);
            this.gcWebportal.Controls.Add(this.checkWebActive);
            this.gcWebportal.Controls.Add(this.lblUsername);
            this.gcWebportal.Controls.Add(this.lblPassword);
            this.gcWebportal.Controls.Add(this.txtWebUsername);
            this.gcWebportal.Controls.Add(this.txtWebPassword);
            this.gcWebportal.Location = new System.Drawing.Point(10, 454);
            this.gcWebportal.Name = "gcWebportal";
            this.gcWebportal.Size = new System.Drawing.Size(450, 145);
            this.gcWebportal.TabIndex = 32;
            this.gcWebportal.Text = "Inloggningsuppgifter webportal";
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblConfirmPassword.Location = new System.Drawing.Point(10, 90);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(85, 13);
            this.lblConfirmPassword.TabIndex = 40;
            this.lblConfirmPassword.Text = "Bekräfta lösenord";
            // 
            // txtWebConfirmPassword
            // 
            this.txtWebConfirmPassword.EnterMoveNextControl = true;
            this.txtWebConfirmPassword.Location = new System.Drawing.Point(110, 87);
            this.txtWebConfirmPassword.Name = "txtWebConfirmPassword";
            this.txtWebConfirmPassword.Properties.MaxLength = 200;
            this.txtWebConfirmPassword.Size = new System.Drawing.Size(268, 20);
            this.txtWebConfirmPassword.TabIndex = 2;
            // 
            // lueEmployeeHomeLocation
            // 
            this.lueEmployeeHomeLocation.Location = new System.Drawing.Point(110, 117);
            this.lueEmployeeHomeLocation.MenuManager = this.barManager1;
            this.lueEmployeeHomeLocation.Name = "lueEmployeeHomeLocation";
            this.lueEmployeeHomeLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmployeeHomeLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueEmployeeHomeLocation.Properties.DisplayMember = "description";
            this.lueEmployeeHomeLocation.Properties.DropDownRows = 15;
            this.lueEmployeeHomeLocation.Properties.NullText = "";
            this.lueEmployeeHomeLocation.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueEmployeeHomeLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueEmployeeHomeLocation.Properties.ValueMember = "id";
            this.lueEmployeeHomeLocation.Size = new System.Drawing.Size(268, 20);
            this.lueEmployeeHomeLocation.TabIndex = 3;
            // 
            // lblDefaultLocation
            // 
            this.lblDefaultLocation.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultLocation.Location = new System.Drawing.Point(10, 120);
            this.lblDefaultLocation.Name = "lblDefaultLocation";
            this.lblDefaultLocation.Size = new System.Drawing.Size(73, 13);
            this.lblDefaultLocation.TabIndex = 37;
            this.lblDefaultLocation.Text = "Hemanläggning";
            // 
            // checkWebActive
            // 
            this.checkWebActive.AutoSize = true;
            this.checkWebActive.BackColor = System.Drawing.Color.Transparent;
            this.checkWebActive.Location = new System.Drawing.Point(390, 30);
            this.checkWebActive.Name = "checkWebActive";
            this.checkWebActive.Size = new System.Drawing.Size(50, 17);
            this.checkWebActive.TabIndex = 30;
            this.checkWebActive.Tag = "active";
            this.checkWebActive.Text = "Aktiv";
            this.checkWebActive.UseVisualStyleBackColor = false;
            // 
            // lblUsername
            // 
            this.lblUsername.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblUsername.Location = new System.Drawing.Point(10, 30);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(73, 13);
            this.lblUsername.TabIndex = 14;
            this.lblUsername.Text = "Användarnamn";
            // 
            // lblPassword
            // 
            this.lblPassword.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Location = new System.Drawing.Point(10, 60);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(44, 13);
            this.lblPassword.TabIndex = 29;
            this.lblPassword.Text = "Lösenord";
            // 
            // txtWebUsername
            // 
            this.txtWebUsername.EnterMoveNextControl = true;
            this.txtWebUsername.Location = new System.Drawing.Point(110, 27);
            this.txtWebUsername.Name = "txtWebUsername";
            this.txtWebUsername.Properties.MaxLength = 254;
            this.txtWebUsername.Size = new System.Drawing.Size(268, 20);
            this.txtWebUsername.TabIndex = 0;
            this.txtWebUsername.Validating += new System.ComponentModel.CancelEventHandler(this.txtWebUsername_Validating);
            // 
            // txtWebPassword
            // 
            this.txtWebPassword.EnterMoveNextControl = true;
            this.txtWebPassword.Location = new System.Drawing.Point(110, 57);
            this.txtWebPassword.Name = "txtWebPassword";
            this.txtWebPassword.Properties.MaxLength = 200;
            this.txtWebPassword.Size = new System.Drawing.Size(268, 20);
            this.txtWebPassword.TabIndex = 1;
            // 
            // btnNew2
            // 
            this.btnNew2.AllowFocus = false;
            this.btnNew2.Image = global::evvoVo.Properties.Resources.new1;
            this.btnNew2.Location = new System.Drawing.Point(10, 8);
            this.btnNew2.Name = "btnNew2";
            this.btnNew2.Size = new System.Drawing.Size(72, 23);
            this.btnNew2.TabIndex = 1;
            this.btnNew2.Text = "New";
            this.btnNew2.Click += new System.EventHandler(this.btnNew2_Click);
            // 
            // btnDelete2
            // 
            this.btnDelete2.AllowFocus = false;
            this.btnDelete2.Image = global::evvoVo.Properties.Resources.delete1;
            this.btnDelete2.Location = new System.Drawing.Point(166, 8);
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.Size = new System.Drawing.Size(72, 23);
            this.btnDelete2.TabIndex = 3;
            this.btnDelete2.Text = "Delete";
            this.btnDelete2.Click += new System.EventHandler(this.btnDelete2_Click);
            // 
            // gridControlEmployees
            // 
            this.gridControlEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlEmployees.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlEmployees.Location = new System.Drawing.Point(466, 5);
            this.gridControlEmployees.MainView = this.gridViewEmployees;
            this.gridControlEmployees.MenuManager = this.barManager1;
            this.gridControlEmployees.Name = "gridControlEmployees";
            this.gridControlEmployees.Size = new System.Drawing.Size(604, 595);
            this.gridControlEmployees.TabIndex = 56;
            this.gridControlEmployees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEmployees});
            // 
            // gridViewEmployees
            // 
            this.gridViewEmployees.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumnEmployeeName,
            this.gridColumnEmployeeSurname,
            this.gridColumnEmployeePN,
            this.gridColumnEmail,
            this.gridColumnDepartment});
            this.gridViewEmployees.GridControl = this.gridControlEmployees;
            this.gridViewEmployees.Name = "gridViewEmployees";
            this.gridViewEmployees.OptionsBehavior.Editable = false;
            this.gridViewEmployees.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEmployees.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewEmployees.OptionsView.ShowAutoFilterRow = true;
            this.gridViewEmployees.OptionsView.ShowFooter = true;
            this.gridViewEmployees.OptionsView.ShowGroupPanel = false;
            this.gridViewEmployees.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewEmployees_CustomDrawCell);
            this.gridViewEmployees.DoubleClick += new System.EventHandler(this.gridViewEmployees_DoubleClick);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "id";
            this.gridColumn7.FieldName = "id";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.Width = 20;
            // 
            // gridColumnEmployeeName
            // 
            this.gridColumnEmployeeName.Caption = "Namn";
            this.gridColumnEmployeeName.FieldName = "name";
            this.gridColumnEmployeeName.Name = "gridColumnEmployeeName";
            this.gridColumnEmployeeName.OptionsColumn.FixedWidth = true;
            this.gridColumnEmployeeName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnEmployeeName.Visible = true;
            this.gridColumnEmployeeName.VisibleIndex = 0;
            this.gridColumnEmployeeName.Width = 145;
            // 
            // gridColumnEmployeeSurname
            // 
            this.gridColumnEmployeeSurname.Caption = "Efternamn";
            this.gridColumnEmployeeSurname.FieldName = "surname";
            this.gridColumnEmployeeSurname.Name = "gridColumnEmployeeSurname";
            this.gridColumnEmployeeSurname.Visible = true;
            this.gridColumnEmployeeSurname.VisibleIndex = 1;
            this.gridColumnEmployeeSurname.Width = 145;
            // 
            // gridColumnEmployeePN
            // 
            this.gridColumnEmployeePN.Caption = "Personnummer";
            this.gridColumnEmployeePN.FieldName = "personnumber";
            this.gridColumnEmployeePN.Name = "gridColumnEmployeePN";
            this.gridColumnEmployeePN.OptionsColumn.FixedWidth = true;
            this.gridColumnEmployeePN.Visible = true;
            this.gridColumnEmployeePN.VisibleIndex = 2;
            this.gridColumnEmployeePN.Width = 80;
            // 
            // gridColumnEmail
            // 
            this.gridColumnEmail.Caption = "E-postadress";
            this.gridColumnEmail.FieldName = "email";
            this.gridColumnEmail.Name = "gridColumnEmail";
            this.gridColumnEmail.Visible = true;
            this.gridColumnEmail.VisibleIndex = 3;
            this.gridColumnEmail.Width = 116;
            // 
            // gridColumnDepartment
            // 
            this.gridColumnDepartment.Caption = "Avdelning";
            this.gridColumnDepartment.FieldName = "department";
            this.gridColumnDepartment.Name = "gridColumnDepartment";
            this.gridColumnDepartment.Visible = true;
            this.gridColumnDepartment.VisibleIndex = 4;
            // 
            // btnSave2
            // 
            this.btnSave2.AllowFocus = false;
            this.btnSave2.Image = global::evvoVo.Properties.Resources.save;
            this.btnSave2.Location = new System.Drawing.Point(88, 8);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(72, 23);
            this.btnSave2.TabIndex = 2;
            this.btnSave2.Text = "Save";
            this.btnSave2.Click += new System.EventHandler(this.btnSave2_Click);
            // 
            // tabVisitorCategories
            // 
            this.tabVisitorCategories.Controls.Add(this.lblCardNr);
            this.tabVisitorCategories.Controls.Add(this.lueAccessGruppsCard);
            this.tabVisitorCategories.Controls.Add(this.lblDefaultChipnumberAccessGroup);
            this.tabVisitorCategories.Controls.Add(this.lueAccessGrupps);
            this.tabVisitorCategories.Controls.Add(this.lblDefaultQrCodeAccessGroup);
            this.tabVisitorCategories.Controls.Add(this.checkActivatePacomQRCodeCompany);
            this.tabVisitorCategories.Controls.Add(this.lblPincode);
            this.tabVisitorCategories.Controls.Add(this.txtUnisonCardPinkode);
            this.tabVisitorCategories.Controls.Add(this.btnAssignVisitorCategory);
            this.tabVisitorCategories.Controls.Add(this.gridControlAssigned);
            this.tabVisitorCategories.Controls.Add(this.gridControlVisitorCategories);
            this.tabVisitorCategories.Name = "tabVisitorCategories";
            this.tabVisitorCategories.Size = new System.Drawing.Size(1073, 607);
            this.tabVisitorCategories.Text = "Besökskategorier";
            // 
            // lblCardNr
            // 
            this.lblCardNr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNr.Location = new System.Drawing.Point(281, 546);
            this.lblCardNr.Name = "lblCardNr";
            this.lblCardNr.Size = new System.Drawing.Size(59, 13);
            this.lblCardNr.TabIndex = 71;
            this.lblCardNr.Text = "Chipnummer";
            // 
            // lueAccessGruppsCard
            // 
            this.lueAccessGruppsCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lueAccessGruppsCard.Location = new System.Drawing.Point(227, 476);
            this.lueAccessGruppsCard.MenuManager = this.barManager1;
            this.lueAccessGruppsCard.Name = "lueAccessGruppsCard";
            this.lueAccessGruppsCard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccessGruppsCard.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 200, "Behörighetsgrupp")});
            this.lueAccessGruppsCard.Properties.DisplayMember = "description";
            this.lueAccessGruppsCard.Properties.DropDownRows = 15;
            this.lueAccessGruppsCard.Properties.NullText = "";
            this.lueAccessGruppsCard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueAccessGruppsCard.Properties.ValueMember = "id";
            this.lueAccessGruppsCard.Size = new System.Drawing.Size(236, 20);
            this.lueAccessGruppsCard.TabIndex = 70;
            // 
            // lblDefaultChipnumberAccessGroup
            // 
            this.lblDefaultChipnumberAccessGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDefaultChipnumberAccessGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultChipnumberAccessGroup.Location = new System.Drawing.Point(15, 479);
            this.lblDefaultChipnumberAccessGroup.Name = "lblDefaultChipnumberAccessGroup";
            this.lblDefaultChipnumberAccessGroup.Size = new System.Drawing.Size(192, 13);
            this.lblDefaultChipnumberAccessGroup.TabIndex = 69;
            this.lblDefaultChipnumberAccessGroup.Text = "Standard chipnummer behörighetsgrupp";
            // 
            // lueAccessGrupps
            // 
            this.lueAccessGrupps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lueAccessGrupps.Location = new System.Drawing.Point(776, 476);
            this.lueAccessGrupps.MenuManager = this.barManager1;
            this.lueAccessGrupps.Name = "lueAccessGrupps";
            this.lueAccessGrupps.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccessGrupps.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 200, "Behörighetsgrupp")});
            this.lueAccessGrupps.Properties.DisplayMember = "description";
            this.lueAccessGrupps.Properties.DropDownRows = 15;
            this.lueAccessGrupps.Properties.NullText = "";
            this.lueAccessGrupps.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueAccessGrupps.Properties.ValueMember = "id";
            this.lueAccessGrupps.Size = new System.Drawing.Size(236, 20);
            this.lueAccessGrupps.TabIndex = 68;
            // 
            // lblDefaultQrCodeAccessGroup
            // 
            this.lblDefaultQrCodeAccessGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDefaultQrCodeAccessGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultQrCodeAccessGroup.Location = new System.Drawing.Point(564, 479);
            this.lblDefaultQrCodeAccessGroup.Name = "lblDefaultQrCodeAccessGroup";
            this.lblDefaultQrCodeAccessGroup.Size = new System.Drawing.Size(171, 13);
            this.lblDefaultQrCodeAccessGroup.TabIndex = 67;
            this.lblDefaultQrCodeAccessGroup.Text = "Standard QR-kod behörighetsgrupp";
            // 
            // checkActivatePacomQRCodeCompany
            // 
            this.checkActivatePacomQRCodeCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkActivatePacomQRCodeCompany.AutoSize = true;
            this.checkActivatePacomQRCodeCompany.BackColor = System.Drawing.Color.Transparent;
            this.checkActivatePacomQRCodeCompany.Location = new System.Drawing.Point(564, 510);
            this.checkActivatePacomQRCodeCompany.Name = "checkActivatePacomQRCodeCompany";
            this.checkActivatePacomQRCodeCompany.Size = new System.Drawing.Size(140, 17);
            this.checkActivatePacomQRCodeCompany.TabIndex = 66;
            this.checkActivatePacomQRCodeCompany.Tag = "active";
            this.checkActivatePacomQRCodeCompany.Text = "Aktivera QR-kod access";
            this.checkActivatePacomQRCodeCompany.UseVisualStyleBackColor = false;
            // 
            // lblPincode
            // 
            this.lblPincode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPincode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPincode.Location = new System.Drawing.Point(15, 514);
            this.lblPincode.Name = "lblPincode";
            this.lblPincode.Size = new System.Drawing.Size(31, 13);
            this.lblPincode.TabIndex = 63;
            this.lblPincode.Text = "Pinkod";
            // 
            // txtUnisonCardPinkode
            // 
            this.txtUnisonCardPinkode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtUnisonCardPinkode.EnterMoveNextControl = true;
            this.txtUnisonCardPinkode.Location = new System.Drawing.Point(63, 511);
            this.txtUnisonCardPinkode.Name = "txtUnisonCardPinkode";
            this.txtUnisonCardPinkode.Properties.MaxLength = 10;
            this.txtUnisonCardPinkode.Size = new System.Drawing.Size(110, 20);
            this.txtUnisonCardPinkode.TabIndex = 62;
            // 
            // btnAssignVisitorCategory
            // 
            this.btnAssignVisitorCategory.Image = global::evvoVo.Properties.Resources.arrow_right_black16;
            this.btnAssignVisitorCategory.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAssignVisitorCategory.Location = new System.Drawing.Point(499, 198);
            this.btnAssignVisitorCategory.Name = "btnAssignVisitorCategory";
            this.btnAssignVisitorCategory.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnAssignVisitorCategory.Size = new System.Drawing.Size(25, 25);
            this.btnAssignVisitorCategory.TabIndex = 61;
            this.btnAssignVisitorCategory.Click += new System.EventHandler(this.btnAssignVisitorCategory_Click);
            // 
            // gridControlAssigned
            // 
            this.gridControlAssigned.AllowDrop = true;
            this.gridControlAssigned.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlAssigned.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlAssigned.Location = new System.Drawing.Point(561, 24);
            this.gridControlAssigned.MainView = this.gridAssigned;
            this.gridControlAssigned.Name = "gridControlAssigned";
            this.gridControlAssigned.Size = new System.Drawing.Size(451, 431);
            this.gridControlAssigned.TabIndex = 60;
            this.gridControlAssigned.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAssigned});
            // 
            // gridAssigned
            // 
            this.gridAssigned.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAssigned,
            this.gridColumn16,
            this.gridColumn17});
            this.gridAssigned.GridControl = this.gridControlAssigned;
            this.gridAssigned.Name = "gridAssigned";
            this.gridAssigned.OptionsCustomization.AllowFilter = false;
            this.gridAssigned.OptionsCustomization.AllowGroup = false;
            this.gridAssigned.OptionsCustomization.AllowSort = false;
            this.gridAssigned.OptionsMenu.EnableColumnMenu = false;
            this.gridAssigned.OptionsNavigation.AutoFocusNewRow = true;
            this.gridAssigned.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridAssigned.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridAssigned.OptionsSelection.MultiSelect = true;
            this.gridAssigned.OptionsView.EnableAppearanceEvenRow = true;
            this.gridAssigned.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAssigned
            // 
            this.gridColumnAssigned.Caption = "Tilldelade";
            this.gridColumnAssigned.FieldName = "description";
            this.gridColumnAssigned.Name = "gridColumnAssigned";
            this.gridColumnAssigned.OptionsColumn.AllowEdit = false;
            this.gridColumnAssigned.Visible = true;
            this.gridColumnAssigned.VisibleIndex = 0;
            this.gridColumnAssigned.Width = 184;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "id";
            this.gridColumn16.FieldName = "id";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Width = 52;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = " ";
            this.gridColumn17.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn17.FieldName = "btn";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.FixedWidth = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 20;
            // 
            // gridControlVisitorCategories
            // 
            this.gridControlVisitorCategories.AllowDrop = true;
            this.gridControlVisitorCategories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlVisitorCategories.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlVisitorCategories.Location = new System.Drawing.Point(12, 24);
            this.gridControlVisitorCategories.MainView = this.gridVisitorCategories;
            this.gridControlVisitorCategories.Name = "gridControlVisitorCategories";
            this.gridControlVisitorCategories.Size = new System.Drawing.Size(451, 431);
            this.gridControlVisitorCategories.TabIndex = 59;
            this.gridControlVisitorCategories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVisitorCategories});
            // 
            // gridVisitorCategories
            // 
            this.gridVisitorCategories.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumnAvailable});
            this.gridVisitorCategories.GridControl = this.gridControlVisitorCategories;
            this.gridVisitorCategories.Name = "gridVisitorCategories";
            this.gridVisitorCategories.OptionsBehavior.Editable = false;
            this.gridVisitorCategories.OptionsNavigation.AutoFocusNewRow = true;
            this.gridVisitorCategories.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridVisitorCategories.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridVisitorCategories.OptionsView.EnableAppearanceEvenRow = true;
            this.gridVisitorCategories.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "id";
            this.gridColumn18.FieldName = "id";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Width = 57;
            // 
            // gridColumnAvailable
            // 
            this.gridColumnAvailable.Caption = "Tillgängliga";
            this.gridColumnAvailable.FieldName = "description";
            this.gridColumnAvailable.Name = "gridColumnAvailable";
            this.gridColumnAvailable.Visible = true;
            this.gridColumnAvailable.VisibleIndex = 0;
            this.gridColumnAvailable.Width = 248;
            // 
            // tabCampTrac
            // 
            this.tabCampTrac.Controls.Add(this.btnAssignCamptracAR2);
            this.tabCampTrac.Controls.Add(this.gridControlCamptracARAssigned2);
            this.tabCampTrac.Controls.Add(this.gridControlCamptracAR2);
            this.tabCampTrac.Controls.Add(this.chCampTracAddARonCheckIn);
            this.tabCampTrac.Controls.Add(this.btnAssignCamptracAR);
            this.tabCampTrac.Controls.Add(this.gridControlCamptracARAssigned);
            this.tabCampTrac.Controls.Add(this.gridControlCamptracAR);
            this.tabCampTrac.Controls.Add(this.lblMinutesParentes3);
            this.tabCampTrac.Controls.Add(this.lblMinutesParentes2);
            this.tabCampTrac.Controls.Add(this.spinValidAfterVisit);
            this.tabCampTrac.Controls.Add(this.spinValidBeforeVisit);
            this.tabCampTrac.Controls.Add(this.lblValidAfterVisit);
            this.tabCampTrac.Controls.Add(this.lblValidBeforeVisit);
            this.tabCampTrac.Name = "tabCampTrac";
            this.tabCampTrac.Size = new System.Drawing.Size(1073, 607);
            this.tabCampTrac.Text = "CampTrac";
            // 
            // btnAssignCamptracAR2
            // 
            this.btnAssignCamptracAR2.Image = global::evvoVo.Properties.Resources.arrow_right_black16;
            this.btnAssignCamptracAR2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAssignCamptracAR2.Location = new System.Drawing.Point(470, 518);
            this.btnAssignCamptracAR2.Name = "btnAssignCamptracAR2";
            this.btnAssignCamptracAR2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnAssignCamptracAR2.Size = new System.Drawing.Size(25, 25);
            this.btnAssignCamptracAR2.TabIndex = 109;
            this.btnAssignCamptracAR2.Click += new System.EventHandler(this.btnAssignCamptracAR2_Click);
            // 
            // gridControlCamptracARAssigned2
            // 
            this.gridControlCamptracARAssigned2.AllowDrop = true;
            this.gridControlCamptracARAssigned2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlCamptracARAssigned2.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlCamptracARAssigned2.Location = new System.Drawing.Point(521, 451);
            this.gridControlCamptracARAssigned2.MainView = this.gridViewCamptracARAssigned2;
            this.gridControlCamptracARAssigned2.Name = "gridControlCamptracARAssigned2";
            this.gridControlCamptracARAssigned2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit4});
            this.gridControlCamptracARAssigned2.Size = new System.Drawing.Size(435, 150);
            this.gridControlCamptracARAssigned2.TabIndex = 108;
            this.gridControlCamptracARAssigned2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCamptracARAssigned2});
            // 
            // gridViewCamptracARAssigned2
            // 
            this.gridViewCamptracARAssigned2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn11,
            this.gridColumn19});
            this.gridViewCamptracARAssigned2.GridControl = this.gridControlCamptracARAssigned2;
            this.gridViewCamptracARAssigned2.Name = "gridViewCamptracARAssigned2";
            this.gridViewCamptracARAssigned2.OptionsCustomization.AllowFilter = false;
            this.gridViewCamptracARAssigned2.OptionsCustomization.AllowGroup = false;
            this.gridViewCamptracARAssigned2.OptionsCustomization.AllowSort = false;
            this.gridViewCamptracARAssigned2.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCamptracARAssigned2.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewCamptracARAssigned2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewCamptracARAssigned2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCamptracARAssigned2.OptionsSelection.MultiSelect = true;
            this.gridViewCamptracARAssigned2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewCamptracARAssigned2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tilldelade";
            this.gridColumn1.FieldName = "description";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 184;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "id";
            this.gridColumn11.FieldName = "id";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Width = 52;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = " ";
            this.gridColumn19.ColumnEdit = this.repositoryItemButtonEdit4;
            this.gridColumn19.FieldName = "btn";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.FixedWidth = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 20;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::evvoVo.Properties.Resources.delete, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit4.Click += new System.EventHandler(this.repositoryItemButtonEdit4_Click);
            // 
            // gridControlCamptracAR2
            // 
            this.gridControlCamptracAR2.AllowDrop = true;
            this.gridControlCamptracAR2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlCamptracAR2.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlCamptracAR2.Location = new System.Drawing.Point(10, 451);
            this.gridControlCamptracAR2.MainView = this.gridViewCamptracAR2;
            this.gridControlCamptracAR2.Name = "gridControlCamptracAR2";
            this.gridControlCamptracAR2.Size = new System.Drawing.Size(435, 150);
            this.gridControlCamptracAR2.TabIndex = 107;
            this.gridControlCamptracAR2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCamptracAR2});
            // 
            // gridViewCamptracAR2
            // 
            this.gridViewCamptracAR2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn21});
            this.gridViewCamptracAR2.GridControl = this.gridControlCamptracAR2;
            this.gridViewCamptracAR2.Name = "gridViewCamptracAR2";
            this.gridViewCamptracAR2.OptionsBehavior.Editable = false;
            this.gridViewCamptracAR2.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewCamptracAR2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewCamptracAR2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCamptracAR2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewCamptracAR2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "id";
            this.gridColumn20.FieldName = "id";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Width = 57;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Tillgängliga";
            this.gridColumn21.FieldName = "description";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            this.gridColumn21.Width = 248;
            // 
            // chCampTracAddARonCheckIn
            // 
            this.chCampTracAddARonCheckIn.AutoSize = true;
            this.chCampTracAddARonCheckIn.BackColor = System.Drawing.Color.Transparent;
            this.chCampTracAddARonCheckIn.Location = new System.Drawing.Point(12, 418);
            this.chCampTracAddARonCheckIn.Name = "chCampTracAddARonCheckIn";
            this.chCampTracAddARonCheckIn.Size = new System.Drawing.Size(205, 17);
            this.chCampTracAddARonCheckIn.TabIndex = 106;
            this.chCampTracAddARonCheckIn.Tag = "active";
            this.chCampTracAddARonCheckIn.Text = "Addera Access Rights vid incheckning";
            this.chCampTracAddARonCheckIn.UseVisualStyleBackColor = false;
            // 
            // btnAssignCamptracAR
            // 
            this.btnAssignCamptracAR.Image = global::evvoVo.Properties.Resources.arrow_right_black16;
            this.btnAssignCamptracAR.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAssignCamptracAR.Location = new System.Drawing.Point(470, 203);
            this.btnAssignCamptracAR.Name = "btnAssignCamptracAR";
            this.btnAssignCamptracAR.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnAssignCamptracAR.Size = new System.Drawing.Size(25, 25);
            this.btnAssignCamptracAR.TabIndex = 105;
            this.btnAssignCamptracAR.Click += new System.EventHandler(this.btnAssignCamptracAR_Click);
            // 
            // gridControlCamptracARAssigned
            // 
            this.gridControlCamptracARAssigned.AllowDrop = true;
            this.gridControlCamptracARAssigned.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlCamptracARAssigned.Location = new System.Drawing.Point(521, 81);
            this.gridControlCamptracARAssigned.MainView = this.gridViewCamptracARAssigned;
            this.gridControlCamptracARAssigned.Name = "gridControlCamptracARAssigned";
            this.gridControlCamptracARAssigned.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.gridControlCamptracARAssigned.Size = new System.Drawing.Size(435, 300);
            this.gridControlCamptracARAssigned.TabIndex = 104;
            this.gridControlCamptracARAssigned.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCamptracARAssigned});
            // 
            // gridViewCamptracARAssigned
            // 
            this.gridViewCamptracARAssigned.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAssigned2,
            this.gridColumn2,
            this.gridColumn3});
            this.gridViewCamptracARAssigned.GridControl = this.gridControlCamptracARAssigned;
            this.gridViewCamptracARAssigned.Name = "gridViewCamptracARAssigned";
            this.gridViewCamptracARAssigned.OptionsCustomization.AllowFilter = false;
            this.gridViewCamptracARAssigned.OptionsCustomization.AllowGroup = false;
            this.gridViewCamptracARAssigned.OptionsCustomization.AllowSort = false;
            this.gridViewCamptracARAssigned.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCamptracARAssigned.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewCamptracARAssigned.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewCamptracARAssigned.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCamptracARAssigned.OptionsSelection.MultiSelect = true;
            this.gridViewCamptracARAssigned.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewCamptracARAssigned.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAssigned2
            // 
            this.gridColumnAssigned2.Caption = "Tilldelade";
            this.gridColumnAssigned2.FieldName = "description";
            this.gridColumnAssigned2.Name = "gridColumnAssigned2";
            this.gridColumnAssigned2.OptionsColumn.AllowEdit = false;
            this.gridColumnAssigned2.Visible = true;
            this.gridColumnAssigned2.VisibleIndex = 0;
            this.gridColumnAssigned2.Width = 184;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "id";
            this.gridColumn2.FieldName = "id";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Width = 52;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = " ";
            this.gridColumn3.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn3.FieldName = "btn";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 20;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::evvoVo.Properties.Resources.delete, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit2.Click += new System.EventHandler(this.repositoryItemButtonEdit2_Click);
            // 
            // gridControlCamptracAR
            // 
            this.gridControlCamptracAR.AllowDrop = true;
            this.gridControlCamptracAR.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlCamptracAR.Location = new System.Drawing.Point(10, 81);
            this.gridControlCamptracAR.MainView = this.gridViewCamptracAR;
            this.gridControlCamptracAR.Name = "gridControlCamptracAR";
            this.gridControlCamptracAR.Size = new System.Drawing.Size(435, 300);
            this.gridControlCamptracAR.TabIndex = 103;
            this.gridControlCamptracAR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCamptracAR});
            // 
            // gridViewCamptracAR
            // 
            this.gridViewCamptracAR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumnAvailable2});
            this.gridViewCamptracAR.GridControl = this.gridControlCamptracAR;
            this.gridViewCamptracAR.Name = "gridViewCamptracAR";
            this.gridViewCamptracAR.OptionsBehavior.Editable = false;
            this.gridViewCamptracAR.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewCamptracAR.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewCamptracAR.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCamptracAR.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewCamptracAR.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "id";
            this.gridColumn4.FieldName = "id";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Width = 57;
            // 
            // gridColumnAvailable2
            // 
            this.gridColumnAvailable2.Caption = "Tillgängliga";
            this.gridColumnAvailable2.FieldName = "description";
            this.gridColumnAvailable2.Name = "gridColumnAvailable2";
            this.gridColumnAvailable2.Visible = true;
            this.gridColumnAvailable2.VisibleIndex = 0;
            this.gridColumnAvailable2.Width = 248;
            // 
            // lblMinutesParentes3
            // 
            this.lblMinutesParentes3.Location = new System.Drawing.Point(224, 50);
            this.lblMinutesParentes3.Name = "lblMinutesParentes3";
            this.lblMinutesParentes3.Size = new System.Drawing.Size(44, 13);
            this.lblMinutesParentes3.TabIndex = 102;
            this.lblMinutesParentes3.Text = "(minuter)";
            this.lblMinutesParentes3.Visible = false;
            // 
            // lblMinutesParentes2
            // 
            this.lblMinutesParentes2.Location = new System.Drawing.Point(224, 20);
            this.lblMinutesParentes2.Name = "lblMinutesParentes2";
            this.lblMinutesParentes2.Size = new System.Drawing.Size(44, 13);
            this.lblMinutesParentes2.TabIndex = 101;
            this.lblMinutesParentes2.Text = "(minuter)";
            // 
            // spinValidAfterVisit
            // 
            this.spinValidAfterVisit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinValidAfterVisit.Location = new System.Drawing.Point(144, 47);
            this.spinValidAfterVisit.MenuManager = this.barManager1;
            this.spinValidAfterVisit.Name = "spinValidAfterVisit";
            this.spinValidAfterVisit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinValidAfterVisit.Properties.Mask.EditMask = "n0";
            this.spinValidAfterVisit.Size = new System.Drawing.Size(54, 20);
            this.spinValidAfterVisit.TabIndex = 100;
            this.spinValidAfterVisit.Visible = false;
            // 
            // spinValidBeforeVisit
            // 
            this.spinValidBeforeVisit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinValidBeforeVisit.Location = new System.Drawing.Point(144, 17);
            this.spinValidBeforeVisit.MenuManager = this.barManager1;
            this.spinValidBeforeVisit.Name = "spinValidBeforeVisit";
            this.spinValidBeforeVisit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinValidBeforeVisit.Properties.Mask.EditMask = "n0";
            this.spinValidBeforeVisit.Size = new System.Drawing.Size(54, 20);
            this.spinValidBeforeVisit.TabIndex = 99;
            // 
            // lblValidAfterVisit
            // 
            this.lblValidAfterVisit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidAfterVisit.Location = new System.Drawing.Point(12, 50);
            this.lblValidAfterVisit.Name = "lblValidAfterVisit";
            this.lblValidAfterVisit.Size = new System.Drawing.Size(97, 13);
            this.lblValidAfterVisit.TabIndex = 16;
            this.lblValidAfterVisit.Text = "Giltighet efter besök";
            this.lblValidAfterVisit.Visible = false;
            // 
            // lblValidBeforeVisit
            // 
            this.lblValidBeforeVisit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidBeforeVisit.Location = new System.Drawing.Point(12, 20);
            this.lblValidBeforeVisit.Name = "lblValidBeforeVisit";
            this.lblValidBeforeVisit.Size = new System.Drawing.Size(99, 13);
            this.lblValidBeforeVisit.TabIndex = 15;
            this.lblValidBeforeVisit.Text = "Giltighet innan besök";
            // 
            // tabRCOIntegration
            // 
            this.tabRCOIntegration.Controls.Add(this.lblRCOAccessGroup);
            this.tabRCOIntegration.Controls.Add(this.txtRCOAccessGroup);
            this.tabRCOIntegration.Name = "tabRCOIntegration";
            this.tabRCOIntegration.Size = new System.Drawing.Size(1073, 607);
            this.tabRCOIntegration.Text = "RCO";
            // 
            // lblRCOAccessGroup
            // 
            this.lblRCOAccessGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblRCOAccessGroup.Location = new System.Drawing.Point(12, 20);
            this.lblRCOAccessGroup.Name = "lblRCOAccessGroup";
            this.lblRCOAccessGroup.Size = new System.Drawing.Size(86, 13);
            this.lblRCOAccessGroup.TabIndex = 67;
            this.lblRCOAccessGroup.Text = "RCO Accessgrupp";
            // 
            // txtRCOAccessGroup
            // 
            this.txtRCOAccessGroup.EnterMoveNextControl = true;
            this.txtRCOAccessGroup.Location = new System.Drawing.Point(150, 18);
            this.txtRCOAccessGroup.Name = "txtRCOAccessGroup";
            this.txtRCOAccessGroup.Properties.MaxLength = 40;
            this.txtRCOAccessGroup.Size = new System.Drawing.Size(330, 20);
            this.txtRCOAccessGroup.TabIndex = 66;
            // 
            // tabKone
            // 
            this.tabKone.Controls.Add(this.gridRcoKoneMappingHomeFloors);
            this.tabKone.Controls.Add(this.lueKoneHomeFloors);
            this.tabKone.Controls.Add(this.btnRemoveKoneHomeFloorMapping);
            this.tabKone.Controls.Add(this.btnAddKoneHomeFloorMapping);
            this.tabKone.Controls.Add(this.gridRcoKoneMapping);
            this.tabKone.Controls.Add(this.lueKoneAccessRights);
            this.tabKone.Controls.Add(this.btnRemoveRcoKoneMapping);
            this.tabKone.Controls.Add(this.btnAddRcoKoneMapping);
            this.tabKone.Controls.Add(this.lblRCOToKoneDefFloor);
            this.tabKone.Controls.Add(this.lblRCOToKoneAccessGroup);
            this.tabKone.Name = "tabKone";
            this.tabKone.Size = new System.Drawing.Size(1073, 607);
            this.tabKone.Text = "KONE";
            // 
            // gridRcoKoneMappingHomeFloors
            // 
            this.gridRcoKoneMappingHomeFloors.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridRcoKoneMappingHomeFloors.Location = new System.Drawing.Point(12, 56);
            this.gridRcoKoneMappingHomeFloors.MainView = this.gridViewRcoKoneMappingHomeFloors;
            this.gridRcoKoneMappingHomeFloors.MenuManager = this.barManager1;
            this.gridRcoKoneMappingHomeFloors.Name = "gridRcoKoneMappingHomeFloors";
            this.gridRcoKoneMappingHomeFloors.Size = new System.Drawing.Size(1013, 109);
            this.gridRcoKoneMappingHomeFloors.TabIndex = 223;
            this.gridRcoKoneMappingHomeFloors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRcoKoneMappingHomeFloors});
            // 
            // gridViewRcoKoneMappingHomeFloors
            // 
            this.gridViewRcoKoneMappingHomeFloors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15});
            this.gridViewRcoKoneMappingHomeFloors.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewRcoKoneMappingHomeFloors.GridControl = this.gridRcoKoneMappingHomeFloors;
            this.gridViewRcoKoneMappingHomeFloors.Name = "gridViewRcoKoneMappingHomeFloors";
            this.gridViewRcoKoneMappingHomeFloors.OptionsBehavior.Editable = false;
            this.gridViewRcoKoneMappingHomeFloors.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRcoKoneMappingHomeFloors.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewRcoKoneMappingHomeFloors.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "id";
            this.gridColumn10.FieldName = "id";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Width = 30;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "KONE Displayname";
            this.gridColumn12.FieldName = "displayname";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 255;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "KONE Home Floor Id";
            this.gridColumn13.FieldName = "home_floor_id";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 190;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Kone Floor Id";
            this.gridColumn14.FieldName = "floor_id";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            this.gridColumn14.Width = 190;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Kone Side";
            this.gridColumn15.FieldName = "side";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 190;
            // 
            // lueKoneHomeFloors
            // 
            this.lueKoneHomeFloors.Location = new System.Drawing.Point(149, 22);
            this.lueKoneHomeFloors.Name = "lueKoneHomeFloors";
            this.lueKoneHomeFloors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKoneHomeFloors.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("displayname", 200, "DisplayName"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("home_floor_id", 160, "Home Floor Id"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("floor_id", 160, "Floor Id"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("side", 140, "Side")});
            this.lueKoneHomeFloors.Properties.DisplayMember = "displayname";
            this.lueKoneHomeFloors.Properties.DropDownRows = 15;
            this.lueKoneHomeFloors.Properties.NullText = "";
            this.lueKoneHomeFloors.Properties.ValueMember = "home_floor_id";
            this.lueKoneHomeFloors.Size = new System.Drawing.Size(876, 20);
            this.lueKoneHomeFloors.TabIndex = 225;
            // 
            // btnRemoveKoneHomeFloorMapping
            // 
            this.btnRemoveKoneHomeFloorMapping.AllowFocus = false;
            this.btnRemoveKoneHomeFloorMapping.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveKoneHomeFloorMapping.Image")));
            this.btnRemoveKoneHomeFloorMapping.Location = new System.Drawing.Point(1040, 56);
            this.btnRemoveKoneHomeFloorMapping.Name = "btnRemoveKoneHomeFloorMapping";
            this.btnRemoveKoneHomeFloorMapping.Size = new System.Drawing.Size(26, 23);
            this.btnRemoveKoneHomeFloorMapping.TabIndex = 224;
            this.btnRemoveKoneHomeFloorMapping.Click += new System.EventHandler(this.btnRemoveKoneHomeFloorMapping_Click);
            // 
            // btnAddKoneHomeFloorMapping
            // 
            this.btnAddKoneHomeFloorMapping.AllowFocus = false;
            this.btnAddKoneHomeFloorMapping.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKoneHomeFloorMapping.Image")));
            this.btnAddKoneHomeFloorMapping.Location = new System.Drawing.Point(1040, 20);
            this.btnAddKoneHomeFloorMapping.Name = "btnAddKoneHomeFloorMapping";
            this.btnAddKoneHomeFloorMapping.Size = new System.Drawing.Size(26, 23);
            this.btnAddKoneHomeFloorMapping.TabIndex = 222;
            this.btnAddKoneHomeFloorMapping.Click += new System.EventHandler(this.btnAddKoneHomeFloorMapping_Click);
            // 
            // gridRcoKoneMapping
            // 
            this.gridRcoKoneMapping.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridRcoKoneMapping.Location = new System.Drawing.Point(12, 241);
            this.gridRcoKoneMapping.MainView = this.gridViewRcoKoneMapping;
            this.gridRcoKoneMapping.MenuManager = this.barManager1;
            this.gridRcoKoneMapping.Name = "gridRcoKoneMapping";
            this.gridRcoKoneMapping.Size = new System.Drawing.Size(1013, 350);
            this.gridRcoKoneMapping.TabIndex = 215;
            this.gridRcoKoneMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRcoKoneMapping});
            // 
            // gridViewRcoKoneMapping
            // 
            this.gridViewRcoKoneMapping.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn8,
            this.gridColumn9});
            this.gridViewRcoKoneMapping.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewRcoKoneMapping.GridControl = this.gridRcoKoneMapping;
            this.gridViewRcoKoneMapping.Name = "gridViewRcoKoneMapping";
            this.gridViewRcoKoneMapping.OptionsBehavior.Editable = false;
            this.gridViewRcoKoneMapping.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRcoKoneMapping.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewRcoKoneMapping.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "id";
            this.gridColumn6.FieldName = "id";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Width = 30;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "KONE Displayname";
            this.gridColumn5.FieldName = "kone";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 175;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "KONE Access Right Type";
            this.gridColumn8.FieldName = "kone_ar_type";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 140;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "KONE Access Right Id";
            this.gridColumn9.FieldName = "kone_ar_id";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 233;
            // 
            // lueKoneAccessRights
            // 
            this.lueKoneAccessRights.Location = new System.Drawing.Point(149, 207);
            this.lueKoneAccessRights.Name = "lueKoneAccessRights";
            this.lueKoneAccessRights.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKoneAccessRights.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kone_ar_id", 200, "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kone", 160, "DisplayName"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kone_ar_type", 160, "Type")});
            this.lueKoneAccessRights.Properties.DisplayMember = "kone";
            this.lueKoneAccessRights.Properties.DropDownRows = 15;
            this.lueKoneAccessRights.Properties.NullText = "";
            this.lueKoneAccessRights.Properties.ValueMember = "kone_ar_id";
            this.lueKoneAccessRights.Size = new System.Drawing.Size(876, 20);
            this.lueKoneAccessRights.TabIndex = 217;
            // 
            // btnRemoveRcoKoneMapping
            // 
            this.btnRemoveRcoKoneMapping.AllowFocus = false;
            this.btnRemoveRcoKoneMapping.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveRcoKoneMapping.Image")));
            this.btnRemoveRcoKoneMapping.Location = new System.Drawing.Point(1040, 241);
            this.btnRemoveRcoKoneMapping.Name = "btnRemoveRcoKoneMapping";
            this.btnRemoveRcoKoneMapping.Size = new System.Drawing.Size(26, 23);
            this.btnRemoveRcoKoneMapping.TabIndex = 216;
            this.btnRemoveRcoKoneMapping.Click += new System.EventHandler(this.btnRemoveRcoKoneMapping_Click);
            // 
            // btnAddRcoKoneMapping
            // 
            this.btnAddRcoKoneMapping.AllowFocus = false;
            this.btnAddRcoKoneMapping.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRcoKoneMapping.Image")));
            this.btnAddRcoKoneMapping.Location = new System.Drawing.Point(1040, 205);
            this.btnAddRcoKoneMapping.Name = "btnAddRcoKoneMapping";
            this.btnAddRcoKoneMapping.Size = new System.Drawing.Size(26, 23);
            this.btnAddRcoKoneMapping.TabIndex = 214;
            this.btnAddRcoKoneMapping.Click += new System.EventHandler(this.btnAddRcoKoneMapping_Click);
            // 
            // lblRCOToKoneDefFloor
            // 
            this.lblRCOToKoneDefFloor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblRCOToKoneDefFloor.Location = new System.Drawing.Point(15, 25);
            this.lblRCOToKoneDefFloor.Name = "lblRCOToKoneDefFloor";
            this.lblRCOToKoneDefFloor.Size = new System.Drawing.Size(86, 13);
            this.lblRCOToKoneDefFloor.TabIndex = 78;
            this.lblRCOToKoneDefFloor.Text = "Kone default floor";
            // 
            // lblRCOToKoneAccessGroup
            // 
            this.lblRCOToKoneAccessGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblRCOToKoneAccessGroup.Location = new System.Drawing.Point(15, 210);
            this.lblRCOToKoneAccessGroup.Name = "lblRCOToKoneAccessGroup";
            this.lblRCOToKoneAccessGroup.Size = new System.Drawing.Size(88, 13);
            this.lblRCOToKoneAccessGroup.TabIndex = 76;
            this.lblRCOToKoneAccessGroup.Text = "Kone Accessgrupp";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::evvoVo.Properties.Resources.delete, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txtAFM
            // 
            this.txtAFM.EnterMoveNextControl = true;
            this.txtAFM.Location = new System.Drawing.Point(88, 57);
            this.txtAFM.Name = "txtAFM";
            this.txtAFM.Size = new System.Drawing.Size(152, 20);
            this.txtAFM.TabIndex = 2;
            // 
            // lblAFM
            // 
            this.lblAFM.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAFM.Location = new System.Drawing.Point(11, 60);
            this.lblAFM.Name = "lblAFM";
            this.lblAFM.Size = new System.Drawing.Size(39, 13);
            this.lblAFM.TabIndex = 22;
            this.lblAFM.Text = "Org. nr.";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Location = new System.Drawing.Point(11, 35);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(38, 13);
            this.lblCompany.TabIndex = 10;
            this.lblCompany.Text = "Företag";
            // 
            // txtFullname
            // 
            this.txtFullname.EnterMoveNextControl = true;
            this.txtFullname.Location = new System.Drawing.Point(88, 32);
            this.txtFullname.Name = "txtFullname";
            this.txtFullname.Size = new System.Drawing.Size(251, 20);
            this.txtFullname.TabIndex = 0;
            // 
            // gcCompanyInfo
            // 
            this.gcCompanyInfo.Controls.Add(this.lblAsterisk);
            this.gcCompanyInfo.Controls.Add(this.lblFacility);
            this.gcCompanyInfo.Controls.Add(this.chComboLocations);
            this.gcCompanyInfo.Controls.Add(this.labelControl4);
            this.gcCompanyInfo.Controls.Add(this.txtFullname);
            this.gcCompanyInfo.Controls.Add(this.lblCompany);
            this.gcCompanyInfo.Controls.Add(this.txtAFM);
            this.gcCompanyInfo.Controls.Add(this.lblAFM);
            this.gcCompanyInfo.Location = new System.Drawing.Point(7, 37);
            this.gcCompanyInfo.Name = "gcCompanyInfo";
            this.gcCompanyInfo.Size = new System.Drawing.Size(1072, 85);
            this.gcCompanyInfo.TabIndex = 0;
            this.gcCompanyInfo.Text = "Företagsinformation";
            // 
            // lblAsterisk
            // 
            this.lblAsterisk.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAsterisk.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsterisk.Location = new System.Drawing.Point(1030, 32);
            this.lblAsterisk.Name = "lblAsterisk";
            this.lblAsterisk.Size = new System.Drawing.Size(6, 13);
            this.lblAsterisk.TabIndex = 40;
            this.lblAsterisk.Text = "*";
            // 
            // lblFacility
            // 
            this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility.Location = new System.Drawing.Point(409, 35);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(53, 13);
            this.lblFacility.TabIndex = 39;
            this.lblFacility.Text = "Anläggning";
            // 
            // chComboLocations
            // 
            this.chComboLocations.EditValue = "";
            this.chComboLocations.Location = new System.Drawing.Point(496, 32);
            this.chComboLocations.MenuManager = this.barManager1;
            this.chComboLocations.Name = "chComboLocations";
            this.chComboLocations.Properties.AllowMultiSelect = true;
            this.chComboLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chComboLocations.Properties.DisplayMember = "description";
            this.chComboLocations.Properties.DropDownRows = 10;
            this.chComboLocations.Properties.ValueMember = "id";
            this.chComboLocations.Size = new System.Drawing.Size(528, 20);
            this.chComboLocations.TabIndex = 38;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControl4.Location = new System.Drawing.Point(345, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(6, 13);
            this.labelControl4.TabIndex = 37;
            this.labelControl4.Text = "*";
            // 
            // btnRefreshHosts
            // 
            this.btnRefreshHosts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshHosts.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshHosts.Image")));
            this.btnRefreshHosts.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefreshHosts.Location = new System.Drawing.Point(1040, 573);
            this.btnRefreshHosts.Name = "btnRefreshHosts";
            this.btnRefreshHosts.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnRefreshHosts.Size = new System.Drawing.Size(22, 22);
            this.btnRefreshHosts.TabIndex = 62;
            this.btnRefreshHosts.Click += new System.EventHandler(this.btnRefreshHosts_Click);
            // 
            // frmCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 762);
            this.Controls.Add(this.gcCompanyInfo);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmCustomers";
            this.Text = "Företag";
            this.Shown += new System.EventHandler(this.frmCustomers_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabPageBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNotes)).EndInit();
            this.gcNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactInfo)).EndInit();
            this.gcContactInfo.ResumeLayout(false);
            this.gcContactInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinterOptions)).EndInit();
            this.gcPrinterOptions.ResumeLayout(false);
            this.gcPrinterOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormsCarplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterCarPlate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormsVisitors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterVisitor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInformationNoCaption)).EndInit();
            this.gcInformationNoCaption.ResumeLayout(false);
            this.gcInformationNoCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinDefaultCheckOutMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegistration.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegistration.Properties)).EndInit();
            this.tabEmployees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeInfo)).EndInit();
            this.gcEmpoyeeInfo.ResumeLayout(false);
            this.gcEmpoyeeInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalEmails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCardNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chComboEmployeesLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtATCardHolderId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDateReg.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeDateReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployeeCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeAdress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeePostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebportal)).EndInit();
            this.gcWebportal.ResumeLayout(false);
            this.gcWebportal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebConfirmPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmployeeHomeLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployees)).EndInit();
            this.tabVisitorCategories.ResumeLayout(false);
            this.tabVisitorCategories.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGruppsCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGrupps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonCardPinkode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVisitorCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVisitorCategories)).EndInit();
            this.tabCampTrac.ResumeLayout(false);
            this.tabCampTrac.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCamptracARAssigned2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCamptracARAssigned2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCamptracAR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCamptracAR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCamptracARAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCamptracARAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCamptracAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCamptracAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinValidAfterVisit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinValidBeforeVisit.Properties)).EndInit();
            this.tabRCOIntegration.ResumeLayout(false);
            this.tabRCOIntegration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCOAccessGroup.Properties)).EndInit();
            this.tabKone.ResumeLayout(false);
            this.tabKone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRcoKoneMappingHomeFloors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRcoKoneMappingHomeFloors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneHomeFloors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRcoKoneMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRcoKoneMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneAccessRights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAFM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCompanyInfo)).EndInit();
            this.gcCompanyInfo.ResumeLayout(false);
            this.gcCompanyInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chComboLocations.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
