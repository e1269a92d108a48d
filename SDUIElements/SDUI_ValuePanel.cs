using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SDCEngine;

namespace SDUIElements {
    /// <summary>
    /// A column of value controls under a title bar; minimizing collapses its width.
    /// </summary>
    public abstract class SDUI_ValuePanel : SDUI_ColorPanel {
        public event EventHandler UIV_uiValueDeleted;
        public event EventHandler UIV_SDValuePanel_Resized;

        protected readonly FlowLayoutPanel panelValues = new FlowLayoutPanel();
        protected readonly List<SDUI_Value> uiValues = new List<SDUI_Value>();

        protected SDUI_ValuePanel(string title, string help)
            : base(title, help, true) {
            panelValues.FlowDirection = FlowDirection.TopDown;
            panelValues.WrapContents = false;
            panelValues.AutoScroll = true;
            panelValues.Location = new Point(0, titleHeight + 2);
            panelValues.Size = new Size(this.Width, this.Height - titleHeight - 2);
            panelValues.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(panelValues);
            this.Resize += layout_Components;
        }

        protected override bool minimizesHeight {
            get { return false; }
        }

        protected override void onMinimizedChanged() {
            panelValues.Visible = !Minimized;
            UIV_SDValuePanel_Resized?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Makes one control per engine value, raising the panel's created event with each as
        /// sender.
        /// </summary>
        protected void initValues<T>(List<T> values, Func<T, SDUI_Value> create, EventHandler created) {
            foreach (T value in values) {
                SDUI_Value uiValue = create(value);
                uiValues.Add(uiValue);
                panelValues.Controls.Add(uiValue);
                created?.Invoke(uiValue, EventArgs.Empty);
            }
            reactivateUITheme();
            layout_Components(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes every value control, raising UIV_uiValueDeleted for each.
        /// </summary>
        public void clear() {
            foreach (SDUI_Value value in uiValues) {
                UIV_uiValueDeleted?.Invoke(value, EventArgs.Empty);
                panelValues.Controls.Remove(value);
                value.Dispose();
            }
            uiValues.Clear();
        }

        public void showCurrentValues() {
            foreach (SDUI_Value value in uiValues)
                value.showCurrentValue();
        }

        /// <summary>
        /// From now on the value controls raise their events.
        /// </summary>
        public void activateUIValueEvents() {
            foreach (SDUI_Value value in uiValues)
                value.eventsActive = true;
        }

        /// <summary>
        /// Gives every value control the width of the column; the column scrolls where the
        /// panel's height does not hold them all. The width is the panel's own: the column is
        /// still hidden, and keeps its collapsed width, while a restored panel resizes.
        /// </summary>
        public void layout_Components(object sender, EventArgs e) {
            panelValues.SuspendLayout();
            int width = this.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 6;
            foreach (SDUI_Value value in uiValues)
                value.Width = Math.Max(width, 120);
            panelValues.ResumeLayout(true);
        }

        public override void activateUITheme(bool dark_ui_theme, Color bgcolor, Color fgcolor) {
            base.activateUITheme(dark_ui_theme, bgcolor, fgcolor);
            foreach (SDUI_Value value in uiValues)
                value.BackColor = dark_ui_theme ? SDUI_Value.lightUIColor(this.BackColor) : SDUI_Value.shadeUIColor(this.BackColor);
        }
    }

    /// <summary>
    /// The input values of the loaded model.
    /// </summary>
    public class SDUI_InputValuePanel : SDUI_ValuePanel {
        public event EventHandler UIV_InputValueCreated;

        public SDUI_InputValuePanel()
            : base("Input Values", "Input Values: set each value's mode, start value and change per time step. Click a value to see it in detail.") {
        }

        /// <summary>
        /// Makes one control per input value, raising UIV_InputValueCreated for each.
        /// </summary>
        public void init(List<SDInputValue> values) {
            initValues(values, value => new SDUI_InputValue(value), UIV_InputValueCreated);
        }
    }

    /// <summary>
    /// The target values of the loaded model.
    /// </summary>
    public class SDUI_TargetValuePanel : SDUI_ValuePanel {
        public event EventHandler UIV_TargetValueCreated;

        public SDUI_TargetValuePanel()
            : base("Target Values", "Target Values: each is computed by its formula from the input values and the target values above it. Edit a formula and press Enter.") {
        }

        /// <summary>
        /// Makes one control per target value, raising UIV_TargetValueCreated for each.
        /// </summary>
        public void init(List<SDTargetValue> values) {
            initValues(values, value => new SDUI_TargetValue(value), UIV_TargetValueCreated);
        }

        /// <summary>
        /// The engine recomputes every target; the controls show the results.
        /// </summary>
        public void evaluateAllTargets() {
            SDEngine.sdModel.evaluateTargets();
            showCurrentValues();
        }
    }
}
