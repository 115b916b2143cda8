/*
 * Lets the print forms be edited in the grid and writes changes back row by row, matching rows by
 * their code. SaveRows deletes, inserts or updates each changed row. It then accepts the table's
 * changes, so the next save does not repeat them.
 */
namespace evvoVo
{
    /// <summary>
    /// Print forms (print_forms, read by QUALATRA.Print.PrintClass by code): edited in the grid, saved with Save.
    /// Text is what a text form prints (its f_details, with the print variables).
    /// </summary>
    public class frmPrintFormsManagement : ManagementForm
    {
        public frmPrintFormsManagement()
        {
            this.Text = "Utskriftsformulär";
            SetColumns("code", "Kod", "description", "Namn", "form_type", "Typ", "facility", "Anläggning", "f_details", "Text");
        }

        protected override string SelectSql
        {
            get { return "select code, description, form_type, facility, f_details from print_forms order by code"; }
        }

        protected override string DeleteTable
        {
            get { return "print_forms"; }
        }

        protected override string KeyColumn
        {
            get { return "code"; }
        }

        /// <summary>print_forms has no key column: each change is written by its (original) code.</summary>
        protected override void SaveRows()
        {
            foreach (System.Data.DataRow row in Table.Rows)
            {
                // A deleted DataRow only allows its Original version to be read, so the code to
                // delete by comes from there.
                if (row.RowState == System.Data.DataRowState.Deleted)
                {
                    DialogForm.Execute("delete from print_forms where code=@p0", row["code", System.Data.DataRowVersion.Original]);
                    continue;
                }
                // @p4 is the code as loaded, so a row whose code was edited is still found. A form
                // changed from code 5 to 7 is written with where code=5. Added rows have no
                // original version, so @p4 stays null and only the update reads it.
                object[] values = { row["code"], row["description"], row["form_type"], row["facility"], row.RowState == System.Data.DataRowState.Added ? null : row["code", System.Data.DataRowVersion.Original], row["f_details"] };
                if (row.RowState == System.Data.DataRowState.Added)
                {
                    DialogForm.Execute("insert into print_forms (code, description, form_type, facility, f_details) values (@p0, @p1, @p2, @p3, @p5)", values);
                }
                else if (row.RowState == System.Data.DataRowState.Modified)
                {
                    DialogForm.Execute("update print_forms set code=@p0, description=@p1, form_type=@p2, facility=@p3, f_details=@p5 where code=@p4", values);
                }
            }
            Table.AcceptChanges();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            EditInGrid();
            gridView.Columns["facility"].ColumnEdit = FacilityLookUp();
            base.OnLoad(e);
        }
    }
}
