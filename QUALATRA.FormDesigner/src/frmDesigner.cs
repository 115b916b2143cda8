/*
 * Runs a WinForms designer for printed report layouts made of five bands: report header, page
 * header, details, page footer and report footer. Each band is a PictureBox with a character grid
 * drawn on it, holding dmBox controls that the user creates by double-clicking, by dragging a
 * variable from the popup tree, or by loading a file. Selecting a box copies its settings into the
 * top editors through EditControl, and any later editor change writes them back through
 * ApplySettings. Layout and boxes go through the FIELDS and FORM tables of a DataSet, written to
 * and read from XML with its schema.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using QUALATRA.Core;
using QUALATRA.FormDesigner.Ctrl;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace QUALATRA.FormDesigner
{
    public partial class frmDesigner : _PrototypeForm
    {
        /// <summary>
        /// The box currently selected; the property editors, deletion, inline text editing and
        /// dragging all act on it.
        /// </summary>
        private dmBox editedControl;
        /// <summary>
        /// Temporary TextBox laid over a non-data box for inline editing; null when no inline edit
        /// is open.
        /// </summary>
        private TextBox editBox;
        /// <summary>
        /// Set on MouseDown over a box and cleared on MouseUp; MouseMove only moves the box while
        /// it is set.
        /// </summary>
        private bool isDragging;
        /// <summary>
        /// True while EditControl fills the editors, so ApplySettings ignores the change events
        /// this raises.
        /// </summary>
        private bool editLoading;
        /// <summary>
        /// True while the variables tree is being built, so its focus and mouse handlers do
        /// nothing.
        /// </summary>
        private bool varsLoading;
        /// <summary>
        /// Tree in the popup of popupContainerEdit1, with a visible "description" column and a
        /// hidden "value" column.
        /// </summary>
        public TreeList treeVars;

        /// <summary>
        /// Pixel size of one grid cell; widths are counted in cells of GridWidth and band heights
        /// in rows of GridHeight.
        /// </summary>
        private float GridWidth = 10f;
        private float GridHeight = 16f;
        private Font boxFont = new Font("Courier", 10f);
        private Color boxNormal = Color.LemonChiffon;
        private Color boxFocus = Color.Yellow;
        private Color boxNormalVar = Color.GreenYellow;
        private Color boxFocusVar = Color.Yellow;
        /// <summary>
        /// Cursor offset inside the dragged box at MouseDown, so the box keeps its grip point while
        /// it moves.
        /// </summary>
        private Point DragStartPos = new Point(0, 0);
        /// <summary>
        /// Path used by the parameterless Save; set by LoadForm(string).
        /// </summary>
        public string Filename = "";
        /// <summary>
        /// FIELDS table, one row per box; rebuilt by InitDataTable before each save or load.
        /// </summary>
        internal DataTable DataSource = new DataTable();
        internal DataTable FormSource = new DataTable();
        /// <summary>
        /// Holds both tables so they are written and read as one XML document.
        /// </summary>
        internal DataSet ds = new DataSet();

        /// <summary>
        /// Entry point; the STA attribute is what WinForms and drag-and-drop need on the UI thread.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new frmDesigner());
        }

        /// <summary>
        /// The order matters: the designer controls must exist before the bands are stacked, the
        /// variables popup is built and the grids are drawn.
        /// </summary>
        public frmDesigner()
        {
            InitializeComponent();
            InitGroups();
            cbVarsInit(ref popupContainerEdit1);
            designAreaInit();
        }

        private void Form_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delete removes the selected box only when the focused control is exactly a dmBox, so
        /// Delete typed into an editor or the inline TextBox is left alone.
        /// </summary>
        private void frmDesigner_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (editedControl == null)
                    return;
                if (ActiveControl == null)
                    return;
                if (!ActiveControl.GetType().Equals(typeof(dmBox)))
                    return;
                e.Handled = true;
                // The box is detached from its band and disposed, and the selection is cleared so
                // no handler acts on it later.
                editedControl.Parent.Controls.Remove(editedControl);
                editedControl.Dispose();
                editedControl = null;
            }
        }

        /// <summary>
        /// Sets the defaults of 10 records per page and 80 characters per line, then wires each
        /// band for double-click creation, focus on click and dropping of tree variables, and draws
        /// its grid.
        /// </summary>
        private void designAreaInit()
        {
            txtFormRecordsPerPage.EditValue = 10;
            txtFormWidth.EditValue = 80;
            foreach (PictureBox area in new PictureBox[] { designArea_RH, designArea_PH, designArea_DT, designArea_PF, designArea_RF })
            {
                area.AllowDrop = true;
                area.DoubleClick += new EventHandler(designArea_DoubleClick);
                area.MouseDown += new MouseEventHandler(designArea_MouseDown);
                GridDraw(area);
                area.DragOver += new DragEventHandler(DesignArea_DragOver);
                area.DragDrop += new DragEventHandler(DesignArea_DragDrop);
            }
        }

        /// <summary>
        /// Clicking an empty part of a band focuses it, which takes focus from an open inline
        /// editor and so closes it through LostFocus.
        /// </summary>
        private void designArea_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).Focus();
        }

        /// <summary>
        /// Creates a box named "new" at the clicked cell. The position is snapped down to the grid:
        /// a click at (37, 50) gives 37 % 10 = 7 and 50 % 16 = 2, so the box goes to (30, 48).
        /// </summary>
        private void designArea_DoubleClick(object sender, EventArgs e)
        {
            Point position = ((PictureBox)sender).PointToClient(Cursor.Position);
            position.X = position.X - Convert.ToInt32(position.X % GridWidth);
            position.Y = position.Y - Convert.ToInt32(position.Y % GridHeight);
            object box = newBox("new", null, (PictureBox)sender, position);
            SelectControl(box);
            EditControl();
        }

        /// <summary>
        /// Resizes the band panel to the form width in characters plus the frame around the bands.
        /// With the designer sizes the frame is 868 - 860 = 8, so 80 characters give 80 * 10 + 8 =
        /// 808 pixels; the grids are then redrawn to match the new width.
        /// </summary>
        private void txtFormWidth_EditValueChanged(object sender, EventArgs e)
        {
            int border = panelControl1.Width - designArea_RH.Width;
            float width = Convert.ToInt32(txtFormWidth.EditValue) * GridWidth;
            panelControl1.Width = (int)width + border;
            foreach (PictureBox area in new PictureBox[] { designArea_RH, designArea_PH, designArea_DT, designArea_PF, designArea_RF })
            {
                GridDraw(area);
            }
        }

        /// <summary>
        /// Draws the grid into a bitmap used as the band's image. Vertical lines fall every
        /// GridWidth pixels and horizontal ones every GridHeight pixels, and every fifth line is 2
        /// pixels wide instead of 1.
        /// </summary>
        private void GridDraw(PictureBox Surface)
        {
            float width = Surface.Width;
            float height = Surface.Height;
            // The bitmap is always 2000 pixels high whatever the band's height, so the grid still
            // shows when a band is made taller with its splitter.
            height = 2000f;
            Bitmap bitmap = new Bitmap(Convert.ToInt32(width), Convert.ToInt32(height));
            Graphics graphics = Graphics.FromImage(bitmap);
            Color lineColor = Color.DarkGray;
            Pen pen = new Pen(lineColor, 1f);
            int lineIndex = 0;
            float x = 0f;
            while (x < width)
            {
                pen = new Pen(lineColor, 1f);
                if (lineIndex++ % 5 == 0)
                    pen = new Pen(lineColor, 2f);
                graphics.DrawLine(pen, x, 0f, x, height);
                x += GridWidth;
            }
            lineIndex = 0;
            float y = 0f;
            while (y < height)
            {
                pen = new Pen(lineColor, 1f);
                if (lineIndex++ % 5 == 0)
                    pen = new Pen(lineColor, 2f);
                graphics.DrawLine(pen, 0f, y, width, y);
                y += GridHeight;
            }
            Surface.Image = bitmap;
        }

        /// <summary>
        /// Removes every box and resets band heights in grid rows: 5, 3, 5, 3, 5 rows, which is 80,
        /// 48, 80, 48 and 80 pixels.
        /// </summary>
        private void designAreaClear()
        {
            designArea_RH.Controls.Clear();
            designArea_PH.Controls.Clear();
            designArea_DT.Controls.Clear();
            designArea_PF.Controls.Clear();
            designArea_RF.Controls.Clear();
            designArea_RH.Height = (int)(5f * GridHeight);
            designArea_PH.Height = (int)(3f * GridHeight);
            designArea_DT.Height = (int)(5f * GridHeight);
            designArea_PF.Height = (int)(3f * GridHeight);
            designArea_RF.Height = (int)(5f * GridHeight);
        }

        /// <summary>
        /// Only drags carrying an object[], which treeVars_MouseMove produces, may be dropped on a
        /// band.
        /// </summary>
        private void DesignArea_DragOver(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(object[])))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Creates a box at the snapped drop position from the dragged pair of description and
        /// value.
        /// </summary>
        private void DesignArea_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(object[])))
                return;
            e.Effect = DragDropEffects.None;
            string text = "";
            object value = null;
            object[] data = (object[])e.Data.GetData(typeof(object[]));
            // An array shorter than two entries, or a null first entry, leaves the text as "" and
            // the value as null instead of stopping the drop.
            try
            {
                text = data[0].ToString().Trim();
                value = data[1];
            }
            catch
            {
            }
            Point position = ((PictureBox)sender).PointToClient(Cursor.Position);
            position.X = position.X - Convert.ToInt32(position.X % GridWidth);
            position.Y = position.Y - Convert.ToInt32(position.Y % GridHeight);
            object box = newBox(text, value, (PictureBox)sender, position);
            SelectControl(box);
        }

        /// <summary>
        /// Builds a box one grid row high and 20 cells wide (200 pixels), hooks it up for
        /// selecting, dragging and inline editing, colours it as unselected and adds it to the
        /// band.
        /// </summary>
        private object newBox(string text, object editValue, PictureBox Section, Point Position)
        {
            dmBox box = new dmBox();
            box.Left = Position.X;
            box.Top = Position.Y;
            box.Height = Convert.ToInt32(GridHeight);
            box.Width = Convert.ToInt32(GridWidth * 20f);
            box.GridWidth = GridWidth;
            box.Font = boxFont;
            box.Text = text;
            box.Variable = editValue;
            box.Visible = true;
            box.MouseDown += new MouseEventHandler(textBox_MouseDown);
            box.MouseUp += new MouseEventHandler(textBox_MouseUp);
            box.MouseMove += new MouseEventHandler(textBox_MouseMove);
            SetControlBackColor(box, false);
            box.DoubleClick += new EventHandler(nb_DoubleClick);
            Section.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Only boxes that are not data fields get the inline editor; data field text comes from
        /// the chosen variable.
        /// </summary>
        private void nb_DoubleClick(object sender, EventArgs e)
        {
            if (!((dmBox)sender).IsDataField)
                EditTextBox();
        }

        /// <summary>
        /// Lays a TextBox over the selected box with the same bounds, text and font. It relies on
        /// the box having been selected by the MouseDown that precedes the double-click.
        /// </summary>
        private void EditTextBox()
        {
            editBox = new TextBox();
            editBox.Top = editedControl.Top;
            editBox.Left = editedControl.Left;
            editBox.Width = editedControl.Width;
            editBox.Height = editedControl.Height;
            editBox.Text = editedControl.Text;
            editBox.Enabled = true;
            editBox.Visible = true;
            editBox.BorderStyle = BorderStyle.FixedSingle;
            editBox.Font = editedControl.Font;
            editBox.LostFocus += new EventHandler(editBox_LostFocus);
            editBox.KeyDown += new KeyEventHandler(editBox_KeyDown);
            editBox.TextChanged += new EventHandler(editBox_TextChanged);
            editedControl.Parent.Controls.Add(editBox);
            editBox.BringToFront();
            editBox.Focus();
        }

        /// <summary>
        /// Grows the editor and the box to the text length plus three cells: 5 characters give (5 +
        /// 3) * 10 = 80 pixels.
        /// </summary>
        private void editBox_TextChanged(object sender, EventArgs e)
        {
            int width = Convert.ToInt32((editBox.Text.Length + 3) * GridWidth);
            editBox.Width = width;
            if (editedControl != null)
                editedControl.Width = width;
        }

        /// <summary>
        /// Closes the inline editor, copying its text into the box only when update is true.
        /// </summary>
        private void CloseTextBox(bool update)
        {
            if (editBox != null)
            {
                // Removing the focused editor raises LostFocus, which calls this method again; the
                // "<disposing>" tag makes that nested call return at once.
                if (editBox.Tag != null && editBox.Tag.ToString() == "<disposing>")
                    return;
                if (editedControl != null && update)
                    editedControl.Text = editBox.Text;
                else
                    editedControl.Text = editedControl.Text;
                editBox.Tag = "<disposing>";
                editBox.Parent.Controls.Remove(editBox);
                try
                {
                    editBox.Dispose();
                }
                catch
                {
                }
                editBox = null;
            }
        }

        /// <summary>
        /// Enter keeps the edited text and Escape drops it; both close the editor.
        /// </summary>
        private void editBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                CloseTextBox(true);
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                CloseTextBox(false);
            }
        }

        /// <summary>
        /// Leaving the editor by any other means keeps the edited text.
        /// </summary>
        private void editBox_LostFocus(object sender, EventArgs e)
        {
            CloseTextBox(true);
        }

        /// <summary>
        /// Copies the selected box's settings into every editor, with editLoading set so the change
        /// events they raise do not feed the half-loaded values back into the box.
        /// </summary>
        private void EditControl()
        {
            try
            {
                editLoading = true;
                editText.Text = editedControl.Text;
                popupContainerEdit1.Tag = editedControl.Text;
                popupContainerEdit1.EditValue = editedControl.Variable;
                // Focuses the tree node whose hidden value equals the box's variable, when such a
                // node exists.
                TreeListNode node = treeVars.FindNodeByFieldValue("value", editedControl.Variable);
                if (node != null)
                    treeVars.FocusedNode = node;
                radioGroup1.EditValue = editedControl.Alignment;
                int fixedWidth = editedControl.WidthFixed;
                if (fixedWidth > 0)
                    editLength.EditValue = fixedWidth;
                else
                    editLength.EditValue = 0;
                cbFontName.EditValue = editedControl.Font.Name;
                cbFontSize.EditValue = editedControl.Font.Size;
                cbFontColor.EditValue = editedControl.ForeColor;
                checkFontBold.Checked = editedControl.Font.Bold;
                checkFontItalic.Checked = editedControl.Font.Italic;
                checkFontUnderline.Checked = editedControl.Font.Underline;
                chechFontDotBold.Checked = editedControl.FontDotMatrixBold;
                chechFontDotCondensed.Checked = editedControl.FontDotMatrixCondensed;
                chechFontDotDoubleWidth.Checked = editedControl.FontDotMatrixDoubleWidth;
                chechFontDotDoubleHeight.Checked = editedControl.FontDotMatrixDoubleHeight;
            }
            catch (Exception ex)
            {
                // Errors are reported through Errors.ShowErrorMessage; the finally block still
                // clears editLoading.
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                editLoading = false;
            }
        }

        /// <summary>
        /// Writes all editor values into the selected box. It is the shared handler for every
        /// editor's change event, and returns early while the editors are being loaded or when no
        /// box is selected.
        /// </summary>
        private void ApplySettings(object sender, EventArgs e)
        {
            if (editLoading || editedControl == null)
                return;
            editedControl.Text = editText.Text.TrimEnd();
            editedControl.Variable = popupContainerEdit1.EditValue;
            // For a data field the shown text is the description that treeVars_AfterFocusNode
            // keeps in popupContainerEdit1.Tag, not the text editor's content.
            if (editedControl.IsDataField)
                editedControl.Text = popupContainerEdit1.Tag.ToString();
            editedControl.WidthFixed = Convert.ToInt32(editLength.Text);
            // Falls back to Courier New when no font is named and to 10 points when the size
            // cannot be read as a number.
            string fontName = "Courier New";
            float fontSize = 10f;
            if (cbFontName.Text.Trim() != "")
                fontName = cbFontName.Text.Trim();
            try
            {
                fontSize = Convert.ToSingle(cbFontSize.EditValue);
            }
            catch
            {
            }
            FontStyle style = FontStyle.Regular;
            if (checkFontBold.Checked)
                style |= FontStyle.Bold;
            if (checkFontItalic.Checked)
                style |= FontStyle.Italic;
            if (checkFontUnderline.Checked)
                style |= FontStyle.Underline;
            editedControl.Font = new Font(fontName, fontSize, style);
            editedControl.ForeColor = cbFontColor.Color;
            editedControl.Alignment = (int)radioGroup1.EditValue;
            editedControl.FontDotMatrixBold = chechFontDotBold.Checked;
            editedControl.FontDotMatrixCondensed = chechFontDotCondensed.Checked;
            editedControl.FontDotMatrixDoubleWidth = chechFontDotDoubleWidth.Checked;
            editedControl.FontDotMatrixDoubleHeight = chechFontDotDoubleHeight.Checked;
            // Repaints the box as selected, since its data field state may have changed with the
            // variable.
            SetControlBackColor(editedControl, true);
        }

        /// <summary>
        /// Chooses one of four back colours: data fields are GreenYellow and plain boxes
        /// LemonChiffon, and either turns Yellow when it is the selection.
        /// </summary>
        private void SetControlBackColor(object ctrl, bool hasFocus)
        {
            dmBox box = ctrl as dmBox;
            if (box.IsDataField)
            {
                if (hasFocus)
                {
                    box.BackColor = boxFocusVar;
                    return;
                }
                box.BackColor = boxNormalVar;
                return;
            }
            if (hasFocus)
            {
                box.BackColor = boxFocus;
                return;
            }
            box.BackColor = boxNormal;
        }

        /// <summary>
        /// Moves the selection: the old box gets its normal colour, the new one the selected
        /// colour, goes above the other boxes and has its settings loaded into the editors.
        /// </summary>
        private void SelectControl(object sender)
        {
            if (editedControl != null)
                SetControlBackColor(editedControl, false);
            editedControl = sender as dmBox;
            SetControlBackColor(editedControl, true);
            editedControl.BringToFront();
            EditControl();
        }

        /// <summary>
        /// Starts a drag and selects the box, recording where inside the box it was grabbed.
        /// </summary>
        private void textBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (isDragging)
                return;
            isDragging = true;
            SelectControl(sender);
            DragStartPos = (sender as Control).PointToClient(Cursor.Position);
        }

        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isDragging)
                return;
            isDragging = false;
        }

        /// <summary>
        /// Finds the band under the cursor. The child of the band panel there is a band's group or
        /// a splitter; for a group its PictureBox is returned, and null when the cursor is over a
        /// splitter or outside the bands.
        /// </summary>
        private PictureBox SectionUnderMouse()
        {
            Control group = panelControl1.GetChildAtPoint(panelControl1.PointToClient(Cursor.Position));
            if (group == null)
                return null;
            foreach (Control child in group.Controls)
            {
                if (child.GetType().Equals(typeof(PictureBox)))
                    return (PictureBox)child;
            }
            return null;
        }

        /// <summary>
        /// Moves the selected box with the mouse while dragging, moving it into another band when
        /// the cursor crosses into one.
        /// </summary>
        private void textBox_MouseMove(object sender, MouseEventArgs e)
        {
            PictureBox section = (PictureBox)((Control)sender).Parent;
            if (!isDragging)
                return;
            PictureBox target = SectionUnderMouse();
            if (target != null && !section.Equals(target))
            {
                section = target;
                ((Control)sender).Parent.Controls.Remove((Control)sender);
                section.Controls.Add((Control)sender);
                ((Control)sender).BringToFront();
            }
            // The new position is the cursor minus the grab offset, kept inside the band and
            // snapped down to the grid. With cursor (125, 40) and offset (5, 3), left is 120 and
            // top 37, which snaps to 37 - 37 % 16 = 32; in an 860-pixel band left cannot pass 850.
            Point cursor = section.PointToClient(Cursor.Position);
            int left = cursor.X - DragStartPos.X;
            if (left > section.Width - GridWidth)
                left = (int)(section.Width - GridWidth);
            if (left < 0)
                left = 0;
            int top = cursor.Y - DragStartPos.Y;
            if (top > section.Height - GridHeight)
                top = (int)(section.Height - GridHeight);
            if (top < 0)
                top = 0;
            left -= Convert.ToInt32(left % GridWidth);
            top -= Convert.ToInt32(top % GridHeight);
            editedControl.Left = left;
            editedControl.Top = top;
        }

        /// <summary>
        /// Stacks the five bands top to bottom with a splitter under each, so every band's height
        /// can be dragged. Top docking places the control furthest back first, so bringing them to
        /// the front in this order gives report header, page header, details, page footer, report
        /// footer.
        /// </summary>
        private void InitGroups()
        {
            // Tall enough that bands stretched with their splitters are not cut off.
            panelControl1.Height = 3000;
            Splitter splitterRH = new Splitter();
            Splitter splitterPH = new Splitter();
            Splitter splitterDT = new Splitter();
            Splitter splitterPF = new Splitter();
            Splitter splitterRF = new Splitter();
            panelControl1.Controls.AddRange(new Control[] { splitterRH, splitterPH, splitterDT, splitterPF, splitterRF });
            group_RH.BringToFront();
            splitterRH.BringToFront();
            group_PH.BringToFront();
            splitterPH.BringToFront();
            group_DT.BringToFront();
            splitterDT.BringToFront();
            group_PF.BringToFront();
            splitterPF.BringToFront();
            group_RF.BringToFront();
            splitterRF.BringToFront();
            group_RH.Dock = DockStyle.Top;
            splitterRH.Dock = DockStyle.Top;
            group_PH.Dock = DockStyle.Top;
            splitterPH.Dock = DockStyle.Top;
            group_DT.Dock = DockStyle.Top;
            splitterDT.Dock = DockStyle.Top;
            group_PF.Dock = DockStyle.Top;
            splitterPF.Dock = DockStyle.Top;
            group_RF.Dock = DockStyle.Top;
            splitterRF.Dock = DockStyle.Top;
        }

        /// <summary>
        /// Creates fresh FIELDS and FORM tables and a new DataSet, so a save or load never sees
        /// rows left from an earlier one. The columns have no declared type, so values are stored
        /// as strings and converted back on load.
        /// </summary>
        private void InitDataTable()
        {
            DataSource = new DataTable();
            DataSource.TableName = "FIELDS";
            DataSource.Columns.Add("section");
            DataSource.Columns.Add("left");
            DataSource.Columns.Add("top");
            DataSource.Columns.Add("width");
            DataSource.Columns.Add("height");
            DataSource.Columns.Add("font");
            DataSource.Columns.Add("fontsize");
            DataSource.Columns.Add("fontcolor");
            DataSource.Columns.Add("fontbold");
            DataSource.Columns.Add("fontitalic");
            DataSource.Columns.Add("fontunderline");
            DataSource.Columns.Add("font_dm_bold");
            DataSource.Columns.Add("font_dm_condensed");
            DataSource.Columns.Add("font_dm_double_width");
            DataSource.Columns.Add("font_dm_double_height");
            DataSource.Columns.Add("text");
            DataSource.Columns.Add("variable");
            DataSource.Columns.Add("align");
            DataSource.Columns.Add("fixedwidth");
            FormSource = new DataTable();
            FormSource.TableName = "FORM";
            FormSource.Columns.Add("printer");
            FormSource.Columns.Add("width");
            FormSource.Columns.Add("records");
            FormSource.Columns.Add("height_rh");
            FormSource.Columns.Add("height_ph");
            FormSource.Columns.Add("height_dt");
            FormSource.Columns.Add("height_pf");
            FormSource.Columns.Add("height_rf");
            ds = new DataSet();
            ds.Tables.Add(DataSource);
            ds.Tables.Add(FormSource);
        }

        /// <summary>
        /// Saves only when a file name is known, which LoadForm(string) provides.
        /// </summary>
        public void Save()
        {
            if (Filename != "")
                Save(Filename);
        }

        /// <summary>
        /// Overwrites the file, since the writer is opened without append.
        /// </summary>
        public void Save(string Filename)
        {
            using (StreamWriter writer = new StreamWriter(Filename, false))
            {
                Save(writer);
            }
        }

        /// <summary>
        /// Writes one FORM row with printer, width, records per page and band heights in grid rows
        /// (an 80-pixel band is 80 / 16 = 5 rows), then one FIELDS row for each box in band order.
        /// Left and top are stored in grid cells, width and height in pixels, and the colour as an
        /// ARGB integer.
        /// </summary>
        public void Save(StreamWriter str)
        {
            InitDataTable();
            DataRow formRow = FormSource.NewRow();
            formRow["printer"] = cbPrinterType.Text.Trim();
            formRow["width"] = txtFormWidth.EditValue;
            formRow["records"] = txtFormRecordsPerPage.EditValue;
            formRow["height_rh"] = Convert.ToInt32(designArea_RH.Height / GridHeight);
            formRow["height_ph"] = Convert.ToInt32(designArea_PH.Height / GridHeight);
            formRow["height_dt"] = Convert.ToInt32(designArea_DT.Height / GridHeight);
            formRow["height_pf"] = Convert.ToInt32(designArea_PF.Height / GridHeight);
            formRow["height_rf"] = Convert.ToInt32(designArea_RF.Height / GridHeight);
            FormSource.Rows.Add(formRow);
            foreach (PictureBox section in new PictureBox[] { designArea_RH, designArea_PH, designArea_DT, designArea_PF, designArea_RF })
            {
                foreach (Control item in section.Controls)
                {
                    dmBox box = item as dmBox;
                    if (box == null)
                        continue;
                    DataRow row = DataSource.NewRow();
                    // The band's Tag ("rh", "ph", "dt", "pf" or "rf" from the designer) identifies
                    // the band, and LoadForm matches on it.
                    row["section"] = section.Tag.ToString();
                    row["left"] = box.Left / GridWidth;
                    row["top"] = box.Top / GridHeight;
                    row["width"] = box.Width;
                    row["height"] = box.Height;
                    row["font"] = box.Font.Name;
                    row["fontsize"] = box.Font.Size;
                    row["fontcolor"] = box.ForeColor.ToArgb();
                    row["fontbold"] = box.Font.Bold;
                    row["fontitalic"] = box.Font.Italic;
                    row["fontunderline"] = box.Font.Underline;
                    row["font_dm_bold"] = box.FontDotMatrixBold;
                    row["font_dm_condensed"] = box.FontDotMatrixCondensed;
                    row["font_dm_double_width"] = box.FontDotMatrixDoubleWidth;
                    row["font_dm_double_height"] = box.FontDotMatrixDoubleHeight;
                    row["text"] = box.Text;
                    row["variable"] = box.Variable;
                    row["align"] = box.Alignment;
                    row["fixedwidth"] = box.WidthFixed;
                    DataSource.Rows.Add(row);
                }
            }
            // The schema is written with the data so that reading it back restores the same tables
            // and columns.
            ds.WriteXml(str, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Shows a message and stops when the file does not exist; otherwise remembers the path for
        /// Save and reads it.
        /// </summary>
        public void LoadForm(string Filename)
        {
            if (Filename.Trim() == "")
                return;
            if (!File.Exists(Filename))
            {
                MessageBox.Show("Το áñ÷åßï äå âñÝèçêå");
                return;
            }
            this.Filename = Filename;
            using (StreamReader reader = new StreamReader(Filename))
            {
                LoadForm(reader);
            }
        }

        /// <summary>
        /// Reads the XML into freshly built tables, clears the bands, restores the form settings
        /// and band heights, then rebuilds one box per FIELDS row.
        /// </summary>
        public void LoadForm(StreamReader str)
        {
            InitDataTable();
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are refused and no external resources are resolved while the file is read.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader xmlReader = XmlReader.Create(str, settings))
            {
                ds.ReadXml(xmlReader);
            }
            designAreaClear();
            if (FormSource.Rows.Count > 0)
            {
                DataRow formRow = FormSource.Rows[0];
                cbPrinterType.EditValue = formRow["printer"];
                txtFormWidth.EditValue = formRow["width"];
                txtFormRecordsPerPage.EditValue = formRow["records"];
                // Band heights are set on the groups, with the caption height added, so the docked
                // band below the caption gets the stored rows. With the designer sizes the caption
                // is 96 - 74 = 22 pixels, so 5 rows give 5 * 16 + 22 = 102.
                int captionHeight = group_RH.Height - designArea_RH.Height;
                group_RH.Height = (int)(Convert.ToInt32(formRow["height_rh"]) * GridHeight) + captionHeight;
                group_PH.Height = (int)(Convert.ToInt32(formRow["height_ph"]) * GridHeight) + captionHeight;
                group_DT.Height = (int)(Convert.ToInt32(formRow["height_dt"]) * GridHeight) + captionHeight;
                group_PF.Height = (int)(Convert.ToInt32(formRow["height_pf"]) * GridHeight) + captionHeight;
                group_RF.Height = (int)(Convert.ToInt32(formRow["height_rf"]) * GridHeight) + captionHeight;
            }
            foreach (DataRow row in DataSource.Rows)
            {
                PictureBox section = null;
                // Rows whose section code matches no band are skipped.
                switch (row["section"].ToString())
                {
                    case "rh":
                        section = designArea_RH;
                        break;
                    case "ph":
                        section = designArea_PH;
                        break;
                    case "dt":
                        section = designArea_DT;
                        break;
                    case "pf":
                        section = designArea_PF;
                        break;
                    case "rf":
                        section = designArea_RF;
                        break;
                }
                if (section != null)
                {
                    dmBox box = new dmBox();
                    // Grid cells are converted back to pixels: left 3 becomes 30 and top 2 becomes
                    // 32.
                    box.Left = (int)(Convert.ToInt32(row["left"]) * GridWidth);
                    box.Top = (int)(Convert.ToInt32(row["top"]) * GridHeight);
                    box.Height = Convert.ToInt32(row["height"]);
                    box.Width = Convert.ToInt32(row["width"]);
                    box.GridWidth = GridWidth;
                    FontStyle style = FontStyle.Regular;
                    if (Convert.ToBoolean(row["fontbold"]))
                        style |= FontStyle.Bold;
                    if (Convert.ToBoolean(row["fontitalic"]))
                        style |= FontStyle.Italic;
                    if (Convert.ToBoolean(row["fontunderline"]))
                        style |= FontStyle.Underline;
                    box.Font = new Font(row["font"].ToString(), Convert.ToSingle(row["fontsize"]), style);
                    box.ForeColor = Color.FromArgb(Convert.ToInt32(row["fontcolor"]));
                    box.Alignment = Convert.ToInt32(row["align"]);
                    box.Text = row["text"].ToString();
                    box.Variable = row["variable"];
                    box.WidthFixed = Convert.ToInt32(row["fixedwidth"]);
                    box.FontDotMatrixBold = Convert.ToBoolean(row["font_dm_bold"]);
                    box.FontDotMatrixCondensed = Convert.ToBoolean(row["font_dm_condensed"]);
                    box.FontDotMatrixDoubleWidth = Convert.ToBoolean(row["font_dm_double_width"]);
                    box.FontDotMatrixDoubleHeight = Convert.ToBoolean(row["font_dm_double_height"]);
                    box.Visible = true;
                    // Each loaded box gets the same handlers and unselected colour as one made by
                    // newBox.
                    box.MouseDown += new MouseEventHandler(textBox_MouseDown);
                    box.MouseUp += new MouseEventHandler(textBox_MouseUp);
                    box.MouseMove += new MouseEventHandler(textBox_MouseMove);
                    SetControlBackColor(box, false);
                    box.DoubleClick += new EventHandler(nb_DoubleClick);
                    section.Controls.Add(box);
                }
            }
            // The reader is closed here, so callers cannot read from it after this returns.
            str.Close();
            str.Dispose();
        }

        /// <summary>
        /// Builds the popup for the variable picker: a 400 by 400 container holding treeVars,
        /// read-only and showing only the description column without headers, lines or indicator.
        /// </summary>
        private void cbVarsInit(ref PopupContainerEdit pce)
        {
            try
            {
                varsLoading = true;
                PopupContainerControl popup = new PopupContainerControl();
                popup.Width = 400;
                popup.Height = 400;
                pce.Properties.PopupControl = popup;
                treeVars = new TreeList();
                popup.Controls.Add(treeVars);
                treeVars.Dock = DockStyle.Fill;
                // Dragging from the tree starts a drop onto a band, and focusing a node picks it
                // for the selected box.
                treeVars.MouseMove += new MouseEventHandler(treeVars_MouseMove);
                treeVars.AfterFocusNode += new NodeEventHandler(treeVars_AfterFocusNode);
                treeVars.OptionsBehavior.Editable = false;
                treeVars.Columns.AddField("description");
                treeVars.Columns.AddField("value");
                treeVars.Columns[0].Visible = true;
                treeVars.Columns[1].Visible = false;
                treeVars.OptionsView.ShowColumns = false;
                treeVars.OptionsView.ShowHorzLines = false;
                treeVars.OptionsView.ShowIndicator = false;
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                varsLoading = false;
            }
        }

        /// <summary>
        /// Picks the focused node as the box's variable: its description goes into the popup's Tag
        /// and its value into EditValue, which raises ApplySettings, and then the popup closes.
        /// Nodes whose Tag is blank are not picked.
        /// </summary>
        private void treeVars_AfterFocusNode(object sender, NodeEventArgs e)
        {
            if (varsLoading)
                return;
            TreeList tree = sender as TreeList;
            if (tree.FocusedNode.Tag.ToString().Trim() == "")
                return;
            popupContainerEdit1.Tag = tree.FocusedNode.GetValue("description");
            popupContainerEdit1.EditValue = tree.FocusedNode.GetValue("value");
            popupContainerEdit1.ClosePopup();
        }

        /// <summary>
        /// With the left button held over a node that has a Tag, starts a copy drag of
        /// {description, value}, the object[] shape the bands accept. A blank description is
        /// replaced by the value's text, and nothing is dragged if both are blank.
        /// </summary>
        private void treeVars_MouseMove(object sender, MouseEventArgs e)
        {
            if (varsLoading)
                return;
            TreeList tree = sender as TreeList;
            if (e.Button != MouseButtons.Left)
                return;
            if (tree.FocusedNode == null)
                return;
            if (tree.FocusedNode.Tag == null)
                return;
            string description = tree.FocusedNode.GetValue("description").ToString().Trim();
            object value = tree.FocusedNode.GetValue("value");
            if (value != null && description == "")
                description = value.ToString();
            if (description == "")
                return;
            object data = new object[] { description, value };
            tree.DoDragDrop(data, DragDropEffects.Copy);
        }

        /// <summary>
        /// The Delete button, tagged "clear" in the designer, removes the box's variable.
        /// </summary>
        private void popupContainerEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag != null && e.Button.Tag.ToString() == "clear")
                popupContainerEdit1.EditValue = null;
        }

        /// <summary>
        /// Shows the font page for the printer type; the tab headers are hidden, so this is how the
        /// page changes. Index 0 ("Laser / Inkjet") or no choice (-1) gives the laser page, and
        /// EPSON, IBM or OKI give the dot matrix page.
        /// </summary>
        private void cbPrinterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPrinterType.SelectedIndex <= 0)
            {
                FontTabControl1.SelectedTabPage = FontTabPageLaser;
                return;
            }
            FontTabControl1.SelectedTabPage = FontTabPageDotMatrix;
        }
    }
}
