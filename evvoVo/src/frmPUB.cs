/*
 * Shows one location's terms text with up to two linked documents, and lets the user approve only
 * after ticking a checkbox. The int constructor fills the form through LoadLocationTerms and then
 * gives the approve button its own skin. Checking or unchecking the box runs SetApproveButton,
 * which recolors the button and decides whether it is enabled. Clicking a link passes the document
 * id stored in that link's Tag to frmShowNDA.ShowGDPR.
 */
using System;
using System.Windows.Forms;
using QUALATRA.Core;
using DevExpress.XtraEditors;
using System.Drawing;

namespace evvoVo
{
    public partial class frmPUB : _PrototypeForm
    {
        public frmPUB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// location is used as the id of the locations row whose terms are shown.
        /// </summary>
        public frmPUB(int location)
        {
            InitializeComponent();

            LoadLocationTerms(location);

            btnApprove.LookAndFeel.UseDefaultLookAndFeel = false;
            btnApprove.LookAndFeel.TouchUI = true;
            btnApprove.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            btnApprove.LookAndFeel.SkinName = "DevExpress Style";
            // The designer creates btnApprove disabled and nothing before this line enables it, so
            // a new form starts gray.
            if (btnApprove.Enabled)
            {
                btnApprove.LookAndFeel.SkinMaskColor = Color.LawnGreen;
                btnApprove.LookAndFeel.SkinMaskColor2 = Color.LawnGreen;
            }
            else
            {
                btnApprove.LookAndFeel.SkinMaskColor = Color.Gray;
                btnApprove.LookAndFeel.SkinMaskColor2 = Color.Gray;
            }
        }

        /// <summary>
        /// Returns whether the checkbox is checked and recolors the button to match; the caller
        /// assigns the result to Enabled.
        /// </summary>
        private bool SetApproveButton()
        {
            var outcome = false;

            if (checkApproveTerms.Checked) outcome = true;
            
            if (outcome)
            {
                btnApprove.LookAndFeel.SkinMaskColor = Color.LawnGreen;
                btnApprove.LookAndFeel.SkinMaskColor2 = Color.LawnGreen;
            }
            else
            {
                btnApprove.LookAndFeel.SkinMaskColor = Color.Gray;
                btnApprove.LookAndFeel.SkinMaskColor2 = Color.Gray;
            }

            return outcome;
        }

        private void LoadLocationTerms(int id)
        {
            // If no row matches, the designer defaults stay, so both link panels remain visible
            // with the placeholder captions.
            var rs = new QUALATRA.Data.dataTable(string.Format("select terms,terms_doc_1,terms_doc_2,(select n.description from nda n where n.id=terms_doc_1) 'doc1',(select n.description from nda n where n.id=terms_doc_2) 'doc2' from locations where id={0}", id));
            if (rs.Rows.Count > 0)
            {
                var row = rs.Rows[0];

                txtTerms.Text = row["terms"].ToString();

                var doc1 = 0;
                // A null or non-numeric value throws and leaves doc1 at 0, which hides the first
                // link panel.
                try { doc1 = Convert.ToInt32(row["terms_doc_1"]); }
                catch { }
                if (doc1 > 0)
                {
                    linkDocument1.Text = row["doc1"].ToString().Trim();
                    // The id replaces the designer's Tag as a string, and the OpenLink handler
                    // converts it back to an int.
                    linkDocument1.Tag = doc1.ToString();
                }
                else
                    panelLink1.Visible = false;

                var doc2 = 0;
                try { doc2 = Convert.ToInt32(row["terms_doc_2"]); }
                catch { }
                if (doc2 > 0)
                {
                    linkDocument2.Text = row["doc2"].ToString().Trim();
                    linkDocument2.Tag = doc2.ToString();
                }
                else
                    panelLink2.Visible = false;
            }
        }

        private void frmPUB_Load(object sender, EventArgs e)
        {
        }

        private void linkDocument1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Handled is set so the editor does not open the link text itself.
            e.Handled = true;
            frmShowNDA.ShowGDPR(Convert.ToInt32(linkDocument1.Tag), "", "", "");
        }

        private void linkDocument2_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            e.Handled = true;
            frmShowNDA.ShowGDPR(Convert.ToInt32(linkDocument2.Tag), "", "", "");
        }

        private void checkApproveTerms_CheckedChanged(object sender, EventArgs e)
        {
            btnApprove.Enabled = SetApproveButton();
        }
    }
}
