/*
 * A design-time modal editor that lets the user pick or edit an Entity Framework stored procedure
 * entry through a two-page data source wizard. EditValue acts only when the edited instance is a
 * stored procedure info collection. It opens the collection's data source connection behind a wait
 * form, then runs the wizard through ShowEditor. On success it notifies the component change
 * service so the designer records the edit. ShowEditor can also be called directly, and returns
 * null when the wizard is cancelled or no connection is given.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.EntityFramework.Native;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.DataAccess.UI.Wizard;
using DevExpress.DataAccess.UI.Wizard.Presenters;
using DevExpress.DataAccess.UI.Wizard.Views;
using DevExpress.Data.Entity;
using DevExpress.Data.Native;
using DevExpress.Data.Utils;
using DevExpress.DataAccess.EntityFramework.DataProcessing;
using DevExpress.Entity.ProjectModel;
using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.DesignService;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.DataAccess.UI.Native.Data {
	public class EFDataMemberEditor : UITypeEditor {
		#region Helper Classes
		/// <summary>
		/// Runs the wizard for any Entity Framework data source model type, always starting at the
		/// data provider page and taking its title from the localizer.
		/// </summary>
		class WizardRunner<TModel> : DataSourceWizardRunnerBase<TModel, IEFDataSourceWizardClient> where TModel : IEFDataSourceModel, new() {
			public WizardRunner(UserLookAndFeel lookAndFeel, IWin32Window owner) : base(lookAndFeel, owner) {
			}
			protected override Type StartPage { get { return typeof(ConfigureEfDataProviderPage<TModel, IEFDataSourceWizardClient>); } }
			protected override string WizardTitle { get { return DataAccessUILocalizer.GetString(DataAccessUIStringId.EFDataMemberEditorTitle); } }
			protected override WizardPageFactoryBase<TModel, IEFDataSourceWizardClient> CreatePageFactory(IEFDataSourceWizardClient client) {
				return new WizardPageFactory<TModel>(client);
			}
		}
		class WizardPageFactory<TModel> : WizardPageFactoryBase<TModel, IEFDataSourceWizardClient> where TModel : IEFDataSourceModel, new() {
			public WizardPageFactory(IEFDataSourceWizardClient client) : base(client) {
			}
			/// <summary>
			/// Registers both pages and binds each view interface to its WinForms view, so the
			/// container can build the parameters page when the wizard moves on from the provider
			/// page.
			/// </summary>
			protected override void RegisterDependencies() {
				Container.RegisterType<ConfigureEfDataProviderPage<TModel, IEFDataSourceWizardClient>>();
				Container.RegisterType<ConfigureEFParametersPage<TModel, IEFDataSourceWizardClient>>();
				Container.RegisterType<IConfigureEfDataProviderPageView, ConfigureEfDataProviderPageView>();
				Container.RegisterType<IConfigureParametersPageView, ConfigureParametersPageView>();
			}
		}
		#endregion
		[PermissionSetAttribute(SecurityAction.LinkDemand, Name = "FullTrust")]
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes the property grid show an ellipsis button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}
		[PermissionSetAttribute(SecurityAction.LinkDemand, Name = "FullTrust")]
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			var spInfoCollection = context.Instance as EFStoredProcedureInfoCollection;
			// For any other instance the base editor handles the call, which returns the value
			// unchanged.
			if(spInfoCollection == null)
				return base.EditValue(context, provider, value);
			var dataSource = spInfoCollection.DataSource;

			var uiService = (IUIService)context.GetService(typeof(IUIService));
			// Without an IUIService the owner is null and dialogs open without a parent window.
			var owner = uiService != null ? uiService.GetDialogOwnerWindow() : null;
			// The look-and-feel service must be present, because its result is dereferenced
			// without a check.
			var lookAndFeel = ((ILookAndFeelService)context.GetService(typeof(ILookAndFeelService))).LookAndFeel;
			IWaitFormActivator waitFormActivator = new WaitFormActivatorDesignTime(owner, typeof(DemoWaitForm));
			

			// If the connection cannot be opened, errors go to the exception handler and the
			// original value is returned, so the wizard never runs without an open connection.
			if(!ConnectionHelper.OpenConnection(dataSource.Connection, new ExceptionHandler(owner, lookAndFeel), waitFormActivator))
				return value;
			var solutionTypesProvider = context.GetService<ISolutionTypesProvider>();
			var connectionStringsProvider = context.GetService<IConnectionStringsProvider>();
			var parameterService = (IParameterService)context.GetService(typeof(IParameterService));
			var originValue = value as EFStoredProcedureInfo;
			var result = ShowEditor(originValue, lookAndFeel, owner, parameterService, dataSource.Connection, solutionTypesProvider, connectionStringsProvider);
			// Null means cancel or no connection, so the value stays as it was and no change is
			// reported.
			if(result == null)return value;
			var changeService = (IComponentChangeService)context.GetService(typeof(IComponentChangeService));
			// Null member and values report a change to the data source as a whole.
			changeService.OnComponentChanged(dataSource, null, null, null);
			return result;
		}
		public static EFStoredProcedureInfo ShowEditor(EFStoredProcedureInfo spInfo
			, UserLookAndFeel lookAndFeel, IWin32Window owner
			, IParameterService parameterService, EFDataConnection connection
			, ISolutionTypesProvider solutionTypesProvider, IConnectionStringsProvider connectionStringsProvider) {
			Guard.ArgumentNotNull(lookAndFeel, "lookAndFeel");
			Guard.ArgumentNotNull(parameterService, "parameterService");
			// A missing connection is reported in a message box, and the caller gets null just as
			// on cancel.
			if(connection == null) {
				XtraMessageBox.Show(lookAndFeel, owner, DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageMissingConnection));
				return null;
			}
			var runner = new WizardRunner<EFDataSourceModel>(lookAndFeel, owner);
			IEFDataSourceWizardClient client = new EFDataSourceWizardClient(parameterService, solutionTypesProvider, connectionStringsProvider);
			// The current entry, which may be null, seeds the model so the wizard opens on it.
			EFDataSourceModel wizardModel = new EFDataSourceModel{DataConnection = connection, EfMember = spInfo};
			if(runner.Run(client, wizardModel) != DialogResult.OK) return null;
			// A confirmed wizard with no member chosen yields an empty info rather than null, so
			// OK is never mistaken for cancel.
			return runner.WizardModel.EfMember ?? new EFStoredProcedureInfo();
		}
	}
}
