using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WinSign
{
	public class Sign : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timer1;

		private bool mouseDown = false; // Is the mouse currently down?		
		private Bitmap bitMap; // Bitmap to save as signature image
		private Bitmap backgroundImage; // Bitmap restored as background when the signature is cleared
		private string pixels = string.Empty; // Keeps track of the X coordinates while dragging the mouse
		private string lines = string.Empty; // Keeps track of the Y coordinates while dragging the mouse
		private System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();
		private System.Drawing.Imaging.ImageFormat imageFormat = System.Drawing.Imaging.ImageFormat.Bmp;
		private System.Drawing.Color penColor = System.Drawing.Color.Blue;
		private int penWidth = 4;
		private int requiredPoints = 20;

		#region Public Methods

		public Sign()
		{
			InitializeComponent();

            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

			// Setup background thread
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);

			// Remove annoying flicker when redrawing points
			DoubleBuffered = true;
		}

		private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			e.Result = createSignatureBitmap();
		}

		private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
            this.BackgroundImage = e.Result as Bitmap;

			Refresh();
		}

		protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)){ components.Dispose(); }
			
			base.Dispose(disposing);
		}

		#region Public Properties

		/// <summary>
		/// The file format that should be used when saving the signature. Default format is bmp
		/// </summary>
		public System.Drawing.Imaging.ImageFormat FileFormat { get { return imageFormat; } set { imageFormat = value; } }

		/// <summary>
		/// The bitmap of the signature
		/// </summary>
		public System.Drawing.Bitmap SignatureBitmap { get { return bitMap; } }

		/// <summary>
		/// The pen color to be used when drawing the signature. Default value is Color.Blue
		/// </summary>
		public System.Drawing.Color PenColor { get { return penColor; } set { penColor = value; } }

		/// <summary>
		/// The pen width to be used when drawing the signature. Default value is 4
		/// </summary>
		public int PenWidth { get { return penWidth; } set { penWidth = value; } }

		/// <summary>
		/// The number of points that must be drawn to make a valid signature. Default value is 20
		/// </summary>
		public int RequiredPoints { get { return requiredPoints; } set { requiredPoints = value; } }

		/// <summary>
		/// The image to use as a background while the user is signing
		/// </summary>
		public Bitmap BackgroundImageBitmap { get { return backgroundImage; } set { backgroundImage = value; } }

		/// <summary>
		/// Returns true if valid signature points have been created by the user
		/// </summary>
		public bool IsValid { get { return (pixels.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length >= RequiredPoints); } }

		#endregion

		#region Public Functions

		/// <summary>
		/// Clears any created signature
		/// </summary>
		public void ClearSignature()
		{
			pixels = string.Empty;
			lines = string.Empty;

			if (BackgroundImage != null)
            { BackgroundImage = null; }

			bitMap = null;

            if (backgroundImage != null)
			{ BackgroundImage = backgroundImage; }

			Refresh();
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Sign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Sign";
            this.Size = new System.Drawing.Size(429, 244);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Sign_MouseDown);
            this.MouseLeave += new System.EventHandler(this.Sign_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Sign_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Sign_MouseUp);
            this.ResumeLayout(false);

		}

		#endregion

		#endregion

		#region Mouse event overrides

		private void Sign_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Set as dragging
			mouseDown = true;			
			timer1.Start();

			// Add new point to the lists of coordinates
			int x = e.X;
			pixels += x.ToString() + ",";
			lines += e.Y.ToString() + ",";
		}

		private void Sign_MouseLeave(object sender, System.EventArgs e)
		{
			// Set as no longer dragging
			mouseDown = false;
			timer1.Stop();

			// Add an end of line value to the coordinates
			pixels += ",";
			lines += ",";
		}

		private void Sign_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{			
			// If dragging, add point to the lists of coordinates
			if (mouseDown)
			{
				// Add new point to the lists of coordinates
				int x = e.X;				
				pixels += x.ToString() + ",";				
				
				int y = e.Y;				
				lines += y.ToString() + ",";			
			}
		}

		private void Sign_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Set as no longer dragging
			mouseDown = false;
			timer1.Stop();

			// Process signature into image
			processSignature();

			// Add an end of line value to the coordinates
			pixels += ",";
			lines += ",";
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			processSignature();
		}
        // Background thread may still be processing the signature - only start it when it is idle
        private void processSignature()
        {
            if (!backgroundWorker.IsBusy)
            { backgroundWorker.RunWorkerAsync(); }
        }

        private Bitmap createSignatureBitmap()
        {
            return (Bitmap)ReflectionHelper.sg().ajv(ReflectionHelper.sh(), "", new object[] { this });
        }
        #endregion
	}
}
