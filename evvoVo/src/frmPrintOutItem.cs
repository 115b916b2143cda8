using System;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// Adds a printout to a facility: the print form (print_forms code) and the printer. The
    /// caller's PrintOutItem gets both on OK; PrintOut stays 0 when cancelled.
    /// </summary>
    public class frmPrintOutItem : DialogForm
    {
        private PrintOutItem item;
        private LookUpEdit luePrintOut;
        private ComboBoxEdit cbPrinter;

        public frmPrintOutItem(int facility, ref PrintOutItem printOutItem)
        {
            item = printOutItem;
            this.Text = "Utskrift";
            luePrintOut = AddField("Formulär", LookUp(Query("select code, description from print_forms where facility=@p0 or facility is null order by description", facility), "description", "code"));
            cbPrinter = AddField("Skrivare", new ComboBoxEdit());
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cbPrinter.Properties.Items.Add(printer);
            }
        }

        protected override bool Save()
        {
            int code;
            if (luePrintOut.EditValue == null || !int.TryParse(luePrintOut.EditValue.ToString(), out code))
            {
                return false;
            }
            item.PrintOut = code;
            item.Printer = cbPrinter.Text.Trim();
            return true;
        }
    }
}
