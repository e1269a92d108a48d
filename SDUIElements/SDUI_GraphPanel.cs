/*
 * Keeps a list of value controls and paints each engine value's numbers as one line across a plot
 * area, every line scaled between its own smallest and largest number. Each change to the list or
 * to the active value only invalidates the canvas. canvas_Paint then reads the list, the active
 * value, the model's step count and the current time step when it paints. The internal static
 * helpers share one mapping between a step and an x, which xOfStep and stepAt convert both ways.
 * SDUI_Canvas is a double-buffered panel that repaints whole on resize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SDCEngine;

namespace SDUIElements {
    /// <summary>
    /// The result graph: every value of the model over all time steps, each scaled to its own
    /// range, the activated one highlighted and the current step marked.
    /// </summary>
    public class SDUI_GraphPanel : SDUI_ColorPanel {
        /// <summary>
        /// List order picks each line's colour and legend row, so removing a value shifts the
        /// colours and rows of the values after it.
        /// </summary>
        private readonly List<SDUI_Value> uiValues = new List<SDUI_Value>();
        private SDUI_Value activeValue;
        private readonly Panel canvas = new SDUI_Canvas();

        /// <summary>
        /// Colours are taken by list position modulo 8, so a ninth value reuses the first colour.
        /// </summary>
        private static readonly Color[] palette = {
            Color.FromArgb(90, 160, 230), Color.FromArgb(230, 150, 60), Color.FromArgb(110, 200, 110), Color.FromArgb(220, 90, 110),
            Color.FromArgb(170, 130, 220), Color.FromArgb(80, 200, 200), Color.FromArgb(220, 200, 80), Color.FromArgb(200, 120, 180)
        };

        public SDUI_GraphPanel()
            : base("Result Graph", "Result Graph: every input and target value over all time steps, each scaled to its own range. The line marks the current time step.", false) {
            canvas.Location = new Point(4, titleHeight + 2);
            canvas.Size = new Size(this.Width - 8, this.Height - titleHeight - 6);
            canvas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            canvas.Paint += canvas_Paint;
            this.Controls.Add(canvas);
        }

        #region ==== ==== Values ==== ====
        public void addUIValue(SDUI_Value value) {
            // A value added twice stays in the list once, keeping its first place and colour.
            if (!uiValues.Contains(value))
                uiValues.Add(value);
            canvas.Invalidate();
        }

        public void removeUIValue(SDUI_Value value) {
            uiValues.Remove(value);
            // The highlight goes with the value, so adding the same control back later shows it
            // unhighlighted.
            if (activeValue == value)
                activeValue = null;
            canvas.Invalidate();
        }

        public void init() {
            // The list stays as it is; only the highlight is forgotten.
            activeValue = null;
            canvas.Invalidate();
        }

        public void clear() {
            uiValues.Clear();
            activeValue = null;
            canvas.Invalidate();
        }

        public void activateUI(SDUI_Value value) {
            activeValue = value;
            canvas.Invalidate();
        }

        public void updateUI(SDUI_Value value) {
            canvas.Invalidate();
        }

        public void PaintTheGraph(bool refresh_now) {
            canvas.Invalidate();
            // Invalidate alone only queues a repaint; Update paints at once before returning.
            if (refresh_now)
                canvas.Update();
        }

        public void setGroupBoxTitle(bool do_show) {
            setHelpTitle(do_show);
        }
        #endregion

        #region ==== ==== Painting ==== ====
        private void canvas_Paint(object sender, PaintEventArgs e) {
            Rectangle area = plotArea(canvas.ClientRectangle);
            drawFrame(e.Graphics, area, canvas.ForeColor);
            using (Font bold = new Font(canvas.Font, FontStyle.Bold)) {
                for (int i = 0; i < uiValues.Count; i++) {
                    // Legend captions stack 14 pixels apart from the top of the plot area, in the
                    // same colour as their lines.
                    Color color = palette[i % palette.Length];
                    bool active = (uiValues[i] == activeValue);
                    drawSeries(e.Graphics, area, uiValues[i].sdValue.values, color, active ? 3 : 1);
                    TextRenderer.DrawText(e.Graphics, uiValues[i].sdValue.uiCaption, active ? bold : canvas.Font,
                        new Point(area.Left + 4, area.Top + 2 + i * 14), color);
                }
            }
        }

        /// <summary>
        /// The part of a canvas that the lines use, leaving room for the dates below.
        /// </summary>
        internal static Rectangle plotArea(Rectangle client) {
            // A 300 by 200 client gives (6, 6, 288, 176): 6 pixels margin on three sides and 18
            // below for the dates. Math.Max keeps width and height at least 1, so stepAt never
            // divides by zero.
            return new Rectangle(client.Left + 6, client.Top + 6, Math.Max(1, client.Width - 12), Math.Max(1, client.Height - 24));
        }

        /// <summary>
        /// The frame, the first and last dates and the current time step's line.
        /// </summary>
        internal static void drawFrame(Graphics g, Rectangle area, Color color) {
            SDModel model = SDEngine.sdModel;
            // The frame is drawn at alpha 96. The same pen is then reused at full colour and
            // dashed for the current step's line.
            using (Pen pen = new Pen(Color.FromArgb(96, color))) {
                g.DrawRectangle(pen, area);
                pen.Color = color;
                pen.DashStyle = DashStyle.Dash;
                int x = xOfStep(area, SDTime.T_step);
                g.DrawLine(pen, x, area.Top, x, area.Bottom);
            }
            Font font = SystemFonts.DefaultFont;
            TextRenderer.DrawText(g, model.getDateText(0), font, new Point(area.Left, area.Bottom + 3), color);
            string last = model.getDateText(model.sdTMax);
            TextRenderer.DrawText(g, last, font, new Point(area.Right - TextRenderer.MeasureText(last, font).Width, area.Bottom + 3), color);
        }

        /// <summary>
        /// One value over all steps, scaled from its smallest to its largest number.
        /// </summary>
        internal static void drawSeries(Graphics g, Rectangle area, double[] values, Color color, float width) {
            // DrawLines needs at least two points.
            if (values.Length < 2)
                return;
            // NaN and infinite numbers are left out of the range; if every number is, min stays
            // above max and nothing is drawn.
            double min = double.MaxValue, max = double.MinValue;
            foreach (double v in values) {
                if (double.IsNaN(v) || double.IsInfinity(v))
                    continue;
                min = Math.Min(min, v);
                max = Math.Max(max, v);
            }
            if (min > max)
                return;
            PointF[] points = new PointF[values.Length];
            for (int t = 0; t < values.Length; t++) {
                // Numbers 10, 20, 30 give shares 0, 0.5 and 1; a flat series sits at half height.
                // A NaN or infinite number gives a NaN or infinite share, which drops to 0, the
                // bottom edge.
                double share = (max > min) ? (values[t] - min) / (max - min) : 0.5;
                if (double.IsNaN(share) || double.IsInfinity(share))
                    share = 0;
                // Screen y grows downward, so share 1 lands on area.Top.
                points[t] = new PointF(xOfStep(area, t), (float)(area.Bottom - share * area.Height));
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(color, width))
                g.DrawLines(pen, points);
        }

        internal static int xOfStep(Rectangle area, int step) {
            // An sdTMax of 0 is raised to 1 so the division holds, putting step 0 at the left
            // edge. With width 288 and sdTMax 12, step 3 gives 6 + round(3 * 288 / 12) = 78.
            int t_max = Math.Max(1, SDEngine.sdModel.sdTMax);
            return area.Left + (int)Math.Round((double)step * area.Width / t_max);
        }

        /// <summary>
        /// The time step nearest to a point's x.
        /// </summary>
        internal static int stepAt(Rectangle area, int x) {
            int t_max = Math.Max(1, SDEngine.sdModel.sdTMax);
            // Inverse of xOfStep: x 78 gives round(72 * 12 / 288) = 3. The result is not clamped,
            // so an x outside the area yields a step below 0 or above sdTMax.
            return (int)Math.Round((double)(x - area.Left) * t_max / area.Width);
        }
        #endregion
    }

    /// <summary>
    /// A double-buffered surface that the graphs paint on.
    /// </summary>
    internal class SDUI_Canvas : Panel {
        public SDUI_Canvas() {
            // Lines scale with the canvas size, so a resize must repaint all of it, not just the
            // newly exposed part.
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }
    }
}
