/*
 * Shows a fixed list of skin names in a list box docked to the left. It preselects the current
 * shared skin and applies a newly selected one at once.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QUALATRA.Core;

namespace evvoVo
{
    /// <summary>
    /// Settings panel "Themes": picks the application skin. The shared look-and-feel changes at
    /// once; _PrototypeForm writes the name to the registry (Settings/Skin).
    /// </summary>
    public class ucSettingsSkins : PrototypeUserControl
    {
        /// <summary>
        /// Only these names are offered, in this order.
        /// </summary>
        private static readonly string[] skinNames = { "DevExpress Style", "DevExpress Dark Style", "Office 2013", "Office 2016 Colorful", "Office 2016 Dark", "Visual Studio 2013 Light", "Visual Studio 2013 Dark", "Black", "Blue", "Caramel", "Lilian", "Seven Classic" };
        private ListBoxControl lbSkins;

        public ucSettingsSkins()
        {
            this.Name = "ucSettingsSkins";
            lbSkins = new ListBoxControl { Dock = DockStyle.Left, Width = 250 };
            lbSkins.Items.AddRange(skinNames);
            lbSkins.SelectedItem = QUALATRA.Core.Controls.LookFeel.LookAndFeel.SkinName;
            lbSkins.SelectedIndexChanged += (s, e) =>
            {
                // Clearing the selection gives null, which is ignored, so the current skin stays
                // in use.
                if (lbSkins.SelectedItem != null)
                {
                    QUALATRA.Core.Controls.LookFeel.LookAndFeel.SetSkinStyle(lbSkins.SelectedItem.ToString());
                }
            };
            this.Controls.Add(lbSkins);
        }
    }
}
