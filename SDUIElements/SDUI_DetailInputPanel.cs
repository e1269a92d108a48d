/*
 * Shows one activated input value: its start value and change in text boxes, its mode, its value
 * at the current step, and a graph of all its steps. activateUI picks the value, and updateUI
 * repaints only when the value given is the one shown. Edits are committed on leaving a box or on
 * Enter through the value control's takeParameters. A click on the graph sets SDTime's step and
 * raises UIV_TimeUpdated so others can follow. Minimizing keeps the bottom edge in place and
 * raises UIV_DetailInputPanel_Resized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SDCEngine;

namespace SDUIElements {
    /// <summary>
    /// The activated input value in detail: its parameters to edit, and its values over all time
    /// steps; a click on the graph moves the time there. Minimizing collapses its height towards
    /// the bottom.
    /// </summary>
    public class SDUI_DetailInputPanel : SDUI_ColorPanel {
        public event EventHandler UIV_TimeUpdated;
        public event EventHandler UIV_DetailInputPanel_Resized;

        /// <summary>
        /// Null while nothing is shown; clear resets it, and every method that reads it checks for
        /// null first.
        /// </summary>
        private SDUI_InputValue activeValue;
        private readonly Label labelMode = new Label();
        private readonly TextBox textStart = new TextBox();
        private readonly TextBox textChange = new TextBox();
        private readonly Label labelCurrent = new Label();
        private readonly Panel canvas = new SDUI_Canvas();
        private const string defaultTitle = "Detail Input";

        public SDUI_DetailInputPanel()
            : base(defaultTitle, "Detail Input: the activated input value over all time steps. Edit its start value and change per step; click the graph to move the time.", true) {
            // Rows are laid out downward from just below the title bar.
            int y = titleHeight + 2;
            Label labelStart = new Label { Text = "Start:", AutoSize = true, Location = new Point(4, y + 3) };
            textStart.SetBounds(44, y, 72, 21);
            Label labelChange = new Label { Text = "Change:", AutoSize = true, Location = new Point(122, y + 3) };
            textChange.SetBounds(172, y, 60, 21);
            labelMode.SetBounds(238, y + 3, 120, 16);
            labelCurrent.SetBounds(4, y + 26, 300, 16);
            foreach (TextBox box in new[] { textStart, textChange }) {
                box.Leave += (s, e) => commitParameters();
                box.KeyDown += (s, e) => {
                    if (e.KeyCode == Keys.Enter)
                        commitParameters();
                };
            }
            canvas.Location = new Point(4, y + 44);
            // The canvas is sized from the panel's size at construction and anchored on all four
            // sides, so it follows every later resize. With y = 24, its top is at 68 and its
            // height is Height - 72, leaving 4 pixels below.
            canvas.Size = new Size(this.Width - 8, this.Height - y - 48);
            canvas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            canvas.Paint += canvas_Paint;
            canvas.MouseClick += canvas_MouseClick;
            canvas.Cursor = Cursors.Hand;
            this.Controls.AddRange(new Control[] { labelStart, textStart, labelChange, textChange, labelMode, labelCurrent, canvas });
            // Starts empty: the default title, disabled boxes and the prompt text.
            clear();
        }

        /// <summary>
        /// setMinimized moves Top by the height it takes away, so the panel collapses towards its
        /// bottom edge.
        /// </summary>
        protected override bool keepsBottom {
            get { return true; }
        }

        protected override void onMinimizedChanged() {
            // setMinimized calls this after the size and the Minimized flag have changed.
            UIV_DetailInputPanel_Resized?.Invoke(this, EventArgs.Empty);
        }

        #region ==== ==== Activated Value ==== ====
        public void init() {
            refreshTextboxValues(true);
            PaintTheGraph(true);
        }

        public void clear() {
            activeValue = null;
            setTitle(defaultTitle);
            refreshTextboxValues(true);
            canvas.Invalidate();
        }

        /// <summary>
        /// Shows an input value; other values leave the panel as it is.
        /// </summary>
        public void activateUI(SDUI_Value value) {
            SDUI_InputValue input = value as SDUI_InputValue;
            // Values that are not inputs are ignored, so activating a target keeps the last input
            // on show.
            if (input == null)
                return;
            activeValue = input;
            setTitle(defaultTitle + ": " + input.sdV.name);
            refreshTextboxValues(true);
            PaintTheGraph(true);
        }

        public void updateUI(SDUI_Value value) {
            // Compared by reference; updates for any other value are dropped.
            if (value != activeValue)
                return;
            refreshTextboxValues(true);
            PaintTheGraph(true);
        }

        /// <summary>
        /// Shows the value at the current step and, with parameters, the start value, change and
        /// mode.
        /// </summary>
        public void refreshTextboxValues(bool parameters) {
            SDInputValue value = activeValue?.sdV;
            textStart.Enabled = textChange.Enabled = (value != null);
            if (value == null) {
                textStart.Text = textChange.Text = labelMode.Text = "";
                labelCurrent.Text = "Click an input value to see it here.";
                return;
            }
            // currentValue clamps the step to the values array, so a step past its end shows the
            // last value.
            labelCurrent.Text = SDEngine.sdModel.getDateText(SDTime.T_step) + ":  " + SDValue.getNumberString(value.currentValue) + " " + value.unit;
            // Without parameters, only the current-step line changes and the boxes keep their
            // text.
            if (!parameters)
                return;
            textStart.Text = SDValue.getNumberString(value.startValue);
            textChange.Text = SDValue.getNumberString(value.change);
            // The change box is off in Constant mode, where compute never uses the change.
            textChange.Enabled = (value.mode != SDInputMode.Constant);
            // modeNames is indexed by the mode's enum number.
            labelMode.Text = SDUI_InputValue.modeNames[(int)value.mode];
        }

        /// <summary>
        /// Hands typed parameters to the input value's control, which raises its change event;
        /// text that is no number is refused and the standing parameters show again.
        /// </summary>
        private void commitParameters() {
            // When takeParameters refuses the text, the boxes are refilled with the standing
            // parameters.
            if (activeValue != null && !activeValue.takeParameters(textStart.Text, textChange.Text))
                refreshTextboxValues(true);
        }

        #endregion

        #region ==== ==== Graph ==== ====
        public void PaintTheGraph(bool refresh_now) {
            canvas.Invalidate();
            // Update paints at once instead of waiting for the message loop.
            if (refresh_now)
                canvas.Update();
        }

        private void canvas_Paint(object sender, PaintEventArgs e) {
            // Without a value nothing is drawn, so the Invalidate in clear blanks the canvas.
            if (activeValue == null)
                return;
            Rectangle area = SDUI_GraphPanel.plotArea(canvas.ClientRectangle);
            SDUI_GraphPanel.drawFrame(e.Graphics, area, canvas.ForeColor);
            SDUI_GraphPanel.drawSeries(e.Graphics, area, activeValue.sdV.values, Color.FromArgb(90, 160, 230), 2);
        }

        private void canvas_MouseClick(object sender, MouseEventArgs e) {
            // setTimeStep clamps the step to 0..sdTMax of the loaded model. The event is raised
            // even when the step does not change.
            SDTime.setTimeStep(SDUI_GraphPanel.stepAt(SDUI_GraphPanel.plotArea(canvas.ClientRectangle), e.X));
            UIV_TimeUpdated?.Invoke(this, EventArgs.Empty);
        }

        public void setGroupBoxTitle(bool do_show) {
            setHelpTitle(do_show);
        }
        #endregion
    }
}
