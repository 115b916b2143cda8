/*
 * Base for small modal dialogs that build their layout in code. Subclasses call AddField in order,
 * and each field lands at nextTop and grows the form. AddFill can then dock one control in the
 * space left under the fields. OK goes through OnOK to the overridable Save and closes only on
 * success. The static Query, Scalar and Execute each open and close their own connection and bind
 * values positionally as @p0, @p1 and so on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using QUALATRA.Core;

namespace evvoVo
{
    /// <summary>
    /// Shared modal dialog of the small editors and pickers (frmTerminal, frmTask, frmInputBox, …):
    /// captioned fields stacked top-down and OK / Cancel at the bottom. Also runs the dialogs' SQL
    /// with parameters (@p0, @p1, … in order of the values).
    /// </summary>
    public class DialogForm : _PrototypeForm
    {
        protected DevExpress.XtraEditors.PanelControl panelButtons;
        protected DevExpress.XtraEditors.SimpleButton btnOK;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// This is the y position of the next field. It starts at 12 and grows by the field height
        /// plus 8 for each AddField.
        /// </summary>
        private int nextTop = 12;

        public DialogForm()
        {
            panelButtons = new DevExpress.XtraEditors.PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            btnOK = new DevExpress.XtraEditors.SimpleButton { Text = "OK", Name = "btnOK", Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnCancel = new DevExpress.XtraEditors.SimpleButton { Text = "Avbryt", Name = "btnCancel", Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => OnOK();
            // Esc triggers this button through CancelButton. The button's own DialogResult already
            // closes the modal form, and the handler sets the same result.
            btnCancel.Click += (s, e) => { this.DialogResult = DialogResult.Cancel; };
            panelButtons.Controls.Add(btnOK);
            panelButtons.Controls.Add(btnCancel);
            this.Controls.Add(panelButtons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(440, 60);
            // Enter clicks OK. btnOK has no DialogResult, so the form closes only when OnOK
            // assigns one.
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Name = GetType().Name;
            // The buttons are right-aligned on every layout pass: Cancel sits 10 px from the
            // panel's right edge, and OK sits 8 px left of Cancel.
            this.Layout += (s, e) =>
            {
                btnCancel.Location = new Point(panelButtons.Width - btnCancel.Width - 10, 8);
                btnOK.Location = new Point(btnCancel.Left - btnOK.Width - 8, 8);
            };
        }

        /// <summary>OK: saves (when Save says so) and closes with DialogResult.OK.</summary>
        protected virtual void OnOK()
        {
            try
            {
                // A false return or an exception leaves the dialog open. An exception is shown to
                // the user first.
                if (!Save())
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>Writes the dialog's data; false keeps the dialog open.</summary>
        protected virtual bool Save()
        {
            return true;
        }

        /// <summary>Adds a captioned field below the previous one.</summary>
        protected T AddField<T>(string caption, T control, int height = 20) where T : Control
        {
            // The label starts 3 px lower so its text lines up with the control's text.
            var label = new DevExpress.XtraEditors.LabelControl { Text = caption, Location = new Point(12, nextTop + 3), AutoSize = true };
            control.Location = new Point(140, nextTop);
            // Subtracting 152 leaves a 12 px right margin. At the default width of 440, the
            // control is 288 px wide.
            control.Size = new Size(ClientSize.Width - 152, height);
            control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(label);
            this.Controls.Add(control);
            nextTop += height + 8;
            // For a first field of height 20, nextTop becomes 40 and the client height becomes 40
            // + 4 + 40 = 84.
            this.ClientSize = new Size(ClientSize.Width, nextTop + 4 + panelButtons.Height);
            return control;
        }

        /// <summary>A control filling the space between the fields and the buttons (grid, memo, picture).</summary>
        protected T AddFill<T>(T control) where T : Control
        {
            control.Dock = DockStyle.Fill;
            // The top padding equals nextTop, so the docked control starts below the fields.
            // AddFill therefore belongs after the last AddField.
            this.Padding = new Padding(0, nextTop, 0, 0);
            this.Controls.Add(control);
            // Docking follows z-order and the front control docks last. Bringing this control to
            // the front makes it take only the space the bottom button panel leaves.
            control.BringToFront();
            return control;
        }

        protected static DevExpress.XtraEditors.LookUpEdit LookUp(DataTable source, string display, string value)
        {
            var lookUp = new DevExpress.XtraEditors.LookUpEdit();
            lookUp.Properties.DataSource = source;
            lookUp.Properties.DisplayMember = display;
            lookUp.Properties.ValueMember = value;
            // With an empty NullText, no selection shows as a blank box.
            lookUp.Properties.NullText = "";
            return lookUp;
        }

        private static SqlCommand Command(SqlConnection con, string sql, object[] values)
        {
            var cmd = new SqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
            {
                // Value i is bound as @pi, so Query("... @p0 ... @p1", a, b) binds a then b. A
                // null value is sent as SQL NULL.
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        public static DataTable Query(string sql, params object[] values)
        {
            var dt = new DataTable();
            using (var con = new SqlConnection(QUALATRA.Data.Database.connectionString))
            {
                con.Open();
                // A query with no rows returns an empty table, not null.
                new SqlDataAdapter(Command(con, sql, values)).Fill(dt);
            }
            return dt;
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var con = new SqlConnection(QUALATRA.Data.Database.connectionString))
            {
                con.Open();
                // This returns the first column of the first row. No rows gives null, and a NULL
                // value gives DBNull.
                return Command(con, sql, values).ExecuteScalar();
            }
        }

        public static void Execute(string sql, params object[] values)
        {
            using (var con = new SqlConnection(QUALATRA.Data.Database.connectionString))
            {
                con.Open();
                // The affected-row count is discarded.
                Command(con, sql, values).ExecuteNonQuery();
            }
        }
    }
}
