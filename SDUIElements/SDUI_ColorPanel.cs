using System;
using System.Drawing;
using System.Windows.Forms;

namespace SDUIElements {
    /// <summary>
    /// The frame of every panel: a title bar with the title, a help mark (?) whose tooltip
    /// explains the panel, and, where the panel can collapse, a minimize/restore mark.
    /// </summary>
    public class SDUI_ColorPanel : Panel {
        /// <summary>
        /// Panels show their tooltips only while this is true; the main window sets it from the
        /// saved option when its settings check box takes that option.
        /// </summary>
        public static bool showToolTips = false;

        protected const int titleHeight = 22;
        protected readonly Label labelTitle = new Label();
        protected readonly Label labelHelp = new Label();
        protected readonly ToolTip toolTip = new ToolTip { ShowAlways = true };
        /// <summary>
        /// Null where the panel cannot collapse.
        /// </summary>
        protected readonly Label labelMinimize;

        #region ==== ==== Constructor ==== ====
        /// <param name="title">The title; null for a panel without a title bar.</param>
        /// <param name="help">The tooltip of the help mark and the title.</param>
        /// <param name="minimizable">Whether the panel gets a minimize/restore mark.</param>
        public SDUI_ColorPanel(string title, string help, bool minimizable) {
            this.DoubleBuffered = true;
            labelTitle.AutoSize = true;
            labelTitle.Location = new Point(4, 4);
            labelTitle.Text = title;
            labelTitle.Visible = (title != null);
            labelTitle.Font = new Font(this.Font, FontStyle.Bold);
            labelHelp.AutoSize = true;
            labelHelp.Text = "(?)";
            labelHelp.Cursor = Cursors.Help;
            foreach (Label label in new[] { labelTitle, labelHelp }) {
                toolTip.SetToolTip(label, help);
                label.MouseEnter += (s, e) => {
                    if (toolTip.Active != showToolTips)
                        toolTip.Active = showToolTips;
                };
            }
            this.Controls.Add(labelTitle);
            this.Controls.Add(labelHelp);

            if (minimizable) {
                labelMinimize = new Label();
                labelMinimize.BorderStyle = BorderStyle.FixedSingle;
                labelMinimize.Size = new Size(20, 18);
                labelMinimize.TextAlign = ContentAlignment.MiddleCenter;
                labelMinimize.Cursor = Cursors.Hand;
                labelMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                labelMinimize.Text = "-";
                labelMinimize.Click += (s, e) => setMinimized(!Minimized);
                this.Controls.Add(labelMinimize);
                // Above the title, which a collapsed panel's mark lies on.
                labelMinimize.BringToFront();
            }
            placeTitleBar();
        }
        #endregion

        #region ==== ==== Title Bar ==== ====
        /// <summary>
        /// Shows or hides the help mark (?).
        /// </summary>
        public void setHelpTitle(bool do_show) {
            labelHelp.Visible = do_show;
        }

        protected void setTitle(string title) {
            labelTitle.Text = title;
            placeTitleBar();
        }

        /// <summary>
        /// Puts the help mark after the title, or at the right where there is no title, and the
        /// minimize mark at the right.
        /// </summary>
        private void placeTitleBar() {
            if (labelMinimize != null)
                labelMinimize.Location = new Point(this.Width - labelMinimize.Width - 2, 2);
            labelHelp.Location = labelTitle.Visible
                ? new Point(labelTitle.Right + 4, 4)
                : new Point(this.Width - labelHelp.PreferredWidth - 4, 2);
            labelHelp.Anchor = labelTitle.Visible ? AnchorStyles.Top | AnchorStyles.Left : AnchorStyles.Top | AnchorStyles.Right;
        }

        protected override void OnFontChanged(EventArgs e) {
            base.OnFontChanged(e);
            labelTitle.Font = new Font(this.Font, FontStyle.Bold);
        }

        protected override void OnCreateControl() {
            base.OnCreateControl();
            placeTitleBar();
        }
        #endregion

        #region ==== ==== Minimize ==== ====
        public bool Minimized { get; private set; }
        private int restoredExtent;

        /// <summary>
        /// True where minimizing collapses the height, false where it collapses the width.
        /// </summary>
        protected virtual bool minimizesHeight {
            get { return true; }
        }

        /// <summary>
        /// True where a height collapse keeps the bottom edge in place rather than the top.
        /// </summary>
        protected virtual bool keepsBottom {
            get { return false; }
        }

        public void minimizePanel() {
            if (!Minimized)
                setMinimized(true);
        }

        private void setMinimized(bool minimize) {
            if (labelMinimize == null || minimize == Minimized)
                return;
            int collapsed = titleHeight + 4;
            if (minimizesHeight) {
                int bottom = this.Bottom;
                if (minimize)
                    restoredExtent = this.Height;
                this.Height = minimize ? collapsed : restoredExtent;
                if (keepsBottom)
                    this.Top = bottom - this.Height;
            }
            else {
                if (minimize)
                    restoredExtent = this.Width;
                this.Width = minimize ? collapsed : restoredExtent;
            }
            Minimized = minimize;
            labelMinimize.Text = minimize ? "+" : "-";
            onMinimizedChanged();
        }

        /// <summary>
        /// Raises the panel's own resize event after it was minimized or restored.
        /// </summary>
        protected virtual void onMinimizedChanged() {
        }
        #endregion

        #region ==== ==== Theme ==== ====
        /// <summary>
        /// Colours the panel a shade apart from the window, and its boxes and buttons like the
        /// window.
        /// </summary>
        public virtual void activateUITheme(bool dark_ui_theme, Color bgcolor, Color fgcolor) {
            theme = Tuple.Create(dark_ui_theme, bgcolor, fgcolor);
            this.BackColor = dark_ui_theme ? SDUI_Value.lightUIColor(bgcolor) : SDUI_Value.shadeUIColor(bgcolor);
            this.ForeColor = fgcolor;
            colorControls(this, bgcolor, fgcolor);
            this.Invalidate(true);
        }

        /// <summary>
        /// The theme given last, null before the first.
        /// </summary>
        private Tuple<bool, Color, Color> theme;

        /// <summary>
        /// Gives controls added since the theme was given its colours too.
        /// </summary>
        protected void reactivateUITheme() {
            if (theme != null)
                activateUITheme(theme.Item1, theme.Item2, theme.Item3);
        }

        /// <summary>
        /// Gives the text boxes, lists and buttons under a control the window's colours.
        /// </summary>
        protected internal static void colorControls(Control parent, Color bgcolor, Color fgcolor) {
            foreach (Control control in parent.Controls) {
                if (control is TextBoxBase || control is ListControl || control is ButtonBase) {
                    control.BackColor = bgcolor;
                    control.ForeColor = fgcolor;
                }
                colorControls(control, bgcolor, fgcolor);
            }
        }
        #endregion
    }
}
