/*
 * Loads a database schema through the given provider on a separate thread. LoadSchema joins that
 * thread, so the caller blocks until loading ends. Any exception from the worker is stored and
 * rethrown on the calling thread. GetDBSchema returns null until a load succeeds.
 */
namespace DevExpress.DataAccess.UI.Wizard.Views {
    using System;
    using System.Threading;
    using DevExpress.DataAccess.Native;

    public class DBSchemaLoader : DevExpress.DataAccess.Native.ISchemaLoader, DevExpress.DataAccess.Native.ISupportCancel {
        Thread workerThread;
        readonly IDBSchemaProvider dbSchemaProvider;
        readonly DevExpress.DataAccess.Sql.SqlDataConnection dataConnection;
        DBSchema dbSchema;
        Exception threadException;
        public DBSchemaLoader(IDBSchemaProvider dbSchemaProvider, DevExpress.DataAccess.Sql.SqlDataConnection dataConnection) {
            this.dbSchemaProvider = dbSchemaProvider;
            this.dataConnection = dataConnection;
        }
        public DBSchema GetDBSchema() {
            return this.dbSchema;
        }
        /// <summary>
        /// Catches everything so a failure is not left unhandled on the worker thread. LoadSchema
        /// reports it instead.
        /// </summary>
        void worker_DoWork() {
            try {
                this.dbSchema = this.dbSchemaProvider.GetSchema(this.dataConnection);
            } catch(Exception e) {
                this.threadException = e;
            }
        }
        /// <summary>
        /// Only valid after LoadSchema has created the thread. The abort exception is recorded by
        /// the worker's catch, so LoadSchema rethrows it.
        /// </summary>
        public void Cancel() {
            this.workerThread.Abort();
        }
        public void LoadSchema() {
            this.workerThread = new Thread(new ThreadStart(this.worker_DoWork));
            this.workerThread.Start();
            this.workerThread.Join();
            if(this.threadException != null)
                throw this.threadException;
        }
    }
}
