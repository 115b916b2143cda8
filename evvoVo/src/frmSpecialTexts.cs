/*
 * Shows placeholder tokens like #VisitorName# with their descriptions on four tabs, and hides two
 * "..." labels.
 */
using System.Windows.Forms;

using QUALATRA.Core;
using QUALATRA.Data;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace evvoVo
{
    public partial class frmSpecialTexts : _PrototypeForm
    {
        public frmSpecialTexts()
        {
            InitializeComponent();

            // This must come after InitializeComponent, because the labels are null until it
            // creates them.
            label9.Visible = false;
            label9b.Visible = false;
        }
    }
}
