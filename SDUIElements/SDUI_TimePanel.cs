/*
 * Turns a track bar's position into the model's current time step and back. Moving the bar sets
 * the step through SDTime.setTimeStep and raises UIV_TimeUpdated. showCurrentDateTime brings the
 * label and the bar in line after the step was changed elsewhere. The updating flag is raised
 * around each programmatic change of the bar in init and showCurrentDateTime, so those changes are
 * not fed back as user moves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SDCEngine;

namespace SDUIElements {
    /// <summary>
    /// The time ruler: a track bar over the model's time steps and the date of the current one.
    /// </summary>
    public class SDUI_TimePanel : SDUI_ColorPanel {
        public event EventHandler UIV_TimeUpdated;

        public TrackBar trackBarTimeStep = new TrackBar();
        private readonly Label labelDate = new Label();
        private bool updating;

        public SDUI_TimePanel()
            : base(null, "Time Ruler: move it to see every value at that time step.", false) {
            trackBarTimeStep.Location = new Point(4, 2);
            trackBarTimeStep.Size = new Size(this.Width - 150, 45);
            trackBarTimeStep.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            trackBarTimeStep.TickStyle = TickStyle.BottomRight;
            trackBarTimeStep.ValueChanged += trackBarTimeStep_ValueChanged;
            labelDate.Location = new Point(this.Width - 140, 16);
            labelDate.Size = new Size(110, 20);
            labelDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelDate.TextAlign = ContentAlignment.MiddleCenter;
            labelDate.Font = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
            this.Controls.Add(trackBarTimeStep);
            this.Controls.Add(labelDate);
        }

        /// <summary>
        /// Sets the track bar's range to the loaded model's steps.
        /// </summary>
        public void init() {
            // Setting Maximum below the current position clamps Value and raises ValueChanged; the
            // flag keeps that from moving the model's time.
            updating = true;
            trackBarTimeStep.Minimum = 0;
            trackBarTimeStep.Maximum = SDEngine.sdModel.sdTMax;
            // Aims at about 24 ticks: 120 steps put a tick every 5th step, and fewer than 48 steps
            // put one on every step.
            trackBarTimeStep.TickFrequency = Math.Max(1, SDEngine.sdModel.sdTMax / 24);
            // In a month-based model one page key moves a whole year.
            trackBarTimeStep.LargeChange = (SDEngine.sdModel.sdTUnit == SDTimeUnit.Month) ? 12 : 5;
            // A step left over from a longer model is clamped into the new range, since TrackBar
            // refuses a Value above Maximum.
            trackBarTimeStep.Value = Math.Min(SDTime.T_step, SDEngine.sdModel.sdTMax);
            updating = false;
        }

        private void trackBarTimeStep_ValueChanged(object sender, EventArgs e) {
            if (updating)
                return;
            SDTime.setTimeStep(trackBarTimeStep.Value);
            UIV_TimeUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the date of the current step, and moves the track bar there where another
        /// panel moved the time.
        /// </summary>
        public void showCurrentDateTime() {
            labelDate.Text = SDEngine.sdModel.getDateText(SDTime.T_step);
            // A step beyond Maximum leaves the bar where it is instead of setting a Value the
            // track bar would refuse.
            if (trackBarTimeStep.Value != SDTime.T_step && SDTime.T_step <= trackBarTimeStep.Maximum) {
                updating = true;
                trackBarTimeStep.Value = SDTime.T_step;
                updating = false;
            }
        }

        public override void activateUITheme(bool dark_ui_theme, Color bgcolor, Color fgcolor) {
            base.activateUITheme(dark_ui_theme, bgcolor, fgcolor);
            trackBarTimeStep.BackColor = this.BackColor;
        }
    }
}
