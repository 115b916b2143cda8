/*
 * Base DevExpress form that wires common keyboard, grid and styling behaviour into every
 * descendant control once the form loads. On Load it localizes the caption, walks the whole
 * control tree to attach editor and grid handlers and apply the shared style controller, then
 * applies labels. Editor key presses go through a shortcut table that triggers the form's New,
 * Delete, Save or Cancel button, closes the form, or switches tab pages. Derived forms supply
 * those buttons through the protected fields, refreshed by GetFormKeys before every shortcut
 * check. Skin changes are persisted, and user activity timestamps are refreshed on load, mouse and
 * key input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace QUALATRA.Core
{
    public partial class _PrototypeForm : XtraForm
    {

        /// <summary>
        /// Last skin name written to the registry; starting empty means the first style change with
        /// any non-empty skin is written.
        /// </summary>
        private string CURRENT_SKIN = "";
        /// <summary>
        /// The button fields are typed object because IsSystemKeys accepts either a BarButtonItem
        /// or a SimpleButton; a value of any other type is marked handled but never clicked.
        /// </summary>
        protected object ButtonSave;
        protected object ButtonDelete;
        protected object ButtonCancel;
        protected object ButtonNew;
        /// <summary>
        /// Control whose focus and text decide whether the cancel shortcut closes the form or asks
        /// for confirmation.
        /// </summary>
        protected object BaseControl;
        /// <summary>
        /// Labels built by drawTips, added to the form by Tips and removed again by delTips.
        /// </summary>
        private System.Collections.ArrayList tipObjects = new System.Collections.ArrayList();
        private bool tipsVisible = false;

        public _PrototypeForm()
        {
            // The wait cursor set here is restored by the Shown handler once the form is on
            // screen.
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();
            // Load and Layout are hooked here, while Shown and KeyDown are hooked inside
            // InitializeComponent.
            this.Load += new System.EventHandler(_PrototypeForm_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this._PrototypeForm_Layout);
            this.LookAndFeel.StyleChanged += new EventHandler(AppStyleChanged);
        }

        /// <summary>
        /// Reads the skin from the shared LookFeel object rather than this form, and writes the
        /// registry only when it differs from the last written value, so repeated style events with
        /// the same skin cause no writes.
        /// </summary>
        private void AppStyleChanged(object sender, EventArgs e)
        {
            string skinName = QUALATRA.Core.Controls.LookFeel.LookAndFeel.SkinName;
            if (skinName != CURRENT_SKIN)
            {
                CURRENT_SKIN = skinName;
                Registry.Write("Settings", "Skin", skinName);
            }
            string skinName2 = this.LookAndFeel.SkinName;
        }

        public void ShowInParent()
        {
            ShowInParent(false);
        }

        /// <summary>
        /// A modal call shows the form as a dialog with no MDI parent; otherwise it is shown first
        /// and then attached to the shared MDI parent form.
        /// </summary>
        public void ShowInParent(bool ModalDialog)
        {
            if (ModalDialog)
            {
                ShowDialog();
            }
            else
            {
                Show();
                MdiParent = QUALATRA.Core.Controls.ParentMdiForm;
            }
        }

        private void _PrototypeForm_Shown(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }
        private void _PrototypeForm_Load(object sender, System.EventArgs e)
        {
            // Runs at Load rather than in the constructor, so controls added by derived
            // constructors are already in the tree when it is walked.
            this.Text = Resources.localizeString(this.Text, this.Name);
            this.InitFormControls(this);
            this.SetLabels(this);

            // A failure while stamping the inactivity timer is swallowed so form loading still
            // completes.
            try
            {
                UserInactivity.StartTime = DateTime.Now;
            }
            catch
            {
            }
        }

        private void _PrototypeForm_Layout(object sender, LayoutEventArgs e)
        {
            this.Activate(); //mdiform bug fix
        }

        /// <summary>
        /// Skinning is turned off in the designer so design-time rendering is not affected by the
        /// runtime skin.
        /// </summary>
        protected override bool GetAllowSkin()
        {
            if (DesignMode)
            { return false; }
            else
            { return true; }
        }


        /// <summary>
        /// When the user requests close through the system command, validation is disabled first so
        /// an editor whose Validating handler cancels cannot keep the form open.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == 274) //0x0112 == WM_SYSCOMMAND
            {
                if (m.WParam.ToInt32() == 61536) //0xF060; == SC_CLOSE
                {
                    this.AutoValidate = AutoValidate.Disable;
                }
            }
            base.WndProc(ref m);
        }




        /// <summary>
        /// Public entry point that applies labels to the whole form by passing the form itself as
        /// the root control.
        /// </summary>
        public virtual void SetLabels()
        {
            this.SetLabels(this);
        }

        /// <summary>
        /// Recursive and depth-first: a control's children are set up before the control itself.
        /// Each control is processed inside its own try, so one failure stops only that control's
        /// remaining steps. Running it again on the same tree subscribes every handler a second
        /// time.
        /// </summary>
        internal void InitFormControls(Control nForm)
        {

            foreach (Control c in nForm.Controls)
            {
                InitFormControls(c);

                try
                {
                    // Only DevExpress BaseControl descendants get the enter, key, double-click and
                    // tab-stop handlers; plain WinForms controls are skipped.
                    if (c is DevExpress.XtraEditors.BaseControl)
                    {
                        c.Enter += new EventHandler(tObj_Enter);
                        c.KeyDown += new KeyEventHandler(tObj_KeyDown);

                        c.DoubleClick += new EventHandler(tObj_DoubleClick);
                        c.TabStopChanged += tObj_TabStopChanged;
                    }

                    // An explicitly set style controller is kept; for a control that is not a
                    // BaseControl the cast yields null and the resulting exception is swallowed.
                    try { if ((c as BaseControl).StyleController == null) { (c as BaseControl).StyleController = QUALATRA.Core.Controls.sc; } }
                    catch { }

                    // Comparisons use exact types, so classes derived from LookUpEdit,
                    // ComboBoxEdit, GridControl or DateEdit skip this configuration.
                    if (c.GetType().Equals(typeof(LookUpEdit)) || c.GetType().Equals(typeof(RepositoryItemLookUpEdit)))
                    {
                        (c as LookUpEdit).Properties.CloseUpKey = ShortcutKeys.KeyShortcutSearch;
                    }
                    else if (c.GetType().Equals(typeof(ComboBoxEdit)) || c.GetType().Equals(typeof(RepositoryItemComboBox)))
                    {
                        (c as ComboBoxEdit).Properties.CloseUpKey = ShortcutKeys.KeyShortcutSearch;
                    }
                    else if (c.GetType().Equals(typeof(GridControl)))
                    {
                        // Hooking the repository items routes keys typed in in-place grid editors
                        // through the same shortcut handling as standalone editors.
                        foreach (var ri in (c as GridControl).RepositoryItems)
                        { (ri as RepositoryItem).KeyDown += tObj_KeyDown; }

                        (c as GridControl).MouseDown += new MouseEventHandler(GridControl_MouseDown);
                        // Only the first view is handled, and it is cast to GridView.
                        var gv = ((c as GridControl).Views[0] as GridView);
                        gv.HiddenEditor += new EventHandler(this.GridView_HiddenEditor);
                        gv.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
                    }
                    else if (c.GetType().Equals(typeof(DateEdit)) || c.GetType().Equals(typeof(RepositoryItemDateEdit)))
                    {
                        (c as DateEdit).Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
                        (c as DateEdit).Properties.VistaDisplayMode = DefaultBoolean.True;
                    }
                    else if (c.GetType().Equals(typeof(DevExpress.XtraBars.BarManager)))
                    {

                    }
                }
                catch { }

            }
        }

        /// <summary>
        /// Refreshes the activity timestamp on any click, then opens the custom column menu for a
        /// right-click on a column header.
        /// </summary>
        private void GridControl_MouseDown(object sender, MouseEventArgs e)
        {
            UserInactivity.StartTime = DateTime.Now;
            GridView view = (sender as GridControl).Views[0] as GridView;
            try
            {
                // Hit info is computed from the event's client coordinates, which are relative to
                // the grid control.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(new Point(e.X, e.Y));
                if (e.Button == MouseButtons.Right && hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column)
                {
                    // The menu appears only on a right-click column header hit. It is initialized
                    // with the clicked column.
                    ViewMenu m = new QUALATRA.Core.Controls.Grid.GridViewColumnButtonMenu(view);
                    m.Init(hi.Column);
                    m.Show(hi.HitPoint);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// After an in-place editor closes, focus returns to the view so keyboard navigation
        /// continues inside the grid.
        /// </summary>
        private void GridView_HiddenEditor(object sender, EventArgs e)
        {
            try { (sender as DevExpress.XtraGrid.Views.Grid.GridView).Focus(); }
            catch { }
        }

        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Walks up from the sender to the nearest XtraTabControl; the walk stops at a control
        /// without a parent, so the top-level form is never tested. Pages wrap around: with 3
        /// pages, next from index 2 gives (2+1)%3 = 0, and previous from 0 gives 3-1 = 2. A sender
        /// that is not a Control makes the cast null and the exception is swallowed.
        /// </summary>
        private void ChangeTabPage(object sender, bool NextPage)
        {
            DevExpress.XtraTab.XtraTabControl xtc = null;
            try
            {
                Control o = (sender as Control);
                while (o.Parent != null)
                {
                    if (o.GetType().Equals(typeof(DevExpress.XtraTab.XtraTabControl)))
                    {
                        xtc = (o as DevExpress.XtraTab.XtraTabControl);
                        break;
                    }
                    o = o.Parent;
                }

                if (xtc != null)
                {
                    if (NextPage)
                    { xtc.SelectedTabPageIndex = (xtc.SelectedTabPageIndex + 1) % xtc.TabPages.Count; }
                    else
                    {
                        if (xtc.SelectedTabPageIndex == 0)
                        { xtc.SelectedTabPageIndex = xtc.TabPages.Count - 1; }
                        else
                        { xtc.SelectedTabPageIndex--; }
                    }

                }
            }
            catch{}
        }

        /// <summary>
        /// Hook called at the start of every IsSystemKeys call, where derived forms can assign the
        /// button and BaseControl fields before they are read.
        /// </summary>
        protected virtual void GetFormKeys()
        { }
        /// <summary>
        /// Check if controls is in edit mode
        /// </summary>
        private bool ControlInEditMode(object sender)
        {
            // Result is true when the sender is a modified BaseEdit or a LookUpEdit with its popup
            // open; a failed cast throws inside its try and leaves the result unchanged.
            bool rslt = false;
            try
            { rslt = (sender as BaseEdit).IsModified; }
            catch { }

            try
            { if ((sender as LookUpEdit).IsPopupOpen) { rslt = true; } }
            catch { }

            return rslt;
        }

        /// <summary>
        /// Modifiers and key code are OR-ed into one Keys value and compared with each configured
        /// shortcut, first match winning. Returns true when a button was mapped, even if it is
        /// hidden or disabled, or when a tab page was switched. The close shortcut closes the form
        /// but returns false.
        /// </summary>
        private bool IsSystemKeys(object sender, Keys Modifiers, Keys KeyCode)
        {
            bool rslt = false;
            object old = null;
            GetFormKeys();

            bool CheckIfNeedsClose = false; //true when the current control must be closed

            // For example Ctrl+S arrives as Keys.Control with KeyCode Keys.S; their OR must equal
            // the stored Key exactly, so holding an extra modifier matches nothing.
            if ((Modifiers | KeyCode) == ShortcutKeys.KeyShortcutNew.Key)
            { old = this.ButtonNew; }
            else if ((Modifiers | KeyCode) == ShortcutKeys.KeyShortcutDelete.Key)
            { old = this.ButtonDelete; }
            else if ((Modifiers | KeyCode) == ShortcutKeys.KeyShortcutSave.Key)
            { old = this.ButtonSave; }
            else if ((Modifiers | KeyCode) == ShortcutKeys.KeyShortcutSaveClose.Key)
            { old = this.ButtonSave; CheckIfNeedsClose = true; }
            else if ((Modifiers | KeyCode) == ShortcutKeys.KeyShortcutCancel.Key)
            {
                old = this.ButtonCancel;

                // Cancel closes the form only when focus is on BaseControl itself or a direct
                // child of it, such as the inner text box of an editor.
                if (this.ActiveControl.Equals(this.BaseControl) || this.ActiveControl.Parent.Equals(this.BaseControl)) { CheckIfNeedsClose = true; }

                //Check existing text must be deleted or not
                try { if (CheckIfNeedsClose && ((this.BaseControl as BaseEdit).Text.Trim() != "")) { CheckIfNeedsClose = false; } }
                catch { }

                //Don't allow key usage in edit mode
                if (this.ControlInEditMode(sender)) { return false; }

                // When closing is not chosen and a BaseControl exists, the user is asked to
                // confirm; any answer other than Yes drops both the button click and the close.
                if (!CheckIfNeedsClose && this.BaseControl != null)
                {
                    string sDeleteMessage = "Θέλετε να ακυρώσετε την τρέχουσα εγγραφή;";
                    if (Errors.ShowQuestionMessage(Resources.VELRELOR_Common.Cancel, sDeleteMessage) != DialogResult.Yes)
                    {
                        old = null;
                        CheckIfNeedsClose = false;
                    }

                }

            }
            else if ((Modifiers | KeyCode) == ShortcutKeys.KeyShortcutClose.Key)
            {
                CheckIfNeedsClose = true;
            }
            else if ((Modifiers | KeyCode) == ShortcutKeys.KeyShortcutTabPageNext.Key)
            {
                ChangeTabPage(sender, true);
                return true;
            }
            else if ((Modifiers | KeyCode) == ShortcutKeys.KeyShortcutTabPagePrevious.Key)
            {
                ChangeTabPage(sender, false);
                return true;
            }

            try
            {
                if (old != null)
                {
                    rslt = true;
                    // A bar button is clicked only when it is visible and enabled.
                    if (old.GetType().Equals(typeof(DevExpress.XtraBars.BarButtonItem)))
                    {
                        DevExpress.XtraBars.BarButtonItem t = (old as DevExpress.XtraBars.BarButtonItem);
                        if (t.Visibility != DevExpress.XtraBars.BarItemVisibility.Never && t.Enabled)
                        { t.PerformClick(); }
                    }
                    else if (old.GetType().Equals(typeof(DevExpress.XtraEditors.SimpleButton)))
                    {
                        SimpleButton bt = (old as SimpleButton);
                        if (bt.Visible && bt.Enabled)
                        {
                            // Focusing the button before sending Enter moves focus out of the
                            // current editor, so its value is committed or validated before the
                            // button acts; SendWait blocks until the key is processed.
                            bt.Focus();
                            SendKeys.SendWait("{ENTER}");
                        }

                    }
                }
                if (CheckIfNeedsClose)
                {
                    // Pending messages produced by the button action are processed before the form
                    // closes.
                    Application.DoEvents();
                    Close();
                }
            }
            catch
            { }
            return rslt;
        }

        #region Controls Events
        /// <summary>
        /// True when the sender is a TextEdit that is focused, has an active editor, or has a
        /// focused child control; any other sender gives false through the swallowed cast
        /// exceptions.
        /// </summary>
        protected bool IsFocused(object sender)
        {
            bool rslt = false;

            try
            {
                TextEdit t1 = sender as TextEdit;
                if ((sender as TextEdit).Focused) { rslt = true; }
                if (t1.IsEditorActive) { rslt = true; }
            }
            catch { }

            try
            {
                foreach (Control c in (sender as TextEdit).Controls)
                {
                    if (c.Focused) { rslt = true; break; }
                }
            }
            catch { }

            return rslt;
        }

        /// <summary>
        /// When a focused editor loses its tab stop, a Tab key is sent so focus moves on to the
        /// next control.
        /// </summary>
        private void tObj_TabStopChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(sender as TextEdit).TabStop)
                {
                    if (this.IsFocused(sender))
                    { System.Windows.Forms.SendKeys.Send("{tab}"); }
                }
            }
            catch { }
        }
        private void tObj_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Escape inside a grid whose view has an active in-place editor returns early, letting the
        /// grid cancel the edit instead of the cancel shortcut firing. When no grid is found the
        /// null dereference is swallowed and processing continues.
        /// </summary>
        private void tObj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    GridControl gc = null;
                    if (sender.GetType().Equals(typeof(DevExpress.XtraGrid.GridControl)))
                    {
                        gc = (sender as GridControl);
                    }
                    if ((sender as BaseControl).Parent.GetType().Equals(typeof(GridControl)))
                    {
                        gc = ((sender as BaseControl).Parent as GridControl);
                    }

                    //is edit mode
                    if (gc.FocusedView.ActiveEditor != null) { return; }
                }
            }
            catch { }


            bool ControlEditing = false;
            try { bool a = (sender as BaseEdit).IsEditorActive; }
            catch { }
            try { if ((sender as PopupBaseEdit).IsPopupOpen) { ControlEditing = true; } }
            catch { }


            try
            {
                System.Type stype = sender.GetType();
                // Shortcuts are checked before any per-editor handling; a handled shortcut
                // suppresses the key so the editor never receives it.
                if (IsSystemKeys(sender, e.Modifiers, e.KeyCode))
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter on a radio group or check box moves focus to the next control instead
                    // of being consumed.
                    if (stype.Equals(typeof(DevExpress.XtraEditors.RadioGroup)) || stype.Equals(typeof(DevExpress.XtraEditors.CheckEdit)))
                    {
                        e.Handled = true;
                        SendKeys.Send("{TAB}");
                    }
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // Delete on a lookup clears its value to DBNull.
                    if (stype.Equals(typeof(LookUpEdit)) || stype.Equals(typeof(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)))
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        (sender as LookUpEdit).EditValue = DBNull.Value;
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space toggles the lookup popup, except when the lookup allows normal text
                    // entry, where Space must still type a space. Combo boxes toggle only when
                    // their text editor is hidden.
                    if (stype.Equals(typeof(LookUpEdit)) || stype.Equals(typeof(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)))
                    {
                        if ((sender as LookUpEdit).Properties.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.Standard) { return; }
                        else
                        {
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            if ((sender as LookUpEdit).IsPopupOpen)
                            { (sender as LookUpEdit).ClosePopup(); }
                            else
                            { (sender as LookUpEdit).ShowPopup(); }
                        }
                    }
                    else if ((stype.Equals(typeof(ComboBoxEdit)) || stype.Equals(typeof(DevExpress.XtraEditors.Repository.RepositoryItemComboBox))) && (sender as ComboBoxEdit).Properties.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        if ((sender as ComboBoxEdit).IsPopupOpen)
                        { (sender as ComboBoxEdit).ClosePopup(); }
                        else
                        { (sender as ComboBoxEdit).ShowPopup(); }

                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Selecting all text on entry makes typing replace the current value.
        /// </summary>
        private void tObj_Enter(object sender, EventArgs e)
        {
            try
            {
                (sender as BaseEdit).SelectAll();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Searches every descendant; for each ButtonEdit it compares each button's Tag with
        /// ButtonTag ignoring case and surrounding spaces. A button with a null Tag throws, which
        /// skips that editor's remaining buttons.
        /// </summary>
        private bool FindControlWithButton(Control root, String ButtonTag)
        {
            bool rslt = false;
            foreach (Control c in root.Controls)
            {
                if (c.GetType() == typeof(ButtonEdit))
                {
                    try
                    {
                        ButtonEdit be = (c as ButtonEdit);

                        foreach (DevExpress.XtraEditors.Controls.EditorButton f in be.Properties.Buttons)
                        {
                            if (f.Tag.ToString().ToLower().Trim() == ButtonTag.ToLower().Trim())
                            {

                                Type ltype = be.GetType();
                                object[] par = new object[1];
                                par[0] = EventArgs.Empty;
                                ltype.GetMethod("add_ButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Invoke(be, new object[] { new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(f) });
                            }
                        }
                    }
                    catch { }
                }
                if (c.HasChildren)
                {
                    FindControlWithButton(c, ButtonTag);
                }
            }
            return rslt;
        }



        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. F11 runs two optional
        /// actions through types looked up by name in the entry assembly, each gated by its own
        /// setting and wrapped in its own try so a failure in one does not stop the other. F11 is
        /// marked handled either way.
        /// </summary>
        private void _PrototypeForm_KeyDown(object sender, KeyEventArgs e)
        {
            UserInactivity.StartTime = DateTime.Now;
            if (e.KeyCode == Keys.F11)
            {
                //send emergency e-mail

                #region evvoVo : SendEmergencyEmail
                if (SystemVariables.Location.EMERGENCY_SEND_EMAIL_ENABLED)
                {
                    try
                    {
                        var EntryAssembly = System.Reflection.Assembly.GetEntryAssembly();
                        // GetType is called with throwOnError false and ignoreCase true, so a
                        // missing type yields null and the following InvokeMember throws into the
                        // catch; the plus sign names a nested type.
                        Type tEvvoVoFunctionsEmail = EntryAssembly.GetType("evvoVo.EvvoVoFunctions+Email", false, true);
                        object[] oEvvoVoFunctionsEmail = { "" };
                        System.Reflection.BindingFlags oEvvoVoFunctionsflags = System.Reflection.BindingFlags.IgnoreCase
                           | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static
                           | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic
                           | System.Reflection.BindingFlags.InvokeMethod;
                        // The static member is invoked with a single empty-string argument, and
                        // its return value is converted to bool.
                        bool cEvvoVoFunctionsEmailresult = System.Convert.ToBoolean(tEvvoVoFunctionsEmail.InvokeMember("sendEmergencyList", oEvvoVoFunctionsflags, null, EntryAssembly, oEvvoVoFunctionsEmail, null, null, null));
                    }
                    catch (Exception ex)
                    {
                        ex.Message.ToString();
                    }
                }
                #endregion

                #region evvoVo : Print
                // A non-empty printer setting enables the print action.
                if (SystemVariables.Location.EMERGENCY_PRINTER.Length > 0)
                {
                    try
                    {
                        var EntryAssembly = System.Reflection.Assembly.GetEntryAssembly();
                        Type tEvvoVoFunctions = EntryAssembly.GetType("evvoVo.EvvoVoFunctions", false, true);
                        object[] oEvvoVoFunctions = { "" };
                        System.Reflection.BindingFlags oEvvoVoFunctionsflags = System.Reflection.BindingFlags.IgnoreCase
                           | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static
                           | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic
                           | System.Reflection.BindingFlags.InvokeMethod;
                        bool cEvvoVoFunctionsresult = System.Convert.ToBoolean(tEvvoVoFunctions.InvokeMember("F11_Print_List", oEvvoVoFunctionsflags, null, EntryAssembly, oEvvoVoFunctions, null, null, null));
                    }
                    catch (Exception ex)
                    {
                        ex.Message.ToString();
                    }
                }
                #endregion
                e.Handled = true;
            }

        }


        /// <summary>
        /// Recursive: tab pages that are not selected are skipped with their whole subtree, so
        /// hidden controls get no tip. A Tag that parses as a non-negative integer produces a
        /// label; non-numeric or negative tags are ignored. Labels are only collected here, and
        /// Tips adds them to the form.
        /// </summary>
        private void drawTips(object sender, Control tPar)
        {
            foreach (System.Windows.Forms.Control c in tPar.Controls)
            {
                try
                {
                    if (c.GetType() == typeof(DevExpress.XtraTab.XtraTabPage))
                    {
                        if (!((c as DevExpress.XtraTab.XtraTabPage).Parent as DevExpress.XtraTab.XtraTabControl).SelectedTabPage.Equals((c as DevExpress.XtraTab.XtraTabPage)))
                        { continue; }
                    }
                    if (c.Controls.Count > 0) { drawTips(sender, c); } //recursive call

                    if (c.Tag != null)
                    {
                        int n = -1;
                        try
                        { n = Convert.ToInt32(c.Tag.ToString()); }
                        catch
                        { }
                        if (n >= 0)
                        {
                            Label l = new Label();
                            l.Name = "form_tip_" + (this.tipObjects.Count).ToString();
                            l.BackColor = System.Drawing.Color.Yellow;
                            l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                            l.Text = n.ToString();
                            l.AutoSize = true;
                            if (c.Parent.Equals(sender))
                            {
                                l.Top = c.Top;
                                l.Left = c.Left;
                            }
                            else
                            {
                                l.Top = c.Top;
                                l.Left = c.Left;
                                try
                                {
                                    // Adds each parent's offset up to sender to convert the
                                    // position into sender coordinates: a control at (10,5) inside
                                    // a panel at (100,40) on the form gets its label at (110,45).
                                    Control cr = c;
                                    while (cr.Parent != null)
                                    {
                                        if (cr.Parent.Equals(sender)) { break; }
                                        l.Top = l.Top + cr.Parent.Top;
                                        l.Left = l.Left + cr.Parent.Left;
                                        cr = cr.Parent;
                                    }
                                }
                                catch { }

                            }

                            if (c.GetType().Equals(typeof(System.Windows.Forms.GroupBox))) { l.BackColor = Color.Cyan; }
                            this.tipObjects.Add(l);
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Each collected label is removed from the form and disposed; the list itself is left as
        /// is and replaced when tips are next shown.
        /// </summary>
        private void delTips(Control tPar)
        {
            for (int i = 0; i < this.tipObjects.Count; i++)
            {
                try
                {
                    this.Controls.Remove((tipObjects[i] as System.Windows.Forms.Control));
                    (tipObjects[i] as System.Windows.Forms.Control).Dispose();
                }
                catch { }
            }
        }

        /// <summary>
        /// Toggles tip labels: hiding removes and disposes the current labels, and showing rebuilds
        /// the list from the current control tree.
        /// </summary>
        private void Tips()
        {
            if (this.tipsVisible)
            {
                this.delTips(this);

                this.tipsVisible = false;
            }
            else
            {
                this.tipObjects = new System.Collections.ArrayList();
                this.drawTips(this, this);

                // Layout is suspended while the labels are added, and BringToFront keeps each
                // label above the control it marks.
                this.SuspendLayout();
                for (int i = 0; i < this.tipObjects.Count; i++)
                {
                    try
                    {
                        System.Windows.Forms.Control l = (this.tipObjects[i] as System.Windows.Forms.Control);
                        this.Controls.Add(l);
                        l.Visible = true;
                        l.BringToFront();
                    }
                    catch { }
                }
                this.ResumeLayout();

                this.tipsVisible = true;
            }

        }
        #endregion
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, not from finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_PrototypeForm));
            this.SuspendLayout();
            // 
            // _PrototypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "_PrototypeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_PrototypeForm";
            this.Shown += new System.EventHandler(this._PrototypeForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this._PrototypeForm_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
