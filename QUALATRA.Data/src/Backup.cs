/*
 * Makes full SQL Server backups of the database that the shared connection points at. It can back
 * up straight to a path the server can see, or copy the backup file back to this machine. The
 * local route asks the server for its default backup directory and backs up there. It then reads
 * the file into a global temporary table through OPENROWSET and pulls the bytes over the
 * connection to write them to disk. Every statement runs through Functions on
 * Database.dConnection, and failures are shown by Errors and returned as false.
 */
using System;
using System.Data.SqlClient;
using QUALATRA.Core;

namespace QUALATRA.Data
{
    public class Backup
    {
        /// <summary>
        /// The path is a location on the SQL Server machine and is passed as a parameter; returns
        /// true only if the statement ran without throwing.
        /// </summary>
        public static bool DoBackup(string bPath, bool overwrite)
        {
            bool b = false;
            string sqlString = "BACKUP DATABASE " + Database.dConnection.Database;

            sqlString += " TO DISK=@path ";
            // WITH FORMAT writes a new media set over the file; without it SQL Server appends this
            // backup to whatever set the file already holds.
            if (overwrite)
                sqlString += " WITH FORMAT ";

            try
            {
                Functions.ExecuteNonQuery(sqlString, new SqlParameter[] { new SqlParameter("@path", bPath) });
                b = true;
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }

            return b;
        }

        /// <summary>
        /// fileName names only the local copy under localPath; the server-side file is always the
        /// backup directory plus the database name with .bak, and each run overwrites it.
        /// </summary>
        public static bool DoLocalBackup(string localPath, string fileName)
        {
            bool b = false;
            try
            {
                string databaseName = Database.dConnection.Database;
                string backupDir = "";
                // Reads the server's default backup directory from its registry; the single result
                // row has a Data column holding the path.
                using (dataTable dt = new dataTable("EXEC  master.dbo.xp_instance_regread N'HKEY_LOCAL_MACHINE', N'Software\\Microsoft\\MSSQLServer\\MSSQLServer',N'BackupDirectory'"))
                {
                    backupDir = dt.Rows[0]["Data"].ToString().Trim();
                }

                if (string.IsNullOrEmpty(backupDir))
                    throw new System.IO.FileNotFoundException("Δε βρέθηκε ο φάκελος αποθήκευσης backup στο server");

                // The default name is the database name followed by year-month-day-millisecond
                // without zero padding, so month 3 and millisecond 7 appear as -3- and -7.
                if (string.IsNullOrEmpty(fileName))
                    fileName = databaseName + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + "-" + DateTime.Now.Millisecond.ToString() + ".bak";
                // A fresh suffix keeps this run apart from tables of other sessions, because ##
                // tables are visible to every connection.
                string tmpTableName = findUniqueTemporaryTableName();


                // {0} fills both the file name and the backup set name; COPY_ONLY keeps this
                // backup out of the server's regular backup sequence.
                string backupSql = string.Format("BACKUP DATABASE {0} TO DISK = N'{1}\\{0}.bak' WITH FORMAT, " +
                                                            "COPY_ONLY, " +
                                                            "INIT, " +
                                                            "NAME = N'{0} - Full Database Backup', SKIP ",
                                                            databaseName,
                                                            backupDir,
                                                            databaseName);

                Functions.ExecuteNonQuery(backupSql);

                Functions.ExecuteNonQuery(string.Format("IF OBJECT_ID('tempdb..##{0}') IS NOT NULL DROP TABLE ##{0}", tmpTableName));
                Functions.ExecuteNonQuery(string.Format(@"CREATE TABLE ##{0} (bck VARBINARY(MAX))", tmpTableName));
                // SINGLE_BLOB returns the whole file as one varbinary value in a single row, which
                // the SELECT below reads back.
                Functions.ExecuteNonQuery(string.Format("INSERT INTO ##{0} SELECT bck.* FROM OPENROWSET(BULK '{1}\\{2}.bak',SINGLE_BLOB) bck", tmpTableName, backupDir, databaseName));



                using (dataTable dt = new dataTable(string.Format("SELECT bck FROM ##{0}", tmpTableName)))
                {
                    System.Data.DataRow row = dt.Rows[0];

                    byte[] docBytes = new byte[0];

                    //get the document from the database
                    docBytes = (byte[])row["bck"];

                    int length = 0;
                    // GetUpperBound(0) + 1 equals the array length, so the whole backup is
                    // written.
                    length = docBytes.GetUpperBound(0) + 1;

                    //save to disk
                    using (System.IO.FileStream fs = new System.IO.FileStream(string.Format("{0}\\{1}", localPath, fileName), System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        fs.Write(docBytes, 0, length);
                        fs.Close();
                    }
                }

                // Success is recorded before the table is dropped, so a failing DROP still shows
                // an error but the method returns true.
                b = true;

                Functions.ExecuteNonQuery(string.Format("DROP TABLE ##{0}", tmpTableName));
            }
            catch (Exception ex) { Errors.ShowErrorMessage(ex); }

            return b;
        }
        /// <summary>
        /// Tries the base name with suffix 1, 2, ... and returns the first one OBJECT_ID does not
        /// find; the NULL result arrives as DBNull, whose string is empty, which ends the loop. If
        /// only suffix 1 exists, suffix 2 is returned.
        /// </summary>
        protected static string findUniqueTemporaryTableName()
        {
            string tmpTableName;
            tmpTableName = "brivodorTempBackup";
            int i = 0;
            do
            {
                i++;
            } while (Functions.ExecuteScalar(string.Format("SELECT OBJECT_ID('tempdb..##{0}') as xyz", tmpTableName + i)).ToString() != "");
            return tmpTableName + i;
        }
    }
}
