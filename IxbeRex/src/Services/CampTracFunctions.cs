/*
 * Records an action against a visit and facility as a new camptrac row, written through the
 * caller's open connection and transaction. AddToCampTrac chooses one of two INSERT statements
 * depending on whether a group transaction id is given, binds the arguments as typed parameters,
 * and executes the statement. The database supplies a fresh transactionid and the current date,
 * and the row starts with handled and status set to 0. Committing or rolling back is left to the
 * caller.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

#endregion

namespace IxbeRex.Services
{
    public class CampTracFunctions
    {
        public static void AddToCampTrac(int id, int facility, int action, object group_transactionid, string ids, string deleteids, string updateids,
            string notes, SqlConnection connection, SqlTransaction transaction)
        {
            var cmd = new SqlCommand();
            // Statement for a standalone action, with no group_transactionid column in the insert.
            cmd = new SqlCommand(@"INSERT INTO camptrac (action, transactionid, date_created, handled, status, facility, visit, ids,deleteids,updateids,notes,source) 
                                                    values (@action,newid(),getdate(),0,0,@facility,@visit,@ids,@deleteids,@updateids,@notes,30)",
                connection, transaction);
            // Any non-null group id switches to the statement that also fills group_transactionid,
            // so related rows can share one group id.
            if (group_transactionid != null)
            {
                cmd = new SqlCommand(
                    @"INSERT INTO camptrac (action, transactionid, date_created, handled, status, facility, visit, ids,deleteids,updateids,notes,source,group_transactionid) 
                                                    values (@action,newid(),getdate(),0,0,@facility,@visit,@ids,@deleteids,@updateids,@notes,30,@group_transactionid)", connection,
                    transaction);
            }

            var actioncmd = new SqlParameter("action", SqlDbType.Int);
            actioncmd.Value = action;
            cmd.Parameters.Add(actioncmd);
            var facilitycmd = new SqlParameter("facility", SqlDbType.Int);
            facilitycmd.Value = facility;
            cmd.Parameters.Add(facilitycmd);
            var visitcmd = new SqlParameter("visit", SqlDbType.Int);
            visitcmd.Value = id;
            cmd.Parameters.Add(visitcmd);
            var idscmd = new SqlParameter("ids", SqlDbType.NVarChar);
            // A null argument is sent as DBNull so the column gets NULL, because a parameter whose
            // Value is null counts as not supplied and the command fails.
            idscmd.Value = (object) ids ?? DBNull.Value;
            cmd.Parameters.Add(idscmd);
            var deleteidscmd = new SqlParameter("deleteids", SqlDbType.NVarChar);
            deleteidscmd.Value = (object) deleteids ?? DBNull.Value;
            cmd.Parameters.Add(deleteidscmd);
            var updateidscmd = new SqlParameter("updateids", SqlDbType.NVarChar);
            updateidscmd.Value = (object) updateids ?? DBNull.Value;
            cmd.Parameters.Add(updateidscmd);
            var notescmd = new SqlParameter("notes", SqlDbType.NVarChar);
            notescmd.Value = (object) notes ?? DBNull.Value;
            cmd.Parameters.Add(notescmd);
            var sourcecmd = new SqlParameter("source", SqlDbType.TinyInt);
            sourcecmd.Value = (int) ApiEnums.VisitSourceTypes.WEB_API;
            cmd.Parameters.Add(sourcecmd);

            if (group_transactionid != null)
            {
                // The group id is converted through its string form, so a Guid or a GUID string
                // both work; any other text throws FormatException before anything is inserted.
                var gidnew = new Guid(group_transactionid.ToString());
                var group_transactionidcmd = new SqlParameter("group_transactionid", SqlDbType.UniqueIdentifier);
                group_transactionidcmd.Value = gidnew;
                cmd.Parameters.Add(group_transactionidcmd);
            }

            // Runs the insert inside the caller's transaction and discards the scalar result.
            cmd.ExecuteScalar();
        }
    }
}
