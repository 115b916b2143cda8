namespace evvoVo
{
    partial class frmUsersPermissions
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDescription;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryRightsEnabled;
        private DevExpress.XtraEditors.LookUpEdit cbUsergroup;
        private DevExpress.XtraEditors.LabelControl lblChooseUserGroup;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnActive = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryRightsEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cbUsergroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lblChooseUserGroup = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRightsEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsergroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList1.ColumnPanelRowHeight = 35;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnDescription,
            this.treeListColumnActive});
            this.treeList1.KeyFieldName = "code";
            this.treeList1.Location = new System.Drawing.Point(12, 35);
            this.treeList1.Name = "treeList1";
            this.treeList1.ParentFieldName = "parent_node";
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryRightsEnabled});
            this.treeList1.Size = new System.Drawing.Size(743, 498);
            this.treeList1.TabIndex = 10;
            this.treeList1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList1_CellValueChanged);
            // 
            // treeListColumnDescription
            // 
            this.treeListColumnDescription.Caption = "Beskrivning";
            this.treeListColumnDescription.FieldName = "description";
            this.treeListColumnDescription.Name = "treeListColumnDescription";
            this.treeListColumnDescription.OptionsColumn.AllowEdit = false;
            this.treeListColumnDescription.OptionsColumn.AllowMove = false;
            this.treeListColumnDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnDescription.OptionsColumn.AllowSize = false;
            this.treeListColumnDescription.OptionsColumn.AllowSort = false;
            this.treeListColumnDescription.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnDescription.Visible = true;
            this.treeListColumnDescription.VisibleIndex = 0;
            // 
            // treeListColumnActive
            // 
            this.treeListColumnActive.Caption = "Aktiv";
            this.treeListColumnActive.ColumnEdit = this.repositoryRightsEnabled;
            this.treeListColumnActive.FieldName = "enabled";
            this.treeListColumnActive.Name = "treeListColumnActive";
            this.treeListColumnActive.OptionsColumn.AllowMove = false;
            this.treeListColumnActive.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnActive.OptionsColumn.AllowSize = false;
            this.treeListColumnActive.OptionsColumn.AllowSort = false;
            this.treeListColumnActive.OptionsColumn.FixedWidth = true;
            this.treeListColumnActive.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnActive.Visible = true;
            this.treeListColumnActive.VisibleIndex = 1;
            // 
            // repositoryRightsEnabled
            // 
            this.repositoryRightsEnabled.AutoHeight = false;
            this.repositoryRightsEnabled.Caption = "Check";
            this.repositoryRightsEnabled.Name = "repositoryRightsEnabled";
            // 
            // cbUsergroup
            // 
            this.cbUsergroup.Location = new System.Drawing.Point(137, 9);
            this.cbUsergroup.Name = "cbUsergroup";
            this.cbUsergroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsergroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("groupname", 80, "Beskrivning")});
            this.cbUsergroup.Properties.DisplayMember = "groupname";
            this.cbUsergroup.Properties.NullText = "";
            this.cbUsergroup.Properties.Tag = "usergroup";
            this.cbUsergroup.Properties.ValueMember = "groupnumber";
            this.cbUsergroup.Size = new System.Drawing.Size(212, 20);
            this.cbUsergroup.TabIndex = 8;
            this.cbUsergroup.EditValueChanged += new System.EventHandler(this.cbUsergroup_EditValueChanged);
            // 
            // lblChooseUserGroup
            // 
            this.lblChooseUserGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblChooseUserGroup.Location = new System.Drawing.Point(12, 12);
            this.lblChooseUserGroup.Name = "lblChooseUserGroup";
            this.lblChooseUserGroup.Size = new System.Drawing.Size(94, 13);
            this.lblChooseUserGroup.TabIndex = 9;
            this.lblChooseUserGroup.Text = "Välj användargrupp";
            // 
            // frmUsersPermissions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 547);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.cbUsergroup);
            this.Controls.Add(this.lblChooseUserGroup);
            this.Name = "frmUsersPermissions";
            this.Text = "Rättigheter";
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRightsEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsergroup.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
