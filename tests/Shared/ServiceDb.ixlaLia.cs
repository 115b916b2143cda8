// Shared by the tests of the parts built on 009's helper family (prilaRio, EmailRemover, CytaNo), with ServiceDb.cs.
using System.Data.SqlClient;

namespace ServiceTests
{
    static partial class Db
    {
        /// <summary>
        /// The helper family's connection string pointed at the stand-in before any service code connects.
        /// </summary>
        static Db()
        {
            ixlaLia.Variables.CONNECTIONSTRING = ConnectionString;
            // The helper family's dataTable cancels any fill still running after 100 ms (009
            // Database.cs), and Mono's first fill in a process takes longer: fill once first.
            for (int i = 0; i < 5; i++)
            {
                try { new ixlaLia.dataTable("select 1"); break; }
                catch (SqlException) { }
            }
        }
    }
}
