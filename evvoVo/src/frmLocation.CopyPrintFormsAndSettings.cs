/*
 * Copies per-location configuration from another location into the current one. The toolbar
 * handler asks for a source location and then asks separately about message templates and print
 * forms, reloading each list after its copy. ImportSettings runs in either case. Print forms are
 * copied row by row into new rows inside one transaction held on the shared Database object.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Utilities;

namespace evvoVo
{
    public partial class frmLocation : _PrototypeForm
    {
        /// <summary>
        /// Copies every print_forms row of fromFacility into new rows for toFacility, all committed
        /// together or rolled back on error.
        /// </summary>
        private void CopyFacilityPrintForms(int fromFacility, int toFacility)
        {
            dataTable dt = new dataTable(string.Format("select * from print_forms where facility={0}",fromFacility));
            try
            {
                Database.dTransaction = Database.dConnection.BeginTransaction();

                // The always-false filter gives an empty table with the print_forms columns, ready
                // to take new rows.
                dataTable n = new dataTable("select * from print_forms where 1=0");

                int code = 0;
                // New codes continue from the current maximum, e.g. max 40 with three source rows
                // gives codes 41, 42 and 43; a null result starts numbering at 1.
                object value = Functions.ExecuteScalar(@"select max(code) from print_forms");
                if (value != null) { code = Convert.ToInt32(value); }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow r = dt.Rows[i];
                    System.Data.DataRow nr = n.NewRow();
                    code++;
                    nr["code"] = code;
                    nr["description"] = r["description"];
                    nr["form_type"] = r["form_type"];
                    nr["doc_type"] = r["doc_type"];
                    nr["f_report_header"] = r["f_report_header"];
                    nr["f_report_footer"] = r["f_report_footer"];
                    nr["f_page_header"] = r["f_page_header"];
                    nr["f_page_footer"] = r["f_page_footer"];
                    nr["f_details"] = r["f_details"];
                    nr["codepage"] = r["codepage"];
                    nr["filedata"] = r["filedata"];
                    // Only the code and facility differ from the source row; all other copied
                    // columns are taken as they are.
                    nr["facility"] = toFacility;
                    n.Rows.Add(nr);
                }
                n.Save();
                Database.dTransaction.Commit();
            }
            catch (Exception e) 
            {
                try
                {
                    Database.dTransaction.Rollback();
                }
                catch { }
                Errors.ShowErrorMessage(e);
            }
            finally
            {
                // Clears the shared transaction whether the copy committed or was rolled back.
                Database.dTransaction = null;
            }
        }

        private void btnCopySettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //  Copies settings from other location to this location.
            int locationCode = 0;
            using (frmCopyLocationSettings f = new frmCopyLocationSettings())
            {
                locationCode = f.selectLocation();
            }

            // A code of zero or less skips all copying and the settings import.
            if (locationCode > 0)
            {
                string message = Resources.GetString("msgCopyFacilityTemplates").ToString();
                if (Errors.ShowQuestionMessage(Resources.GetString("captionTemplates").ToString(), message) == System.Windows.Forms.DialogResult.Yes)
                {
                    CopyFacilitySmsTemplates(locationCode, CURRENT_ID);
                    CopyFacilityEmailTemplates(locationCode, CURRENT_ID);

                    // Reloads the lists so the copied templates appear on the form.
                    LoadSmsTemplates();
                    LoadEmailTemplates();
                }

                message = Resources.GetString("msgCopyPrintOuts").ToString();
                if (Errors.ShowQuestionMessage(Resources.GetString("captionPrintOuts").ToString(), message) == System.Windows.Forms.DialogResult.Yes)
                {
                    CopyFacilityPrintForms(locationCode, CURRENT_ID);
                    LoadFormsList();
                }
                // Runs whatever the answers to the two questions were.
                ImportSettings(locationCode);
            }
        }
    }
}
