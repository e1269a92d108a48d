using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SDCEngine;

namespace SDUIElements {
    /// <summary>
    /// The control of one engine value: it paints the caption, the unit and the value at the
    /// current time step, and a click activates it.
    /// </summary>
    public abstract class SDUI_Value : UserControl {
        #region ==== ==== Theme ==== ====
        public static bool isDarkUITheme = true;

        /// <summary>
        /// A lighter shade of a colour.
        /// </summary>
        public static Color lightUIColor(Color color) {
            return Color.FromArgb(color.A, Math.Min(255, color.R + 24), Math.Min(255, color.G + 24), Math.Min(255, color.B + 24));
        }

        /// <summary>
        /// A darker shade of a colour.
        /// </summary>
        public static Color shadeUIColor(Color color) {
            return Color.FromArgb(color.A, Math.Max(0, color.R - 24), Math.Max(0, color.G - 24), Math.Max(0, color.B - 24));
        }
        #endregion

        /// <summary>
        /// Raised when the user clicks the value; a handler may cancel through CancelEventArgs.
        /// </summary>
        public event EventHandler UIV_Activated;

        /// <summary>
        /// The value activated last, outlined when painted.
        /// </summary>
        private static SDUI_Value activeValue;

        /// <summary>
        /// The value controls raise their events only while this is true.
        /// </summary>
        public bool eventsActive { get; set; }

        public abstract SDValue sdValue { get; }

        protected SDUI_Value() {
            this.DoubleBuffered = true;
            this.Height = 52;
            this.Margin = new Padding(2);
            this.Click += (s, e) => activate();
        }

        /// <summary>
        /// Raises UIV_Activated; unless a handler cancels, this becomes the outlined value.
        /// </summary>
        public void activate() {
            if (!eventsActive)
                return;
            CancelEventArgs e = new CancelEventArgs();
            UIV_Activated?.Invoke(this, e);
            if (e.Cancel)
                return;
            activeValue?.Invalidate();
            activeValue = this;
            this.Invalidate();
        }

        /// <summary>
        /// Repaints the value at the current time step.
        /// </summary>
        public virtual void showCurrentValue() {
            this.Invalidate();
        }

        /// <summary>
        /// Raises an event of this value when events are active.
        /// </summary>
        protected void raise(EventHandler handler, EventArgs e) {
            if (eventsActive)
                handler?.Invoke(this, e);
        }

        /// <summary>
        /// Reads a number as the panels show it: invariant culture.
        /// </summary>
        internal static bool tryParseNumber(string text, out double number) {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                && !double.IsNaN(number) && !double.IsInfinity(number);
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            // The caption is read here, so a repaint shows or hides the value index at once.
            string caption = sdValue.uiCaption + (string.IsNullOrEmpty(sdValue.unit) ? "" : "  [" + sdValue.unit + "]");
            string value = SDValue.getNumberString(sdValue.currentValue);
            using (Font bold = new Font(this.Font, FontStyle.Bold)) {
                TextRenderer.DrawText(e.Graphics, caption, this.Font, new Point(4, 4), this.ForeColor);
                Size size = TextRenderer.MeasureText(value, bold);
                TextRenderer.DrawText(e.Graphics, value, bold, new Point(this.Width - size.Width - 4, 4), this.ForeColor);
            }
            if (activeValue == this) {
                using (Pen pen = new Pen(this.ForeColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
    }

    /// <summary>
    /// An input value: its mode and its start value and change per step, which the user edits.
    /// </summary>
    public class SDUI_InputValue : SDUI_Value {
        public readonly SDInputValue sdV;
        public event EventHandler UIV_InputValueModeChanged;
        public event EventHandler UIV_InputValueChanged;

        private readonly ComboBox comboMode = new ComboBox();
        private readonly TextBox textStart = new TextBox();
        private readonly TextBox textChange = new TextBox();
        private bool updating;

        /// <summary>
        /// The mode names, in the order of SDInputMode.
        /// </summary>
        public static readonly string[] modeNames = { "constant", "linear: + per step", "growth: % per step" };

        public SDUI_InputValue(SDInputValue value) {
            sdV = value;
            this.Name = controlName(value);
            comboMode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboMode.Items.AddRange(modeNames);
            comboMode.SetBounds(4, 24, 132, 21);
            comboMode.SelectedIndexChanged += (s, e) => {
                if (!updating)
                    changeMode((SDInputMode)comboMode.SelectedIndex);
            };
            textStart.SetBounds(140, 24, 80, 21);
            textChange.SetBounds(224, 24, 64, 21);
            foreach (TextBox box in new[] { textStart, textChange }) {
                box.Leave += (s, e) => commitParameters();
                box.KeyDown += (s, e) => {
                    if (e.KeyCode == Keys.Enter)
                        commitParameters();
                };
            }
            foreach (Control control in new Control[] { comboMode, textStart, textChange })
                control.Enter += (s, e) => activate();
            this.Controls.AddRange(new Control[] { comboMode, textStart, textChange });
            showParameters();
        }

        public override SDValue sdValue {
            get { return sdV; }
        }

        /// <summary>
        /// The control name of an input value, by which other panels find its control.
        /// </summary>
        public static string controlName(SDInputValue value) {
            return "SDUI_InputValue_" + value.index;
        }

        #region ==== ==== Changes ==== ====
        /// <summary>
        /// Sets the mode; the engine value is recomputed, then the events are raised.
        /// </summary>
        public void changeMode(SDInputMode mode) {
            sdV.setMode(mode);
            showParameters();
            this.Invalidate();
            raise(UIV_InputValueModeChanged, new CancelEventArgs());
            raise(UIV_InputValueChanged, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the start value and the change; the engine value is recomputed, then the event
        /// is raised.
        /// </summary>
        public void changeParameters(double start, double change) {
            sdV.setParameters(start, change);
            showParameters();
            this.Invalidate();
            raise(UIV_InputValueChanged, EventArgs.Empty);
        }

        /// <summary>
        /// Takes typed parameters if both are numbers, changing the value where one differs;
        /// false refuses them.
        /// </summary>
        public bool takeParameters(string start_text, string change_text) {
            double start, change;
            if (!tryParseNumber(start_text, out start) || !tryParseNumber(change_text, out change))
                return false;
            if (start != sdV.startValue || change != sdV.change)
                changeParameters(start, change);
            return true;
        }

        /// <summary>
        /// Refused parameters give way to the standing ones again.
        /// </summary>
        private void commitParameters() {
            if (!takeParameters(textStart.Text, textChange.Text))
                showParameters();
        }

        private void showParameters() {
            updating = true;
            comboMode.SelectedIndex = (int)sdV.mode;
            textStart.Text = SDValue.getNumberString(sdV.startValue);
            textChange.Text = SDValue.getNumberString(sdV.change);
            textChange.Enabled = (sdV.mode != SDInputMode.Constant);
            updating = false;
        }
        #endregion
    }

    /// <summary>
    /// A target value: its formula, which the user edits.
    /// </summary>
    public class SDUI_TargetValue : SDUI_Value {
        public readonly SDTargetValue sdV;
        public event EventHandler UTV_TargetFormulaChanged;
        private readonly TextBox textFormula = new TextBox();

        public SDUI_TargetValue(SDTargetValue value) {
            sdV = value;
            textFormula.SetBounds(4, 24, this.Width - 8, 21);
            textFormula.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textFormula.Text = value.formula;
            textFormula.Leave += (s, e) => commitFormula();
            textFormula.KeyDown += (s, e) => {
                if (e.KeyCode == Keys.Enter)
                    commitFormula();
            };
            textFormula.Enter += (s, e) => activate();
            this.Controls.Add(textFormula);
        }

        public override SDValue sdValue {
            get { return sdV; }
        }

        /// <summary>
        /// Sets a new formula. One the engine refuses is shown with its reason, and the old
        /// formula stays.
        /// </summary>
        public void changeFormula(string formula) {
            textFormula.Text = formula;
            commitFormula();
        }

        private void commitFormula() {
            string formula = textFormula.Text.Trim();
            if (formula == sdV.formula)
                return;
            try {
                sdV.setFormula(formula, SDEngine.sdModel);
            }
            catch (SDFormulaException ex) {
                textFormula.Text = sdV.formula;
                MessageBox.Show(ex.Message, "Formula refused: " + sdV.name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            textFormula.Text = sdV.formula;
            raise(UTV_TargetFormulaChanged, EventArgs.Empty);
        }
    }
}
