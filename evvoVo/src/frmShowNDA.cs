/*
 * Loads a rich-text document by id from the nda table and shows it read-only in a borderless,
 * top-most form. The button that closes the form is recorded in the shared static ret. ShowNDA
 * shows the form modally on the calling thread, with the cancel and approve buttons. ShowNDANew,
 * ShowNDA2 and ShowGDPR put their arguments in static fields and start a new STA thread, where
 * ShowFormUI or ShowFormUI2 reads them back and shows a form that has only a close button.
 * ShowGDPRNew instead marshals onto this form's own UI thread through Invoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace evvoVo
{
    public class frmShowNDA : QUALATRA.Core._PrototypeForm
    {
        private IContainer components;

        /// <summary>
        /// One value is shared by every instance and entry point: only btnNo_Click and btnYes_Click
        /// write it, and the Show methods return it. No Show method resets it, so it keeps the last
        /// value written.
        /// </summary>
        private static DialogResult ret = DialogResult.No;

        /// <summary>
        /// CurrentNDA and the three button texts carry arguments from the static entry points to
        /// the thread procedures. An empty text keeps the caption the constructor set.
        /// </summary>
        private static int CurrentNDA = 0;
        private static string CancelTextButton = "";
        private static string CloseTextButton = "";
        private static string ApproveTextButton = "";

        /// <summary>
        /// Holds the most recently created display thread; each call to ShowNDANew, ShowNDA2 or
        /// ShowGDPR overwrites it.
        /// </summary>
        private static Thread mySTAThread = null;

        private DevExpress.XtraEditors.SimpleButton btnNdaCancel;
        private DevExpress.XtraEditors.SimpleButton btnNdaYesIAgree;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private DevExpress.XtraEditors.SimpleButton btnNdaClose;

        /// <summary>
        /// Replaces the designer captions with English ones. A Show method may then overwrite each
        /// one with a non-empty text from its caller.
        /// </summary>
        public frmShowNDA()
        {
            InitializeComponent();
            btnNdaClose.Text = "Close";
            btnNdaCancel.Text = "Cancel";
            btnNdaYesIAgree.Text = "I approve";
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            ret = DialogResult.No;
            Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            ret = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// Loads the text column of the row whose id equals nda as RTF. If ExecuteScalar yields
        /// null, the editor keeps its empty content.
        /// </summary>
        private void LoadNDA(int nda)
        {
            var value = QUALATRA.Data.Functions.ExecuteScalar(string.Format("select text from nda where id={0}", nda));
            if (value != null)
                richEditControl1.RtfText = value.ToString();
        }

        /// <summary>
        /// Stores the arguments, then starts ShowFormUI on a new thread to show the close-only,
        /// maximized form. It reads ret right after Start, without waiting for that thread.
        /// </summary>
        public static DialogResult ShowNDANew(int nda, string btnCancelText, string btnCloseText, string btnApproveText)
        {
            CurrentNDA = nda;
            CancelTextButton = btnCancelText;
            CloseTextButton = btnCloseText;
            ApproveTextButton = btnApproveText;
            mySTAThread = new Thread(new ThreadStart(ShowFormUI));
            try
            {
                // WinForms dialogs need a single-threaded apartment, and the apartment can only be
                // set before Start. A ThreadStateException here is shown in a message box, and the
                // thread is started anyway.
                mySTAThread.SetApartmentState(ApartmentState.STA);
            }
            catch (System.Threading.ThreadStateException ex)
            {
                MessageBox.Show(ex.Message);
            }
            mySTAThread.Start();

            return ret;
        }


        /// <summary>
        /// Shows the form modally on the calling thread with its cancel and approve buttons
        /// visible. Since ret is read after ShowDialog returns, it holds whatever the closing
        /// button wrote.
        /// </summary>
        public static DialogResult ShowNDA(int nda, string btnCancelText, string btnCloseText, string btnApproveText)
        {
            using (var frm = new frmShowNDA())
            {
                frm.LoadNDA(nda);

                frm.richEditControl1.EnableToolTips = false;
                frm.richEditControl1.ReadOnly = true;

                // Length throws on null, so callers pass an empty string to keep the default
                // caption.
                if (btnCancelText.Length > 0)
                    frm.btnNdaCancel.Text = btnCancelText;

                if (btnCloseText.Length > 0)
                    frm.btnNdaClose.Text = btnCloseText;

                if (btnApproveText.Length > 0)
                    frm.btnNdaYesIAgree.Text = btnApproveText;

                int height = 0;
                // A missing setting converts to 0, and a non-numeric one throws, which is
                // swallowed, so the designer height stays. For example, "900" sets Height to 900.
                try { height = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["NDA_WINDOW_HEIGHT"]); }
                catch { }
                if (height > 0)
                    frm.Height = height;

                int width = 0;
                try { width = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["NDA_WINDOW_WIDTH"]); }
                catch { }
                if (width > 0)
                    frm.Width = width;

                // TopMost is set only while the modal loop runs and is cleared once ShowDialog
                // returns.
                frm.TopMost = true;
                frm.ShowDialog();
                frm.TopMost = false;

                return ret;
            }
        }


        /// <summary>
        /// Same flow as ShowNDANew, but the thread runs ShowFormUI2, which also applies the
        /// configured window size.
        /// </summary>
        public static DialogResult ShowNDA2(int nda, string btnCancelText, string btnCloseText, string btnApproveText)
        {
            CurrentNDA = nda;
            CancelTextButton = btnCancelText;
            CloseTextButton = btnCloseText;
            ApproveTextButton = btnApproveText;
            mySTAThread = new Thread(new ThreadStart(ShowFormUI2));
            try
            {
                mySTAThread.SetApartmentState(ApartmentState.STA);
            }
            catch (System.Threading.ThreadStateException ex)
            {
                MessageBox.Show(ex.Message);
            }
            mySTAThread.Start();

            return ret;
        }

        /// <summary>
        /// Starts the same ShowFormUI thread as ShowNDANew but returns nothing to the caller.
        /// </summary>
        public static void ShowGDPR(int nda, string btnCancelText, string btnCloseText, string btnApproveText)
        {
            CurrentNDA = nda;
            CancelTextButton = btnCancelText;
            CloseTextButton = btnCloseText;
            ApproveTextButton = btnApproveText;
            mySTAThread = new Thread(new ThreadStart(ShowFormUI));
            try
            {
                mySTAThread.SetApartmentState(ApartmentState.STA);
            }
            catch (System.Threading.ThreadStateException ex)
            {
                MessageBox.Show(ex.Message);
            }
            mySTAThread.Start();
        }

        /// <summary>
        /// Stores nda and starts a thread with no apartment state set. That thread only calls back
        /// into this form through Invoke, so this form needs a window handle first.
        /// </summary>
        public void ShowGDPRNew(int nda)
        {
            CurrentNDA = nda;
            Thread thread = new Thread(new ThreadStart(ShowFormUINew));
            thread.Start();
        }

        /// <summary>
        /// Copies CurrentNDA once at start, so a later call that changes the static does not change
        /// the document loaded here.
        /// </summary>
        private static void ShowFormUI()
        {
            int nda = CurrentNDA;
            using (var frm = new frmShowNDA())
            {
                frm.LoadNDA(nda);

                // Only the close button stays visible, so btnYes_Click and btnNo_Click cannot run
                // and this form never changes ret.
                frm.btnNdaCancel.Visible = false;
                frm.btnNdaYesIAgree.Visible = false;
                frm.btnNdaClose.Visible = true;

                frm.richEditControl1.EnableToolTips = false;
                frm.richEditControl1.ReadOnly = true;

                if (CancelTextButton.Length > 0)
                    frm.btnNdaCancel.Text = CancelTextButton;

                if (CloseTextButton.Length > 0)
                    frm.btnNdaClose.Text = CloseTextButton;

                if (ApproveTextButton.Length > 0)
                    frm.btnNdaYesIAgree.Text = ApproveTextButton;

                frm.TopMost = true;
                // A maximized window fills the screen, so no size setting is read on this path.
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();
            }
            Thread.CurrentThread.Abort();
        }

        private static void ShowFormUI2()
        {
            int nda = CurrentNDA;
            using (var frm = new frmShowNDA())
            {
                frm.LoadNDA(nda);
                frm.btnNdaCancel.Visible = false;
                frm.btnNdaYesIAgree.Visible = false;
                frm.btnNdaClose.Visible = true;

                frm.richEditControl1.EnableToolTips = false;
                frm.richEditControl1.ReadOnly = true;

                if (CancelTextButton.Length > 0)
                    frm.btnNdaCancel.Text = CancelTextButton;

                if (CloseTextButton.Length > 0)
                    frm.btnNdaClose.Text = CloseTextButton;

                if (ApproveTextButton.Length > 0)
                    frm.btnNdaYesIAgree.Text = ApproveTextButton;

                int height = 0;
                try { height = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["NDA_WINDOW_HEIGHT"]); }
                catch { }
                if (height > 0)
                    frm.Height = height;

                int width = 0;
                try { width = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["NDA_WINDOW_WIDTH"]); }
                catch { }
                if (width > 0)
                    frm.Width = width;

                frm.TopMost = true;
                // The configured size is applied first, but the maximized state decides what is
                // shown.
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();
            }
            Thread.CurrentThread.Abort();
        }

        /// <summary>
        /// Runs on the ShowGDPRNew worker thread. Invoke blocks it until the nested dialog, created
        /// and shown on this form's UI thread, closes. The caption texts stay at the constructor's
        /// English values.
        /// </summary>
        private void ShowFormUINew()
        {
            int nda = CurrentNDA;
            Invoke(new Action(() => 
            {
                // This form also becomes top-most, and nothing here clears that after the dialog
                // closes.
                this.TopMost = true;
                using (var frm = new frmShowNDA())
                {
                    frm.LoadNDA(nda);

                    frm.btnNdaCancel.Visible = false;
                    frm.btnNdaYesIAgree.Visible = false;
                    frm.btnNdaClose.Visible = true;

                    frm.richEditControl1.EnableToolTips = false;
                    frm.richEditControl1.ReadOnly = true;

                    frm.TopMost = true;
                    frm.ShowDialog();
                }
            }));
        }

        /// <summary>
        /// Closes without writing ret.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empties the context menu every time it opens, so no editing or copy commands are
        /// offered.
        /// </summary>
        private void richEditControl1_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
            e.Menu.Items.Clear();
        }

        /// <summary>
        /// Collapses any selection to an empty range at the document start, so text cannot stay
        /// highlighted. Exceptions from the editor API are swallowed.
        /// </summary>
        private void richEditControl1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraRichEdit.API.Native.Document doc = this.richEditControl1.Document;
                DevExpress.XtraRichEdit.API.Native.DocumentPosition start = doc.CreatePosition(0);

                // Create a new range from the start of the document to the 0 position
                DevExpress.XtraRichEdit.API.Native.DocumentRange range = doc.CreateRange(start, 0);

                // Set the current selection to the newly created range
                doc.Selection = range;
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The close button starts hidden, the editor is anchored on all four
        /// sides so it grows with the form, and drag and drop are disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowNDA));
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnNdaCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNdaYesIAgree = new DevExpress.XtraEditors.SimpleButton();
            this.btnNdaClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // richEditControl1
            // 
            this.richEditControl1.Anchor = ((AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richEditControl1.CausesValidation = false;
            this.richEditControl1.DragDropMode = DevExpress.XtraRichEdit.DragDropMode.Manual;
            this.richEditControl1.EnableToolTips = true;
            this.richEditControl1.Location = new System.Drawing.Point(0, 0);
            this.richEditControl1.Name = "richEditControl1";
            this.richEditControl1.Options.Behavior.Drag = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl1.Options.Behavior.Drop = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControl1.Options.CopyPaste.MaintainDocumentSectionSettings = false;
            this.richEditControl1.Options.Fields.UseCurrentCultureDateTimeFormat = false;
            this.richEditControl1.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.richEditControl1.Options.MailMerge.KeepLastParagraph = false;
            this.richEditControl1.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.richEditControl1.ShowCaretInReadOnly = false;
            this.richEditControl1.Size = new System.Drawing.Size(870, 629);
            this.richEditControl1.TabIndex = 9;
            this.richEditControl1.Views.PrintLayoutView.AllowDisplayLineNumbers = false;
            this.richEditControl1.PopupMenuShowing += new DevExpress.XtraRichEdit.PopupMenuShowingEventHandler(this.richEditControl1_PopupMenuShowing);
            this.richEditControl1.SelectionChanged += new System.EventHandler(this.richEditControl1_SelectionChanged);
            // 
            // btnNdaCancel
            // 
            this.btnNdaCancel.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNdaCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnNdaCancel.Appearance.Options.UseFont = true;
            this.btnNdaCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnNdaCancel.Image")));
            this.btnNdaCancel.Location = new System.Drawing.Point(23, 643);
            this.btnNdaCancel.Name = "btnNdaCancel";
            this.btnNdaCancel.Size = new System.Drawing.Size(188, 53);
            this.btnNdaCancel.TabIndex = 8;
            this.btnNdaCancel.Text = "Avbryt";
            this.btnNdaCancel.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnNdaYesIAgree
            // 
            this.btnNdaYesIAgree.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNdaYesIAgree.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnNdaYesIAgree.Appearance.Options.UseFont = true;
            this.btnNdaYesIAgree.Image = ((System.Drawing.Image)(resources.GetObject("btnNdaYesIAgree.Image")));
            this.btnNdaYesIAgree.Location = new System.Drawing.Point(572, 643);
            this.btnNdaYesIAgree.Name = "btnNdaYesIAgree";
            this.btnNdaYesIAgree.Size = new System.Drawing.Size(286, 53);
            this.btnNdaYesIAgree.TabIndex = 7;
            this.btnNdaYesIAgree.Text = "Ja, jag godkänner";
            this.btnNdaYesIAgree.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnNdaClose
            // 
            this.btnNdaClose.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNdaClose.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnNdaClose.Appearance.Options.UseFont = true;
            this.btnNdaClose.Image = ((System.Drawing.Image)(resources.GetObject("btnNdaClose.Image")));
            this.btnNdaClose.Location = new System.Drawing.Point(311, 643);
            this.btnNdaClose.Name = "btnNdaClose";
            this.btnNdaClose.Size = new System.Drawing.Size(188, 53);
            this.btnNdaClose.TabIndex = 10;
            this.btnNdaClose.Text = "Stäng";
            this.btnNdaClose.Visible = false;
            this.btnNdaClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmShowNDA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 740);
            this.Controls.Add(this.btnNdaClose);
            this.Controls.Add(this.richEditControl1);
            this.Controls.Add(this.btnNdaCancel);
            this.Controls.Add(this.btnNdaYesIAgree);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.LookAndFeel.SkinName = "Metropolis Dark";
            this.LookAndFeel.TouchUI = true;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowNDA";
            this.Text = "NDA";
            this.ResumeLayout(false);
        }
    }
}
