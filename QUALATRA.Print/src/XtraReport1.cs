using System.Drawing;
using DevExpress.XtraReports.UI;

namespace QUALATRA.Print
{
    /// <summary>
    /// Report of one label holding a whole text form, used by PrintClass.Print2 to send text
    /// files to the screen, Excel, Word or a named printer. A fixed-pitch font keeps the
    /// columns of the text form in line.
    /// </summary>
    public class XtraReport1 : XtraReport
    {
        private DetailBand Detail;
        public XRLabel xrLabel1;

        public XtraReport1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrLabel1 = new XRLabel();
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Font = new Font("Courier New", 9F);
            this.xrLabel1.Location = new Point(0, 0);
            this.xrLabel1.Size = new Size(650, 25);
            this.xrLabel1.CanGrow = true;
            this.xrLabel1.WordWrap = false;
            this.Detail.Name = "Detail";
            this.Detail.Height = 25;
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel1 });
            this.Bands.AddRange(new Band[] { this.Detail });
        }
    }
}
