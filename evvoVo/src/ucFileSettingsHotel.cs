using System;
using QUALATRA.Core;
using QUALATRA.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace evvoVo
{
    public partial class ucFileSettingsHotel : PrototypeUserControl
    {
        public ucFileSettingsHotel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tag names the form to open. A name without '+' gets the "evvoVo+" prefix, so
        /// "frmCompany" opens "evvoVo+frmCompany". A missing tag or any failure is silently
        /// ignored.
        /// </summary>
        private void lblLink_OpenLink(object sender, OpenLinkEventArgs e)
        {
            e.Handled = true;
            var ctl = sender as HyperLinkEdit;
            try
            {
                string tag = "";
                try
                {
                    tag = ctl.Tag.ToString().Trim();
                }
                catch
                {
                }

                if (tag != "")
                {
                    if (tag.IndexOf('+') < 0)
                    {
                        tag = "evvoVo+" + tag;
                    }

                    QUALATRA.Core.Controls.ShowForm(tag);
                }
            }
            catch
            {
            }
        }
    }
}
