/*
 * A single shared, always-on-top tool window that lists print variables in a tree, from which the
 * user drags a variable's description and value as a two-element object array. The static ShowForm
 * creates the window once and afterwards only makes it visible again, and HideForm hides it.
 * Disposing the parent form that first opened it disposes the window and clears the shared
 * reference. When the user closes it, the window folds to a 24-pixel-high strip, and closing again
 * restores the earlier height.
 */
using System;
using System.Windows.Forms;
using QUALATRA.Core;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace QUALATRA.Print
{
    public partial class frmPrintVariablesSelect : _PrototypeForm
    {
        public frmPrintVariablesSelect()
        {
            InitializeComponent();
            PrintVariables.LoadCustomPrintVariables(ref treeList2);
        }

        int lastHeight = 0;

        private void treeList2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            if (treeList2.FocusedNode == null) return;
            // Only nodes that carry a Tag can be dragged. A blank description falls back to the
            // value's text, and if both are empty nothing is dragged.
            if (treeList2.FocusedNode.Tag == null) return;
            String Description = treeList2.FocusedNode.GetValue("description").ToString().Trim();
            Object Value = treeList2.FocusedNode.GetValue("value");
            if (Value != null && Description == "") Description = Value.ToString();

            if (Description == "") return;

            Object[] DragData = new Object[2] { Description, Value };
            treeList2.DoDragDrop(DragData, DragDropEffects.Copy);
        }

        private void frmPrintVariablesSelect_Resize(object sender, EventArgs e)
        {
        }

        private void frmPrintVariablesSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                if (this.Height == 24)
                {
                    this.Height = lastHeight;
                    return;
                }
                lastHeight = this.Height;
                this.Height = 24;
            }
        }

        private static frmPrintVariablesSelect frm = null;
        public static void ShowForm(Form ParentForm)
        {
            if (frm != null)
            {
                frm.Visible = true;
                return;
            }
            frm = new frmPrintVariablesSelect();
            // Only the first parent's Disposed event is hooked, because later calls return early.
            ParentForm.Disposed += new EventHandler(ParentForm_Disposed);
            frm.Show();
            frm.Top = ParentForm.Top + 32;
            frm.Left = ParentForm.Right - 100;
        }

        public static void HideForm()
        {
            if (frm != null)
            {
                frm.Visible = false;
            }
        }

        static void ParentForm_Disposed(object sender, EventArgs e)
        {
            try
            {
                frm.Dispose();
            }
            catch { }
            finally
            {
                frm = null;
            }
        }
    }
}
