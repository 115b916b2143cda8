/*
 * Searches visitor additional-info records by facility and sign-in date range and lists them in a
 * grid. Clicking a row shows its signature image, and double-clicking opens its PDF or reports
 * that it has none. The constructor seeds both date editors with the database server's current
 * time, builds the facility list and then runs the first search through LoadData, which
 * btnSearch_Click also calls. The grid view's MouseUp handler stores the pointer position in a
 * shared field that the Click and DoubleClick handlers hit-test and then reset.
 */
using QUALATRA.Core;
using static QUALATRA.Core.Controls.FormatControls;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace evvoVo
{
    public partial class frmPdfSearch : _PrototypeForm
    {
        /// <summary>
        /// Last MouseUp point in grid coordinates, read by the Click and DoubleClick hit tests;
        /// reset to (0,0) once a row has been handled.
        /// </summary>
        private Point location;
        public frmPdfSearch()
        {
            InitializeComponent();
            DateTime date = DateTime.Now;
            // Server time is preferred, so the default range follows the database's day;
            // DateTime.Now is used only when the scalar comes back null.
            var resultDate = Functions.ExecuteScalar("select getdate()");
            if (resultDate != null)
            {
                date = Convert.ToDateTime(resultDate);
            }
            DatesPeriod.InitPeriodComboBox(ref cbDatesPeriod, ref this.dateFrom, ref this.dateTo);
            dateFrom.EditValue = date;
            dateTo.EditValue = date;

            var locations = LocationsFunctions.GetUserLocations();
            // With more than one location, a pseudo-row with id 10000 is put first; LoadData reads
            // 10000 as "every location the user has" rather than as a single facility. With one
            // location or none, the lookup is disabled.
            if (locations.Rows.Count > 1)
            {
                var row = locations.NewRow();
                row["id"] = 10000;
                row["description"] = Resources.GetString("comboValueAll").ToString();
                locations.Rows.InsertAt(row, 0);
                // Commits the inserted row so the table holds no pending changes when it is bound.
                locations.AcceptChanges();
            }
            else
            {
                lueLocation.Enabled = false;
            }
            lueLocation.Properties.DataSource = locations;
            lueLocation.EditValue = Users.CurrentUser.HomeLocation;

            LoadData();
        }

        private void LoadData()
        {            
            // Ticking "without dates" skips validation and the date conditions; otherwise a
            // missing date shows a warning and returns before the grid is touched.
            if (!checkWithoutDates.Checked)
            {
                if (!checkDates()) { return; }                
            }
            // "1=1" lets each filter below be appended as " and ...".
            string whereQuery = "select id from visitors where 1=1 ";
            // Starts at 10000 so a null or non-numeric lookup value falls into the all-locations
            // branch.
            int location = 10000;
            try
            {
                location = Convert.ToInt32(lueLocation.EditValue);
            }
            catch { }
            if (location != 10000)
            {
                whereQuery += string.Format(" and facility={0} ", location);
            }
            else
            {
                try
                {
                    // Joins the user's location ids, e.g. 3, 7, 12 becomes "3,7,12". On an empty
                    // list Aggregate throws and the catch leaves the query with no facility
                    // condition.
                    var res = Users.CurrentUser.Locations.Select(f => f.ToString()).Aggregate((x, y) => x + "," + y);
                    whereQuery += string.Format(" and facility in ({0}) ", res);
                }
                catch { }
            }
            if (!checkWithoutDates.Checked)
            {
                // Both bounds count whole days and are inclusive: with from = the 5th, a sign-in
                // on the 5th at 14:00 gives a datediff of 0 and passes the first test.
                whereQuery += string.Format(" and datediff(day,date_sign_in,'{0}')<=0 ", dateFrom.EditValue);
                whereQuery += string.Format(" and datediff(day,date_sign_in,'{0}')>=0 ", dateTo.EditValue);
            }

            // The outer query returns info rows whose visit_id matches the filtered visitors.
            // hasdoc starts at 0, and the visitor name and facility description come from
            // correlated subqueries.
            var dt = new dataTable(string.Format("select id,visit_id,nda_id,sign,pdf, 0 as 'hasdoc' ,(select visitor_name from visitors v where v.id = visit_id) 'visitor' ,(select description from locations l where l.id = (select facility from visitors v where v.id = visit_id)) 'facility' from visitors_additional_info where visit_id in ({0})",whereQuery));
            // The byte[] cast throws for DBNull, so hasdoc becomes 1 only for rows with a binary
            // pdf. The image combo in the grid maps 0 and 1 to the two icons.
            foreach (var row in dt.Rows)
            {
                var row2 = (DataRow)row;
                try
                {
                    var ms = new MemoryStream((byte[])row2["pdf"]);
                    row2["hasdoc"] = 1;
                }
                catch { }
            }

            gridControl1.DataSource = dt;
        }

        /// <summary>
        /// Reads the pdf column again for one info row. It returns false when no row exists,
        /// because Rows[0] throws, or when the value is not a byte array.
        /// </summary>
        private bool VisitHasDocument(int id)
        {
            var dt = new dataTable(String.Format("select pdf from visitors_additional_info where id={0}", id));
            bool hasDoc = true;
            try
            {
                var ms = new MemoryStream((byte[])dt.Rows[0]["pdf"]);
            }
            catch (Exception)
            {
                hasDoc = false;
            }
            return hasDoc;
        }

        #region Events

        private void gridViewVAI_DoubleClick(object sender, EventArgs e)
        {
            var gridViewRow = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            // Hit-tests the point saved by MouseUp, not the current cursor position.
            var gridHitInfo = gridViewRow.CalcHitInfo(this.location);

            if (gridHitInfo.InRow)
            {                
                int id = 0;
                try
                {
                    // A missing or non-numeric id leaves 0, which skips the rest.
                    id = Convert.ToInt32(gridViewVAI.GetFocusedRowCellValue("id"));
                }
                catch { }
                if (id > 0)
                {
                    if (VisitHasDocument(id))
                    {
                        frmShowPDF.showPDF(id);
                    }
                    else
                    {
                        MessageBox.Show(Resources.GetString("msgHasNoDocument").ToString());
                    }
                    // Clearing the point makes any later event that arrives without a new MouseUp
                    // test the top-left corner instead of this row.
                    this.location = new Point();
                }                
            }
        }

        private void gridViewVAI_MouseUp(object sender, MouseEventArgs e)
        {
            this.location = e.Location;
        }

        private void gridViewVAI_Click(object sender, EventArgs e)
        {
            var gridViewRow = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            var gridHitInfo = gridViewRow.CalcHitInfo(this.location);

            if (gridHitInfo.InRow)
            {
                string id = "";
                try
                {
                    id = gridViewVAI.GetFocusedRowCellValue("id").ToString();
                }
                catch { }
                if (id != "")
                {
                    // Fetches the signature bytes again for the focused row. A null value, a
                    // missing row or bytes that are not an image all end in the catch, which
                    // empties the picture box.
                    var dt = new dataTable("select sign from visitors_additional_info where id=" + id);
                    try
                    {
                        var ms = new MemoryStream((Byte[])dt.Rows[0]["sign"]);
                        pictureBox1.Image = Image.FromStream(ms);
                    }
                    catch
                    {
                        pictureBox1.Image = null;
                    }
                    this.location = new Point();
                }
            }
        }

        /// <summary>
        /// Resets the dates to the server's today and unticks "without dates". The location is left
        /// unchanged and the grid is not reloaded.
        /// </summary>
        private void bntClearFilter_Click(object sender, EventArgs e)
        {
            DateTime date = DateTime.Now;
            var resultDate = Functions.ExecuteScalar("select getdate()");
            if (resultDate != null)
            {
                date = Convert.ToDateTime(resultDate);
            }
            dateFrom.EditValue = date;
            dateTo.EditValue = date;
            checkWithoutDates.Checked = false;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Shows a wait indicator while the query runs.
            Wait.ShowWait("Loading data");
            LoadData();
            Wait.HideWait();
        }
        #endregion
        #region Functions

        /// <summary>
        /// Each editor needs both a value and non-blank text; whichever one fails, a single warning
        /// is shown.
        /// </summary>
        private bool checkDates()
        {
            bool result = true;
            if (dateFrom.EditValue == null || dateFrom.Text.Trim() == "") { result = false; }
            if (dateTo.EditValue == null || dateTo.Text.Trim() == "") { result = false; }
            if (!result)
            {
                string message = Resources.GetString("msgSelectDates").ToString();
                string title = Resources.GetString("msgAttention").ToString();
                DevExpress.XtraEditors.XtraMessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return result;
        }

        #endregion


        /// <summary>
        /// The components container disposes the image collection, which was created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vävd kod

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVAI;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkWithoutDates;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.ComboBoxEdit cbDatesPeriod;
        private DevExpress.XtraEditors.LabelControl lblDateFromApplications;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.SimpleButton bntClearFilter;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private GridColumn gridColumnId;
        private GridColumn gridColumVisitId;
        private GridColumn gridColumnNdaId;
        private GridColumn gridColumnSignature;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private DevExpress.XtraEditors.LabelControl lblFacility;
        private GridColumn gridColumnDocument2;
        private GridColumn gridColumnVisitorName;
        private GridColumn gridColFacilityName;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridColumn gridColumnDocument;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.Utils.ImageCollection imageCollectionInfo;

        /// <summary>
        /// Designer layout: wires the grid view's MouseUp, Click and DoubleClick handlers and both
        /// button clicks. It binds the hasdoc column to image-combo items 0 and 1, which point at
        /// collection images 0 and 1, leaves the raw pdf column hidden, and bounds dateFrom below
        /// by 1950 and dateTo above by 2099.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPdfSearch));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridViewVAI = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnId = new GridColumn();
            gridColumVisitId = new GridColumn();
            gridColumnNdaId = new GridColumn();
            gridColumnVisitorName = new GridColumn();
            gridColFacilityName = new GridColumn();
            gridColumnSignature = new GridColumn();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            gridColumnDocument2 = new GridColumn();
            gridColumnDocument = new GridColumn();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            imageCollectionInfo = new DevExpress.Utils.ImageCollection(components);
            pictureBox1 = new System.Windows.Forms.PictureBox();
            checkWithoutDates = new System.Windows.Forms.CheckBox();
            dateFrom = new DevExpress.XtraEditors.DateEdit();
            cbDatesPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            lblDateFromApplications = new DevExpress.XtraEditors.LabelControl();
            dateTo = new DevExpress.XtraEditors.DateEdit();
            lblTo = new DevExpress.XtraEditors.LabelControl();
            bntClearFilter = new DevExpress.XtraEditors.SimpleButton();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            lblFacility = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVAI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollectionInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateFrom.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbDatesPeriod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueLocation.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControl1.Cursor = Cursors.Default;
            gridControl1.Location = new Point(12, 84);
            gridControl1.MainView = gridViewVAI;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemPictureEdit1, repositoryItemImageComboBox1 });
            gridControl1.Size = new Size(627, 661);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewVAI });
            // 
            // gridViewVAI
            // 
            gridViewVAI.ColumnPanelRowHeight = 35;
            gridViewVAI.Columns.AddRange(new GridColumn[] { gridColumnId, gridColumVisitId, gridColumnNdaId, gridColumnVisitorName, gridColFacilityName, gridColumnSignature, gridColumnDocument2, gridColumnDocument });
            gridViewVAI.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridViewVAI.GridControl = gridControl1;
            gridViewVAI.Name = "gridViewVAI";
            gridViewVAI.OptionsBehavior.Editable = false;
            gridViewVAI.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewVAI.OptionsView.EnableAppearanceOddRow = true;
            gridViewVAI.OptionsView.ShowAutoFilterRow = true;
            gridViewVAI.OptionsView.ShowFooter = true;
            gridViewVAI.OptionsView.ShowGroupPanel = false;
            gridViewVAI.RowHeight = 30;
            gridViewVAI.MouseUp += gridViewVAI_MouseUp;
            gridViewVAI.Click += gridViewVAI_Click;
            gridViewVAI.DoubleClick += gridViewVAI_DoubleClick;
            // 
            // gridColumnId
            // 
            gridColumnId.Caption = "ID";
            gridColumnId.FieldName = "id";
            gridColumnId.Name = "gridColumnId";
            // 
            // gridColumVisitId
            // 
            gridColumVisitId.Caption = "VisitID";
            gridColumVisitId.FieldName = "visit_id";
            gridColumVisitId.Name = "gridColumVisitId";
            // 
            // gridColumnNdaId
            // 
            gridColumnNdaId.Caption = "Nda Id";
            gridColumnNdaId.FieldName = "nda_id";
            gridColumnNdaId.Name = "gridColumnNdaId";
            // 
            // gridColumnVisitorName
            // 
            gridColumnVisitorName.Caption = "Visitor";
            gridColumnVisitorName.FieldName = "visitor";
            gridColumnVisitorName.Name = "gridColumnVisitorName";
            gridColumnVisitorName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count) });
            gridColumnVisitorName.Visible = true;
            gridColumnVisitorName.VisibleIndex = 0;
            gridColumnVisitorName.Width = 193;
            // 
            // gridColFacilityName
            // 
            gridColFacilityName.Caption = "Facility";
            gridColFacilityName.FieldName = "facility";
            gridColFacilityName.Name = "gridColFacilityName";
            gridColFacilityName.Visible = true;
            gridColFacilityName.VisibleIndex = 1;
            gridColFacilityName.Width = 181;
            // 
            // gridColumnSignature
            // 
            gridColumnSignature.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnSignature.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnSignature.Caption = "Signature";
            gridColumnSignature.ColumnEdit = repositoryItemPictureEdit1;
            gridColumnSignature.FieldName = "sign";
            gridColumnSignature.ImageAlignment = StringAlignment.Center;
            gridColumnSignature.Name = "gridColumnSignature";
            gridColumnSignature.OptionsColumn.FixedWidth = true;
            gridColumnSignature.Visible = true;
            gridColumnSignature.VisibleIndex = 2;
            gridColumnSignature.Width = 80;
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            repositoryItemPictureEdit1.NullText = " ";
            repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // gridColumnDocument2
            // 
            gridColumnDocument2.Caption = "Document";
            gridColumnDocument2.FieldName = "pdf";
            gridColumnDocument2.Name = "gridColumnDocument2";
            gridColumnDocument2.OptionsColumn.FixedWidth = true;
            gridColumnDocument2.Width = 80;
            // 
            // gridColumnDocument
            // 
            gridColumnDocument.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnDocument.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnDocument.Caption = "Dokument";
            gridColumnDocument.ColumnEdit = repositoryItemImageComboBox1;
            gridColumnDocument.FieldName = "hasdoc";
            gridColumnDocument.ImageAlignment = StringAlignment.Center;
            gridColumnDocument.Name = "gridColumnDocument";
            gridColumnDocument.OptionsColumn.FixedWidth = true;
            gridColumnDocument.Visible = true;
            gridColumnDocument.VisibleIndex = 3;
            gridColumnDocument.Width = 80;
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1) });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageCollectionInfo;
            // 
            // imageCollectionInfo
            // 
            imageCollectionInfo.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionInfo.ImageStream");
            imageCollectionInfo.InsertGalleryImage("deletelist_16x16.png", "images/actions/deletelist_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/deletelist_16x16.png"), 0);
            imageCollectionInfo.Images.SetKeyName(0, "deletelist_16x16.png");
            imageCollectionInfo.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 1);
            imageCollectionInfo.Images.SetKeyName(1, "apply_16x16.png");
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureBox1.BackColor = Color.White;
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Location = new Point(657, 84);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(466, 661);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 51;
            pictureBox1.TabStop = false;
            // 
            // checkWithoutDates
            // 
            checkWithoutDates.AutoSize = true;
            checkWithoutDates.Location = new Point(364, 51);
            checkWithoutDates.Name = "checkWithoutDates";
            checkWithoutDates.Size = new Size(82, 17);
            checkWithoutDates.TabIndex = 59;
            checkWithoutDates.Text = "Utan datum";
            checkWithoutDates.UseVisualStyleBackColor = true;
            // 
            // dateFrom
            // 
            dateFrom.EditValue = null;
            dateFrom.Location = new Point(92, 48);
            dateFrom.Name = "dateFrom";
            dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dateFrom.Properties.MinValue = new DateTime(1950, 1, 1, 0, 0, 0, 0);
            dateFrom.Size = new Size(87, 20);
            dateFrom.TabIndex = 56;
            // 
            // cbDatesPeriod
            // 
            cbDatesPeriod.EnterMoveNextControl = true;
            cbDatesPeriod.Location = new Point(320, 47);
            cbDatesPeriod.Name = "cbDatesPeriod";
            cbDatesPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("cbDatesPeriod.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true) });
            cbDatesPeriod.Properties.DropDownRows = 12;
            cbDatesPeriod.Properties.Items.AddRange(new object[] { "ÓÞìåñá", "×èåò", "ÔñÝ÷ïõóá åâäïìÜäá", "Ðñïçãïýìåíç åâäïìÜäá", "ÔñÝ÷ùí ìÞíáò", "Ðñïçãïýìåíïò ìÞíáò", "ÔñÝ÷ïí ÝΤοò", "Áñ÷Þ ÝΤοõò ìÝ÷ñé ðñïçãïýìåíï ìÞíá", "Áñ÷Þ ÝΤοõò ìÝ÷ñé óÞìåñá", "Προηγούμενο ÝΤοò" });
            cbDatesPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbDatesPeriod.Size = new Size(26, 22);
            cbDatesPeriod.TabIndex = 58;
            cbDatesPeriod.TabStop = false;
            cbDatesPeriod.Tag = "";
            // 
            // lblDateFromApplications
            // 
            lblDateFromApplications.Appearance.BackColor = Color.Transparent;
            lblDateFromApplications.Location = new Point(12, 51);
            lblDateFromApplications.Name = "lblDateFromApplications";
            lblDateFromApplications.Size = new Size(54, 13);
            lblDateFromApplications.TabIndex = 52;
            lblDateFromApplications.Text = "Datum från";
            // 
            // dateTo
            // 
            dateTo.EditValue = null;
            dateTo.Location = new Point(217, 48);
            dateTo.Name = "dateTo";
            dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dateTo.Properties.MaxValue = new DateTime(2099, 12, 31, 0, 0, 0, 0);
            dateTo.Size = new Size(87, 20);
            dateTo.TabIndex = 57;
            // 
            // lblTo
            // 
            lblTo.Appearance.BackColor = Color.Transparent;
            lblTo.Location = new Point(193, 51);
            lblTo.Name = "lblTo";
            lblTo.Size = new Size(10, 13);
            lblTo.TabIndex = 53;
            lblTo.Text = "till";
            // 
            // bntClearFilter
            // 
            bntClearFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bntClearFilter.Location = new Point(560, 47);
            bntClearFilter.Name = "bntClearFilter";
            bntClearFilter.Size = new Size(75, 23);
            bntClearFilter.TabIndex = 55;
            bntClearFilter.Text = "Rensa filter";
            bntClearFilter.Click += bntClearFilter_Click;
            // 
            // btnSearch
            // 
            btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            btnSearch.Location = new Point(560, 12);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(75, 23);
            btnSearch.TabIndex = 54;
            btnSearch.Text = "Sök";
            btnSearch.Click += btnSearch_Click;
            // 
            // lueLocation
            // 
            lueLocation.Location = new Point(92, 14);
            lueLocation.Name = "lueLocation";
            lueLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning") });
            lueLocation.Properties.DisplayMember = "description";
            lueLocation.Properties.DropDownRows = 15;
            lueLocation.Properties.NullText = "";
            lueLocation.Properties.PopupFormMinSize = new Size(360, 0);
            lueLocation.Properties.ValueMember = "id";
            lueLocation.Size = new Size(212, 20);
            lueLocation.TabIndex = 62;
            // 
            // lblFacility
            // 
            lblFacility.Appearance.BackColor = Color.Transparent;
            lblFacility.Location = new Point(13, 17);
            lblFacility.Name = "lblFacility";
            lblFacility.Size = new Size(53, 13);
            lblFacility.TabIndex = 63;
            lblFacility.Text = "Anläggning";
            // 
            // frmPdfSearch
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1144, 755);
            Controls.Add(lblFacility);
            Controls.Add(lueLocation);
            Controls.Add(checkWithoutDates);
            Controls.Add(dateFrom);
            Controls.Add(cbDatesPeriod);
            Controls.Add(lblDateFromApplications);
            Controls.Add(dateTo);
            Controls.Add(lblTo);
            Controls.Add(bntClearFilter);
            Controls.Add(btnSearch);
            Controls.Add(pictureBox1);
            Controls.Add(gridControl1);
            Name = "frmPdfSearch";
            Text = "PDF sökning";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVAI).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollectionInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateFrom.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbDatesPeriod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueLocation.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
