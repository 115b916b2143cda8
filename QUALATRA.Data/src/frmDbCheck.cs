/*
 * Compares a table and column schema shipped inside the assembly as an Access file against the
 * information_schema views queried through dataTable, and lists each difference in a grid. The
 * fixes are applied as T-SQL through Functions.ExecuteNonQuery. The check button extracts the
 * embedded file and reads its information_schema_tables and information_schema_columns tables. It
 * then adds grid rows for missing tables, missing columns and columns whose type, length,
 * precision, scale or nullability differ. The fix button replays the ticked rows in descending
 * priority so tables exist before their columns are added or altered, then clears the grid. The
 * extracted file path is kept in a static field that the table import also opens.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using QUALATRA.Core;


namespace QUALATRA.Data
{
    public partial class frmDbCheck : _PrototypeForm
    {
        /// <summary>
        /// Path of the extracted schema file. It is static so the static ImportTableData can open
        /// the same file, which only works after a check has filled it.
        /// </summary>
        private static string MDB_Filename = "";

        /// <summary>
        /// Only btnFix_Click consults this; errors during a check are shown regardless.
        /// </summary>
        public bool ShowErrorMessages = true;

        
        /// <summary>
        /// ConnectToAccessDatabase replaces this object before use, so its being null after a check
        /// does no harm.
        /// </summary>
        System.Data.OleDb.OleDbConnection dbConAccess = new System.Data.OleDb.OleDbConnection();

        /// <summary>
        /// One row per detected difference; InitGrid swaps in a fresh table and rebinds the grid to
        /// it.
        /// </summary>
        dataTable dtGrid = new dataTable();


        public frmDbCheck()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Εξάγει το ενσωματωμένο σχήμα βάσης (.mdb) ως dbschema.mdb στον φάκελο ApplicationData του χρήστη
        /// </summary>
        /// <param name="filename"></param>
        private void GetSchemaDB(out string filename)
        {
            // Left empty when no resource name ends with .mdb, which makes btnCheck_Click stop
            // early.
            filename = "";
            foreach (string s in Assembly.GetExecutingAssembly().GetManifestResourceNames())
            {
                // Every matching resource is written to the same path, so with several resources
                // the last one wins.
                if (s.EndsWith(".mdb"))
                {
                    // Χτίζουμετο path
                    String PathName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    PathName += @"\dbschema.mdb";

                    // Deleted first because FileMode.CreateNew below throws when the file already
                    // exists.
                    if (System.IO.File.Exists(PathName))
                    {
                        System.IO.File.Delete(PathName);
                    }

                    using (System.IO.Stream input = Assembly.GetExecutingAssembly().GetManifestResourceStream(s))
                    using (System.IO.Stream output = new System.IO.FileStream(PathName, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write, System.IO.FileShare.Write))
                    {
                        byte[] buffer = new byte[32 * 1024]; // 32K buffer
                        int bytesRead;
                        // Read returns 0 only at the end of the stream, so partial reads are
                        // copied by their actual length.
                        while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, bytesRead);
                        }
                    }
                    filename = PathName;
                }
            }
        }



        /// <summary>
        /// Runs at the start of each check and after each fix, so old results never mix with new
        /// ones. Columns without a type hold strings, which is what GetColDefinition returns for
        /// col_def.
        /// </summary>
        private void InitGrid()
        {
            dtGrid = new dataTable();
            dtGrid.Columns.Add("fix", typeof(bool));
            dtGrid.Columns.Add("priority", typeof(int));
            dtGrid.Columns.Add("table_name");
            dtGrid.Columns.Add("column_name");
            dtGrid.Columns.Add("error_type");
            dtGrid.Columns.Add("error_msg");
            dtGrid.Columns.Add("col_def");
            gridControl1.DataSource = dtGrid;
        }

        /// <summary>
        /// colDef is the schema-side column row; it is null for a missing table, which gives an
        /// empty col_def. Every row starts ticked for fixing.
        /// </summary>
        private void GridAddRow(int priority, string table_name, string col_name, string error_type, 
                                string error_msg, DataRow colDef)
        {
            DataRow nr = dtGrid.NewRow();
            nr["fix"] = true;
            nr["priority"] = priority;
            nr["table_name"] = table_name;
            nr["column_name"] = col_name;
            nr["error_type"] = error_type;
            nr["error_msg"] = error_msg;
            nr["col_def"] = GetColDefinition(colDef);
            dtGrid.Rows.Add(nr);
        }

        /// <summary>
        /// Builds the text that follows the column name in ADD and ALTER COLUMN. For example,
        /// decimal with precision 18, scale 2, IS_NULLABLE NO and no default yields "decimal(18,2)
        /// NOT NULL". An int with default 0 that allows nulls yields "int DEFAULT (0) ", because
        /// int's precision is ignored.
        /// </summary>
        private string GetColDefinition(DataRow nr)
        {
            if (nr == null)
                return "";

            String col_definition = "";
            col_definition += nr["data_type"].ToString().Trim();
            // A text, ntext, image or xml column gets no length suffix even when a maximum length is present.
            if (nr["character_maximum_length"] != DBNull.Value && col_definition.ToLower() != "text"
                && col_definition.ToLower() != "ntext" && col_definition.ToLower() != "image" && col_definition.ToLower() != "xml")
            {
                Int64 character_max_length = Convert.ToInt64(nr["character_maximum_length"]);
                // A negative length marks a max-length type, so nvarchar with -1 becomes
                // nvarchar(MAX).
                if (character_max_length < 0)
                {
                    col_definition += "(MAX)";
                }
                else
                {
                    col_definition += "(" + character_max_length.ToString() + ")";
                }
            }
            else if (nr["numeric_precision"] != DBNull.Value)
            {
                // Other numeric types such as int or float carry a precision but get no suffix.
                if (col_definition.ToLower() == "decimal" || col_definition.ToLower() == "numeric")
                {
                    col_definition += "(" + nr["numeric_precision"].ToString().Trim() + "," + nr["numeric_scale"].ToString().Trim() + ")";
                }
            }

            // Nullability
            if (nr["IS_NULLABLE"].ToString().Trim() == "NO")
                col_definition += " NOT NULL";

            // Column Default
            if (nr["COLUMN_DEFAULT"] != DBNull.Value)
                col_definition += " DEFAULT (" + nr["COLUMN_DEFAULT"].ToString().Trim() + ") ";

            return col_definition;
        }

        /// <summary>
        /// Each schema table is checked and then each of its columns. Priorities 10, 9 and 8 later
        /// decide the fix order.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            InitGrid();

            DataTable SchemaTables = new DataTable();
            DataTable SchemaCols = new DataTable();
            dataTable dbTables = new dataTable();
            dataTable dbCols = new dataTable();

            try
            {
                Wait.ShowWait();

                // get schema database
                GetSchemaDB(out MDB_Filename);
                // Returning inside try still runs finally, which disposes everything and hides the
                // wait display.
                if (MDB_Filename == "")
                    return;

                if (!MSAccess.ConnectToAccessDatabase(ref dbConAccess, MDB_Filename)) // Άνοιγμα σύνδεσης στο αποσυμπιεσμένο database
                    return;

                // Βάζω το Schema στην Tables
                SchemaTables = Functions.OleDB.GetDatatable("select * from information_schema_tables order by table_name", dbConAccess);        
                // Βάζω το Schema στην Columns
                SchemaCols = Functions.OleDB.GetDatatable("select * from information_schema_columns order by column_name", dbConAccess);        

                // database οι tables και οι στήλες
                dbTables = new dataTable("select * from information_schema.tables order by table_name");
                dbCols = new dataTable("select * from information_schema.columns order by column_name");


                foreach (DataRow nrSchemaTables in SchemaTables.Rows)
                {
                    String SchemaTableName = nrSchemaTables["table_name"].ToString().Trim();
                    // Quotes are doubled because DataTable.Select takes a filter expression with
                    // quote-delimited literals, so a'b becomes a''b.
                    String SchemaTableFilter = SchemaTableName.Replace("'", "''");

                    // tables
                    if (dbTables.Select("table_name='" + SchemaTableFilter + "'").Length == 0)
                    {
                        GridAddRow(10, SchemaTableName, "", "TABLE_MISS", "Ο πίνακας δε βρέθηκε",null);
                    }

                    // Columns are checked even for a missing table, so each of its columns is also
                    // listed as COL_MISS.
                    DataRow[] drsSchemaCols = SchemaCols.Select("table_name='" + SchemaTableFilter + "'");
                    for (int i = 0; i < drsSchemaCols.Length; i++)
                    {
                        String SchemaColumnName = drsSchemaCols[i]["column_name"].ToString().Trim();

                        // Αν δε βρεθεί η στήλη
                        DataRow[] drsColsDb = dbCols.Select("table_name='" + SchemaTableFilter + "' and column_name='" + SchemaColumnName.Replace("'", "''") + "'");
                        if (drsColsDb.Length == 0)
                        {
                            GridAddRow(9, SchemaTableName, SchemaColumnName, "COL_MISS", "Η στήλη δε βρέθηκε", drsSchemaCols[i]);
                        }
                        else
                        {
                            bool col_changed = false;
                            // Equals compares the boxed values: DBNull on both sides counts as
                            // equal, while a value on only one side counts as a change.
                            if (!drsSchemaCols[i]["is_nullable"].Equals(drsColsDb[0]["is_nullable"]))
                                col_changed = true;
                            if (!drsSchemaCols[i]["data_type"].Equals(drsColsDb[0]["data_type"]))
                                col_changed = true;
                            if (!drsSchemaCols[i]["character_maximum_length"].Equals(drsColsDb[0]["character_maximum_length"]))
                                col_changed = true;
                            if (!drsSchemaCols[i]["numeric_precision"].Equals(drsColsDb[0]["numeric_precision"]))
                                col_changed = true;
                            if (!drsSchemaCols[i]["numeric_scale"].Equals(drsColsDb[0]["numeric_scale"]))
                                col_changed = true;
                            if (!drsSchemaCols[i]["datetime_precision"].Equals(drsColsDb[0]["datetime_precision"]))
                                col_changed = true;

                            if (col_changed)
                            {
                                GridAddRow(8, SchemaTableName, SchemaColumnName, "COL_DIFF", "Η στήλη είναι διαφορετικού τύπου", drsSchemaCols[i]);
                            }
                        }
                    }
                }



                // Closed only on success; finally disposes the connection in every case and nulls
                // the field, which the next connect tolerates.
                dbConAccess.Close();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                dbTables.Dispose();
                dbCols.Dispose();
                SchemaTables.Dispose();
                SchemaCols.Dispose();
                dbConAccess.Dispose();
                dbConAccess = null;
                Wait.HideWait();
            }

        }

        /// <summary>
        /// Applies the ticked grid rows. Table creations run first, then column additions, then
        /// alterations, because adding a column needs its table.
        /// </summary>
        private void btnFix_Click(object sender, EventArgs e)
        {
            try
            {
                // Sort by priority desc
                DataView dv = new DataView(dtGrid, "", "priority desc", DataViewRowState.CurrentRows);
                // ToTable copies the rows in the view's sort order; iterating dtGrid directly
                // would follow insertion order.
                DataTable dt = dv.ToTable();

                foreach (DataRow nr in dt.Rows)
                {
                    // Unticked rows and a null fix cell are skipped, and unknown error types fall
                    // to default.
                    if (nr["fix"] != DBNull.Value)
                        if ((bool)nr["fix"] == true)
                        {
                            switch (nr["error_type"].ToString().ToUpper().Trim())
                            {
                                case "TABLE_MISS":
                                    FixTableAdd(nr["table_name"].ToString());
                                    break;

                                case "COL_MISS":
                                    FixColAdd(nr["table_name"].ToString(), nr["column_name"].ToString(), nr["col_def"].ToString());
                                    break;

                                case "COL_DIFF":
                                    FixColAlter(nr["table_name"].ToString(), nr["column_name"].ToString(), nr["col_def"].ToString());
                                    break;

                                default:
                                    break;
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                // Only FixTableAdd can throw to here, since the column fixes swallow their own
                // errors. Rows after the failing one are then not applied.
                if (ShowErrorMessages)
                    Errors.ShowErrorMessage(ex);
            }
            finally
            {
                // The grid is cleared whether or not the fixes worked, so a new check is needed to
                // see what remains.
                InitGrid();
                Wait.HideWait();
            }
        }

        /// <summary>
        /// CREATE TABLE needs at least one column, so the new table gets an identity id with a
        /// clustered primary key named PK_ plus the table name. Its other columns arrive through
        /// COL_MISS rows. Closing brackets are doubled to stay inside the bracketed identifier.
        /// </summary>
        private void FixTableAdd(String TableName)
        {
            String safeName = TableName.Replace("]", "]]");
            Functions.ExecuteNonQuery(@"CREATE TABLE dbo.[" + safeName + "] ( id int NOT NULL IDENTITY (1, 1) )");
            Functions.ExecuteNonQuery(@"ALTER TABLE dbo.[" + safeName + "] ADD CONSTRAINT  [PK_" + safeName + "] PRIMARY KEY CLUSTERED  (id) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] ");           
        }

        private void FixColAdd(String TableName, String colName, String colDef)
        {
            try
            {
                // Any failure, such as the column already existing, is swallowed so the remaining
                // rows still run.
                Functions.ExecuteNonQuery(@"ALTER TABLE [" + TableName.Trim().Replace("]", "]]") + "]  ADD [" + colName.Trim().Replace("]", "]]") + "] " + colDef.Trim());                
            }
            catch
            { }
        }

        private void FixColAlter(String TableName, String colName, String colDef)
        {
            try
            {
                // ALTER COLUMN does not accept a DEFAULT clause, so only the type part is used.
                String typeDef = colDef;
                // Ordinal search matches the exact text GetColDefinition writes, so "int NOT NULL
                // DEFAULT (0) " becomes "int NOT NULL".
                int defPos = typeDef.IndexOf(" DEFAULT (", StringComparison.Ordinal);
                if (defPos >= 0)
                    typeDef = typeDef.Substring(0, defPos);
                Functions.ExecuteNonQuery(@"ALTER TABLE [" + TableName.Trim().Replace("]", "]]") + "]  ALTER COLUMN [" + colName.Trim().Replace("]", "]]") + "] " + typeDef.Trim());
            }
            catch
            { }
        }


        /// <summary>
        /// Replaces all rows of table_name with the rows of the Access table named dbo_ plus
        /// table_name, so MDB_Filename must already be set by a check. Values are copied by column
        /// name, so every source column must exist in the target.
        /// </summary>
        private static void ImportTableData(String table_name)
        {
            System.Data.OleDb.OleDbConnection dbConAccess = new System.Data.OleDb.OleDbConnection();
            if (!MSAccess.ConnectToAccessDatabase(ref dbConAccess, MDB_Filename)) // Άνοιγμα σύνδεσης στο αποσυμπιεσμένο database
                return;

            DataTable dbMemSchema = Functions.OleDB.GetDatatable("select * from dbo_" + table_name, dbConAccess);
            // Deletion comes before the copy, so a failure afterwards leaves the target table
            // empty.
            Functions.ExecuteNonQuery("delete from [" + table_name.Replace("]", "]]") + "]");

            dataTable dt = new dataTable("select * from [" + table_name.Replace("]", "]]") + "]");
            foreach (DataRow nrFrom in dbMemSchema.Rows)
            {
                DataRow nrTo = dt.NewRow();
                for (int i = 0; i < dbMemSchema.Columns.Count; i++)
                {
                    String columnName = dbMemSchema.Columns[i].ColumnName;
                    nrTo[columnName] = nrFrom[columnName];
                }
                dt.Rows.Add(nrTo);
            }
            dt.Save();

        }


    }
}
