/*
 * Shows grouped hyperlinks whose Tag holds a form name; all of them share one handler that turns
 * the Tag into a qualified name and passes it to QUALATRA.Core.Controls.ShowForm.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QUALATRA.Core;

namespace evvoVo
{
    public partial class ucFileSettingsGeneral : PrototypeUserControl
    {
        public ucFileSettingsGeneral()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting Handled stops the editor's own link opening, so only ShowForm acts on the click;
        /// any exception is swallowed.
        /// </summary>
        private void lblLink_OpenLink(Object sender, OpenLinkEventArgs e)
        {
            e.Handled = true;
            HyperLinkEdit oLinkEdit = sender as HyperLinkEdit;

            try
            {
                string strTag = "";

                try
                {
                    // A null sender or Tag throws here and leaves strTag empty, so nothing is
                    // shown.
                    strTag = oLinkEdit.Tag.ToString().Trim();
                }
                catch { }

                if (strTag != "")
                {
                    // Tags without '+' get the "evvoVo+" prefix, so "frmClientsManagement"
                    // becomes "evvoVo+frmClientsManagement"; tags already holding '+' pass
                    // unchanged.
                    if (strTag.IndexOf('+') < 0)
                    {
                        strTag = "evvoVo+" + strTag;
                    }

                    QUALATRA.Core.Controls.ShowForm(strTag);
                }
            }
            catch { }
        }
    }
}
