/*
 * Shows the About and Contact texts in a read-only memo that fills a DialogForm. The OK button is
 * hidden, so Cancel is the only way to close. Each Show method first sets the caption and text,
 * then opens the dialog modally.
 */
using System.Reflection;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// Help menu: About (product, version, copyright from the assembly) and Contact (the
    /// assembly's company and the contact text of the resources).
    /// </summary>
    public class About : DialogForm
    {
        private MemoEdit txtInfo;

        public About()
        {
            // Only the Cancel button remains; closing through it gives DialogResult.Cancel.
            btnOK.Visible = false;
            btnCancel.Text = "Stäng";
            this.ClientSize = new System.Drawing.Size(440, 220);
            // No fields were added, so the memo's top padding is the initial 12 pixels.
            txtInfo = AddFill(new MemoEdit());
            txtInfo.Properties.ReadOnly = true;
        }

        private static string Attribute<T>(System.Func<T, string> value) where T : System.Attribute
        {
            // GetExecutingAssembly is the assembly holding this class. A missing attribute yields
            // "" rather than throwing.
            T attribute = Assembly.GetExecutingAssembly().GetCustomAttribute<T>();
            return attribute == null ? "" : value(attribute);
        }

        public void ShowAbout()
        {
            this.Text = QUALATRA.Core.Resources.localizeString("Om", "btnAbout");
            txtInfo.EditValue = Attribute<AssemblyProductAttribute>(a => a.Product) + System.Environment.NewLine
                + "Version " + Assembly.GetExecutingAssembly().GetName().Version + System.Environment.NewLine
                + Attribute<AssemblyCopyrightAttribute>(a => a.Copyright);
            ShowDialog();
        }

        public void ShowContact()
        {
            this.Text = QUALATRA.Core.Resources.localizeString("Kontakt", "btnContact");
            txtInfo.EditValue = Attribute<AssemblyCompanyAttribute>(a => a.Company) + System.Environment.NewLine
                + QUALATRA.Core.Resources.localizeString("", "msgContactInformation");
            ShowDialog();
        }
    }
}
