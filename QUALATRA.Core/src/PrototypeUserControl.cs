/*
 * A base WinForms user control that, once loaded, walks its whole control tree and wires
 * DevExpress editors and grids to shared keyboard, focus and styling handlers. The constructor
 * shows a wait cursor and subscribes Load. Load localizes the caption and then calls
 * InitFormControls. That method recurses depth-first, hooking Enter, KeyDown, DoubleClick and
 * TabStopChanged on each BaseControl and configuring lookups, combos, date edits and grids by
 * exact type. KeyDown turns Return, Delete and Space into tab moves, value clearing or popup
 * toggling, after first calling the overridable GetFormKeys hook through IsSystemKeys. Nearly
 * every step swallows exceptions, so a control whose cast fails is skipped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace QUALATRA.Core
{
	public partial class PrototypeUserControl : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components;

		public PrototypeUserControl()
			: base()
		{
			InitializeComponent();

			Cursor.Current = Cursors.WaitCursor;

			this.Load += new System.EventHandler(this.PrototypeUserControl_Load);
			this.Layout += new LayoutEventHandler(this.PrototypeUserControl_Layout);
		}

		private void _PrototypeForm_Shown(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.Default;
		}

		private void PrototypeUserControl_Load(object sender, System.EventArgs e)
		{
			// The caption is replaced by the localized string looked up from the current Text and
			// the control's Name.
			this.Text = Resources.localizeString(new string[] { this.Text, this.Name });

			//Inicializar los eventos de los controles para que funcionen correctamente las teclas de función
			InitFormControls(this);
			SetLabels(this);
		}

		private void PrototypeUserControl_Layout(object sender, LayoutEventArgs e)
		{

		}

		internal void InitFormControls(Control nForm)
		{
			//para que termine de regarcar los demas controles
			foreach (Control tObj in nForm.Controls)
			{
				// Children are processed before the control itself, so nested containers are fully
				// wired at any depth.
				InitFormControls(tObj);

				try
				{
					if (tObj is DevExpress.XtraEditors.BaseControl)
					{
						tObj.Enter += new System.EventHandler(this.tObj_Enter);
						tObj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tObj_KeyDown);
						tObj.DoubleClick += new System.EventHandler(this.tObj_DoubleClick);
						tObj.TabStopChanged += new System.EventHandler(this.tObj_TabStopChanged);
					}

					try
					{
						// For a control that is not a BaseControl, the as-cast yields null and the
						// property access throws into the empty catch. Only editors with no style
						// controller of their own receive the shared one.
						if (((tObj as DevExpress.XtraEditors.BaseControl).StyleController) == null)
						{
							(tObj as DevExpress.XtraEditors.BaseControl).StyleController = QUALATRA.Core.Controls.sc;
						}
					}
					catch { }

					// Types are compared with Equals, so this is an exact match: a class derived
					// from LookUpEdit falls through every branch.
					if (tObj.GetType().Equals(typeof(DevExpress.XtraEditors.LookUpEdit)) ||
						tObj.GetType().Equals(typeof(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)))
					{
						((tObj as DevExpress.XtraEditors.LookUpEdit).Properties).CloseUpKey = QUALATRA.Core.ShortcutKeys.KeyShortcutSearch;
					}
					else if (tObj.GetType().Equals(typeof(DevExpress.XtraEditors.ComboBoxEdit)) ||
						tObj.GetType().Equals(typeof(DevExpress.XtraEditors.Repository.RepositoryItemComboBox)))
					{
						((tObj as DevExpress.XtraEditors.ComboBoxEdit).Properties).CloseUpKey = QUALATRA.Core.ShortcutKeys.KeyShortcutSearch;
					}
					else if (tObj.GetType().Equals(typeof(DevExpress.XtraGrid.GridControl)))
					{
						// Every repository item of the grid gets the same KeyDown handler, so
						// in-cell editors follow the same key rules as standalone editors.
						foreach (object obj in (tObj as DevExpress.XtraGrid.GridControl).RepositoryItems)
						{
							(obj as DevExpress.XtraEditors.Repository.RepositoryItem).KeyDown += new System.Windows.Forms.KeyEventHandler(this.tObj_KeyDown);
						}

						(tObj as DevExpress.XtraGrid.GridControl).MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridControl_MouseDown);
						// Only the first view is wired. If it is not a GridView, the next line
						// throws and the outer catch ends this control's setup, but the handlers
						// attached above stay in place.
						GridView MyGridView = ((tObj as DevExpress.XtraGrid.GridControl).Views[0]) as GridView;
						MyGridView.HiddenEditor += new System.EventHandler(this.GridView_HiddenEditor);
						MyGridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridView_CustomDrawRowIndicator);
					}
					else if (tObj.GetType().Equals(typeof(DevExpress.XtraEditors.DateEdit)) ||
						tObj.GetType().Equals(typeof(DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)))
					{
						((tObj as DevExpress.XtraEditors.DateEdit).Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
						(tObj as DevExpress.XtraEditors.DateEdit).Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
					}
				}
				catch { }
			}
		}

		private void GridControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			GridView MyGridView = ((sender as DevExpress.XtraGrid.GridControl).Views[0]) as GridView;
			try
			{
				// The menu opens only when a right-click lands on a column header. Clicks elsewhere in
				// the grid are ignored.
				GridHitInfo MyGridHitInfo = MyGridView.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
				// For example, a left click on a header or a right click on a data cell does
				// nothing here.
				if (e.Button == System.Windows.Forms.MouseButtons.Right && MyGridHitInfo.HitTest == GridHitTest.Column)
				{
					// A new column menu is built on each qualifying click and is bound to the
					// clicked column before it is shown at the hit point.
					ViewMenu MyContextMenu = new QUALATRA.Core.Controls.Grid.GridViewColumnButtonMenu(MyGridView);
					MyContextMenu.Init(MyGridHitInfo.Column);
					MyContextMenu.Show(MyGridHitInfo.HitPoint);
				}
			}
			catch { }
		}

		/// <summary>
		/// Once an in-cell editor closes, focus goes back to the view so arrow-key navigation keeps
		/// working.
		/// </summary>
		private void GridView_HiddenEditor(object sender, System.EventArgs e)
		{
			try
			{
				(sender as DevExpress.XtraGrid.Views.Grid.GridView).Focus();
			}
			catch { }
		}

		private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
		}

		/// <summary>
		/// Finds the nearest XtraTabControl above the sender and moves its selection forward or
		/// back with wrap-around. The loop stops when Parent is null, so the topmost control itself
		/// is never tested.
		/// </summary>
		private void ChangeTabPage(object sender, bool NextPage)
		{
			DevExpress.XtraTab.XtraTabControl tTab = null;

			try
			{
				for (Control ctrlTmp = sender as Control; ctrlTmp.Parent != null; ctrlTmp = ctrlTmp.Parent)
				{
					if (ctrlTmp.GetType().Equals(typeof(DevExpress.XtraTab.XtraTabControl)))
					{
						tTab = ctrlTmp as DevExpress.XtraTab.XtraTabControl;
						break;
					}
				}

				if (tTab != null)
				{
					if (NextPage)
					{
						// For example, with 3 pages and index 2 selected, (2 + 1) % 3 gives 0.
						// With no pages, the modulo throws and the catch leaves the selection
						// unchanged.
						tTab.SelectedTabPageIndex = (tTab.SelectedTabPageIndex + 1) % tTab.TabPages.Count;
					}
					else
					{//Previous
						if (tTab.SelectedTabPageIndex == 0)
						{
							// Going back from the first page wraps to the last one: with 3 pages,
							// index 0 becomes 2.
							tTab.SelectedTabPageIndex = tTab.TabPages.Count - 1;
						}
						else
						{
							tTab.SelectedTabPageIndex = tTab.SelectedTabPageIndex - 1;
						}
					}
				}
			}
			catch { }
		}

		protected virtual void GetFormKeys()
		{
		}

		/// <summary>
		/// Reports true when a BaseEdit has unsaved changes or when a LookUpEdit's popup is open.
		/// For any other type the casts throw, and the result stays false.
		/// </summary>
		private bool ControlInEditMode(object sender)
		{
			bool _EditMode = false;

			try
			{
				_EditMode = (sender as DevExpress.XtraEditors.BaseEdit).IsModified;
			}
			catch { }

			try
			{
				if ((sender as DevExpress.XtraEditors.LookUpEdit).IsPopupOpen)
				{
					_EditMode = true;
				}
			}
			catch { }

			return _EditMode;
		}


		/// <summary>
		/// GetFormKeys runs as a hook for derived controls, but the returned flag is never set. The
		/// shortcut branch in tObj_KeyDown therefore does not fire from this code alone.
		/// </summary>
		private bool IsSystemKeys(object sender, Keys Modifiers, Keys KeyCode)
		{
			bool _IsSystemKeys = false;

			GetFormKeys();

			return _IsSystemKeys;
		}

		/// <summary>
		/// A TextEdit counts as focused if it has focus itself, if its in-place editor is active,
		/// or if any of its child controls has focus. Senders that are not TextEdits yield false.
		/// </summary>
		protected bool IsFocused(object sender)
		{
			bool _IsFocused = false;

			System.Object _Obj = null;

			//Valida que el control esté en modo edit
			try
			{
				_Obj = (sender as DevExpress.XtraEditors.TextEdit);
				if ((sender as DevExpress.XtraEditors.TextEdit).Focused)
				{
					_IsFocused = true;
				}

				if ((_Obj as DevExpress.XtraEditors.TextEdit).IsEditorActive)
				{
					_IsFocused = true;
				}
			}
			catch { }

			//Valida si el control tiene otro control con el foco
			try
			{
				foreach (Control MyControl in (sender as DevExpress.XtraEditors.TextEdit).Controls)
				{
					if (MyControl.Focused)
					{
						_IsFocused = true;
						break;
					}
				}
			}
			catch { }

			return _IsFocused;
		}

		private void tObj_TabStopChanged(object sender, System.EventArgs e)
		{
			//Si el control no recive el focus y tiene el foco entonces se salta al siguiente control
			try
			{
				// When a focused TextEdit stops being a tab stop, a Tab keystroke moves focus on
				// so that the user is not left sitting in it.
				if (!(sender as DevExpress.XtraEditors.TextEdit).TabStop && this.IsFocused(sender))
				{
					SendKeys.Send("{tab}");
				}
			}
			catch { }
		}

		private void tObj_DoubleClick(object sender, System.EventArgs e)
		{

		}

		private void tObj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// The grid is found either as the sender itself or as the sender's parent. If
				// neither holds, GridControl stays null, the check below throws, and processing
				// continues with the shortcut handling.
				if (e.KeyCode == System.Windows.Forms.Keys.Escape)
				{
					DevExpress.XtraGrid.GridControl GridControl = null;
					if (sender.GetType().Equals(typeof(DevExpress.XtraGrid.GridControl)))
					{
						GridControl = sender as DevExpress.XtraGrid.GridControl;
					}

					if ((sender as DevExpress.XtraEditors.BaseControl).Parent.GetType().Equals(typeof(DevExpress.XtraGrid.GridControl)))
					{
						GridControl = (sender as DevExpress.XtraEditors.BaseControl).Parent as DevExpress.XtraGrid.GridControl;
					}

					// If the grid has an open editor, the key is left alone so that the grid can
					// handle it.
					if (GridControl.FocusedView.ActiveEditor != null)
					{
						return;
					}
				}
			}
			catch { }

			//Administra los comandos de las teclas rápidas
			try
			{
				System.Type _TypeSender = sender.GetType();
				if (IsSystemKeys(sender, e.Modifiers, e.KeyCode))
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					return;
				}

				if (e.KeyCode == System.Windows.Forms.Keys.Return)
				{
					// Return on radio groups and check edits behaves like Tab, so Enter moves
					// through these fields as well.
					if (_TypeSender.Equals(typeof(DevExpress.XtraEditors.RadioGroup))
						|| _TypeSender.Equals(typeof(DevExpress.XtraEditors.CheckEdit)))
					{
						e.Handled = true;
						SendKeys.Send("{TAB}");
					}
				}
				else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
				{
					// Delete clears the lookup to DBNull instead of editing text, and
					// SuppressKeyPress stops the key from reaching the editor.
					if (_TypeSender.Equals(typeof(DevExpress.XtraEditors.LookUpEdit)) ||
						_TypeSender.Equals(typeof(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)))
					{
						e.Handled = true;
						e.SuppressKeyPress = true;
						(sender as DevExpress.XtraEditors.LookUpEdit).EditValue = DBNull.Value;
					}
				}
				else if (e.KeyCode == System.Windows.Forms.Keys.Space)
				{
					if (_TypeSender.Equals(typeof(DevExpress.XtraEditors.LookUpEdit)) ||
						_TypeSender.Equals(typeof(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)))
					{
						// With a Standard text style the user can type, so a space is left to be
						// entered as text. Any other style uses Space to open or close the list.
						if (((sender as DevExpress.XtraEditors.LookUpEdit).Properties)
							.TextEditStyle == TextEditStyles.Standard)
						{
							return;
						}

						e.Handled = true;
						e.SuppressKeyPress = true;
						if ((sender as DevExpress.XtraEditors.LookUpEdit).IsPopupOpen)
						{
							(sender as DevExpress.XtraEditors.LookUpEdit).ClosePopup();
						}
						else
						{ //Muestra la lista
							(sender as DevExpress.XtraEditors.LookUpEdit).ShowPopup();
						}
					}
					else if (_TypeSender.Equals(typeof(DevExpress.XtraEditors.ComboBoxEdit)) ||
						_TypeSender.Equals(typeof(DevExpress.XtraEditors.Repository.RepositoryItemComboBox)))
					{
						// Combos toggle their popup only when the text box is hidden. Otherwise a
						// space is typed normally.
						if (((sender as DevExpress.XtraEditors.ComboBoxEdit).Properties.TextEditStyle ==
							DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor))
						{
							e.Handled = true;
							e.SuppressKeyPress = true;
							if ((sender as DevExpress.XtraEditors.ComboBoxEdit).IsPopupOpen)
							{
								(sender as DevExpress.XtraEditors.ComboBoxEdit).ClosePopup();
							}
							else
							{
								(sender as DevExpress.XtraEditors.ComboBoxEdit).ShowPopup();
							}
						}
					}
				}
			}
			catch { }
		}

		private void tObj_Enter(object sender, System.EventArgs e)
		{
			//Seleciona el texto para que el usuario se evite efectuar Knb+Lsh+End
			//Esta función necesita un Try por causa del validate
			try
			{
				(sender as DevExpress.XtraEditors.BaseEdit).SelectAll();
			}
			catch { }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not during
			// finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// PrototypeUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "PrototypeUserControl";
			this.Size = new System.Drawing.Size(502, 403);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
