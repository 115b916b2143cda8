/*
 * Builds a report with one detail band holding a single 650 by 850 picture box that zooms its
 * image to fit; callers set the picture through the public field.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace QUALATRA.Print
{
    /// <summary>
    /// Report of one picture box, used by Preview.Picture to preview and print an image file.
    /// </summary>
    public class XtraReportPhoto : XtraReport
    {
        private DetailBand Detail;
        public XRPictureBox xrPictureBox1;

        public XtraReportPhoto()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Location = new Point(0, 0);
            this.xrPictureBox1.Size = new Size(650, 850);
            this.xrPictureBox1.Sizing = ImageSizeMode.ZoomImage;
            this.Detail.Name = "Detail";
            this.Detail.Height = 850;
            this.Detail.Controls.AddRange(new XRControl[] { this.xrPictureBox1 });
            this.Bands.AddRange(new Band[] { this.Detail });
        }
    }
}
