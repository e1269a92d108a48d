using System;
using System.Drawing;
using System.Windows.Forms;
using SDCEngine;

namespace SDUIElements {
    /// <summary>
    /// Every value of the model at every time step: one dated column per step, one row per value.
    /// An input value's cell takes a typed number for that step; a column header moves the time.
    /// Minimizing collapses its height, the top staying in place.
    /// </summary>
    public class SDUI_DetailValueTable : SDUI_ColorPanel {
        public event EventHandler UIV_TimeUpdated;
        /// <summary>
        /// Raised after a typed step value, with that value's SDUI_InputValue as sender.
        /// </summary>
        public event EventHandler UIV_ValueChanged;
        public event EventHandler UIV_DetailValueTable_Resized;

        public readonly DataGridView grid = new DataGridView();
        private Color highlightColor = Color.SteelBlue;

        public SDUI_DetailValueTable()
            : base("Detail Value Table", "Detail Value Table: every value at every time step. Type a number into an input value's cell to set that step; click a column header to move the time.", true) {
            grid.Location = new Point(4, titleHeight + 2);
            grid.Size = new Size(this.Width - 8, this.Height - titleHeight - 6);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.EnableHeadersVisualStyles = false;
            grid.BorderStyle = BorderStyle.None;
            // Enter and Down scroll to the next row; Mono's grid reads row -1 there while no row is
            // fully shown, so the header and one whole row fit into the table's designed height.
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = 20;
            grid.RowTemplate.Height = 20;
            grid.CellEndEdit += grid_CellEndEdit;
            grid.CellFormatting += grid_CellFormatting;
            grid.ColumnHeaderMouseClick += grid_ColumnHeaderMouseClick;
            this.Controls.Add(grid);
        }

        protected override void onMinimizedChanged() {
            grid.Visible = !Minimized;
            UIV_DetailValueTable_Resized?.Invoke(this, EventArgs.Empty);
        }

        #region ==== ==== Rows and Columns ==== ====
        /// <summary>
        /// One column per time step of the loaded model, one row per input and target value.
        /// </summary>
        public void init() {
            SDModel model = SDEngine.sdModel;
            clear();
            grid.Columns.Add("value", "Value");
            grid.Columns[0].ReadOnly = true;
            grid.Columns[0].Frozen = true;
            grid.Columns[0].Width = 180;
            for (int t = 0; t <= model.sdTMax; t++) {
                DateTime date = model.getDate(t);
                string header = (model.sdTUnit == SDTimeUnit.Year) ? date.Year.ToString() : SDTime.SDMonths[date.Month].Substring(0, 3) + " " + date.Year;
                int column = grid.Columns.Add("t" + t, header);
                grid.Columns[column].Width = 72;
                grid.Columns[column].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            foreach (SDInputValue value in model.sdInputValues)
                addRow(value, false);
            foreach (SDTargetValue value in model.sdTargetValues)
                addRow(value, true);
            updateUI(null);
            grid.ClearSelection();
            hightlightCurrentTime();
        }

        private void addRow(SDValue value, bool read_only) {
            int row = grid.Rows.Add();
            grid.Rows[row].Tag = value;
            grid.Rows[row].ReadOnly = read_only;
            grid.Rows[row].Cells[0].ReadOnly = true;
        }

        public void clear() {
            grid.Rows.Clear();
            grid.Columns.Clear();
        }

        /// <summary>
        /// Selects the row of a value.
        /// </summary>
        public void activateUI(SDUI_Value value) {
            foreach (DataGridViewRow row in grid.Rows) {
                if (row.Tag == value.sdValue) {
                    grid.ClearSelection();
                    row.Cells[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Shows the numbers of every row again, target values included.
        /// </summary>
        public void updateUI(SDUI_Value value) {
            foreach (DataGridViewRow row in grid.Rows) {
                double[] values = ((SDValue)row.Tag).values;
                for (int t = 0; t < values.Length && t + 1 < grid.Columns.Count; t++)
                    row.Cells[t + 1].Value = SDValue.getNumberString(values[t]);
            }
        }

        /// <summary>
        /// Marks the current step's column and scrolls it into view.
        /// </summary>
        public void hightlightCurrentTime() {
            for (int c = 1; c < grid.Columns.Count; c++) {
                bool current = (c == SDTime.T_step + 1);
                grid.Columns[c].HeaderCell.Style.BackColor = current ? highlightColor : grid.ColumnHeadersDefaultCellStyle.BackColor;
                grid.Columns[c].DefaultCellStyle.BackColor = current ? highlightColor : grid.DefaultCellStyle.BackColor;
            }
            int column = SDTime.T_step + 1;
            if (column < grid.Columns.Count && grid.Rows.Count > 0 && grid.DisplayedColumnCount(false) > 0) {
                // Only moving the current cell scrolls Mono's grid; the selection stays as it was.
                DataGridViewCell[] selected = new DataGridViewCell[grid.SelectedCells.Count];
                grid.SelectedCells.CopyTo(selected, 0);
                grid.CurrentCell = grid.Rows[Math.Max(0, grid.CurrentCellAddress.Y)].Cells[column];
                grid.ClearSelection();
                foreach (DataGridViewCell cell in selected)
                    cell.Selected = true;
            }
            grid.Invalidate();
        }
        #endregion

        #region ==== ==== Events ==== ====
        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // The caption is read when painting, so a repaint shows or hides the value index.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0) {
                SDValue value = (SDValue)grid.Rows[e.RowIndex].Tag;
                e.Value = value.uiCaption + (string.IsNullOrEmpty(value.unit) ? "" : "  [" + value.unit + "]");
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// A number typed into an input value's cell sets that step; anything else is refused and
        /// the cell shows its number again.
        /// </summary>
        private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            SDInputValue value = grid.Rows[e.RowIndex].Tag as SDInputValue;
            int step = e.ColumnIndex - 1;
            if (value == null || step < 0)
                return;
            DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            double number;
            if (!SDUI_Value.tryParseNumber(Convert.ToString(cell.Value), out number) || number == value.values[step]) {
                cell.Value = SDValue.getNumberString(value.values[step]);
                return;
            }
            value.setStepValue(step, number);
            cell.Value = SDValue.getNumberString(number);
            Control[] found = FindForm()?.Controls.Find(SDUI_InputValue.controlName(value), true);
            SDUI_InputValue control = (found != null && found.Length > 0) ? found[0] as SDUI_InputValue : null;
            if (control != null) {
                control.showCurrentValue();
                UIV_ValueChanged?.Invoke(control, EventArgs.Empty);
            }
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 1)
                return;
            SDTime.setTimeStep(e.ColumnIndex - 1);
            UIV_TimeUpdated?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        public override void activateUITheme(bool dark_ui_theme, Color bgcolor, Color fgcolor) {
            base.activateUITheme(dark_ui_theme, bgcolor, fgcolor);
            highlightColor = dark_ui_theme ? SDUI_Value.lightUIColor(SDUI_Value.lightUIColor(this.BackColor)) : SDUI_Value.shadeUIColor(this.BackColor);
            grid.BackgroundColor = bgcolor;
            grid.GridColor = this.BackColor;
            grid.DefaultCellStyle.BackColor = bgcolor;
            grid.DefaultCellStyle.ForeColor = fgcolor;
            grid.DefaultCellStyle.SelectionBackColor = fgcolor;
            grid.DefaultCellStyle.SelectionForeColor = bgcolor;
            grid.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
            grid.ColumnHeadersDefaultCellStyle.ForeColor = fgcolor;
            hightlightCurrentTime();
        }

        public void setGroupBoxTitle(bool do_show) {
            setHelpTitle(do_show);
        }
    }
}
