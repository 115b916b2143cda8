/*
 * Wizard page that edits a connection's name and parameters by delegating to a single
 * ProviderChooser hosted in a layout control. The ConnectionName setter only stores the name; it
 * reaches the chooser when DataConnectionParameters is set, so the name must be assigned first.
 * Getters read the chooser's current values back. SetConnections feeds existing connections to a
 * name service that the chooser is initialized with. Connection errors and wait forms are both
 * tied to the containing form and look and feel.
 */
namespace DevExpress.DataAccess.UI.Wizard.Views {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.DataAccess.Native;
    using DevExpress.DataAccess.Native.Data;
    using DevExpress.DataAccess.UI.Native;
    using DevExpress.XtraEditors;
    using DevExpress.DataAccess.UI.Localization;

    [ToolboxItem(false)]
    public class ConnectionPropertiesPageView : XtraUserControl, IConnectionPropertiesPageView, IExceptionHandler {
        /// <summary>
        /// Holds the existing connections passed to SetConnections, and is given to the chooser as
        /// its name source.
        /// </summary>
        readonly ConnectionNameService connectionNameService = new ConnectionNameService();
        string connectionName;
        private IContainer components;
        private ProviderChooser providerChooser;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public ConnectionPropertiesPageView() {
            this.InitializeComponent();
            // Makes the layout control follow this page's look and feel rather than its own.
            this.layoutControl1.LookAndFeel.ParentLookAndFeel = this.LookAndFeel;
        }
        public string HeaderDescription {
            get { return DataAccessUILocalizer.GetString(DataAccessUIStringId.WizardPageConnectionProperties); }
        }
        /// <summary>
        /// The getter reads the name currently shown in the chooser, while the setter only caches a
        /// value for the DataConnectionParameters setter.
        /// </summary>
        public string ConnectionName {
            get { return this.providerChooser.DataConnectionName; }
            set { this.connectionName = value; }
        }
        public DataConnectionParametersBase DataConnectionParameters {
            get { return this.providerChooser.GetParameters(); }
            set { this.providerChooser.SetParameters(this.connectionName, value); }
        }
        public void SetConnections(IEnumerable<INamedItem> connections) {
            this.connectionNameService.Connections = connections;
            this.providerChooser.Initialize(this.connectionNameService);
        }
        public void InitControls() {
            // Replaces the null configurator assigned by the designer code.
            this.providerChooser.DataProviderConfigurator = new DevExpress.DataAccess.UI.Native.Data.SqlDataViewProviderConfigurator(null);
        }

        public void SelectProvider(string provider) {
            this.providerChooser.SelectProvider(provider);
        }
        public void HandleException(Exception ex) {
            UIConnectionExceptionHandler.HandleException(ex, this, this.LookAndFeel);
        }
        /// <summary>
        /// A new activator is built on every read, bound to whichever form contains the page at
        /// that moment.
        /// </summary>
        public IWaitFormActivator WaitFormActivator {
            get { return new WaitFormActivator(this.FindForm(), typeof(XtraWaitForm.DemoWaitForm), true); }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConnectionPropertiesPageView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.providerChooser = new ProviderChooser();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.providerChooser);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(533, 356);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // providerChooser
            // 
            this.providerChooser.ConnectionNameVisible = true;
            this.providerChooser.DataProviderConfigurator = null;
            resources.ApplyResources(this.providerChooser, "providerChooser");
            this.providerChooser.Name = "providerChooser";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.providerChooser;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(41, 41, 32, 2);
            this.layoutControlItem1.Size = new Size(513, 336);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // ConnectionPropertiesPageView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ConnectionPropertiesPageView";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
