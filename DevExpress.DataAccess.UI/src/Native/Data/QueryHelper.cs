/*
 * Opens the given SQL connection, then shows a wizard over a model holding the passed query and
 * connection, and returns the edited query and its data schema when the user confirms. A nested
 * runner sets the start page and the title, and hands page creation to a nested factory. That
 * factory registers the query and parameter pages, and their views, in a container.
 */
using System.Windows.Forms;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.DataAccess.UI.Parameters;
using DevExpress.DataAccess.UI.Wizard;
using DevExpress.DataAccess.UI.Wizard.Presenters;
using DevExpress.DataAccess.UI.Wizard.Views;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.DataAccess.UI.Native.Data {
    public static class QueryHelper {
        /// <summary>
        /// Returns null, with dataSchema left null, when the connection fails to open or the wizard
        /// ends with any result but OK. Otherwise both values are read back from the wizard's model
        /// rather than from the passed query.
        /// </summary>
        public static SqlQuery EditQuery(this SqlQuery query, UserLookAndFeel lookAndFeel, IWin32Window owner, IParameterService parameterService, IWaitFormActivator waitFormActivator, SqlDataConnection connection, out object dataSchema) {
            Guard.ArgumentNotNull(lookAndFeel, "lookAndFeel");
            // Set before the early return, because an out parameter must be assigned on every
            // path.
            dataSchema = null;
            if(!connection.OpenConnection(new ExceptionHandler(owner, lookAndFeel), waitFormActivator))
                return null;
            var wizardRunner = new WizardRunner<SqlDataSourceModel>(lookAndFeel, owner);
            var dataSourceModel = new SqlDataSourceModel {
                Query = query,
                DataConnection = connection,
            };
            // The client is built with a null first argument and the caller's parameter service.
            // Only DialogResult.OK counts as acceptance.
            if(wizardRunner.Run(new SqlDataSourceWizardClient(null, parameterService), dataSourceModel) == DialogResult.OK)
            {
                dataSchema = wizardRunner.WizardModel.DataSchema;
                return wizardRunner.WizardModel.Query;
            }
            return null;
        }

        class WizardRunner<TModel> : DataSourceWizardRunnerBase<TModel, ISqlDataSourceWizardClient> where TModel : ISqlDataSourceModel, new() {
            public WizardRunner(UserLookAndFeel lookAndFeel, IWin32Window owner)
                : base(lookAndFeel, owner) {
            }

            /// <summary>
            /// The wizard opens directly on the query configuration page and skips any connection
            /// selection.
            /// </summary>
            protected override System.Type StartPage { get { return typeof(ConfigureQueryPage<TModel, ISqlDataSourceWizardClient>); } }
            protected override string WizardTitle { get { return DataAccessUILocalizer.GetString(DataAccessUIStringId.QueryEditorTitle); } }

            protected override WizardPageFactoryBase<TModel, ISqlDataSourceWizardClient> CreatePageFactory(ISqlDataSourceWizardClient client) {
                return new WizardPageFactory<TModel>(client);
            }
        }

        class WizardPageFactory<TModel> : WizardPageFactoryBase<TModel, ISqlDataSourceWizardClient> where TModel : ISqlDataSourceModel, new() {
            public WizardPageFactory(ISqlDataSourceWizardClient client) : base(client) {}

            /// <summary>
            /// Registers only these two pages plus their two view interface mappings. The pages get
            /// their views by resolving these interfaces from the same container.
            /// </summary>
            protected override void RegisterDependencies() {
                Container.RegisterType<ConfigureQueryPage<TModel, ISqlDataSourceWizardClient>>();
                Container.RegisterType<ConfigureSqlParametersPage<TModel, ISqlDataSourceWizardClient>>();
                Container.RegisterType<IConfigureQueryPageView, ConfigureQueryPageView>();
                Container.RegisterType<IConfigureParametersPageView, ConfigureParametersPageView>();
            }
        }
    }
}
