/*
 * Adds hyperlinks stacked down the panel and opens the form named by a link's tag when it is
 * clicked.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using QUALATRA.Core;

namespace evvoVo
{
    /// <summary>
    /// Shared settings panel of links, as ucFileSettingsFacilities: each link's Tag is a form key
    /// opened by QUALATRA.Core.Controls.ShowForm ("evvoVo+" is added to a key without '+').
    /// </summary>
    public class LinksUserControl : PrototypeUserControl
    {
        /// <summary>
        /// Top of the next link: the first sits at 30 and each AddLink moves the next down by 28,
        /// giving 30, 58, 86 in the order added.
        /// </summary>
        private int nextTop = 30;

        protected HyperLinkEdit AddLink(string caption, string tag)
        {
            HyperLinkEdit link = new HyperLinkEdit();
            link.EditValue = caption;
            // With no '+', IndexOf gives -1 and the whole tag is used; "evvoVo+frmX" gives
            // "hlfrmX".
            link.Name = "hl" + tag.Substring(tag.IndexOf('+') + 1);
            link.Location = new Point(30, nextTop);
            link.Size = new Size(250, 18);
            link.Properties.Appearance.ForeColor = Color.Blue;
            link.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            link.TabStop = false;
            link.Tag = tag;
            link.OpenLink += lblLink_OpenLink;
            this.Controls.Add(link);
            nextTop += 28;
            return link;
        }

        private void lblLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marks the click handled so the editor's default link opening is skipped; any error
            // from ShowForm is swallowed, so a bad tag does nothing visible.
            e.Handled = true;
            try
            {
                string tag = ((HyperLinkEdit)sender).Tag.ToString().Trim();
                if (tag.IndexOf('+') < 0)
                {
                    tag = "evvoVo+" + tag;
                }
                QUALATRA.Core.Controls.ShowForm(tag);
            }
            catch
            {
            }
        }
    }
}
