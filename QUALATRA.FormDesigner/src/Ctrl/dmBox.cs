/*
 * Renders a string as a row of fixed-pitch cells. Each character gets its own disabled Label,
 * GridWidth pixels wide, placed side by side inside a white bordered PictureBox that fills the
 * control. Setting Text, GridWidth, WidthFixed or Alignment rebuilds every label through
 * drawLabels and resizes the control to the total cell width. WidthFixed pads or cuts the text to
 * that many cells, and Alignment picks left, centred or right placement within them. Variable
 * keeps a bound name in Tag, and IsDataField reports whether one is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QUALATRA.FormDesigner.Ctrl
{
    public class dmBox : System.Windows.Forms.UserControl
    {
        public bool FontDotMatrixBold = false;
        public bool FontDotMatrixCondensed = false;
        public bool FontDotMatrixDoubleWidth = false;
        public bool FontDotMatrixDoubleHeight = false;

        /// <summary>
        /// Number of cells to pad or cut the text to; -1, or any value of zero or less, leaves the
        /// text at its own length.
        /// </summary>
        private int fixedWidth = -1;

        private System.Windows.Forms.PictureBox boxArea;
        private Container components = null;
        /// <summary>
        /// 1 centres and 2 right-aligns within fixedWidth; any other value leaves the text
        /// left-aligned.
        /// </summary>
        private int TextAlign;
        private Control drawArea;

        public dmBox()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.boxArea = new PictureBox();
            this.SuspendLayout();
            this.boxArea.BackColor = Color.White;
            this.boxArea.BorderStyle = BorderStyle.FixedSingle;
            this.boxArea.Dock = DockStyle.Fill;
            this.boxArea.Location = new System.Drawing.Point(0, 0);
            this.boxArea.Name = "boxArea";
            this.boxArea.Size = new System.Drawing.Size(184, 24);
            this.boxArea.TabIndex = 0;
            this.boxArea.TabStop = false;
            this.Controls.Add(this.boxArea);
            this.Name = "dmBox";
            this.Size = new System.Drawing.Size(184, 24);
            this.Load += new System.EventHandler(this.dmBox_Load);
            this.SizeChanged += new System.EventHandler(this.dmBox_SizeChanged);
            this.FontChanged += new System.EventHandler(this.dmBox_FontChanged);
            this.BackColorChanged += new System.EventHandler(this.dmBox_BackColorChanged);
            this.ResumeLayout(false);
        }

        private void dmBox_FontChanged(object sender, System.EventArgs e)
        {
        }
        private void dmBox_BackColorChanged(object sender, System.EventArgs e)
        {
            // The new colour is copied to the box and to every character label, so the cells do
            // not keep the old background.
            this.boxArea.BackColor = ((Control)sender).BackColor;
            foreach (Control ctrl in this.boxArea.Controls)
            {
                ctrl.BackColor = ((Control)sender).BackColor;
            }
        }
        private void dmBox_SizeChanged(object sender, System.EventArgs e)
        {
        }

        private void dmBox_Load(object sender, System.EventArgs e)
        {
            this.boxArea.Visible = true;
            this.boxArea.Enabled = false;
        }

        float gridW = 10;
        float gridH = 10;

        private void drawLabels()
        {
            // Labels are always placed inside the PictureBox, so they sit over its border and
            // white fill.
            drawArea = boxArea;


            string text = this.Text;

            // The children are copied out before Clear, so the loop disposes the old labels
            // without walking a collection that is being emptied.
            Control[] oldLabels = new Control[drawArea.Controls.Count];
            drawArea.Controls.CopyTo(oldLabels, 0);
            drawArea.Controls.Clear();
            foreach (Control oldLabel in oldLabels)
            {
                oldLabel.Dispose();
            }

            float Xloc = 0;
            
            if (this.fixedWidth > 0)
            {
                if (this.TextAlign == 1)
                {
                    // Example: fixedWidth 10 and "abc" give (10-3)/2+3 = 6, so PadLeft makes "
                    // abc" and the PadRight below makes "   abc    ".
                    int padding = ((fixedWidth - text.Length) / 2) + text.Length;
                    text = text.PadLeft(padding, ' ');
                }
                else if (this.TextAlign == 2)
                {
                    text = text.PadLeft(fixedWidth, ' ');
                }
                
                // Text longer than fixedWidth is not padded by any step and is cut to its first
                // fixedWidth characters.
                text = text.PadRight(fixedWidth, ' ');
                text = text.Substring(0, fixedWidth);
            }

            for (int i = 0; i < text.Length; i++)
            {
                Label char_label = new Label();
                char_label.BackColor = drawArea.BackColor;
                char_label.Height = drawArea.Height;
                char_label.Font = this.Font;
                char_label.ForeColor = this.ForeColor;
                char_label.Width = Convert.ToInt32(gridW);
                char_label.Top = 0;
                // Each cell starts where the previous one ended; for example, with gridW 10 the
                // cells start at 0, 10, 20.
                char_label.Left = Convert.ToInt32(Xloc);
                Xloc += gridW;

                // Character code 1 is drawn as "<" and keeps the default label alignment instead
                // of MiddleCenter.
                if (text[i] == (char)1)
                {
                    char_label.Text = "<";
                }
                else
                {
                    char_label.Text = text[i].ToString();
                    char_label.TextAlign = ContentAlignment.MiddleCenter;
                }
                char_label.Enabled = false;
                drawArea.Controls.Add(char_label);
            }

            // The control's width becomes the sum of the cell widths, for example 5 characters at
            // 10 pixels give 50.
            this.Width = Convert.ToInt32(Xloc);

        }


        /// <summary>
        /// Rebuilds the labels instead of only repainting; it hides the inherited Refresh, so a
        /// call made through a Control reference runs the base version instead.
        /// </summary>
        public void Refresh()
        {
            this.drawLabels();
        }
       
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // Trailing spaces are removed before storing, so they never become cells unless
                // WidthFixed pads them back.
                string text = value.ToString().TrimEnd();
                base.Text = text;
                this.drawLabels();
            }
        }

        public float GridWidth
        {
            get { return gridW; }
            set 
            { 
                gridW = value;
                this.drawLabels();
            }
        }

        public int WidthFixed {
            get { return fixedWidth; }
            set { fixedWidth = value; this.drawLabels();  }
        }

        public int Alignment
        {
            get { return TextAlign; }
            set { TextAlign = value; this.drawLabels(); }
        }

        public object Variable
        {
            get { return this.Tag; }
            set { this.Tag = value; }
        }

        public bool IsDataField
        {
            get
            {
                bool IsData = false;
                // True only when Tag holds something whose text is not blank after trimming.
                if (this.Variable != null && this.Variable.ToString().Trim() != "")
                {
                    IsData = true;
                }
                return IsData;
            }
        }

    }
}
