/*
 * Integration tests that run against the SQL Server connection configured by Db.Connect. They
 * cover dataTable inserts and updates through Save, the local backup, and the shared transaction
 * that both Functions.ExecuteNonQuery and Db.Scalar attach to.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using QUALATRA.Core;
using QUALATRA.Tests;
using Xunit;

namespace QUALATRA.Data.Tests
{
    public class DataTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from the same connection
        /// settings.
        /// </summary>
        public DataTests() { Db.Connect(); }

        [Fact]
        public void DataTable_InsertsAndUpdatesThroughSaveOverTheEncryptedConnection()
        {
            Assert.Contains("Encrypt=True;", Database.connectionString);
            // no SQL user name: Windows authentication, as in the other branch
            VariablesCore.GlobalVariables.SqlServerUsernameSecure = "".Secure();
            Assert.True(new SqlConnectionStringBuilder(Database.connectionString).IntegratedSecurity);
            // Restores the "sa" login so the remaining steps connect as the other tests do.
            Db.Connect();
            // The random suffix keeps this run's rows apart, so the count on the later line sees
            // only them.
            string user = "dt-" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // "where 1=0" loads the columns with no rows, so the added row is saved as an insert.
            dataTable t = new dataTable("select * from user_notes where 1=0");
            DataRow r = t.NewRow();
            r["username"] = user;
            r["note"] = "first";
            t.Rows.Add(r);
            t.Save();
            int id = Convert.ToInt32(r["id"]);   // filled from @@identity after the insert
            Assert.Equal(user, Db.Scalar("select username from user_notes where id=@p0", id));

            dataTable all = new dataTable("select * from user_notes", true);
            // Rows.Find by id works only if this load gave the table a primary key.
            DataRow row = all.Rows.Find(id);
            row["note"] = "second";
            all.Save();

            all.ReLoad();
            Assert.Equal("second", all.Rows.Find(id)["note"]);
            // Exactly one row proves the update changed the existing row instead of inserting
            // another.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("select count(*) from user_notes where username=@p0", user)));

            DataRow r2 = t.NewRow();
            r2["username"] = user;
            t.Rows.Add(r2);
            t.Save("select id, username from user_notes where 1=0");
            int id2 = Convert.ToInt32(r2["id"]);   // filled after a save through an update query too
            r2["note"] = "third";
            t.Save();   // the loading query still writes every column
            Assert.Equal("third", Db.Scalar("select note from user_notes where id=@p0", id2));
        }

        [Fact]
        public void DoLocalBackup_OverALargerOlderBackupFile_SavesExactlyTheNewBackup()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bk-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            try
            {
                string saved = Path.Combine(dir, "visitdb.bak");
                // This 4 MiB placeholder is larger than the new backup, so leftover bytes from an
                // untruncated overwrite would fail the byte comparison.
                File.WriteAllBytes(saved, new byte[4 * 1024 * 1024]);

                Assert.True(Backup.DoLocalBackup(dir, "visitdb.bak"));

                string serverDir;
                // Reads the server's BackupDirectory setting, where the server wrote its own copy
                // of the backup.
                using (dataTable dt = new dataTable("EXEC  master.dbo.xp_instance_regread N'HKEY_LOCAL_MACHINE', N'Software\\Microsoft\\MSSQLServer\\MSSQLServer',N'BackupDirectory'"))
                    serverDir = dt.Rows[0]["Data"].ToString().Trim();
                Assert.Equal(File.ReadAllBytes(Path.Combine(serverDir, "visitdb.bak")), File.ReadAllBytes(saved));
            }
            finally
            {
                // Runs even when an assertion fails, removing the folder and its contents.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ExecuteNonQuery_InsideTheSharedTransactionIsUndoneByRollback()
        {
            string user = "tx-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Db.Scalar passes the same transaction, so its count inside the try sees the
            // uncommitted insert.
            Database.dTransaction = Database.dConnection.BeginTransaction();
            try
            {
                Functions.ExecuteNonQuery("insert into user_notes (username, note) values (@u, @n)",
                    new[] { new SqlParameter("u", user), new SqlParameter("n", "rolled back") });
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("select count(*) from user_notes where username=@p0", user)));
            }
            finally
            {
                Database.dTransaction.Rollback();
                // Cleared so that later commands on the shared connection do not attach the
                // finished transaction.
                Database.dTransaction = null;
            }

            // Zero rows after rollback shows the insert belonged to the transaction.
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from user_notes where username=@p0", user)));
        }
    }
}
