/*
 * Runs the main window of a desktop simulation app, tying a header bar, value and graph panels,
 * detail panels and a large menu to the model held in static SDEngine state. Startup goes in a
 * fixed order. The constructor creates the selector and settings dialogs, Load restores saved
 * options and window bounds and builds the controller, and Shown initializes the engine models,
 * lays the window out, checks the home folder and opens the modal model selector. A model load
 * goes through loadModelUI, which clears the panels, hands the model to SDEngine, rebuilds the
 * panels through the controller, runs layout_Components again and saves settings. Options and
 * window state persist in Properties.Settings.Default: loadDefaultSettings reads them, and
 * saveDefaultSettings writes them on load, model load, exit and closing. Most menu and icon
 * handlers only pass a fixed link or file to OpenWebLink or OpenFile.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Diagnostics;
using System.Threading;
using System.Text;
using System.Windows.Automation;

using SDCEngine;
using SDUIElements;

namespace SDUIForms
{
    /// <summary>
    /// Shares SDEngine.sdModel with its panels, and several members read that model without a null
    /// check (layout_Components, the scorecard click), so a model must be initialized before they
    /// run.
    /// </summary>
    public class PDMainForm : Form
    {
        #region Initialization

        /// <summary>
        /// Sets up the static program name, the two dialogs, the thread culture and the controls,
        /// in that order, before Load runs.
        /// </summary>
        public PDMainForm()
        {
            // uiWindowTitle and the update handler read this static name, so it must be set before
            // the title is built in Load.
            SDCEngine.SDEngine.uiProgramName = "Predicted Desire"; 

            // Both dialogs are created before InitializeComponent and before Load.
            // loadDefaultSettings, showHelpIcons, activateUITheme and the tooltip code all reach
            // into their controls, so they must already exist.
            uiSelectSimulationForm = new SelectSimulationModelForm(this);
            uiSettingsForm = new PDSettingsForm(this);

            // With the invariant culture on this thread, number and date formatting and parsing
            // don't follow the user's regional settings. This is set before any of this form's
            // controls are created.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;

            // Creates every control and menu item and wires the Load, Shown and FormClosing
            // handlers.
            InitializeComponent();

            // Turns on user painting, all painting in WM_PAINT and optimized double buffering for
            // the form, which stops the separate background erase pass before each paint.
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer,
                true);
        }

        /// <summary>
        /// Load runs before the window is first shown. The single-instance check comes first, so a
        /// second packaged instance exits before any controller or settings work is done.
        /// </summary>
        public void MainForm_Load(object sender, EventArgs e)
        {
            // The single-instance check runs only when the helper reports a packaged (UWP-bridge)
            // process. A plain desktop start skips it.
            if (isWindows10StoreApp())
                checkSingleInstance();

            // loadModelUI calls initComponents on this controller, so a model load before Load has
            // run would fail inside that method's catch.
            uiController = new SDUI_Controller(this);
            // Reading Handle forces the native window to exist, if it does not already, before the
            // UI Automation element is taken from it.
            autoKeyboardUI = AutomationElement.FromHandle(this.Handle);
            // Restores menu checks, panel minimized states and window bounds, then saves once.
            loadDefaultSettings();

            // The startup counter grows by one each run. Simulations_Today is reset to 1 here and
            // incremented on each model load, so it counts this session's loads plus one. Both
            // reach disk at the next Save call.
            Properties.Settings.Default.System_Startups = Properties.Settings.Default.System_Startups + 1;
            Properties.Settings.Default.System_Simulations_Today = 1;

            // The title is switched to uiWindowTitle only after checkSingleInstance, so FindWindow
            // cannot match this form's own window with that title.
            this.Text = uiWindowTitle;
        }

        /// <summary>
        /// Shown fires after the window first appears. Everything between the cursor changes runs
        /// on the UI thread, with any exception reported in one message box.
        /// </summary>
        public void MainForm_Shown(object sender, EventArgs e)
        {
            // The wait cursor is reset below, even after an error, because the catch shows a
            // message and does not rethrow.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Engine models must be in place before layout_Components, because it reads
                // SDEngine.sdModel.keyname.
                initSDEngineModels();

                // The window is laid out before the modal selector opens over it.
                layout_Components(this, null);
                // The bool result is not used here. A failure has already been reported by the
                // method's own message box.
                checkSimulationModelHomeFolder();
                // This call blocks inside ShowDialog until the selector closes, so the cursor
                // reset below waits for it.
                showSimulationModelForm();
            }
            catch (Exception ex)
            {
                // The message lists the exception message, the inner exception's message if there
                // is one, and the stack trace, with tabs for alignment.
                MessageBox.Show("Internal Error starting up:" + Environment.NewLine
                                 + Environment.NewLine
                                 + "Error Message: \t" + ex.Message + Environment.NewLine
                                 + (ex.InnerException != null ? "Inner Error:   \t" + ex.InnerException.Message : "")
                                 + Environment.NewLine + Environment.NewLine
                                 + "Stacktrace:    \t" + ex?.StackTrace + Environment.NewLine,
                    "Internal Error Starting up");

            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Virtual, so a derived form can pass a different model set. The base passes
        /// SDEngine.defSDModels.
        /// </summary>
        public virtual void initSDEngineModels()
        {
            SDEngine.initSDModels(SDEngine.defSDModels);
        }
        #endregion
        #region WindowsStore
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "GetClassName")]
        public static extern int GetClassName(int hwnd, StringBuilder lpClassName, int nMaxCount);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Creates a new DesktopBridge helper on every call. Load, loadDefaultSettings and
        /// layout_Components each call this separately.
        /// </summary>
        public static bool isWindows10StoreApp()
        {
            return new DesktopBridge.Helpers().IsRunningAsUwp();
        }

        /// <summary>
        /// Looks for any top-level window with exactly this title and any class. If one is found
        /// and SetForegroundWindow succeeds, the process ends with exit code 0. If bringing it
        /// forward fails, this instance keeps running.
        /// </summary>
        public void checkSingleInstance()
        {
            int hwnd = FindWindow(null, uiWindowTitle);
            if ((hwnd != 0) && SetForegroundWindow((IntPtr)hwnd))
            {
                Environment.Exit(0);
            }
        }
        #endregion
        #region UIController-Properties
        /// <summary>
        /// Built from a fixed prefix plus the program name. Load and checkSingleInstance both use
        /// it, so a second instance matches the first only while they produce the same string.
        /// </summary>
        public string uiWindowTitle
        {
            get
            {
                return "CymeNix | " + SDEngine.uiProgramName;
            }
        }
        /// <summary>
        /// Returns an empty string when no model is loaded or the model still has the default title
        /// "SDModel".
        /// </summary>
        public string uiModelName
        {
            get
            {
                if ((SDEngine.sdModel != null) && (SDEngine.sdModel.uiTitle != "SDModel"))
                    return SDEngine.sdModel.uiTitle;
                else
                    return "";
            }
        }

        /// <summary>
        /// Recomputed on each read as a fixed subfolder of the user's Personal (Documents) folder.
        /// The open dialog and checkSimulationModelHomeFolder both use it.
        /// </summary>
        public string uiSimulationModelHomeFolder
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CymeNix");
            }
        }

        /// <summary>
        /// Forwards the selector dialog's progress bar. loadModelUI calls PerformStep through a
        /// null-conditional, so a null bar is skipped.
        /// </summary>
        internal ProgressBar sdModelProgressBar
        {
            get
            {
                return uiSelectSimulationForm.progressBar;
            }

        }
        /// <summary>
        /// The getter reads the saved option. The setter keeps three places in step: the settings
        /// dialog checkbox, the saved option and the static flag on SDUI_ColorPanel.
        /// </summary>
        public bool showToolTips
        {
            get
            {
                return Properties.Settings.Default.Option_ShowToolTips;
            }
            set
            {
                uiSettingsForm.checkBoxShowToolTips.Checked = value;
                Properties.Settings.Default.Option_ShowToolTips = value;
                SDUI_ColorPanel.showToolTips = value;
            }
        }
        #endregion

        #region UIController
        /// <summary>
        /// Created once in the constructor and reused each time it is shown, so its theme and
        /// progress state carry over between shows.
        /// </summary>
        protected SelectSimulationModelForm uiSelectSimulationForm
        { get; set; }

        protected PDSettingsForm uiSettingsForm
        { get; set; }

        /// <summary>
        /// Assigned in Load and used by loadModelUI to rebuild the panels for a newly loaded model.
        /// </summary>
        private SDUI_Controller uiController
        { get; set; }
        #endregion

        #region UIController-User-Interface
        #region Visual-Designer
        /// <summary>
        /// Dark palette, a deep blue-violet background with light grey text. The banner header also
        /// forces it onto the time panel.
        /// </summary>
        public readonly System.Drawing.Color darkUIBackgroundColor = System.Drawing.Color.FromArgb(20, 16, 40);
        public readonly System.Drawing.Color darkUIForegroundColor = System.Drawing.Color.FromArgb(200, 198, 202);

        /// <summary>
        /// Light palette, an off-white background with dark slate text, used when the dark theme
        /// option is off.
        /// </summary>
        public readonly System.Drawing.Color lightUIBackgroundColor = System.Drawing.Color.FromArgb(244, 242, 240);
        public readonly System.Drawing.Color lightUIForegroundColor = System.Drawing.Color.FromArgb(52, 48, 64);

        /// <summary>
        /// Pushes one background and foreground pair onto the form, the menu bar, the header and
        /// every panel, and sets the static dark flag that SDUI_Value reads.
        /// </summary>
        internal void activateUITheme(bool dark_ui_theme, System.Drawing.Color bgcolor, System.Drawing.Color fgcolor)
        {
            this.BackColor = bgcolor;
            this.ForeColor = fgcolor;

            // The flag is static, so it affects every SDUI_Value user in the process, not just
            // this form's panels.
            SDUI_Value.isDarkUITheme = dark_ui_theme;
            // The menu bar is lightened from the background on the dark theme and shaded on the
            // light theme, so it stays distinct from the form behind it.
            if (dark_ui_theme)
            {
                MainFormMenuStrip.BackColor = SDUI_Value.lightUIColor(bgcolor);
            }
            else
            {
                MainFormMenuStrip.BackColor = SDUI_Value.shadeUIColor(bgcolor);
            }
            // Only the top-level menu items get the foreground color here. Their drop-down items
            // keep the colors set in InitializeComponent.
            fileToolStripMenuItem.ForeColor = fgcolor;
            optionsToolStripMenuItem.ForeColor = fgcolor;
            ideaVotingToolStripMenuItem.ForeColor = fgcolor;
            onlineHelpToolStripMenuItem.ForeColor = fgcolor;
            supportToolStripMenuItem.ForeColor = fgcolor;
            aboutToolStripMenuItem.ForeColor = fgcolor;
            buildersToolStripMenuItem.ForeColor = fgcolor;

            labelModelName.BackColor = bgcolor;
            labelModelName.ForeColor = fgcolor;

            panelHeader.BackColor = bgcolor;
            // With the banner on, the time panel sits over the header image and always gets the
            // dark palette, whatever theme was chosen. With the banner off, it follows the chosen
            // theme.
            if (Properties.Settings.Default.Option_ShowBanner)
            {
                uiTimePanel.activateUITheme(true, darkUIBackgroundColor, darkUIForegroundColor);
            }
            else
            {
                uiTimePanel.activateUITheme(dark_ui_theme, bgcolor, fgcolor);
            }
            panelHeaderInnerBG.BackColor = bgcolor;
            panelHeaderInnerBG.ForeColor = fgcolor;

            uiInputValuePanel.activateUITheme(dark_ui_theme, bgcolor, fgcolor);
            uiDetailInputPanel.activateUITheme(dark_ui_theme, bgcolor, fgcolor);
            uiTargetValuePanel.activateUITheme(dark_ui_theme, bgcolor, fgcolor);
            uiResultGraphPanel.activateUITheme(dark_ui_theme, bgcolor, fgcolor);
            uiDetailValueTable.activateUITheme(dark_ui_theme, bgcolor, fgcolor);

            // The selector dialog is themed as well, so it matches the next time
            // showSimulationModelForm opens it.
            uiSelectSimulationForm.activateUITheme(dark_ui_theme, bgcolor, fgcolor);
        }

        /// <summary>
        /// Static toggle for picBoxDesireRight_Click. It is shared by every instance of this form
        /// and starts at true, so the first normal click shows the first management image.
        /// </summary>
        static bool showFirstMgmtScorecard = true;

        /// <summary>
        /// The item has CheckOnClick set, so Checked has already flipped when Click fires. The new
        /// state is saved first, then the matching palette is applied.
        /// </summary>
        private void darkUserInterfaceThemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Option_DarkUserInterface = darkUserInterfaceThemeToolStripMenuItem.Checked;
            bool dark_ui = Properties.Settings.Default.Option_DarkUserInterface;
            if (dark_ui)
            {
                activateUITheme(dark_ui, darkUIBackgroundColor, darkUIForegroundColor);
            }
            else
            {
                activateUITheme(dark_ui, lightUIBackgroundColor, lightUIForegroundColor);
            }
        }
        #endregion
        #region Visual-Layout-Designer
        /// <summary>
        /// Positions the header, icons and panels from the banner option and the current client
        /// size, then reapplies the theme. It reads SDEngine.sdModel.keyname without a null check,
        /// so a model must exist.
        /// </summary>
        internal void layout_Components(object sender, EventArgs e)
        {
            // The header image is reloaded on every layout, so toggling the banner also loads or
            // clears the background.
            loadHeaderImage(SDEngine.sdModel);
            showHelpIcons(Properties.Settings.Default.Option_ShowHelpIcons);

            if (Properties.Settings.Default.Option_ShowBanner)
            {
                // Worked example with the 48 px time panel from InitializeComponent: both header
                // panels become 48 + 52 = 100 px high.
                panelHeader.Height = uiTimePanel.Height + 52;
                panelHeaderInnerBG.Height = uiTimePanel.Height + 52;

                // The time panel and its trackbar are hidden while the Top changes and shown again
                // afterwards.
                uiTimePanel.Visible = false;
                uiTimePanel.trackBarTimeStep.Visible = false;
                // The Top is relative to panelHeaderInnerBG, which contains the time panel: 100 -
                // 48 - 3 = 49, leaving 3 px below it.
                uiTimePanel.Top = panelHeaderInnerBG.Height - uiTimePanel.Height - 3;
                uiTimePanel.trackBarTimeStep.Visible = true;
                uiTimePanel.Visible = true;

                picBoxPredictedLeft.Visible = true;
                // The two logos are fixed at 136 x 100. The right one is placed from
                // panelHeader.Right: with the designer values 4 + 1256 = 1260, its Left is 1260 -
                // 136 - 4 = 1120.
                picBoxPredictedLeft.Size = new System.Drawing.Size(136, 100);
                picBoxPredictedLeft.Left = 0;
                picBoxPredictedLeft.Top = 0;

                picBoxDesireRight.Visible = true;
                picBoxDesireRight.Size = new System.Drawing.Size(136, 100);
                picBoxDesireRight.Left = panelHeader.Right - picBoxDesireRight.Width - 4;
                picBoxDesireRight.Top = 0;

                // Icons sit 32 px outside the time panel with 48 px icons and a 4 px gap. With
                // Left 162 and Right 822: load-model at 82, the left logo at 30, idea at 854, qs
                // at 906.
                picBox_loadModel.Left = uiTimePanel.Left - 32 - 48;
                picBox_vallanix.Left = uiTimePanel.Left - 32 - 96 - 4;
                picBox_dynamic_idea.Left = uiTimePanel.Right + 32;
                picBox_dynamic_qs.Left = uiTimePanel.Right + 32 + 48 + 4;

                // All four tops use picBox_vallanix.Height, so the icons share one baseline 4 px
                // above the header bottom only while all four have the same height.
                picBox_vallanix.Top = panelHeaderInnerBG.Height - picBox_vallanix.Height - 4;
                picBox_loadModel.Top = panelHeaderInnerBG.Height - picBox_vallanix.Height - 4;
                picBox_dynamic_idea.Top = panelHeaderInnerBG.Height - picBox_vallanix.Height - 4;
                picBox_dynamic_qs.Top = panelHeaderInnerBG.Height - picBox_vallanix.Height - 4;
            }
            else
            {

                // Without the banner the header is at least 56 px high. For a 48 px time panel
                // that gives Max(56, 50) = 56.
                panelHeader.Height = Math.Max(56, uiTimePanel.Height + 2);
                panelHeaderInnerBG.Height = panelHeader.Height;

                // The banner logos are only hidden, not removed, so turning the banner back on
                // simply shows them again.
                picBoxPredictedLeft.Visible = false;
                picBoxDesireRight.Visible = false;

                uiTimePanel.Visible = false;
                uiTimePanel.trackBarTimeStep.Visible = false;
                // The time panel is pinned 6 px below the top of the inner header, the same Top
                // the icons get below.
                uiTimePanel.Top = 6;
                uiTimePanel.trackBarTimeStep.Visible = true;
                uiTimePanel.Visible = true;

                // Same arrangement with 36 px gaps. With Left 162 the load-model icon lands at 78
                // and the left logo at 26. The right-hand icons are at Right + 36 and Right + 88.
                picBox_loadModel.Left = uiTimePanel.Left - 36 - 48;
                picBox_vallanix.Left = uiTimePanel.Left - 36 - 96 - 4;
                picBox_dynamic_idea.Left = uiTimePanel.Right + 36;
                picBox_dynamic_qs.Left = uiTimePanel.Right + 36 + 48 + 4;

                // All four icons share the time panel's 6 px top, so icons and time panel line up
                // along the top edge.
                picBox_vallanix.Top =  6;
                picBox_loadModel.Top = 6;
                picBox_dynamic_idea.Top = 6;
                picBox_dynamic_qs.Top = 6;
            }

            // The three column panels start 4 px below the header. With the designer header at Top
            // 24 and height 100, that is 128.
            uiInputValuePanel.Top = panelHeader.Bottom + 4;
            uiTargetValuePanel.Top = panelHeader.Bottom + 4;
            uiResultGraphPanel.Top = panelHeader.Bottom + 4;

            // The bottom row is stacked from the client bottom up. Example with client height 761:
            // the table (88 high) goes to 761 - 88 - 2 = 671, and the detail input panel (218
            // high) goes to 671 - 218 - 2 = 451.
            uiDetailValueTable.Location = new Point(uiDetailValueTable.Location.X,
               ClientSize.Height - uiDetailValueTable.Height - 2);
            uiDetailInputPanel.Location = new Point(uiDetailInputPanel.Location.X,
               uiDetailValueTable.Top - uiDetailInputPanel.Height - 2);

            // The input and graph panels stretch down to 2 px above the table, for example 671 -
            // 128 - 2 = 541. The target panel stops 2 px above the detail input panel instead.
            uiInputValuePanel.Height = uiDetailValueTable.Top - uiInputValuePanel.Top - 2;
            uiTargetValuePanel.Height = uiDetailInputPanel.Top - uiTargetValuePanel.Top - 2;
            uiResultGraphPanel.Height = uiDetailValueTable.Top - uiResultGraphPanel.Top - 2;

            // When the graph panel runs past the right edge, the header, the graph panel and the
            // table are narrowed to the client width. The graph panel keeps its Left.
            if (uiResultGraphPanel.Right > this.ClientSize.Width)
            {
                panelHeader.Width = ClientSize.Width - 8;

                uiResultGraphPanel.Width = this.ClientSize.Width - uiResultGraphPanel.Location.X - 2;
                uiDetailValueTable.Width = this.ClientSize.Width - 8;
            }

            // If the table still ends below the client area, both detail panels are minimized, and
            // the same bottom-up chain and heights are recomputed with their new heights.
            if (uiDetailValueTable.Bottom > this.ClientSize.Height)
            {
                uiDetailValueTable.minimizePanel();
                uiDetailInputPanel.minimizePanel();

                uiDetailValueTable.Location = new Point(uiDetailValueTable.Location.X,
                    ClientSize.Height - uiDetailValueTable.Height - 2);
                uiDetailInputPanel.Location = new Point(uiDetailInputPanel.Location.X,
                    uiDetailValueTable.Top - uiDetailInputPanel.Height - 2);

                uiInputValuePanel.Height = uiDetailValueTable.Top - uiInputValuePanel.Top - 2;
                uiTargetValuePanel.Height = uiDetailInputPanel.Top - uiTargetValuePanel.Top - 2;
                uiResultGraphPanel.Height = uiDetailValueTable.Top - uiResultGraphPanel.Top - 2;
            }

            // The label shows "SD" for the default key name, and otherwise a prefix plus the
            // localized key name. It is then right-aligned 4 px from the client edge using its
            // auto-sized width.
            labelModelName.Text = ((SDEngine.sdModel.keyname == "SDModel") ? "SD" : "SDModel:  " + SDEngine.sdModel.localized_keyname);
            labelModelName.Location = new Point(ClientSize.Width - labelModelName.Width - 4, labelModelName.Top);

            // The theme is reapplied from the saved option on every layout, so newly built panels
            // pick up the current colors.
            if (Properties.Settings.Default.Option_DarkUserInterface)
            {
                activateUITheme(Properties.Settings.Default.Option_DarkUserInterface, darkUIBackgroundColor, darkUIForegroundColor);
            }
            else
            {
                activateUITheme(Properties.Settings.Default.Option_DarkUserInterface, lightUIBackgroundColor, lightUIForegroundColor);

            }
            // The Support menu is shown for packaged apps or when SDEngine.sdPro is set. This runs
            // after loadDefaultSettings, so it decides the final visibility.
            supportToolStripMenuItem.Visible = (isWindows10StoreApp() || SDEngine.sdPro);
            // ResumeLayout(false) skips an immediate pass; the explicit PerformLayout then applies
            // all the new bounds at once.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion         
        #endregion

        #region UIController-Components
        #region UIController-Components - initComponents
        /// <summary>
        /// Opens the model selector modally, centered on this form, unless it is already visible.
        /// In either case it ends by bringing the selector forward.
        /// </summary>
        private void showSimulationModelForm()
        {
            if (!uiSelectSimulationForm.Visible)
            {
                uiTimePanel.Visible = false;
                // CenterParent with ShowDialog(this) centers the dialog over this form.
                uiSelectSimulationForm.StartPosition = FormStartPosition.CenterParent;
                uiSelectSimulationForm.ShowDialog(this);
                // Closed without a load, nothing else has laid the window out again.
                if (!uiTimePanel.Visible)
                    layout_Components(this, null);
            }
            // These run after the modal dialog has returned, or straight away when the selector
            // was already visible.
            uiSelectSimulationForm.BringToFront();
            uiSelectSimulationForm.Activate();
        }

        #endregion
        #region UIController-Components - loadSimulationModel
        /// <summary>
        /// Lets the user choose a model file, starting in the home folder, and loads it through the
        /// engine and loadModelUI. A cancelled dialog does nothing.
        /// </summary>
        public void loadSimulationModel()
        {
            OpenFileDialog sdlink_model_filedialog = new OpenFileDialog();

            sdlink_model_filedialog.InitialDirectory = uiSimulationModelHomeFolder;

            // The filter offers XML files first, then all files. Multiselect is off, so FileName
            // holds exactly one path.
            sdlink_model_filedialog.Filter = "XML Files|*.xml|All Files|*.*";
            sdlink_model_filedialog.Multiselect = false;

            if (sdlink_model_filedialog.ShowDialog() == DialogResult.OK)
            {
                string filepath = sdlink_model_filedialog.FileName;
                try
                {
                    // loadModelUI catches its own exceptions, so this catch mostly sees errors
                    // raised while SDEngine.loadModelFromFile reads and builds the model.
                    SDModel selected_sdmodel = SDEngine.loadModelFromFile(filepath);
                    loadModelUI(selected_sdmodel);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error loading Simulation Model:"
                         + Environment.NewLine
                         + filepath + Environment.NewLine
                         + Environment.NewLine
                          + ex.Message + Environment.NewLine
                          + (ex.InnerException != null ? ex.InnerException.Message + Environment.NewLine : "")
                          + ex.StackTrace
                        , "Error Loading Model");
                }
            }
        }
        /// <summary>
        /// Asks for a target file and passes the chosen path unchanged to SDEngine.saveModelToFile,
        /// which saves the model the engine currently holds.
        /// </summary>
        public void saveSimulationModel()
        {
            // Stays empty if the failure comes before a file is chosen, so the error message then
            // shows a blank path.
            string filepath = "";
            try
            {
                SaveFileDialog sdlink_model_savefiledialog = new SaveFileDialog();
                sdlink_model_savefiledialog.Filter = "XML Files|*.xml|XMILE Files|*.xmile|All Files|*.*";

                if (sdlink_model_savefiledialog.ShowDialog() == DialogResult.OK)
                {
                    filepath = sdlink_model_savefiledialog.FileName;
                    // Runs only on OK. A cancelled dialog leaves the engine untouched and shows
                    // nothing.
                    SDEngine.saveModelToFile(filepath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving Simulation Model: "
                    + Environment.NewLine
                    + filepath + Environment.NewLine
                    + Environment.NewLine
                     + ex.Message + Environment.NewLine
                     + (ex.InnerException != null ? ex.InnerException.Message + Environment.NewLine : "")
                     + ex.StackTrace
                   , "Error Loading Model");
            }

        }
        #endregion
        #region UIController-Components - loadModelUI
        /// <summary>
        /// Replaces the shown model. It clears all five panels, optionally applies the saved time
        /// base, hands the model to SDEngine, rebuilds the panels, lays out, updates counters and
        /// saves, and only then activates the value events.
        /// </summary>
        internal void loadModelUI(SDCEngine.SDModel selected_sdmodel)
        {
            try
            {
                // All five data panels are cleared before the engine switches models.
                uiResultGraphPanel.clear();
                uiDetailValueTable.clear();
                uiDetailInputPanel.clear();
                uiTargetValuePanel.clear();
                uiInputValuePanel.clear();

                // The saved time base is applied only when the model's time unit, as a string,
                // equals the saved unit and the saved start year is positive. The start becomes
                // day 1 of the saved year and month, and sdTMax becomes the saved step count.
                if ((selected_sdmodel.sdTUnit.ToString() == Properties.Settings.Default.Option_SDModel_TimeUnit) && (Properties.Settings.Default.Option_SDModel_StartYear > 0))
                {
                    // A saved month outside 1 to 12 makes the DateTime constructor throw. That
                    // lands in the catch below before the engine receives the model.
                    selected_sdmodel.sdTZero = new DateTime(Properties.Settings.Default.Option_SDModel_StartYear, Properties.Settings.Default.Option_SDModel_StartMonth, 1);
                    selected_sdmodel.sdTMax = Properties.Settings.Default.Option_SDModel_TimeSteps;
                }
                // From here on, SDEngine.sdModel is the new model. layout_Components and the
                // scorecard handlers read it there.
                SDEngine.loadModel(selected_sdmodel);
                sdModelProgressBar?.PerformStep();

                // The controller fills the cleared panels from the engine's current model.
                uiController.initComponents();

                // showSimulationModelForm checks this flag after its dialog closes. Once it is
                // visible, that extra layout pass is skipped.
                uiTimePanel.Visible = true;

                // The layout runs after the panels are rebuilt, so the heights and the model label
                // reflect the new model.
                layout_Components(this, null);

                // Both counters grow by one, then saveDefaultSettings writes them to disk together
                // with the window state.
                Properties.Settings.Default.System_Simulations = Properties.Settings.Default.System_Simulations + 1;
                Properties.Settings.Default.System_Simulations_Today = Properties.Settings.Default.System_Simulations_Today + 1;
                saveDefaultSettings();

                // activate the events
                uiInputValuePanel.activateUIValueEvents();
                uiTargetValuePanel.activateUIValueEvents();
            }
            catch (Exception ex)
            {
                // Any failure in the sequence above ends here with the message, the inner message
                // and the stack trace. Nothing is rethrown.
                MessageBox.Show("Internal Error loading model:" + Environment.NewLine
                                + Environment.NewLine
                                + "Error Message: \t" + ex.Message + Environment.NewLine
                                + (ex.InnerException != null ? "Inner Error:   \t" + ex.InnerException.Message : "")
                                + Environment.NewLine + Environment.NewLine
                                + "Stacktrace:    \t" + ex?.StackTrace + Environment.NewLine,
                   "Internal Error Loading Model");

            }
            // Reset on both the success and the error path. This method never sets the wait cursor
            // itself.
            this.Cursor = Cursors.Default;
        }
        #endregion
        #endregion

        #region FileMenu - selectSimulationModelFormToolStripMenuItem
        /// <summary>
        /// The same entry point as the load-model header icon.
        /// </summary>
        private void selectSimulationModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showSimulationModelForm();
        }
        #endregion
        #region FileMenu - loadSimulationModelToolStripMenuItem
        private void loadSimulationModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadSimulationModel();
        }

        #endregion
        #region FileMenu - saveSimulationModelToolStripMenuItem
        private void saveSimulationModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveSimulationModel();
        }
        #endregion
        #region FileMenu - exitToolStripMenuItem
        /// <summary>
        /// Menu route to exit, which also handles saving.
        /// </summary>
        internal void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exit();
        }

        /// <summary>
        /// Saves settings, then asks the application to close and ends the process with code 0.
        /// Application.Exit raises FormClosing, so MainForm_FormClosing saves a second time. Any
        /// exception from these calls is ignored.
        /// </summary>
        public void exit()
        {
            saveDefaultSettings();
            try
            {
                Application.Exit();
                Environment.Exit(0);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Also runs when the window's close button is used, so bounds and options are saved on
        /// every normal close.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            saveDefaultSettings();
        }
        #endregion

        #region UIController-Components - loadHeaderImage
        /// <summary>
        /// With the banner on, loads the header image named by the model from images\header next to
        /// this assembly. A missing file, a null model or any load error falls back to the built-in
        /// header. With the banner off, the background is cleared. Image.FromFile keeps the file
        /// open while the image is in use, so the image replaced is disposed.
        /// </summary>
        internal void loadHeaderImage(SDModel selected_sdmodel)
        {
            Image previous = panelHeaderInnerBG.BackgroundImage;
            // Decided by the menu item's Checked state rather than the saved option. The click
            // handler and loadDefaultSettings keep the two in step.
            if (showBannerToolStripMenuItem.Checked)
            {
                Image img = null;
                try
                {
                    // The file name comes from the model and is resolved against the images\header
                    // folder beside the running assembly. A null model throws here, and the catch
                    // uses the built-in header.
                    string loadFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\header\\" + selected_sdmodel.uiHeaderFilename);
                    if (File.Exists(loadFileName))
                    {
                        img = Image.FromFile(loadFileName);
                    }
                    if (img != null)
                    {
                        panelHeaderInnerBG.BackgroundImage = img;
                    }
                    else
                    {
                        panelHeaderInnerBG.BackgroundImage = Properties.Resources.header_Bakery_1280x200;
                    }
                }
                catch (Exception)
                {
                    panelHeaderInnerBG.BackgroundImage = Properties.Resources.header_Bakery_1280x200;
                }
            }
            else
            {
                panelHeaderInnerBG.BackgroundImage = null;
            }
            previous?.Dispose();
        }
        #endregion

        #region GlobalSettings - showBannerToolStripMenuItem
        /// <summary>
        /// CheckOnClick has already flipped Checked, so the saved option gets the new value. The
        /// relayout changes the header height and reloads or clears its image.
        /// </summary>
        internal void showBannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Option_ShowBanner = showBannerToolStripMenuItem.Checked;
            layout_Components(this, null);
        }
        #endregion

        #region GlobalSettings - showValueIndicesStripMenuItem
        /// <summary>
        /// Stores the choice and sets the static SDValue flag, then Refresh repaints the form and
        /// its children straight away so the change shows at once.
        /// </summary>
        public void showValueIndices(bool do_show)
        {
            Properties.Settings.Default.Option_ShowValueIndices = do_show;
            SDValue.visible_indices = do_show;
            this.Refresh();
        }
        #endregion
        #region GlobalSettings - showTooltipsToolStripMenuItem

        /// <summary>
        /// Routes through the showToolTips setter, so the checkbox, the saved option and the
        /// SDUI_ColorPanel flag all end up with the checkbox's value.
        /// </summary>
        internal void showTooltipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showToolTips = uiSettingsForm.checkBoxShowToolTips.Checked;
        }
        #endregion

        #region Registry and Application Settings -loadDefaultSettings
        /// <summary>
        /// Reads saved options into the menu checks, the settings dialog and the panels, restores
        /// the window bounds, sets menu visibility, writes the generated license strings, then
        /// saves.
        /// </summary>
        internal void loadDefaultSettings()
        {
            // The entry assembly's version is stored as a string later in this method.
            var assemblyVersion = Assembly.GetEntryAssembly().GetName().Version;

            #region LoadGlobalOptions-and-License
            // ApplicationSettingsBase.Upgrade copies values saved by a previous version. The flag
            // is cleared and saved at once, so this runs only once after each fresh install or
            // upgrade.
            if (Properties.Settings.Default.System_FreshlyInstalledUpgrade)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.System_InstallationUpdate = SDValue.getDateString(System.DateTime.Now);
                Properties.Settings.Default.System_FreshlyInstalledUpgrade = false;
                Properties.Settings.Default.Save();
            }
            // START: if file was erased or settings removed
            if (Properties.Settings.Default.System_InstallationDate == "2016.08.01")
            {
                // The installation date and the update date are both reset to the current date
                // string.
                Properties.Settings.Default.System_InstallationDate = SDValue.getDateString(System.DateTime.Now);
                Properties.Settings.Default.System_InstallationUpdate = SDValue.getDateString(System.DateTime.Now);
            }
            // ENDOF: if file was erased or settings removed

            Properties.Settings.Default.System_InstalledVersion = assemblyVersion.ToString();

            // The menu checks are restored here and the later layout and theme code read them, so
            // these assignments must come before layout_Components runs in Shown.
            darkUserInterfaceThemeToolStripMenuItem.Checked = Properties.Settings.Default.Option_DarkUserInterface;

            showBannerToolStripMenuItem.Checked = Properties.Settings.Default.Option_ShowBanner;
            uiSettingsForm.checkBoxShowBanner.Checked = Properties.Settings.Default.Option_ShowBanner;

            uiSettingsForm.checkBoxShowToolTips.Checked = Properties.Settings.Default.Option_ShowToolTips;
            uiSettingsForm.checkBoxShowHelpIcons.Checked = Properties.Settings.Default.Option_ShowHelpIcons;
            uiSettingsForm.checkBoxShowValueIndices.Checked = Properties.Settings.Default.Option_ShowValueIndices;
            // showHelpIcons sets the checkbox and the saved option again and also updates the
            // panel titles.
            showHelpIcons(Properties.Settings.Default.Option_ShowHelpIcons);


            // Panels are minimized from saved state only. Nothing here restores them, because
            // minimized is their only state change in this method.
            if (Properties.Settings.Default.Main_DetailInput_Minimized)
            {
                uiDetailInputPanel.minimizePanel();
            }
            if (Properties.Settings.Default.Main_ValueTable_Minimized)
            {
                uiDetailValueTable.minimizePanel();
            }

            // Load window bounds, if possible
            bool locationOK = false;
            // Only the saved top-left corner is checked, against each screen's working area. A
            // window that starts on screen but extends past it still counts as valid.
            Point pt = new Point(Properties.Settings.Default.Main_Pos_X, Properties.Settings.Default.Main_Pos_Y);
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.Contains(pt))
                {
                    locationOK = true;
                }
            }
            // Maximized takes precedence. The saved bounds are then ignored and the designer's
            // start position stays in effect.
            if (Properties.Settings.Default.Main_Maximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else if (locationOK == false)
            {
                // Fallback when the saved corner is on no current screen, for example after a
                // monitor was removed: top-left corner, 1280 x 768.
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(0, 0);
                this.Width = 1280;
                this.Height = 768;
            }
            else
            {
                // Restores the saved position and size exactly. The designer's MinimumSize still
                // limits them.
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(Properties.Settings.Default.Main_Pos_X, Properties.Settings.Default.Main_Pos_Y);
                this.Width = Properties.Settings.Default.Main_Width;
                this.Height = Properties.Settings.Default.Main_Height;
            }
            #endregion
            #region LoadGlobalOptions-and-License

            // Packaged apps hide the Update item. Otherwise Support follows SDEngine.sdPro, and
            // layout_Components sets Support's visibility again later.
            if (isWindows10StoreApp())
            {
                updateToolStripMenuItem.Visible = false;
            }
            else
            {
                supportToolStripMenuItem.Visible = SDEngine.sdPro;
            }
            #region SDPro-DNA-license-evaluation
            // A new random GUID is generated on every load: a 36-character string with hyphens at
            // positions 8, 13, 18 and 23. Every value derived from it changes each run.
            string real_license = System.Guid.NewGuid().ToString();
            // Two separate character copies are taken, so the two loops below alter the same GUID
            // independently.
            char[] real_license_charray = real_license.ToCharArray();
            char[] real_license_charray_mod = real_license.ToCharArray();

            // Handles positions 2 to 9 of the first copy and the matching positions 26 to 33 in
            // the GUID's last group.
            for (int i = 2; i < 10; i++)
            {
                // Reads slot 24 + i before writing it in the same pass. Slots 26 to 33 never
                // overlap 2 to 9, so every read sees the original GUID character.
                char o_l = real_license_charray[24 + i];
                // Indexes 2 to 9 of the installation date string, so that string needs at least 10
                // characters or the indexer throws.
                char o_i = Properties.Settings.Default.System_InstallationDate[i];
                // Gives a letter from 'a' to 'w'. Example: '3' (51) plus '1' (49) = 100, 100 % 23
                // = 8, and 97 + 8 = 105, which is 'i'.
                char n_l = (char)(97 + ((o_l + o_i) % 23));
                // Position 8 is a hyphen, so it keeps its hyphen. Slot 24 + i is written
                // unconditionally.
                if (real_license_charray[i] != '-')
                {
                    real_license_charray[i] = n_l;
                }
                real_license_charray[24 + i] = n_l;
            }
            // Runs over positions 2 to 33 of the second copy. Only the ranges chosen below are
            // changed.
            for (int i = 2; i < real_license.Length - 2; i++)
            {
                char o_l = real_license_charray_mod[i];
                // The bracket is 7, so the letter is 'a' plus (character + i - 7) % 25. Example:
                // '0' (48) at i = 2 gives 43 % 25 = 18, which is 's'.
                char n_l = (char)(97 + ((o_l + i - (87 - 80)) % 25));
                // Only positions 2 to 7 and 26 to 33 change. Neither range holds a hyphen in the
                // GUID format, so the hyphen test never skips a position.
                if ((i < 8) || ((i >= 26) && (real_license_charray_mod[i] != '-')))
                {
                    real_license_charray_mod[i] = n_l;
                }
            }
            // All three strings are stored, and Save writes them right away, before the save below
            // runs.
            Properties.Settings.Default.System_Liceold = new string(real_license_charray);
            Properties.Settings.Default.System_License = real_license;
            Properties.Settings.Default.System_Liceurr = new string(real_license_charray_mod);
            Properties.Settings.Default.Save();

            #endregion
            #endregion

            // Writes the just-restored bounds and option states back, so settings on disk match
            // the window from the start.
            saveDefaultSettings();

        }
        #endregion
        #region Registry and Application Settings - saveDefaultSettings
        /// <summary>
        /// Copies the current window bounds, the maximized state, the panel minimized states and
        /// the option controls into settings, then writes them.
        /// </summary>
        internal void saveDefaultSettings()
        {
            // Store window bounds and controls to settings
            Properties.Settings.Default.Main_Pos_X = Location.X;
            Properties.Settings.Default.Main_Pos_Y = Location.Y;
            Properties.Settings.Default.Main_Width = this.Width;
            Properties.Settings.Default.Main_Height = this.Height;

            Properties.Settings.Default.Main_Maximized = (this.WindowState == FormWindowState.Maximized);
            Properties.Settings.Default.Main_DetailInput_Minimized = uiDetailInputPanel.Minimized;
            Properties.Settings.Default.Main_ValueTable_Minimized = uiDetailValueTable.Minimized;

            #region GlobalSettings-IdeaVoting
            // The options come from the menu and dialog controls, so the control state wins over
            // any value set directly in settings in the meantime.
            Properties.Settings.Default.Option_DarkUserInterface = darkUserInterfaceThemeToolStripMenuItem.Checked;

            Properties.Settings.Default.Option_ShowBanner = showBannerToolStripMenuItem.Checked;

            Properties.Settings.Default.Option_ShowToolTips = uiSettingsForm.checkBoxShowToolTips.Checked;
            Properties.Settings.Default.Option_ShowHelpIcons = uiSettingsForm.checkBoxShowHelpIcons.Checked;
            #endregion
            // Save writes the user-scoped settings file. It is called on load, on each model load,
            // on exit and on closing.
            Properties.Settings.Default.Save();
        }
        #endregion
        #region Registry and Application Settings - checkSimulationModelHomeFolder
        /// <summary>
        /// Makes sure the home folder exists and can be written. It returns false and shows a
        /// message if any step throws.
        /// </summary>
        public bool checkSimulationModelHomeFolder()
        {
            bool ok = true;
            try
            {
                // CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(uiSimulationModelHomeFolder))
                {
                    Directory.CreateDirectory(uiSimulationModelHomeFolder);
                }
                if (Directory.Exists(uiSimulationModelHomeFolder))
                {
                    // The write probe is skipped when a file with that name already exists, so it
                    // only runs on an empty slot and leaves no file behind.
                    string test_file_name = Path.Combine(uiSimulationModelHomeFolder, "test.txt");
                    if (!File.Exists(test_file_name))
                    {
                        // The FileStream returned by Create is closed before the delete, because
                        // an open handle would make File.Delete fail.
                        System.IO.File.Create(test_file_name).Close();
                        File.Delete(test_file_name);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as missing permissions or an invalid path, gives false and a
                // message with the folder path.
                ok = false;
                MessageBox.Show("Error: couldn't create Simulation Model home folder at: " + Environment.NewLine
                                + uiSimulationModelHomeFolder + Environment.NewLine
                                + Environment.NewLine + "System Error Message: "
                                + Environment.NewLine + ex.Message + Environment.NewLine,
                                    "Error creating Simulation Model Home Folder");
            }

            return ok;
        }
        #endregion

        #region HelpWindow
        #region HelpWindow -infoToolStripMenuItem
        /// <summary>
        /// Opens a new non-modal info window owned by this form on each click, so several can be
        /// open at once.
        /// </summary>
        internal void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PDInfoForm infoForm = new PDInfoForm();
            infoForm.Show(this);
        }
        #endregion
        #endregion

        #region ToolsWindow - Settings
        #region ToolsWindow - Settings - settingsToolStripMenuItem
        /// <summary>
        /// The settings dialog opens modally, centered on this form. BringToFront and Activate run
        /// only after it has closed.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uiSettingsForm.StartPosition = FormStartPosition.CenterParent;
            uiSettingsForm.ShowDialog(this);
            uiSettingsForm.BringToFront();
            uiSettingsForm.Activate();
        }
        #endregion
        #region ToolsWindow - Settings - showHelpIconsToolStripMenuItem
        /// <summary>
        /// Sends the help-icon flag to the six panels and the saved option. Four panels take it
        /// through setHelpTitle; the detail input and graph panels take it through
        /// setGroupBoxTitle.
        /// </summary>
        internal void showHelpIcons(bool do_show)
        {
            uiSettingsForm.checkBoxShowHelpIcons.Checked = do_show;

            uiTimePanel.setHelpTitle(do_show);
            uiInputValuePanel.setHelpTitle(do_show);
            uiTargetValuePanel.setHelpTitle(do_show);
            uiDetailInputPanel.setGroupBoxTitle(do_show);
            uiResultGraphPanel.setGroupBoxTitle(do_show);
            uiDetailValueTable.setHelpTitle(do_show);

            Properties.Settings.Default.Option_ShowHelpIcons = do_show;
        }
        #endregion
        #endregion

        #region UIController-Tooltips
        /// <summary>
        /// Shows a balloon tooltip with a title on the given control when tooltips are enabled, or
        /// turns the shared tooltip off otherwise.
        /// </summary>
        internal void showToolTip(Control control, string header, string text)
        {
            if (Properties.Settings.Default.Option_ShowToolTips)
            {
                // Blocks the UI thread for 400 ms on every hover before the tooltip is set up.
                Thread.Sleep(400);

                // One ToolTip serves all controls, so ToolTipTitle is shared and each hover
                // overwrites the title for every control. It appears after 1000 ms and stays up to
                // 32 seconds.
                toolTipMain.ToolTipIcon = ToolTipIcon.Info;
                toolTipMain.IsBalloon = true;
                toolTipMain.AutoPopDelay = 32000;
                toolTipMain.InitialDelay = 1000;
                toolTipMain.ReshowDelay = 1000;
                toolTipMain.ShowAlways = true;

                // SetToolTip binds the text to this control. The binding stays until the next call
                // for the same control.
                toolTipMain.SetToolTip(control, text);
                toolTipMain.ToolTipTitle = header;
                toolTipMain.Active = true;

            }
            else
            {
                // Active = false disables the tooltip for every control bound to it.
                toolTipMain.Active = false;
            }

        }
        #endregion
        #region UIController-MouseEntersAndLeaves-MainMenuBar

        #region UIController-MouseEntersAndLeaves-MainMenuBar - VallanixLogo
        /// <summary>
        /// Each header icon follows the same hover pattern: a hand cursor and a highlighted image
        /// on enter, and the default cursor and the dark image from InitializeComponent on leave.
        /// </summary>
        private void picBox_vallanix_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;

            picBox_vallanix.Image = Properties.Resources.vallanix_logo_64x64;
            showToolTip(picBox_vallanix, "CymeNix | Website", Environment.NewLine
                + "● -> https://www.cymenix.com" + Environment.NewLine
                + Environment.NewLine
                + "See our Website for Information about CymeNix, news, products, workshops, blog, and support." + Environment.NewLine
                + "We'd especially recommend our blog - a collection of fine articles about tomorrow's business life that we found well worth reading.");
        }

        private void picBox_vallanix_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            picBox_vallanix.Image = Properties.Resources.vallanix_dark_64x64;
        }

        /// <summary>
        /// Opens the fixed home page link through OpenWebLink.
        /// </summary>
        private void picBox_vallanix_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://www.cymenix.com");
        }

        #endregion
        #region UIController-MouseEntersAndLeaves-MainMenuBar - LoadModel
        /// <summary>
        /// Highlights the load-model icon and explains the model selector in a tooltip.
        /// </summary>
        private void picBox_loadModel_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;

            picBox_loadModel.Image = Properties.Resources.open_folder_64x64;
            showToolTip(picBox_loadModel, "CymeNix | Simulation Model Selector", Environment.NewLine
                + "● -> Load new Simulation Model..." + Environment.NewLine
                + Environment.NewLine
                + "Predicted Desire includes a variety of predefined Simulation Models to a given topic." + Environment.NewLine
                + Environment.NewLine
                + "So you're up right from start. We plan to add the possibility of adjusting the number of Input and Target Values," + Environment.NewLine
                + "as well as supporting any number of customer Formula, from the next major Release, PD v2.0. It will be a premium option." + Environment.NewLine
                + Environment.NewLine
                + "Please let us know if you'd like any specific enhancements for your customized Product Calculator." + Environment.NewLine
                );
        }

        private void picBox_loadModel_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;

            picBox_loadModel.Image = Properties.Resources.open_folder_dark_64x64;
        }
        /// <summary>
        /// The cursor is reset before the selector opens, because showSimulationModelForm blocks
        /// while the dialog is modal.
        /// </summary>
        private void picBox_loadModel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;

            showSimulationModelForm();
        }
        #endregion
        #region UIController-MouseEntersAndLeaves-MainMenuBar - TwitterLogoDynamicIdea
        /// <summary>
        /// Highlights the idea icon and shows its tooltip.
        /// </summary>
        private void pictureBoxDynamicIdea_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;

            picBox_dynamic_idea.Image = Properties.Resources.dynamic_idea_logo_64x64;
            showToolTip(picBox_dynamic_idea, "Dynamic Idea | Voting", Environment.NewLine
                + "● -> @dynamic_idea." + Environment.NewLine
                + Environment.NewLine
                + "This is an experiment in worldwide collaboration." + Environment.NewLine
                + Environment.NewLine
                + "Pay with a tweet, win the competition, " + Environment.NewLine
                + "and define the next big thing we're going to publish. " + Environment.NewLine
                + Environment.NewLine
                + "Vote for your favourite, or send in your own simulation idea. " + Environment.NewLine
                + "This is our implementation of a public, user-prioritized Idea Database. " + Environment.NewLine
                + Environment.NewLine
                + "This information is exclusive to owners of Perfect Desire.");

        }

        private void pictureBoxDynamicIdea_MouseLeave(object sender, EventArgs e)
        {
            picBox_dynamic_idea.Image = Properties.Resources.dynamic_idea_dark_64x64;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the fixed profile link for the idea icon.
        /// </summary>
        private void pictureBoxDynamicIdea_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://twitter.com/dynamic_idea");
        }
        #endregion
        #region UIController-MouseEntersAndLeaves-MainMenuBar - TwitterLogoDynamicQS
        /// <summary>
        /// Highlights the qs icon and shows its tooltip.
        /// </summary>
        private void pictureBoxDynamicQS_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;

            picBox_dynamic_qs.Image = Properties.Resources.dynamic_qs_logo_64x64;
            showToolTip(picBox_dynamic_qs, "Dynamic Priority | Support Database",  Environment.NewLine
                +"● -> @dynamic_qs. " + Environment.NewLine
                +Environment.NewLine
                +"This is an experiment in worldwide collaboration. " + Environment.NewLine
                +"Pay with a tweet, and define the best possible feature to develop next. " + Environment.NewLine
                +Environment.NewLine
                +"Vote for your most wanted bug, enhancement, or feature, or send in a new request. " + Environment.NewLine
                +"This is our implementation of a public, user-prioritized Support Database. " + Environment.NewLine
                +Environment.NewLine
                +"According to Critical Chain Project Managment, a System's Theory-related approach, " + Environment.NewLine
                +"do one thing at a time, just be sure it's most important for your customer. " +Environment.NewLine
                + "You'll achieve an optimum of productivity, measured in cost/benefit ratio and overall success. ");

        }
        private void pictureBoxDynamicQS_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;

            picBox_dynamic_qs.Image = Properties.Resources.dynamic_qs_dark_64x64;
        }
        /// <summary>
        /// Opens the fixed profile link for the qs icon.
        /// </summary>
        private void pictureBoxDynamicQS_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://twitter.com/dynamic_qs");
        }

        #endregion

        #endregion

        #region UIController-MouseEntersAndLeaves-PredictedLeftRightPictureBoxes
        /// <summary>
        /// The banner logos only change the cursor and show a tooltip. Their image is never
        /// swapped.
        /// </summary>
        private void picBoxPredictedLeft_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;

            showToolTip(picBoxPredictedLeft, "Bakery Model",
                Environment.NewLine
                + "● -> Balanced Scorecard: Bakery Model." + Environment.NewLine
                + Environment.NewLine
                + "The bakery model is the most simple version of a producing company's Balanced Scorecard." + Environment.NewLine
                + "You'll note that some of the Scorecard's items are hand-written, some are highlighted and brightly visible." + Environment.NewLine
                + Environment.NewLine
                + "This reflects the fact that a Balanced Scorecard is never finished. This is a Top-Down approach: start easy, be more specific later."
                + Environment.NewLine
                + "So even the introductory Bakery Model Scorecard will give you a good overview of a production process, without being too detailed or complex." + Environment.NewLine
                + Environment.NewLine
                + "In contrast to the standard, no-brainer, big-data approach - hunt data, then collect more of them -" + Environment.NewLine
                + "Predicted Desire is for thinkers. You can use data of the past to setup your model, but then, think about all your possibilities." + Environment.NewLine
                + Environment.NewLine
                + "Predicted Desire will show you the exact, combined result of all fine-tuned achievements you assume realistic." + Environment.NewLine
                + "This way, it helps you to find easily all possible solutions to a problem, whatever your data of the past have been." + Environment.NewLine
                );
        }

        private void picBoxPredictedLeft_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same hover behaviour for the right-hand banner logo.
        /// </summary>
        private void picBoxDesireRight_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;

            showToolTip(picBoxDesireRight, "Management Model", "\r\n● -> Balanced Scorecard: Management." + Environment.NewLine
                                + Environment.NewLine
                                + "The Management Model describes the possible, typical scenarios of managing a company." + Environment.NewLine
                                + "to understand your position in the first place, and think about where you want to go." + Environment.NewLine
                                + Environment.NewLine
                                + "Be aware that each situation has its own benefits, cave-ats, follow-up problems, and options." + Environment.NewLine
                                + "If you click twice on this icon, you'll see two different Balanced Management Scorecards. " + Environment.NewLine
                                + Environment.NewLine
                                + "The first one is good for starting a company: " + Environment.NewLine
                                + "Go for Success, attack your competition (price, unique offercing) and learn to Balance the Situation." + Environment.NewLine
                                + "The colouring circles are descriptive here: green for good, red for critical." + Environment.NewLine
                                + Environment.NewLine
                                + "The second one is good for managing a well-founded company: " + Environment.NewLine
                                + "After rapdily growing for a year (1), learn how to manage Partner Interference, Escalation, and start Elaboration in Detail (2)." + Environment.NewLine
                                + "Even if you've got the feeling of growin' more slowly now, Success is much about heading in the right direction over time." + Environment.NewLine
                                + Environment.NewLine
                                + "About every situation has its good and bad aspects. Just beware of the bottom two positions, where it's hard to escape from." + Environment.NewLine
            );
        }

        private void picBoxDesireRight_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Picks the scorecard image from the current model's localized key name. A name containing
        /// both "PV" and "_de" gets the German PV image, one with only "PV" gets the PV image, and
        /// anything else gets the bakery image.
        /// </summary>
        private void picBoxPredictedLeft_Click(object sender, EventArgs e)
        {
            BakeryScorecardForm bakeryScorecard = new BakeryScorecardForm();
            if (SDEngine.sdModel.localized_keyname.Contains("PV") && SDEngine.sdModel.localized_keyname.Contains("_de"))
            {
                bakeryScorecard.picboxBakery.Image = Properties.Resources.SD_PVSystem_bscd_de_1024x768;
            }
            else if (SDEngine.sdModel.localized_keyname.Contains("PV"))
            {
                bakeryScorecard.picboxBakery.Image = Properties.Resources.SD_PVSystem_bscd_1024x768;
            }
            else
            {
                bakeryScorecard.picboxBakery.Image = Properties.Resources.SD_BakeryModel_bscd_1024x768;
            }

            // A new non-modal window is created on each click, owned by this form.
            bakeryScorecard.Show(this);
        }

        /// <summary>
        /// Alternates between two management images through the static flag. Clicks give the first
        /// image, then the growth image, then the first again. A call with e == null always shows
        /// the growth image and sets the flag back to true.
        /// </summary>
        private void picBoxDesireRight_Click(object sender, EventArgs e)
        {
            FormManagementModelScorecard managementScorecard = new FormManagementModelScorecard(this);
            if (showFirstMgmtScorecard && (e != null))
            {
                showFirstMgmtScorecard = false;
                managementScorecard.pictureBoxManagement.Image = Properties.Resources.SD_Management_bscd_1024x768;
            }
            else
            {
                showFirstMgmtScorecard = true;
                managementScorecard.pictureBoxManagement.Image = Properties.Resources.SD_Management_growth_bscd_1024x768;
            }
            managementScorecard.Show(this);
        }
        #endregion

        #region UIController-HyperLinksToMartincalnovelwordpresscom
        /// <summary>
        /// Each handler in this group only passes a fixed address to OpenWebLink. Errors are
        /// reported there.
        /// </summary>
        private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/");
        }

        private void aboutCymeNixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/about/");
        }

        private void aboutSystemDynamicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/about/system-dynamics/");
        }
        /// <summary>
        /// The constructor sets a different program name, so the first branch runs only if
        /// SDEngine.uiProgramName is changed after that. Otherwise the uiWebsite field is opened.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SDEngine.uiProgramName == "Perfect Desire")
            {
                OpenWebLink("http://downloads.example/downloads/PD3146788/PerfectDesireSetup.exe");
            }
            else
            {
                OpenWebLink(uiWebsite);
            }
        }

        /// <summary>
        /// Reads uiAppWebsite at click time, so a change to the field takes effect on the next
        /// click.
        /// </summary>
        private void getTheAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
           OpenWebLink(uiAppWebsite);
        }



        private void customerWaitingListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/customer-waiting-list");
        }

        private void homepageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://www.cymenix.com");
        }

        /// <summary>
        /// Public fields read when the click happens, not copied at startup.
        /// </summary>
        public string uiWebsite = "https://www.cymenix.com";
        public string uiAppWebsite = @"https://www.microsoft.com/store/apps/9nblggh52bzf";

        #endregion
        #region UIController-HyperLinksToCymeNix

        /// <summary>
        /// The documentation handlers below differ only in their fixed address, many of them
        /// anchors within the same pages.
        /// </summary>
        private void anIntroductionToBalancedScorecardsToolStripMenuItem_Click(object sender, EventArgs e)
        {
           OpenWebLink("https://cymenix.com/pd_documentation/introduction-to-balanced-scorecards/");
        }

        private void mainWindowUserInterfaceElementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-user-interface-documentation/");
        }

        private void inputAndTargetValueDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-input-and-target-values/");
        }

        private void desireLanguageSpecificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
           OpenWebLink("https://cymenix.com/pd_documentation/desire-language-specification/");
        }

        private void simulationModelSelectorDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-user-interface-documentation/#ModelSelector");
        }

        private void timeRulerDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-user-interface-documentation/#TimeRuler");
        }

        private void dynamicIdeaUserVotingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-user-interface-documentation/#DynamicIdea");
        }

        private void dynamicQSBugFeatureVoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-user-interface-documentation/#DynamicSupport");
        }

        private void inputValueDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-input-and-target-values/#InputValues");
        }

        private void targetValuesAndFormulaDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-input-and-target-values/#TargetValues");
        }

        private void stockAndBankAccountValueDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-input-and-target-values/#StockValues");
        }

        private void aShortExcurseToPredictionTheoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-input-and-target-values/#PredictionTheory");
        }

        private void detailInputPanelDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-input-and-target-values/#DetailInputPanel");
        }

        private void resultGraphPanelDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-input-and-target-values/#ResultGraphPanel");
        }

        private void detailValueTableDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_documentation/pd-input-and-target-values/#DetailValueTable");
        }

        private void aboutStartupProductManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/startup-product-manager/");
        }

        private void aboutPhotovoltaicSystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pv-system/");
        }

        private void aboutAllinOnePVAnlagenbewertungPVdeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/all-in-one-pv-anlagenbewertung/");
        }

        private void aboutAppDeveloperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/app-developer/");
        }

        private void aboutIoTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/iot-developer/");
        }

        private void aboutPerfectDesireToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/perfect-desire/");
        }

        private void articlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/blog/");
        }

        private void blogMartincalnovelwordpresscomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://martincalnovel.wordpress.com");
        }
        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/pd_license/");
        }


        #endregion

        #region UIController-HyperLinksQuickLinks

        #region UIController-HyperLinksQuickLinks-NewsTicker
        /// <summary>
        /// Newsticker menu items, each opening one fixed profile link.
        /// </summary>
        private void newstickervallanixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://twitter.com/vallanix");
        }

        private void pre_desire_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://twitter.com/pre_desire");
        }

        private void dynamicideaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://twitter.com/dynamic_idea");
        }

        private void dynamicqsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://twitter.com/dynamic_qs");
        }
        #endregion
        #region UIController-HyperLinksQuickLinks-Simulations
        /// <summary>
        /// Forwards to the banner logo's click handler, so the menu and the logo pick the same
        /// scorecard image.
        /// </summary>
        private void balancedScorecardCurrentSimulationModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picBoxPredictedLeft_Click(sender, e);
        }

        /// <summary>
        /// Passes the real event args, so this item toggles between the two management images like
        /// the logo click.
        /// </summary>
        private void balancedScorecardManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picBoxDesireRight_Click(sender, e);
        }

        /// <summary>
        /// The null event args force the growth image and reset the toggle.
        /// </summary>
        private void balancedScorecardGrowthManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picBoxDesireRight_Click(sender, null);
        }

        #endregion
        #region UIController-HyperLinksQuickLinks-DynamicIdeaVote
        private void dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/dynamic-idea-and-roadmap-voting-competition/");
        }

        private void dynamicIdeaChartsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://favstar.fm/users/dynamic_idea");
        }

        private void dynamicqsChartsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://favstar.fm/users/dynamic_qs");
        }
        #endregion
        #region UIController-HyperLinksQuickLinks-HereWeGo
        /// <summary>
        /// Store links, each opening one fixed address.
        /// </summary>
        private void cymeNixWebStoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://webstore.example/");
        }

        private void hereWeGoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://webstore.example/2017/04/26/dna-web-store-here-we-go/");
        }
        #endregion

        #endregion
        #region UIController-HyperLinksQuickLinks-pv
        private void pVBatteryIndepencendyCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("http://pvspeicher.htw-berlin.de/unabhaengigkeitsrechner/");
        }

        /// <summary>
        /// The relative path is resolved against the assembly's folder inside OpenFile.
        /// </summary>
        private void pVSystemOfficialSmartMeterCertificateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile("docs\\20170425_Smart_Meter_certificate_Photovoltaic_System.pdf");
        }

        #endregion


        /// <summary>
        /// Remaining link handlers, each opening one fixed address.
        /// </summary>
        private void worldMapOfCymeNixSupportingPeopleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/2017/02/10/about-human-dna-statistics/");
        }

        private void wordpresscomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://wordpress.com/themes");
        }

        private void twitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://twitter.com/example_builder");
        }

        private void unsplashcomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://unsplash.com");
        }

        private void crowdfireToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://www.crowdfireapp.com/");
        }

        private void websiteGraderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://website.grader.com");
        }

        private void aboutMotivationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/2016/07/20/about-motivation/");
        }

        private void aboutBusinessProcessManagerBPMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/business-process-manager/");
        }
        #region UIController-HyperLinksToSdLabAlt

        /// <summary>
        /// The modal information box appears first, so the protocol link opens only after it is
        /// dismissed. The link then depends on a handler being registered for that scheme.
        /// </summary>
        private void callUsOnSkypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("The free Skype support is always subject to availability."
                            + Environment.NewLine + Environment.NewLine 
                            + "Best Chances are: Mo-Fr 10 a.m. to 5 p.m. Berlin/Europe time."
                            + Environment.NewLine + "If you can't connect, search for alnevan.calnovel.2002 on Skype."
                            + Environment.NewLine + Environment.NewLine
                            + "For repeated Startup consultancy, we may ask you to donate a small fee."
                                                       
                , "Info: Skype calls"
                );
            OpenWebLink("skype:alnevan.calnovel.2002");
        }

        private void askAQuestionOnLinkedInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://www.linkedin.com/in/alnevan-calnovel-2002");
        }

        private void askAQuestionViaEMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A mailto link with a preset subject, opened by the default mail handler through the
            // shell.
            OpenWebLink("mailto:support@cymenix.com?subject=Dynamic%20Applications%20Feedback");
        }
        #endregion
        #region UIController-HyperLinksToPreDesireSampleModels
        #region UIController-HyperLinksToPreDesireSampleModels - PvSystemModelSamplesOnline

        private void aboutAutomationToolStripMenuItem_Click(object sender, EventArgs e)
        {
           OpenWebLink("https://cymenix.com/2017/06/13/about-automation-why-iot-revolution-is-different-and-what-it-means/");
        }
        #endregion

        private void aboutWorldwideGrowthOfForestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/21st-century-worldwide-growth-of-forest/");
        }

        private void aboutTheReverseExperienceTRXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/the-reverse-experience/");
        }
        #endregion
        #region UIController-HyperLinksToProductAndFeatureMatrix
        private void productAndFeatureMatrixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/downloads/product-and-feature-matrix/");
        }
        #endregion
        #region UIController-HyperLinksToReleaseNotesDownloads
        private void releaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/downloads/release-notes/");
        }
        #endregion
        #region UIController-HyperLinksToWebsite
        private void impressumContactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/impressum/");
        }

        private void aGBTermsOfServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenWebLink("https://cymenix.com/about/agb/");
        }
        #endregion
        #region UIController-HyperLinksInternal
        /// <summary>
        /// Opens a link or protocol URI through the shell and shows an explanatory message box if
        /// starting it throws.
        /// </summary>
        internal void OpenWebLink(string web_link)
        {
            try
            {
                this.Cursor = Cursors.AppStarting;
                // Process.Start with a single string uses shell execute on .NET Framework, so
                // http, mailto and other registered schemes go to their default handler.
                Process.Start(web_link);
                // Holds the UI thread for 1.5 seconds with the AppStarting cursor before setting
                // the default cursor again.
                System.Threading.Thread.Sleep(1500);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The message includes the link itself, so the user can type it into a browser by
                // hand.
                MessageBox.Show("Could not open Website:"
                    + Environment.NewLine + Environment.NewLine + "  " + web_link + Environment.NewLine
                    + Environment.NewLine + "Error: '" + ex.Message + "'"
                    + Environment.NewLine + Environment.NewLine
                    + "Please check your standard Webbrowser settings."
                    + Environment.NewLine + "Workaround: open your browser, then enter the link manually.");
            }
        }
        /// <summary>
        /// Resolves a path relative to the assembly's folder and opens the file with its associated
        /// program, or reports a missing file or a failure to start.
        /// </summary>
        internal void OpenFile(string file_str)
        {
            try
            {
                this.Cursor = Cursors.AppStarting;

                // Combines the executing assembly's directory with the relative path, for example
                // docs\name.pdf beside the executable.
                string full_file_str = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), file_str);
                if (File.Exists(full_file_str))
                {
                    Process.Start(full_file_str);
                    // Blocks the UI thread for 2 seconds after starting the associated program.
                    System.Threading.Thread.Sleep(2000);
                }
                else
                {
                    MessageBox.Show("Could not find File: "
                       + Environment.NewLine + Environment.NewLine + "  " + full_file_str + Environment.NewLine);
                }
                // Reached after either a successful start or the missing-file message. An
                // exception skips it and goes to the catch.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not open File: "
                    + Environment.NewLine + Environment.NewLine + "  " + file_str + Environment.NewLine
                    + Environment.NewLine + "Error: '" + ex.Message + "'"
                    + Environment.NewLine
                );
            }
        }
        #endregion

        #region Windows Form Designer
        /// <summary>
        /// UI Automation element for this window, taken from its handle in Load.
        /// </summary>
        private AutomationElement autoKeyboardUI;
        /// <summary>
        /// Holds the components created with a container, such as toolTipMain, and is disposed with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip MainFormMenuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// Outer header holding the two banner logos and panelHeaderInnerBG. layout_Components sets
        /// its height and, on overflow, its width.
        /// </summary>
        internal Panel panelHeader;
        internal PictureBox picBox_vallanix;
        protected PictureBox picBoxPredictedLeft;
        protected PictureBox picBoxDesireRight;
        internal PictureBox picBox_dynamic_idea;
        internal PictureBox picBox_dynamic_qs;
        internal ToolTip toolTipMain;
        /// <summary>
        /// Inner header hosting the four icons and the time panel. The coordinates set in
        /// layout_Components are relative to this panel.
        /// </summary>
        private Panel panelHeaderInnerBG;
        /// <summary>
        /// Starts hidden. loadModelUI shows it, and showSimulationModelForm reads its Visible state
        /// to decide whether to lay out again.
        /// </summary>
        internal SDUI_TimePanel uiTimePanel;
        internal SDUI_DetailInputPanel uiDetailInputPanel;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem homepageToolStripMenuItem;
        private ToolStripMenuItem aboutStartupProductManagerToolStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem loadSimulationModelToolStripMenuItem;
        private ToolStripMenuItem onlineHelpToolStripMenuItem;
        private ToolStripMenuItem aboutCymeNixToolStripMenuItem;
        private ToolStripMenuItem aboutSystemDynamicsToolStripMenuItem;
        private ToolStripMenuItem pdDocumentationToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem ideaVotingToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem dynamicideaToolStripMenuItem;
        private ToolStripMenuItem dynamicqsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem dynamicideaChartsToolStripMenuItem;
        private ToolStripMenuItem dynamicqsChartsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem vallanixToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem anIntroductionToBalancedScorecardsToolStripMenuItem;
        protected ToolStripSeparator pvToolStripSeparator;
        private ToolStripMenuItem mainWindowUserInterfaceElementsToolStripMenuItem;
        private ToolStripMenuItem simulationModelSelectorDocsToolStripMenuItem;
        private ToolStripMenuItem timeRulerDocsToolStripMenuItem;
        private ToolStripMenuItem dynamicIdeaUserVotingDocsToolStripMenuItem;
        private ToolStripMenuItem dynamicQSBugFeatureVoteDocsToolStripMenuItem;
        private ToolStripMenuItem inputAndTargetValueDocsToolStripMenuItem;
        private ToolStripMenuItem inputValueDocsToolStripMenuItem;
        private ToolStripMenuItem targetValuesAndFormulaDocsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem stockAndBankAccountValueDocsToolStripMenuItem;
        private ToolStripMenuItem aShortExcurseToPredictionTheoryDocsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem detailInputPanelDocsToolStripMenuItem;
        private ToolStripMenuItem resultGraphPanelDocsToolStripMenuItem;
        private ToolStripMenuItem detailValueTableDocsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem desireLanguageSpecificationToolStripMenuItem;
        internal SDUI_GraphPanel uiResultGraphPanel;
        internal SDUI_DetailValueTable uiDetailValueTable;
        internal SDUI_InputValuePanel uiInputValuePanel;
        internal SDUI_TargetValuePanel uiTargetValuePanel;
        internal PictureBox picBox_loadModel;
        /// <summary>
        /// Its Checked state decides whether loadHeaderImage loads a background. The banner branch
        /// in layout_Components uses the saved option instead.
        /// </summary>
        internal ToolStripMenuItem showBannerToolStripMenuItem;
        private ToolStripMenuItem pre_desire_toolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem darkUserInterfaceThemeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem aboutPhotovoltaicSystemToolStripMenuItem;
        private ToolStripMenuItem licenseToolStripMenuItem;
        private ToolStripMenuItem aboutAppDeveloperToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem articlesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem aboutPerfectDesireToolStripMenuItem;
        private Label labelModelName;
        private ToolStripMenuItem aboutIoTToolStripMenuItem;
        private ToolStripMenuItem getTheAppToolStripMenuItem;
        private ToolStripMenuItem customerWaitingListToolStripMenuItem;
        private ToolStripMenuItem balancedScorecardManagementToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator18;
        protected ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem worldMapOfCymeNixSupportingPeopleToolStripMenuItem;
        private ToolStripMenuItem buildersToolStripMenuItem;
        private ToolStripMenuItem websiteGraderToolStripMenuItem;
        private ToolStripMenuItem wordpresscomToolStripMenuItem;
        private ToolStripMenuItem unsplashcomToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem aboutMotivationToolStripMenuItem;
        private ToolStripMenuItem aboutBusinessProcessManagerBPMToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem twitterToolStripMenuItem;
        protected ToolStripMenuItem pvBatteryIndepencendyCalculatorToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem cymeNixWebStoreToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem semaltcomToolStripMenuItem;
        protected ToolStripMenuItem pvSystemSmartMeterCertificateToolStripMenuItem;
        private ToolStripMenuItem aboutDnaProductsToolStripMenuItem;
        private ToolStripMenuItem sPMToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem hereWeGoToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem crowdfireToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem fAQToolStripMenuItem;
        private ToolStripMenuItem aboutAllinOnePVAnlagenbewertungPVdeToolStripMenuItem;
        private ToolStripMenuItem balancedScorecardGrowthManagementToolStripMenuItem;
        private ToolStripMenuItem supportToolStripMenuItem;
        private ToolStripMenuItem callUsOnSkypeToolStripMenuItem;
        private ToolStripMenuItem askAQuestionOnLinkedInToolStripMenuItem;
        private ToolStripMenuItem askAQuestionViaEMailToolStripMenuItem;
        private ToolStripMenuItem aboutAutomationToolStripMenuItem;
        private ToolStripMenuItem aboutWorldwideGrowthOfForestToolStripMenuItem;
        private ToolStripMenuItem aboutTheReverseExperienceTRXToolStripMenuItem;
        private ToolStripMenuItem balancedScorecardsToolStripMenuItem;
        private ToolStripMenuItem balancedScorecardCurrentSimulationModelToolStripMenuItem;
        private ToolStripMenuItem productAndFeatureMatrixToolStripMenuItem;
        private ToolStripMenuItem releaseNotesToolStripMenuItem;
        private ToolStripMenuItem impressumContactToolStripMenuItem;
        private ToolStripMenuItem webContactFormToolStripMenuItem;
        private ToolStripMenuItem aGBTermsOfServiceToolStripMenuItem;
        private ToolStripMenuItem saveSimulationModelToolStripMenuItem;
        private ToolStripMenuItem selectSimulationModelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;

        /// <summary>
        /// Disposes the form's controls through the base class first, then the components container
        /// that holds the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            components.Dispose();
        }

        /// <summary>
        /// Builds every menu, panel and icon, sets their first sizes, anchors and dark colors, and
        /// wires the Click, MouseEnter and MouseLeave handlers plus the form's Load, Shown and
        /// FormClosing. The dark theme and banner items start checked, the file load and save items
        /// start hidden, and the form is 1264 x 761 with a 1024 x 600 minimum.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDMainForm));
            this.MainFormMenuStrip = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.selectSimulationModelToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.loadSimulationModelToolStripMenuItem = new ToolStripMenuItem();
            this.saveSimulationModelToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.optionsToolStripMenuItem = new ToolStripMenuItem();
            this.darkUserInterfaceThemeToolStripMenuItem = new ToolStripMenuItem();
            this.showBannerToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.settingsToolStripMenuItem = new ToolStripMenuItem();
            this.ideaVotingToolStripMenuItem = new ToolStripMenuItem();
            this.vallanixToolStripMenuItem = new ToolStripMenuItem();
            this.pre_desire_toolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator27 = new ToolStripSeparator();
            this.dynamicideaChartsToolStripMenuItem = new ToolStripMenuItem();
            this.dynamicqsChartsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.dynamicideaToolStripMenuItem = new ToolStripMenuItem();
            this.dynamicqsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator20 = new ToolStripSeparator();
            this.worldMapOfCymeNixSupportingPeopleToolStripMenuItem = new ToolStripMenuItem();
            this.onlineHelpToolStripMenuItem = new ToolStripMenuItem();
            this.pdDocumentationToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.anIntroductionToBalancedScorecardsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator18 = new ToolStripSeparator();
            this.balancedScorecardsToolStripMenuItem = new ToolStripMenuItem();
            this.balancedScorecardCurrentSimulationModelToolStripMenuItem = new ToolStripMenuItem();
            this.balancedScorecardManagementToolStripMenuItem = new ToolStripMenuItem();
            this.balancedScorecardGrowthManagementToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.mainWindowUserInterfaceElementsToolStripMenuItem = new ToolStripMenuItem();
            this.simulationModelSelectorDocsToolStripMenuItem = new ToolStripMenuItem();
            this.timeRulerDocsToolStripMenuItem = new ToolStripMenuItem();
            this.dynamicIdeaUserVotingDocsToolStripMenuItem = new ToolStripMenuItem();
            this.dynamicQSBugFeatureVoteDocsToolStripMenuItem = new ToolStripMenuItem();
            this.inputAndTargetValueDocsToolStripMenuItem = new ToolStripMenuItem();
            this.inputValueDocsToolStripMenuItem = new ToolStripMenuItem();
            this.targetValuesAndFormulaDocsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.stockAndBankAccountValueDocsToolStripMenuItem = new ToolStripMenuItem();
            this.aShortExcurseToPredictionTheoryDocsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.detailInputPanelDocsToolStripMenuItem = new ToolStripMenuItem();
            this.resultGraphPanelDocsToolStripMenuItem = new ToolStripMenuItem();
            this.detailValueTableDocsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.desireLanguageSpecificationToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.aboutDnaProductsToolStripMenuItem = new ToolStripMenuItem();
            this.aboutStartupProductManagerToolStripMenuItem = new ToolStripMenuItem();
            this.aboutPhotovoltaicSystemToolStripMenuItem = new ToolStripMenuItem();
            this.aboutAllinOnePVAnlagenbewertungPVdeToolStripMenuItem = new ToolStripMenuItem();
            this.aboutAppDeveloperToolStripMenuItem = new ToolStripMenuItem();
            this.aboutIoTToolStripMenuItem = new ToolStripMenuItem();
            this.aboutBusinessProcessManagerBPMToolStripMenuItem = new ToolStripMenuItem();
            this.aboutWorldwideGrowthOfForestToolStripMenuItem = new ToolStripMenuItem();
            this.aboutPerfectDesireToolStripMenuItem = new ToolStripMenuItem();
            this.aboutTheReverseExperienceTRXToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator26 = new ToolStripSeparator();
            this.pvBatteryIndepencendyCalculatorToolStripMenuItem = new ToolStripMenuItem();
            this.pvSystemSmartMeterCertificateToolStripMenuItem = new ToolStripMenuItem();
            this.pvToolStripSeparator = new ToolStripSeparator();
            this.aboutAutomationToolStripMenuItem = new ToolStripMenuItem();
            this.aboutMotivationToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.productAndFeatureMatrixToolStripMenuItem = new ToolStripMenuItem();
            this.releaseNotesToolStripMenuItem = new ToolStripMenuItem();
            this.fAQToolStripMenuItem = new ToolStripMenuItem();
            this.supportToolStripMenuItem = new ToolStripMenuItem();
            this.callUsOnSkypeToolStripMenuItem = new ToolStripMenuItem();
            this.askAQuestionOnLinkedInToolStripMenuItem = new ToolStripMenuItem();
            this.askAQuestionViaEMailToolStripMenuItem = new ToolStripMenuItem();
            this.webContactFormToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.homepageToolStripMenuItem = new ToolStripMenuItem();
            this.articlesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator23 = new ToolStripSeparator();
            this.aboutCymeNixToolStripMenuItem = new ToolStripMenuItem();
            this.aboutSystemDynamicsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator28 = new ToolStripSeparator();
            this.cymeNixWebStoreToolStripMenuItem = new ToolStripMenuItem();
            this.hereWeGoToolStripMenuItem = new ToolStripMenuItem();
            this.customerWaitingListToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator25 = new ToolStripSeparator();
            this.updateToolStripMenuItem = new ToolStripMenuItem();
            this.getTheAppToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.licenseToolStripMenuItem = new ToolStripMenuItem();
            this.aGBTermsOfServiceToolStripMenuItem = new ToolStripMenuItem();
            this.impressumContactToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.infoToolStripMenuItem = new ToolStripMenuItem();
            this.buildersToolStripMenuItem = new ToolStripMenuItem();
            this.wordpresscomToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator21 = new ToolStripSeparator();
            this.unsplashcomToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator19 = new ToolStripSeparator();
            this.twitterToolStripMenuItem = new ToolStripMenuItem();
            this.crowdfireToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator22 = new ToolStripSeparator();
            this.websiteGraderToolStripMenuItem = new ToolStripMenuItem();
            this.semaltcomToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator24 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.toolTipMain = new ToolTip(this.components);
            this.panelHeader = new Panel();
            this.picBoxPredictedLeft = new PictureBox();
            this.picBoxDesireRight = new PictureBox();
            this.panelHeaderInnerBG = new Panel();
            this.picBox_vallanix = new PictureBox();
            this.picBox_dynamic_qs = new PictureBox();
            this.picBox_loadModel = new PictureBox();
            this.picBox_dynamic_idea = new PictureBox();
            this.uiTimePanel = new SDUI_TimePanel();
            this.labelModelName = new Label();
            this.sPMToolStripMenuItem = new ToolStripMenuItem();
            this.uiTargetValuePanel = new SDUI_TargetValuePanel();
            this.uiInputValuePanel = new SDUI_InputValuePanel();
            this.uiDetailValueTable = new SDUI_DetailValueTable();
            this.uiResultGraphPanel = new SDUI_GraphPanel();
            this.uiDetailInputPanel = new SDUI_DetailInputPanel();
            this.MainFormMenuStrip.SuspendLayout();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPredictedLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDesireRight)).BeginInit();
            this.panelHeaderInnerBG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_vallanix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_dynamic_qs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_loadModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_dynamic_idea)).BeginInit();
            this.SuspendLayout();
            // 
            // MainFormMenuStrip
            // 
            this.MainFormMenuStrip.BackColor = System.Drawing.Color.FromArgb(16, 12, 36);
            this.MainFormMenuStrip.GripStyle = ToolStripGripStyle.Visible;
            this.MainFormMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MainFormMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.ideaVotingToolStripMenuItem,
            this.onlineHelpToolStripMenuItem,
            this.supportToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.buildersToolStripMenuItem});
            this.MainFormMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainFormMenuStrip.Name = "MainFormMenuStrip";
            this.MainFormMenuStrip.Size = new System.Drawing.Size(1264, 24);
            this.MainFormMenuStrip.TabIndex = 67;
            this.MainFormMenuStrip.Text = "Main Menu";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.selectSimulationModelToolStripMenuItem,
            this.toolStripSeparator2,
            this.loadSimulationModelToolStripMenuItem,
            this.saveSimulationModelToolStripMenuItem,
            this.toolStripSeparator7,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.ForeColor = System.Drawing.Color.Gainsboro;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.fileToolStripMenuItem.Text = "Main";
            // 
            // selectSimulationModelToolStripMenuItem
            // 
            this.selectSimulationModelToolStripMenuItem.Name = "selectSimulationModelToolStripMenuItem";
            this.selectSimulationModelToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.selectSimulationModelToolStripMenuItem.Text = "Select Simulation Model...";
            this.selectSimulationModelToolStripMenuItem.Click += new System.EventHandler(this.selectSimulationModelToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(224, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // loadSimulationModelToolStripMenuItem
            // 
            this.loadSimulationModelToolStripMenuItem.Name = "loadSimulationModelToolStripMenuItem";
            this.loadSimulationModelToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.loadSimulationModelToolStripMenuItem.Text = "Load Simulation Model File...";
            this.loadSimulationModelToolStripMenuItem.Visible = false;
            this.loadSimulationModelToolStripMenuItem.Click += new System.EventHandler(this.loadSimulationModelToolStripMenuItem_Click);
            // 
            // saveSimulationModelToolStripMenuItem
            // 
            this.saveSimulationModelToolStripMenuItem.Name = "saveSimulationModelToolStripMenuItem";
            this.saveSimulationModelToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.saveSimulationModelToolStripMenuItem.Text = "Save Simulation Model File...";
            this.saveSimulationModelToolStripMenuItem.Visible = false;
            this.saveSimulationModelToolStripMenuItem.Click += new System.EventHandler(this.saveSimulationModelToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(224, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.exitToolStripMenuItem.Text = "Quit...";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.darkUserInterfaceThemeToolStripMenuItem,
            this.showBannerToolStripMenuItem,
            this.toolStripSeparator12,
            this.settingsToolStripMenuItem});
            this.optionsToolStripMenuItem.ForeColor = System.Drawing.Color.Gainsboro;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // darkUserInterfaceThemeToolStripMenuItem
            // 
            this.darkUserInterfaceThemeToolStripMenuItem.Checked = true;
            this.darkUserInterfaceThemeToolStripMenuItem.CheckOnClick = true;
            this.darkUserInterfaceThemeToolStripMenuItem.CheckState = CheckState.Checked;
            this.darkUserInterfaceThemeToolStripMenuItem.Name = "darkUserInterfaceThemeToolStripMenuItem";
            this.darkUserInterfaceThemeToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.darkUserInterfaceThemeToolStripMenuItem.Text = "Dark User Interface Theme";
            this.darkUserInterfaceThemeToolStripMenuItem.Click += new System.EventHandler(this.darkUserInterfaceThemeToolStripMenuItem_Click);
            // 
            // showBannerToolStripMenuItem
            // 
            this.showBannerToolStripMenuItem.Checked = true;
            this.showBannerToolStripMenuItem.CheckOnClick = true;
            this.showBannerToolStripMenuItem.CheckState = CheckState.Checked;
            this.showBannerToolStripMenuItem.Name = "showBannerToolStripMenuItem";
            this.showBannerToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.showBannerToolStripMenuItem.Text = "Show Banner";
            this.showBannerToolStripMenuItem.Click += new System.EventHandler(this.showBannerToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(210, 6);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.settingsToolStripMenuItem.Text = "Settings...";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // ideaVotingToolStripMenuItem
            // 
            this.ideaVotingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.vallanixToolStripMenuItem,
            this.pre_desire_toolStripMenuItem,
            this.toolStripSeparator5,
            this.dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem,
            this.toolStripSeparator27,
            this.dynamicideaChartsToolStripMenuItem,
            this.dynamicqsChartsToolStripMenuItem,
            this.toolStripSeparator1,
            this.dynamicideaToolStripMenuItem,
            this.dynamicqsToolStripMenuItem,
            this.toolStripSeparator20,
            this.worldMapOfCymeNixSupportingPeopleToolStripMenuItem});
            this.ideaVotingToolStripMenuItem.ForeColor = System.Drawing.Color.Gainsboro;
            this.ideaVotingToolStripMenuItem.Name = "ideaVotingToolStripMenuItem";
            this.ideaVotingToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.ideaVotingToolStripMenuItem.Text = "Idea Voting";
            // 
            // vallanixToolStripMenuItem
            // 
            this.vallanixToolStripMenuItem.Name = "vallanixToolStripMenuItem";
            this.vallanixToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.vallanixToolStripMenuItem.Text = "Newsticker - CymeNix ...";
            this.vallanixToolStripMenuItem.Click += new System.EventHandler(this.newstickervallanixToolStripMenuItem_Click);
            // 
            // pre_desire_toolStripMenuItem
            // 
            this.pre_desire_toolStripMenuItem.Name = "pre_desire_toolStripMenuItem";
            this.pre_desire_toolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.pre_desire_toolStripMenuItem.Text = "Newsticker - Perfect Desire ...";
            this.pre_desire_toolStripMenuItem.Click += new System.EventHandler(this.pre_desire_toolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(328, 6);
            // 
            // dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem
            // 
            this.dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem.Name = "dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem";
            this.dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem.Text = "Dynamic Idea and Roadmap Competitions...";
            this.dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem.Click += new System.EventHandler(this.dynamicIdeaAndRoadmapCompetitionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(328, 6);
            // 
            // dynamicideaChartsToolStripMenuItem
            // 
            this.dynamicideaChartsToolStripMenuItem.Name = "dynamicideaChartsToolStripMenuItem";
            this.dynamicideaChartsToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.dynamicideaChartsToolStripMenuItem.Text = "Top favourite dynamic ideas - Charts...";
            this.dynamicideaChartsToolStripMenuItem.Click += new System.EventHandler(this.dynamicIdeaChartsToolStripMenuItem_Click);
            // 
            // dynamicqsChartsToolStripMenuItem
            // 
            this.dynamicqsChartsToolStripMenuItem.Name = "dynamicqsChartsToolStripMenuItem";
            this.dynamicqsChartsToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.dynamicqsChartsToolStripMenuItem.Text = "Top wanted bugs && features - Roadmap Charts...";
            this.dynamicqsChartsToolStripMenuItem.Click += new System.EventHandler(this.dynamicqsChartsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(328, 6);
            // 
            // dynamicideaToolStripMenuItem
            // 
            this.dynamicideaToolStripMenuItem.Name = "dynamicideaToolStripMenuItem";
            this.dynamicideaToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.dynamicideaToolStripMenuItem.Text = "@dynamic_idea: Your favourite idea vote...";
            this.dynamicideaToolStripMenuItem.Click += new System.EventHandler(this.dynamicideaToolStripMenuItem_Click);
            // 
            // dynamicqsToolStripMenuItem
            // 
            this.dynamicqsToolStripMenuItem.Name = "dynamicqsToolStripMenuItem";
            this.dynamicqsToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.dynamicqsToolStripMenuItem.Text = "@dynamic_qs: Your roadmap and bug vote ...";
            this.dynamicqsToolStripMenuItem.Click += new System.EventHandler(this.dynamicqsToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(328, 6);
            // 
            // worldMapOfCymeNixSupportingPeopleToolStripMenuItem
            // 
            this.worldMapOfCymeNixSupportingPeopleToolStripMenuItem.Name = "worldMapOfCymeNixSupportingPeopleToolStripMenuItem";
            this.worldMapOfCymeNixSupportingPeopleToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.worldMapOfCymeNixSupportingPeopleToolStripMenuItem.Text = "World Map of CymeNix Visitors...";
            this.worldMapOfCymeNixSupportingPeopleToolStripMenuItem.Click += new System.EventHandler(this.worldMapOfCymeNixSupportingPeopleToolStripMenuItem_Click);
            // 
            // onlineHelpToolStripMenuItem
            // 
            this.onlineHelpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.pdDocumentationToolStripMenuItem,
            this.toolStripSeparator3,
            this.anIntroductionToBalancedScorecardsToolStripMenuItem,
            this.toolStripSeparator18,
            this.balancedScorecardsToolStripMenuItem,
            this.toolStripSeparator9,
            this.mainWindowUserInterfaceElementsToolStripMenuItem,
            this.inputAndTargetValueDocsToolStripMenuItem,
            this.toolStripSeparator16,
            this.desireLanguageSpecificationToolStripMenuItem,
            this.toolStripSeparator6,
            this.aboutDnaProductsToolStripMenuItem,
            this.toolStripSeparator26,
            this.pvBatteryIndepencendyCalculatorToolStripMenuItem,
            this.pvSystemSmartMeterCertificateToolStripMenuItem,
            this.pvToolStripSeparator,
            this.aboutAutomationToolStripMenuItem,
            this.aboutMotivationToolStripMenuItem,
            this.toolStripSeparator8,
            this.productAndFeatureMatrixToolStripMenuItem,
            this.releaseNotesToolStripMenuItem,
            this.fAQToolStripMenuItem});
            this.onlineHelpToolStripMenuItem.ForeColor = System.Drawing.Color.Gainsboro;
            this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
            this.onlineHelpToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.onlineHelpToolStripMenuItem.Text = "Online Help";
            // 
            // pdDocumentationToolStripMenuItem
            // 
            this.pdDocumentationToolStripMenuItem.Name = "pdDocumentationToolStripMenuItem";
            this.pdDocumentationToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.pdDocumentationToolStripMenuItem.Text = "PD Documentation...";
            this.pdDocumentationToolStripMenuItem.Click += new System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(372, 6);
            // 
            // anIntroductionToBalancedScorecardsToolStripMenuItem
            // 
            this.anIntroductionToBalancedScorecardsToolStripMenuItem.Name = "anIntroductionToBalancedScorecardsToolStripMenuItem";
            this.anIntroductionToBalancedScorecardsToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.anIntroductionToBalancedScorecardsToolStripMenuItem.Text = "an Introduction to Balanced Scorecards...";
            this.anIntroductionToBalancedScorecardsToolStripMenuItem.Click += new System.EventHandler(this.anIntroductionToBalancedScorecardsToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(372, 6);
            // 
            // balancedScorecardsToolStripMenuItem
            // 
            this.balancedScorecardsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.balancedScorecardCurrentSimulationModelToolStripMenuItem,
            this.balancedScorecardManagementToolStripMenuItem,
            this.balancedScorecardGrowthManagementToolStripMenuItem});
            this.balancedScorecardsToolStripMenuItem.Name = "balancedScorecardsToolStripMenuItem";
            this.balancedScorecardsToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.balancedScorecardsToolStripMenuItem.Text = "Balanced Scorecards";
            // 
            // balancedScorecardCurrentSimulationModelToolStripMenuItem
            // 
            this.balancedScorecardCurrentSimulationModelToolStripMenuItem.Name = "balancedScorecardCurrentSimulationModelToolStripMenuItem";
            this.balancedScorecardCurrentSimulationModelToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.balancedScorecardCurrentSimulationModelToolStripMenuItem.Text = "Balanced Scorecard: Product Simulation...";
            this.balancedScorecardCurrentSimulationModelToolStripMenuItem.Click += new System.EventHandler(this.balancedScorecardCurrentSimulationModelToolStripMenuItem_Click);
            // 
            // balancedScorecardManagementToolStripMenuItem
            // 
            this.balancedScorecardManagementToolStripMenuItem.Name = "balancedScorecardManagementToolStripMenuItem";
            this.balancedScorecardManagementToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.balancedScorecardManagementToolStripMenuItem.Text = "Balanced Scorecard: Management...";
            this.balancedScorecardManagementToolStripMenuItem.Click += new System.EventHandler(this.balancedScorecardManagementToolStripMenuItem_Click);
            // 
            // balancedScorecardGrowthManagementToolStripMenuItem
            // 
            this.balancedScorecardGrowthManagementToolStripMenuItem.Name = "balancedScorecardGrowthManagementToolStripMenuItem";
            this.balancedScorecardGrowthManagementToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.balancedScorecardGrowthManagementToolStripMenuItem.Text = "Balanced Scorecard: Growth Management...";
            this.balancedScorecardGrowthManagementToolStripMenuItem.Click += new System.EventHandler(this.balancedScorecardGrowthManagementToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(372, 6);
            // 
            // mainWindowUserInterfaceElementsToolStripMenuItem
            // 
            this.mainWindowUserInterfaceElementsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.simulationModelSelectorDocsToolStripMenuItem,
            this.timeRulerDocsToolStripMenuItem,
            this.dynamicIdeaUserVotingDocsToolStripMenuItem,
            this.dynamicQSBugFeatureVoteDocsToolStripMenuItem});
            this.mainWindowUserInterfaceElementsToolStripMenuItem.Name = "mainWindowUserInterfaceElementsToolStripMenuItem";
            this.mainWindowUserInterfaceElementsToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.mainWindowUserInterfaceElementsToolStripMenuItem.Text = "Main Window User Interface Elements";
            this.mainWindowUserInterfaceElementsToolStripMenuItem.Click += new System.EventHandler(this.mainWindowUserInterfaceElementsToolStripMenuItem_Click);
            // 
            // simulationModelSelectorDocsToolStripMenuItem
            // 
            this.simulationModelSelectorDocsToolStripMenuItem.Name = "simulationModelSelectorDocsToolStripMenuItem";
            this.simulationModelSelectorDocsToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.simulationModelSelectorDocsToolStripMenuItem.Text = "Simulation Model Selector...";
            this.simulationModelSelectorDocsToolStripMenuItem.Click += new System.EventHandler(this.simulationModelSelectorDocsToolStripMenuItem_Click);
            // 
            // timeRulerDocsToolStripMenuItem
            // 
            this.timeRulerDocsToolStripMenuItem.Name = "timeRulerDocsToolStripMenuItem";
            this.timeRulerDocsToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.timeRulerDocsToolStripMenuItem.Text = "Time Ruler...";
            this.timeRulerDocsToolStripMenuItem.Click += new System.EventHandler(this.timeRulerDocsToolStripMenuItem_Click);
            // 
            // dynamicIdeaUserVotingDocsToolStripMenuItem
            // 
            this.dynamicIdeaUserVotingDocsToolStripMenuItem.Name = "dynamicIdeaUserVotingDocsToolStripMenuItem";
            this.dynamicIdeaUserVotingDocsToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.dynamicIdeaUserVotingDocsToolStripMenuItem.Text = "Dynamic Idea - Simulation Idea Voting...";
            this.dynamicIdeaUserVotingDocsToolStripMenuItem.Click += new System.EventHandler(this.dynamicIdeaUserVotingToolStripMenuItem_Click);
            // 
            // dynamicQSBugFeatureVoteDocsToolStripMenuItem
            // 
            this.dynamicQSBugFeatureVoteDocsToolStripMenuItem.Name = "dynamicQSBugFeatureVoteDocsToolStripMenuItem";
            this.dynamicQSBugFeatureVoteDocsToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.dynamicQSBugFeatureVoteDocsToolStripMenuItem.Text = "Dynamic QS - Bug, Feature and Roadmap Voting...";
            this.dynamicQSBugFeatureVoteDocsToolStripMenuItem.Click += new System.EventHandler(this.dynamicQSBugFeatureVoteToolStripMenuItem_Click);
            // 
            // inputAndTargetValueDocsToolStripMenuItem
            // 
            this.inputAndTargetValueDocsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.inputValueDocsToolStripMenuItem,
            this.targetValuesAndFormulaDocsToolStripMenuItem,
            this.toolStripSeparator10,
            this.stockAndBankAccountValueDocsToolStripMenuItem,
            this.aShortExcurseToPredictionTheoryDocsToolStripMenuItem,
            this.toolStripSeparator11,
            this.detailInputPanelDocsToolStripMenuItem,
            this.resultGraphPanelDocsToolStripMenuItem,
            this.detailValueTableDocsToolStripMenuItem});
            this.inputAndTargetValueDocsToolStripMenuItem.Name = "inputAndTargetValueDocsToolStripMenuItem";
            this.inputAndTargetValueDocsToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.inputAndTargetValueDocsToolStripMenuItem.Text = "Input and Target Values";
            this.inputAndTargetValueDocsToolStripMenuItem.Click += new System.EventHandler(this.inputAndTargetValueDocsToolStripMenuItem_Click);
            // 
            // inputValueDocsToolStripMenuItem
            // 
            this.inputValueDocsToolStripMenuItem.Name = "inputValueDocsToolStripMenuItem";
            this.inputValueDocsToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.inputValueDocsToolStripMenuItem.Text = "Input Values...";
            this.inputValueDocsToolStripMenuItem.Click += new System.EventHandler(this.inputValueDocsToolStripMenuItem_Click);
            // 
            // targetValuesAndFormulaDocsToolStripMenuItem
            // 
            this.targetValuesAndFormulaDocsToolStripMenuItem.Name = "targetValuesAndFormulaDocsToolStripMenuItem";
            this.targetValuesAndFormulaDocsToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.targetValuesAndFormulaDocsToolStripMenuItem.Text = "Target Values and Formula...";
            this.targetValuesAndFormulaDocsToolStripMenuItem.Click += new System.EventHandler(this.targetValuesAndFormulaDocsToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(268, 6);
            // 
            // stockAndBankAccountValueDocsToolStripMenuItem
            // 
            this.stockAndBankAccountValueDocsToolStripMenuItem.Name = "stockAndBankAccountValueDocsToolStripMenuItem";
            this.stockAndBankAccountValueDocsToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.stockAndBankAccountValueDocsToolStripMenuItem.Text = "Stock and Bank Account Values...";
            this.stockAndBankAccountValueDocsToolStripMenuItem.Click += new System.EventHandler(this.stockAndBankAccountValueDocsToolStripMenuItem_Click);
            // 
            // aShortExcurseToPredictionTheoryDocsToolStripMenuItem
            // 
            this.aShortExcurseToPredictionTheoryDocsToolStripMenuItem.Name = "aShortExcurseToPredictionTheoryDocsToolStripMenuItem";
            this.aShortExcurseToPredictionTheoryDocsToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.aShortExcurseToPredictionTheoryDocsToolStripMenuItem.Text = "a short excurse in Prediction Theory...";
            this.aShortExcurseToPredictionTheoryDocsToolStripMenuItem.Click += new System.EventHandler(this.aShortExcurseToPredictionTheoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(268, 6);
            // 
            // detailInputPanelDocsToolStripMenuItem
            // 
            this.detailInputPanelDocsToolStripMenuItem.Name = "detailInputPanelDocsToolStripMenuItem";
            this.detailInputPanelDocsToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.detailInputPanelDocsToolStripMenuItem.Text = "Detail Input Panel...";
            this.detailInputPanelDocsToolStripMenuItem.Click += new System.EventHandler(this.detailInputPanelDocsToolStripMenuItem_Click);
            // 
            // resultGraphPanelDocsToolStripMenuItem
            // 
            this.resultGraphPanelDocsToolStripMenuItem.Name = "resultGraphPanelDocsToolStripMenuItem";
            this.resultGraphPanelDocsToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.resultGraphPanelDocsToolStripMenuItem.Text = "Result Graph Panel...";
            this.resultGraphPanelDocsToolStripMenuItem.Click += new System.EventHandler(this.resultGraphPanelDocsToolStripMenuItem_Click);
            // 
            // detailValueTableDocsToolStripMenuItem
            // 
            this.detailValueTableDocsToolStripMenuItem.Name = "detailValueTableDocsToolStripMenuItem";
            this.detailValueTableDocsToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.detailValueTableDocsToolStripMenuItem.Text = "Detail Value Table...";
            this.detailValueTableDocsToolStripMenuItem.Click += new System.EventHandler(this.detailValueTableDocsToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(372, 6);
            // 
            // desireLanguageSpecificationToolStripMenuItem
            // 
            this.desireLanguageSpecificationToolStripMenuItem.Name = "desireLanguageSpecificationToolStripMenuItem";
            this.desireLanguageSpecificationToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.desireLanguageSpecificationToolStripMenuItem.Text = "The Desire Language Specification...";
            this.desireLanguageSpecificationToolStripMenuItem.Click += new System.EventHandler(this.desireLanguageSpecificationToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(372, 6);
            // 
            // aboutDnaProductsToolStripMenuItem
            // 
            this.aboutDnaProductsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.aboutStartupProductManagerToolStripMenuItem,
            this.aboutPhotovoltaicSystemToolStripMenuItem,
            this.aboutAllinOnePVAnlagenbewertungPVdeToolStripMenuItem,
            this.aboutAppDeveloperToolStripMenuItem,
            this.aboutIoTToolStripMenuItem,
            this.aboutBusinessProcessManagerBPMToolStripMenuItem,
            this.aboutWorldwideGrowthOfForestToolStripMenuItem,
            this.aboutPerfectDesireToolStripMenuItem,
            this.aboutTheReverseExperienceTRXToolStripMenuItem});
            this.aboutDnaProductsToolStripMenuItem.Name = "aboutDnaProductsToolStripMenuItem";
            this.aboutDnaProductsToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.aboutDnaProductsToolStripMenuItem.Text = "about";
            // 
            // aboutStartupProductManagerToolStripMenuItem
            // 
            this.aboutStartupProductManagerToolStripMenuItem.Name = "aboutStartupProductManagerToolStripMenuItem";
            this.aboutStartupProductManagerToolStripMenuItem.Size = new System.Drawing.Size(361, 22);
            this.aboutStartupProductManagerToolStripMenuItem.Text = "about Startup Product Manager (SPM)...";
            this.aboutStartupProductManagerToolStripMenuItem.Click += new System.EventHandler(this.aboutStartupProductManagerToolStripMenuItem_Click);
            // 
            // aboutPhotovoltaicSystemToolStripMenuItem
            // 
            this.aboutPhotovoltaicSystemToolStripMenuItem.Name = "aboutPhotovoltaicSystemToolStripMenuItem";
            this.aboutPhotovoltaicSystemToolStripMenuItem.Size = new System.Drawing.Size(361, 22);
            this.aboutPhotovoltaicSystemToolStripMenuItem.Text = "about Photovoltaic System (PV)...";
            this.aboutPhotovoltaicSystemToolStripMenuItem.Click += new System.EventHandler(this.aboutPhotovoltaicSystemToolStripMenuItem_Click);
            // 
            // aboutAllinOnePVAnlagenbewertungPVdeToolStripMenuItem
            // 
            this.aboutAllinOnePVAnlagenbewertungPVdeToolStripMenuItem.Name = "aboutAllinOnePVAnlagenbewertungPVdeToolStripMenuItem";
            this.aboutAllinOnePVAnlagenbewertungPVdeToolStripMenuItem.Size = new System.Drawing.Size(361, 22);
            this.aboutAllinOnePVAnlagenbewertungPVdeToolStripMenuItem.Text = "about All-in-One PV Anlagenbewertung (PV_de)...";
            this.aboutAllinOnePVAnlagenbewertungPVdeToolStripMenuItem.Click += new System.EventHandler(this.aboutAllinOnePVAnlagenbewertungPVdeToolStripMenuItem_Click);
            // 
            // aboutAppDeveloperToolStripMenuItem
            // 
            this.aboutAppDeveloperToolStripMenuItem.Name = "aboutAppDeveloperToolStripMenuItem";
            this.aboutAppDeveloperToolStripMenuItem.Size = new System.Drawing.Size(361, 22);
            this.aboutAppDeveloperToolStripMenuItem.Text = "about SocialMedia driven App developer (AD)...";
            this.aboutAppDeveloperToolStripMenuItem.Click += new System.EventHandler(this.aboutAppDeveloperToolStripMenuItem_Click);
            // 
            // aboutIoTToolStripMenuItem
            // 
            this.aboutIoTToolStripMenuItem.Name = "aboutIoTToolStripMenuItem";
            this.aboutIoTToolStripMenuItem.Size = new System.Drawing.Size(361, 22);
            this.aboutIoTToolStripMenuItem.Text = "about Internet of Things developer (IoT)...";
            this.aboutIoTToolStripMenuItem.Click += new System.EventHandler(this.aboutIoTToolStripMenuItem_Click);
            // 
            // aboutBusinessProcessManagerBPMToolStripMenuItem
            // 
            this.aboutBusinessProcessManagerBPMToolStripMenuItem.Name = "aboutBusinessProcessManagerBPMToolStripMenuItem";
            this.aboutBusinessProcessManagerBPMToolStripMenuItem.Size = new System.Drawing.Size(361, 22);
            this.aboutBusinessProcessManagerBPMToolStripMenuItem.Text = "about Business Process Manager (BPM)...";
            this.aboutBusinessProcessManagerBPMToolStripMenuItem.Click += new System.EventHandler(this.aboutBusinessProcessManagerBPMToolStripMenuItem_Click);
            // 
            // aboutWorldwideGrowthOfForestToolStripMenuItem
            // 
            this.aboutWorldwideGrowthOfForestToolStripMenuItem.Name = "aboutWorldwideGrowthOfForestToolStripMenuItem";
            this.aboutWorldwideGrowthOfForestToolStripMenuItem.Size = new System.Drawing.Size(361, 22);
            this.aboutWorldwideGrowthOfForestToolStripMenuItem.Text = "about 21st century worldwide growth of Forest (CO₂)...";
            this.aboutWorldwideGrowthOfForestToolStripMenuItem.Click += new System.EventHandler(this.aboutWorldwideGrowthOfForestToolStripMenuItem_Click);
            // 
            // aboutPerfectDesireToolStripMenuItem
            // 
            this.aboutPerfectDesireToolStripMenuItem.Name = "aboutPerfectDesireToolStripMenuItem";
            this.aboutPerfectDesireToolStripMenuItem.Size = new System.Drawing.Size(361, 22);
            this.aboutPerfectDesireToolStripMenuItem.Text = "about Perfect Desire (P)...";
            this.aboutPerfectDesireToolStripMenuItem.Click += new System.EventHandler(this.aboutPerfectDesireToolStripMenuItem_Click);
            // 
            // aboutTheReverseExperienceTRXToolStripMenuItem
            // 
            this.aboutTheReverseExperienceTRXToolStripMenuItem.Name = "aboutTheReverseExperienceTRXToolStripMenuItem";
            this.aboutTheReverseExperienceTRXToolStripMenuItem.Size = new System.Drawing.Size(361, 22);
            this.aboutTheReverseExperienceTRXToolStripMenuItem.Text = "about The Reverse Experience (TRX)...";
            this.aboutTheReverseExperienceTRXToolStripMenuItem.Click += new System.EventHandler(this.aboutTheReverseExperienceTRXToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(372, 6);
            // 
            // pvBatteryIndepencendyCalculatorToolStripMenuItem
            // 
            this.pvBatteryIndepencendyCalculatorToolStripMenuItem.Name = "pvBatteryIndepencendyCalculatorToolStripMenuItem";
            this.pvBatteryIndepencendyCalculatorToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.pvBatteryIndepencendyCalculatorToolStripMenuItem.Text = "PV Battery independency calculator...";
            this.pvBatteryIndepencendyCalculatorToolStripMenuItem.Visible = false;
            this.pvBatteryIndepencendyCalculatorToolStripMenuItem.Click += new System.EventHandler(this.pVBatteryIndepencendyCalculatorToolStripMenuItem_Click);
            // 
            // pvSystemSmartMeterCertificateToolStripMenuItem
            // 
            this.pvSystemSmartMeterCertificateToolStripMenuItem.Name = "pvSystemSmartMeterCertificateToolStripMenuItem";
            this.pvSystemSmartMeterCertificateToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.pvSystemSmartMeterCertificateToolStripMenuItem.Text = "PV System - Smart Meter certificate...";
            this.pvSystemSmartMeterCertificateToolStripMenuItem.Visible = false;
            this.pvSystemSmartMeterCertificateToolStripMenuItem.Click += new System.EventHandler(this.pVSystemOfficialSmartMeterCertificateToolStripMenuItem_Click);
            // 
            // pvToolStripSeparator
            // 
            this.pvToolStripSeparator.Name = "pvToolStripSeparator";
            this.pvToolStripSeparator.Size = new System.Drawing.Size(372, 6);
            this.pvToolStripSeparator.Visible = false;
            // 
            // aboutAutomationToolStripMenuItem
            // 
            this.aboutAutomationToolStripMenuItem.Name = "aboutAutomationToolStripMenuItem";
            this.aboutAutomationToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.aboutAutomationToolStripMenuItem.Text = "about Automation. Why IoT revolution is different...";
            this.aboutAutomationToolStripMenuItem.Click += new System.EventHandler(this.aboutAutomationToolStripMenuItem_Click);
            // 
            // aboutMotivationToolStripMenuItem
            // 
            this.aboutMotivationToolStripMenuItem.Name = "aboutMotivationToolStripMenuItem";
            this.aboutMotivationToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.aboutMotivationToolStripMenuItem.Text = "about Motivation, Creativity, and Successful Employees...";
            this.aboutMotivationToolStripMenuItem.Click += new System.EventHandler(this.aboutMotivationToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(372, 6);
            // 
            // productAndFeatureMatrixToolStripMenuItem
            // 
            this.productAndFeatureMatrixToolStripMenuItem.Name = "productAndFeatureMatrixToolStripMenuItem";
            this.productAndFeatureMatrixToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.productAndFeatureMatrixToolStripMenuItem.Text = "Product and Feature Matrix...";
            this.productAndFeatureMatrixToolStripMenuItem.Click += new System.EventHandler(this.productAndFeatureMatrixToolStripMenuItem_Click);
            // 
            // releaseNotesToolStripMenuItem
            // 
            this.releaseNotesToolStripMenuItem.Name = "releaseNotesToolStripMenuItem";
            this.releaseNotesToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.releaseNotesToolStripMenuItem.Text = "Release Notes and Promo Codes...";
            this.releaseNotesToolStripMenuItem.Click += new System.EventHandler(this.releaseNotesToolStripMenuItem_Click);
            // 
            // fAQToolStripMenuItem
            // 
            this.fAQToolStripMenuItem.Name = "fAQToolStripMenuItem";
            this.fAQToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.fAQToolStripMenuItem.Text = "Frequently Asked Questions (F.A.Q.)...";
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.callUsOnSkypeToolStripMenuItem,
            this.askAQuestionOnLinkedInToolStripMenuItem,
            this.askAQuestionViaEMailToolStripMenuItem,
            this.webContactFormToolStripMenuItem});
            this.supportToolStripMenuItem.ForeColor = System.Drawing.Color.Gainsboro;
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.supportToolStripMenuItem.Text = "Support";
            // 
            // callUsOnSkypeToolStripMenuItem
            // 
            this.callUsOnSkypeToolStripMenuItem.Name = "callUsOnSkypeToolStripMenuItem";
            this.callUsOnSkypeToolStripMenuItem.Size = new System.Drawing.Size(366, 22);
            this.callUsOnSkypeToolStripMenuItem.Text = "call us on Skype (free webmeeting)...";
            this.callUsOnSkypeToolStripMenuItem.Click += new System.EventHandler(this.callUsOnSkypeToolStripMenuItem_Click);
            // 
            // askAQuestionOnLinkedInToolStripMenuItem
            // 
            this.askAQuestionOnLinkedInToolStripMenuItem.Name = "askAQuestionOnLinkedInToolStripMenuItem";
            this.askAQuestionOnLinkedInToolStripMenuItem.Size = new System.Drawing.Size(366, 22);
            this.askAQuestionOnLinkedInToolStripMenuItem.Text = "ask a Question on LinkedIn...";
            this.askAQuestionOnLinkedInToolStripMenuItem.Click += new System.EventHandler(this.askAQuestionOnLinkedInToolStripMenuItem_Click);
            // 
            // askAQuestionViaEMailToolStripMenuItem
            // 
            this.askAQuestionViaEMailToolStripMenuItem.Name = "askAQuestionViaEMailToolStripMenuItem";
            this.askAQuestionViaEMailToolStripMenuItem.Size = new System.Drawing.Size(366, 22);
            this.askAQuestionViaEMailToolStripMenuItem.Text = "ask a Question, report a Bug, or Feedback us via EMail...";
            this.askAQuestionViaEMailToolStripMenuItem.Click += new System.EventHandler(this.askAQuestionViaEMailToolStripMenuItem_Click);
            // 
            // webContactFormToolStripMenuItem
            // 
            this.webContactFormToolStripMenuItem.Name = "webContactFormToolStripMenuItem";
            this.webContactFormToolStripMenuItem.Size = new System.Drawing.Size(366, 22);
            this.webContactFormToolStripMenuItem.Text = "fill in the dna Website Contact form...";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.homepageToolStripMenuItem,
            this.articlesToolStripMenuItem,
            this.toolStripSeparator23,
            this.aboutCymeNixToolStripMenuItem,
            this.aboutSystemDynamicsToolStripMenuItem,
            this.toolStripSeparator28,
            this.cymeNixWebStoreToolStripMenuItem,
            this.hereWeGoToolStripMenuItem,
            this.customerWaitingListToolStripMenuItem,
            this.toolStripSeparator25,
            this.updateToolStripMenuItem,
            this.getTheAppToolStripMenuItem,
            this.toolStripSeparator15,
            this.licenseToolStripMenuItem,
            this.aGBTermsOfServiceToolStripMenuItem,
            this.impressumContactToolStripMenuItem,
            this.toolStripSeparator14,
            this.infoToolStripMenuItem});
            this.aboutToolStripMenuItem.ForeColor = System.Drawing.Color.Gainsboro;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // homepageToolStripMenuItem
            // 
            this.homepageToolStripMenuItem.Name = "homepageToolStripMenuItem";
            this.homepageToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.homepageToolStripMenuItem.Text = "Homepage...";
            this.homepageToolStripMenuItem.Click += new System.EventHandler(this.homepageToolStripMenuItem_Click);
            // 
            // articlesToolStripMenuItem
            // 
            this.articlesToolStripMenuItem.Name = "articlesToolStripMenuItem";
            this.articlesToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.articlesToolStripMenuItem.Text = "WebLog Articles...";
            this.articlesToolStripMenuItem.Click += new System.EventHandler(this.articlesToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(253, 6);
            // 
            // aboutCymeNixToolStripMenuItem
            // 
            this.aboutCymeNixToolStripMenuItem.Name = "aboutCymeNixToolStripMenuItem";
            this.aboutCymeNixToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.aboutCymeNixToolStripMenuItem.Text = "about CymeNix...";
            this.aboutCymeNixToolStripMenuItem.Click += new System.EventHandler(this.aboutCymeNixToolStripMenuItem_Click);
            // 
            // aboutSystemDynamicsToolStripMenuItem
            // 
            this.aboutSystemDynamicsToolStripMenuItem.Name = "aboutSystemDynamicsToolStripMenuItem";
            this.aboutSystemDynamicsToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.aboutSystemDynamicsToolStripMenuItem.Text = "about System Dynamics...";
            this.aboutSystemDynamicsToolStripMenuItem.Click += new System.EventHandler(this.aboutSystemDynamicsToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(253, 6);
            // 
            // cymeNixWebStoreToolStripMenuItem
            // 
            this.cymeNixWebStoreToolStripMenuItem.Name = "cymeNixWebStoreToolStripMenuItem";
            this.cymeNixWebStoreToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.cymeNixWebStoreToolStripMenuItem.Text = "CymeNix Web Store...";
            this.cymeNixWebStoreToolStripMenuItem.Click += new System.EventHandler(this.cymeNixWebStoreToolStripMenuItem_Click);
            // 
            // hereWeGoToolStripMenuItem
            // 
            this.hereWeGoToolStripMenuItem.Name = "hereWeGoToolStripMenuItem";
            this.hereWeGoToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.hereWeGoToolStripMenuItem.Text = "how it works...";
            this.hereWeGoToolStripMenuItem.Click += new System.EventHandler(this.hereWeGoToolStripMenuItem_Click);
            // 
            // customerWaitingListToolStripMenuItem
            // 
            this.customerWaitingListToolStripMenuItem.Name = "customerWaitingListToolStripMenuItem";
            this.customerWaitingListToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.customerWaitingListToolStripMenuItem.Text = "2017 customer waiting list...";
            this.customerWaitingListToolStripMenuItem.Click += new System.EventHandler(this.customerWaitingListToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(253, 6);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.updateToolStripMenuItem.Text = "Update...";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // getTheAppToolStripMenuItem
            // 
            this.getTheAppToolStripMenuItem.Name = "getTheAppToolStripMenuItem";
            this.getTheAppToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.getTheAppToolStripMenuItem.Text = "Get the App...";
            this.getTheAppToolStripMenuItem.Click += new System.EventHandler(this.getTheAppToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(253, 6);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.licenseToolStripMenuItem.Text = "License...";
            this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
            // 
            // aGBTermsOfServiceToolStripMenuItem
            // 
            this.aGBTermsOfServiceToolStripMenuItem.Name = "aGBTermsOfServiceToolStripMenuItem";
            this.aGBTermsOfServiceToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.aGBTermsOfServiceToolStripMenuItem.Text = "AGB / Terms of Use...";
            this.aGBTermsOfServiceToolStripMenuItem.Click += new System.EventHandler(this.aGBTermsOfServiceToolStripMenuItem_Click);
            // 
            // impressumContactToolStripMenuItem
            // 
            this.impressumContactToolStripMenuItem.Name = "impressumContactToolStripMenuItem";
            this.impressumContactToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.impressumContactToolStripMenuItem.Text = "Impressum / Contact...";
            this.impressumContactToolStripMenuItem.Click += new System.EventHandler(this.impressumContactToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(253, 6);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.infoToolStripMenuItem.Text = "Info...";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // buildersToolStripMenuItem
            // 
            this.buildersToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.wordpresscomToolStripMenuItem,
            this.toolStripSeparator21,
            this.unsplashcomToolStripMenuItem,
            this.toolStripSeparator19,
            this.twitterToolStripMenuItem,
            this.crowdfireToolStripMenuItem,
            this.toolStripSeparator22,
            this.websiteGraderToolStripMenuItem,
            this.semaltcomToolStripMenuItem,
            this.toolStripSeparator24});
            this.buildersToolStripMenuItem.ForeColor = System.Drawing.Color.Gainsboro;
            this.buildersToolStripMenuItem.Name = "buildersToolStripMenuItem";
            this.buildersToolStripMenuItem.Size = new System.Drawing.Size(128, 20);
            this.buildersToolStripMenuItem.Text = "21st century Builders";
            // 
            // wordpresscomToolStripMenuItem
            // 
            this.wordpresscomToolStripMenuItem.Name = "wordpresscomToolStripMenuItem";
            this.wordpresscomToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.wordpresscomToolStripMenuItem.Text = "Wordpress.com...";
            this.wordpresscomToolStripMenuItem.Click += new System.EventHandler(this.wordpresscomToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(190, 6);
            // 
            // unsplashcomToolStripMenuItem
            // 
            this.unsplashcomToolStripMenuItem.Name = "unsplashcomToolStripMenuItem";
            this.unsplashcomToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.unsplashcomToolStripMenuItem.Text = "Unsplash.com...";
            this.unsplashcomToolStripMenuItem.Click += new System.EventHandler(this.unsplashcomToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(190, 6);
            // 
            // twitterToolStripMenuItem
            // 
            this.twitterToolStripMenuItem.Name = "twitterToolStripMenuItem";
            this.twitterToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.twitterToolStripMenuItem.Text = "Twitter...";
            this.twitterToolStripMenuItem.Click += new System.EventHandler(this.twitterToolStripMenuItem_Click);
            // 
            // crowdfireToolStripMenuItem
            // 
            this.crowdfireToolStripMenuItem.Name = "crowdfireToolStripMenuItem";
            this.crowdfireToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.crowdfireToolStripMenuItem.Text = "Crowdfire...";
            this.crowdfireToolStripMenuItem.Click += new System.EventHandler(this.crowdfireToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(190, 6);
            // 
            // websiteGraderToolStripMenuItem
            // 
            this.websiteGraderToolStripMenuItem.Name = "websiteGraderToolStripMenuItem";
            this.websiteGraderToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.websiteGraderToolStripMenuItem.Text = "Website Grader...";
            this.websiteGraderToolStripMenuItem.Click += new System.EventHandler(this.websiteGraderToolStripMenuItem_Click);
            // 
            // semaltcomToolStripMenuItem
            // 
            this.semaltcomToolStripMenuItem.Name = "semaltcomToolStripMenuItem";
            this.semaltcomToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.semaltcomToolStripMenuItem.Text = "Semalt SEO Manager...";
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(190, 6);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(297, 6);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(287, 6);
            // 
            // panelHeader
            // 
            this.panelHeader.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.panelHeader.Controls.Add(this.picBoxPredictedLeft);
            this.panelHeader.Controls.Add(this.picBoxDesireRight);
            this.panelHeader.Controls.Add(this.panelHeaderInnerBG);
            this.panelHeader.Location = new System.Drawing.Point(4, 24);
            this.panelHeader.MinimumSize = new System.Drawing.Size(100, 8);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1256, 100);
            this.panelHeader.TabIndex = 69;
            // 
            // picBoxPredictedLeft
            // 
            this.picBoxPredictedLeft.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left));
            this.picBoxPredictedLeft.Image = Properties.Resources.p_perfect_logo_272x200;
            this.picBoxPredictedLeft.Location = new System.Drawing.Point(0, 0);
            this.picBoxPredictedLeft.Name = "picBoxPredictedLeft";
            this.picBoxPredictedLeft.Size = new System.Drawing.Size(136, 100);
            this.picBoxPredictedLeft.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picBoxPredictedLeft.TabIndex = 66;
            this.picBoxPredictedLeft.TabStop = false;
            this.picBoxPredictedLeft.Click += new System.EventHandler(this.picBoxPredictedLeft_Click);
            this.picBoxPredictedLeft.MouseEnter += new System.EventHandler(this.picBoxPredictedLeft_MouseEnter);
            this.picBoxPredictedLeft.MouseLeave += new System.EventHandler(this.picBoxPredictedLeft_MouseLeave);
            // 
            // picBoxDesireRight
            // 
            this.picBoxDesireRight.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right));
            this.picBoxDesireRight.Image = Properties.Resources.p_desire_logo_272x200;
            this.picBoxDesireRight.Location = new System.Drawing.Point(1120, 0);
            this.picBoxDesireRight.Name = "picBoxDesireRight";
            this.picBoxDesireRight.Size = new System.Drawing.Size(136, 100);
            this.picBoxDesireRight.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picBoxDesireRight.TabIndex = 71;
            this.picBoxDesireRight.TabStop = false;
            this.picBoxDesireRight.Click += new System.EventHandler(this.picBoxDesireRight_Click);
            this.picBoxDesireRight.MouseEnter += new System.EventHandler(this.picBoxDesireRight_MouseEnter);
            this.picBoxDesireRight.MouseLeave += new System.EventHandler(this.picBoxDesireRight_MouseLeave);
            // 
            // panelHeaderInnerBG
            // 
            this.panelHeaderInnerBG.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.panelHeaderInnerBG.BackColor = System.Drawing.Color.FromArgb(16, 12, 36);
            this.panelHeaderInnerBG.BackgroundImageLayout = ImageLayout.Stretch;
            this.panelHeaderInnerBG.Controls.Add(this.picBox_vallanix);
            this.panelHeaderInnerBG.Controls.Add(this.picBox_dynamic_qs);
            this.panelHeaderInnerBG.Controls.Add(this.picBox_loadModel);
            this.panelHeaderInnerBG.Controls.Add(this.picBox_dynamic_idea);
            this.panelHeaderInnerBG.Controls.Add(this.uiTimePanel);
            this.panelHeaderInnerBG.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.panelHeaderInnerBG.Location = new System.Drawing.Point(138, 0);
            this.panelHeaderInnerBG.Name = "panelHeaderInnerBG";
            this.panelHeaderInnerBG.Size = new System.Drawing.Size(980, 100);
            this.panelHeaderInnerBG.TabIndex = 79;
            // 
            // picBox_vallanix
            // 
            this.picBox_vallanix.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.picBox_vallanix.Image = Properties.Resources.vallanix_dark_64x64;
            this.picBox_vallanix.Location = new System.Drawing.Point(32, 48);
            this.picBox_vallanix.MinimumSize = new System.Drawing.Size(48, 48);
            this.picBox_vallanix.Name = "picBox_vallanix";
            this.picBox_vallanix.Size = new System.Drawing.Size(48, 48);
            this.picBox_vallanix.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picBox_vallanix.TabIndex = 70;
            this.picBox_vallanix.TabStop = false;
            this.picBox_vallanix.Click += new System.EventHandler(this.picBox_vallanix_Click);
            this.picBox_vallanix.MouseEnter += new System.EventHandler(this.picBox_vallanix_MouseEnter);
            this.picBox_vallanix.MouseLeave += new System.EventHandler(this.picBox_vallanix_MouseLeave);
            // 
            // picBox_dynamic_qs
            // 
            this.picBox_dynamic_qs.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.picBox_dynamic_qs.Image = Properties.Resources.dynamic_qs_dark_64x64;
            this.picBox_dynamic_qs.Location = new System.Drawing.Point(904, 48);
            this.picBox_dynamic_qs.MinimumSize = new System.Drawing.Size(48, 48);
            this.picBox_dynamic_qs.Name = "picBox_dynamic_qs";
            this.picBox_dynamic_qs.Size = new System.Drawing.Size(48, 48);
            this.picBox_dynamic_qs.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picBox_dynamic_qs.TabIndex = 74;
            this.picBox_dynamic_qs.TabStop = false;
            this.picBox_dynamic_qs.Click += new System.EventHandler(this.pictureBoxDynamicQS_Click);
            this.picBox_dynamic_qs.MouseEnter += new System.EventHandler(this.pictureBoxDynamicQS_MouseEnter);
            this.picBox_dynamic_qs.MouseLeave += new System.EventHandler(this.pictureBoxDynamicQS_MouseLeave);
            // 
            // picBox_loadModel
            // 
            this.picBox_loadModel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.picBox_loadModel.Image = Properties.Resources.open_folder_dark_64x64;
            this.picBox_loadModel.Location = new System.Drawing.Point(84, 48);
            this.picBox_loadModel.MinimumSize = new System.Drawing.Size(48, 48);
            this.picBox_loadModel.Name = "picBox_loadModel";
            this.picBox_loadModel.Size = new System.Drawing.Size(48, 48);
            this.picBox_loadModel.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picBox_loadModel.TabIndex = 80;
            this.picBox_loadModel.TabStop = false;
            this.picBox_loadModel.Click += new System.EventHandler(this.picBox_loadModel_Click);
            this.picBox_loadModel.MouseEnter += new System.EventHandler(this.picBox_loadModel_MouseEnter);
            this.picBox_loadModel.MouseLeave += new System.EventHandler(this.picBox_loadModel_MouseLeave);
            // 
            // picBox_dynamic_idea
            // 
            this.picBox_dynamic_idea.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.picBox_dynamic_idea.Image = Properties.Resources.dynamic_idea_dark_64x64;
            this.picBox_dynamic_idea.Location = new System.Drawing.Point(852, 48);
            this.picBox_dynamic_idea.MinimumSize = new System.Drawing.Size(48, 48);
            this.picBox_dynamic_idea.Name = "picBox_dynamic_idea";
            this.picBox_dynamic_idea.Size = new System.Drawing.Size(48, 48);
            this.picBox_dynamic_idea.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picBox_dynamic_idea.TabIndex = 73;
            this.picBox_dynamic_idea.TabStop = false;
            this.picBox_dynamic_idea.Click += new System.EventHandler(this.pictureBoxDynamicIdea_Click);
            this.picBox_dynamic_idea.MouseEnter += new System.EventHandler(this.pictureBoxDynamicIdea_MouseEnter);
            this.picBox_dynamic_idea.MouseLeave += new System.EventHandler(this.pictureBoxDynamicIdea_MouseLeave);
            // 
            // uiTimePanel
            // 
            this.uiTimePanel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            this.uiTimePanel.BackColor = System.Drawing.Color.FromArgb(192, 188, 196);
            this.uiTimePanel.Location = new System.Drawing.Point(162, 49);
            this.uiTimePanel.Name = "uiTimePanel";
            this.uiTimePanel.Size = new System.Drawing.Size(660, 48);
            this.uiTimePanel.TabIndex = 77;
            this.uiTimePanel.Visible = false;
            // 
            // labelModelName
            // 
            this.labelModelName.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.labelModelName.AutoSize = true;
            this.labelModelName.BackColor = System.Drawing.Color.FromArgb(16, 12, 36);
            this.labelModelName.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelModelName.Location = new System.Drawing.Point(1121, 5);
            this.labelModelName.Name = "labelModelName";
            this.labelModelName.Size = new System.Drawing.Size(126, 13);
            this.labelModelName.TabIndex = 82;
            this.labelModelName.Text = "Startup Product Manager";
            // 
            // sPMToolStripMenuItem
            // 
            this.sPMToolStripMenuItem.Name = "sPMToolStripMenuItem";
            this.sPMToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // uiTargetValuePanel
            // 
            this.uiTargetValuePanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left));
            this.uiTargetValuePanel.Location = new System.Drawing.Point(402, 130);
            this.uiTargetValuePanel.Name = "uiTargetValuePanel";
            this.uiTargetValuePanel.Size = new System.Drawing.Size(364, 320);
            this.uiTargetValuePanel.TabIndex = 81;
            // 
            // uiInputValuePanel
            // 
            this.uiInputValuePanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left));
            this.uiInputValuePanel.Location = new System.Drawing.Point(4, 130);
            this.uiInputValuePanel.Name = "uiInputValuePanel";
            this.uiInputValuePanel.Size = new System.Drawing.Size(394, 540);
            this.uiInputValuePanel.TabIndex = 80;
            // 
            // uiDetailValueTable
            // 
            this.uiDetailValueTable.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            this.uiDetailValueTable.Location = new System.Drawing.Point(4, 670);
            this.uiDetailValueTable.Name = "uiDetailValueTable";
            this.uiDetailValueTable.Size = new System.Drawing.Size(1256, 88);
            this.uiDetailValueTable.TabIndex = 79;
            // 
            // uiResultGraphPanel
            // 
            this.uiResultGraphPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.uiResultGraphPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.uiResultGraphPanel.Location = new System.Drawing.Point(770, 130);
            this.uiResultGraphPanel.Name = "uiResultGraphPanel";
            this.uiResultGraphPanel.Size = new System.Drawing.Size(490, 540);
            this.uiResultGraphPanel.TabIndex = 78;
            // 
            // uiDetailInputPanel
            // 
            this.uiDetailInputPanel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.uiDetailInputPanel.Location = new System.Drawing.Point(402, 452);
            this.uiDetailInputPanel.Name = "uiDetailInputPanel";
            this.uiDetailInputPanel.Size = new System.Drawing.Size(364, 218);
            this.uiDetailInputPanel.TabIndex = 77;
            // 
            // PDMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(12, 8, 32);
            this.ClientSize = new System.Drawing.Size(1264, 761);
            this.Controls.Add(this.labelModelName);
            this.Controls.Add(this.uiTargetValuePanel);
            this.Controls.Add(this.uiInputValuePanel);
            this.Controls.Add(this.uiDetailValueTable);
            this.Controls.Add(this.uiResultGraphPanel);
            this.Controls.Add(this.uiDetailInputPanel);
            this.Controls.Add(this.MainFormMenuStrip);
            this.Controls.Add(this.panelHeader);
            this.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 600);
            this.Name = "PDMainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Perfect Desire | by CymeNix.";
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.MainFormMenuStrip.ResumeLayout(false);
            this.MainFormMenuStrip.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPredictedLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDesireRight)).EndInit();
            this.panelHeaderInnerBG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBox_vallanix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_dynamic_qs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_loadModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_dynamic_idea)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


    }
}
