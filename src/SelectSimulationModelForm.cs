/*
 * Lists the engine's models, filtered by the language options, with the loaded one preselected,
 * and on Load hands the chosen model to the main window's loadModelUI and then closes. The list is
 * rebuilt in OnVisibleChanged each time the form appears, so option changes made between openings
 * take effect. A double-click on the list and Enter (the AcceptButton) run the same handler as the
 * Load button, while Escape and Cancel only close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SDCEngine;

namespace SDUIForms {
    /// <summary>
    /// The model selector: lists the engine's models in the languages switched on in the
    /// settings; confirming loads the chosen one into the main window.
    /// </summary>
    public class SelectSimulationModelForm : Form {
        /// <summary>
        /// The owning main window supplies the title prefix and performs the load itself.
        /// </summary>
        private PDMainForm mainForm;

        #region ==== ==== Constructor ==== ====
        public SelectSimulationModelForm(PDMainForm main) {
            mainForm = main;
            InitializeComponent();
        }
        #endregion

        #region ==== ==== Models ==== ====
        /// <summary>
        /// Lists the models anew each time the selector opens, the loaded one chosen.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);
            // OnVisibleChanged also fires when the form hides, and nothing is rebuilt then.
            if (!this.Visible)
                return;
            this.Text = mainForm.uiWindowTitle + " | Select Simulation Model";
            listModels.Items.Clear();
            foreach (SDModel model in SDEngine.sdModels) {
                // A model is listed only when its language's option is on, so with both options
                // off the list is empty and nothing can be selected.
                if ((model.language == SDLanguage.English && Properties.Settings.Default.Option_SpeakEnglish) ||
                    (model.language == SDLanguage.German && Properties.Settings.Default.Option_SpeakGerman))
                    listModels.Items.Add(model.uiTitle);
            }
            // If the loaded model's title is not among the items, nothing gets selected, and the
            // next line falls back to the first entry.
            listModels.SelectedItem = SDEngine.sdModel.uiTitle;
            if (listModels.SelectedIndex < 0 && listModels.Items.Count > 0)
                listModels.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the chosen model and closes; with none chosen, nothing happens.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e) {
            // The list holds titles, so the model is found by title. A null result keeps the
            // selector open.
            SDModel model = SDEngine.findSDModel(listModels.SelectedItem as string);
            if (model == null)
                return;
            // One load steps the bar five times: loadModelUI once, the controller four times.
            progressBar.Value = 0;
            // Maximum and Step are set again on every load, matching the count described above.
            progressBar.Maximum = 5;
            progressBar.Step = 1;
            mainForm.loadModelUI(model);
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Colours the form and its controls.
        /// </summary>
        internal void activateUITheme(bool dark_ui_theme, Color bgcolor, Color fgcolor) {
            this.BackColor = bgcolor;
            this.ForeColor = fgcolor;
            // Boxes contrast with the form: they are lightened on a dark background and shaded on
            // a light one, the same rule SDUI_ValuePanel applies to its value controls.
            Color boxcolor = dark_ui_theme ? SDUIElements.SDUI_Value.lightUIColor(bgcolor) : SDUIElements.SDUI_Value.shadeUIColor(bgcolor);
            // The label is not set here and follows the form's colours through the ambient colour
            // properties. The progress bar keeps its own colours.
            foreach (Control control in new Control[] { listModels, buttonLoad, buttonCancel }) {
                control.BackColor = boxcolor;
                control.ForeColor = fgcolor;
            }
        }

        #region ==== ==== Windows Components ==== ====
        private void InitializeComponent() {
            this.labelSelect = new Label();
            this.listModels = new ListBox();
            this.progressBar = new ProgressBar();
            this.buttonLoad = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelSelect
            // 
            this.labelSelect.AutoSize = true;
            this.labelSelect.Location = new Point(12, 12);
            this.labelSelect.Text = "Select a Simulation Model:";
            // 
            // listModels
            // 
            this.listModels.Location = new Point(12, 36);
            this.listModels.Size = new Size(416, 160);
            this.listModels.BorderStyle = BorderStyle.FixedSingle;
            this.listModels.DoubleClick += new EventHandler(this.buttonLoad_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(12, 208);
            this.progressBar.Size = new Size(416, 12);
            this.progressBar.Maximum = 5;
            this.progressBar.Step = 1;
            // 
            // buttonLoad
            // 
            this.buttonLoad.FlatStyle = FlatStyle.Flat;
            this.buttonLoad.Location = new Point(246, 232);
            this.buttonLoad.Size = new Size(88, 26);
            this.buttonLoad.Text = "Load";
            this.buttonLoad.Click += new EventHandler(this.buttonLoad_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.FlatStyle = FlatStyle.Flat;
            this.buttonCancel.Location = new Point(340, 232);
            this.buttonCancel.Size = new Size(88, 26);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // SelectSimulationModelForm
            // 
            this.AcceptButton = this.buttonLoad;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(440, 270);
            this.Controls.Add(this.labelSelect);
            this.Controls.Add(this.listModels);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonLoad);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "SelectSimulationModelForm";
            this.Text = "Select Simulation Model";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelSelect;
        internal ListBox listModels;
        internal ProgressBar progressBar;
        internal Button buttonLoad;
        internal Button buttonCancel;
        #endregion
    }
}
