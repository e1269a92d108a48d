using System;
using System.Windows.Forms;
using SDCEngine;

namespace SDUIForms
{
    public partial class PDSettingsForm : Form
    {

        private PDMainForm mainForm;

        public PDSettingsForm(PDMainForm main_form)
        {
            InitializeComponent();

            mainForm = main_form;

            this.Text = this.uiWindowTitle;
        }

        internal string uiWindowTitle
        {
            get
            {
                return (mainForm.uiWindowTitle + " | Settings");
            }
        }

        public void ShowDialog(IWin32Window owner)
        {
            this.Text = this.uiWindowTitle;

            // Very important step, save any default setting changes the user may
            // have made on Main Form before executing this form
            mainForm.saveDefaultSettings();

            // Retrive saved default settings and setup controls
            if (Properties.Settings.Default.Option_SpeakEnglish)
            {
                // This only sets true, so an unchecked box relies on the designer's initial false.
                // Setting Checked raises CheckedChanged, which writes the same value back.
                checkBoxEnglish.Checked = true;
            }

            if (Properties.Settings.Default.Option_SpeakGerman)
            {
                checkBoxGerman.Checked = true;
            }

            // This returns the model that the next two calls configure, so it must run first.
            SDModel curr_model = this.setupSDModelSelectionBox();
            this.setupSDStartDateBox(curr_model);
            this.setupSDTimeStepsBox(curr_model);

            // This hides Form.ShowDialog(IWin32Window) rather than overriding it, so a call
            // through a plain Form reference skips all the setup above.
            base.ShowDialog(owner);
        }

        /**********************************************************/
        /* Helper methods to setup the model Runtime configuration */
        /**********************************************************/
        private SDModel setupSDModelSelectionBox()
        {
            SDModel curr_model = SDEngine.sdModel;
            // Only the current model is listed; OK applies the date and steps only when this title
            // matches SDEngine.sdModel.
            comboBoxSDModel.Items.Clear();
            comboBoxSDModel.Items.Add(curr_model.uiTitle);
            comboBoxSDModel.Text = curr_model.uiTitle;

            return curr_model;
        }

        private void setupSDStartDateBox(SDModel curr_model)
        {
            // Configure drop down menus based on the model time unit that applies
            int maxYear = DateTime.Now.Year + 1;
            // Extend the maximum year to the maximum FIVE year interval
            while (maxYear % 5 != 0)
            {
                // Rounds the top year up to a multiple of five, e.g. 2021 + 1 = 2022 becomes 2025,
                // while 2024 + 1 = 2025 stays as it is.
                maxYear++;
            }

            SDTimeUnit curr_time_unit = curr_model.sdTUnit;
            switch (curr_time_unit)
            {
                case SDTimeUnit.Month:
                    // Both Start Year and START Month, are specified for the user
                    comboBoxStartYear.Items.Clear();
                    comboBoxStartMonth.Items.Clear();
                    // Add years from maximum to 2000
                    for (int i = maxYear; i >= 2000; i--)
                    {
                        comboBoxStartYear.Items.Add(i);
                    }
                    // The box is DropDownList, so Text selects only an existing item; a start year
                    // outside 2000..maxYear leaves no year selected.
                    comboBoxStartYear.Text = curr_model.sdTZero.Year.ToString();

                    // Add months
                    for (int i = 1; i <= 12; i++)
                    {
                        comboBoxStartMonth.Items.Add(SDTime.SDMonths[i]);
                    }
                    // SDMonths is indexed by month number 1..12, matching DateTime.Month.
                    comboBoxStartMonth.Text = SDTime.SDMonths[curr_model.sdTZero.Month];
                    break;

                default:
                    // Months are not used, apply default settings
                    comboBoxStartYear.Items.Clear();
                    comboBoxStartMonth.Items.Clear();
                    // Non-monthly models list years back to 1900 and store them as strings rather
                    // than ints.
                    for (int i = maxYear; i >= 1900; i--)
                    {
                        comboBoxStartYear.Items.Add(i.ToString());
                    }
                    comboBoxStartYear.Text = curr_model.sdTZero.Year.ToString();

                    // A single placeholder entry keeps the month box selected when months do not
                    // apply.
                    comboBoxStartMonth.Items.Add("-/-");
                    comboBoxStartMonth.Text = "-/-";
                    break;
            }

            labelTimeStepsUnit.Text = curr_model.sdTUnit.ToString();
            labelTimeUnitDescription.Text = "Time Unit:  " + curr_model.sdTUnit.ToString();
        }

        private void setupSDTimeStepsBox(SDModel curr_model)
        {
            int maxTimeSteps = 240;
            comboBoxTimeSteps.Items.Clear();
            // Offers 10..240 steps; a model sdTMax outside that range leaves nothing selected.
            for (int i = 10; i <= maxTimeSteps; i++)
            {
                comboBoxTimeSteps.Items.Add(i.ToString());
            }
            comboBoxTimeSteps.Text = curr_model.sdTMax.ToString();
        }

        /***********************/
        /* Helper methods DONE */
        /***********************/
        private void comboBoxSDModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            SDModel curr_model = SDEngine.findSDModel(comboBoxSDModel.Text);

            this.setupSDStartDateBox(curr_model);
            this.setupSDTimeStepsBox(curr_model);
        }

        private void checkBoxEnglish_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Option_SpeakEnglish = checkBoxEnglish.Checked;
            if (!Properties.Settings.Default.Option_SpeakEnglish && !Properties.Settings.Default.Option_SpeakGerman)
            {
                // Re-checking raises CheckedChanged again; on that pass English is true, so the
                // guard fails and the recursion stops.
                checkBoxEnglish.Checked = true;
                Properties.Settings.Default.Option_SpeakEnglish = true;
            }
        }

        private void checkBoxGerman_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Option_SpeakGerman = checkBoxGerman.Checked;
            if (!Properties.Settings.Default.Option_SpeakEnglish && !Properties.Settings.Default.Option_SpeakGerman)
            {
                // Whichever box was cleared, English is the one re-checked, so at least one
                // language always stays on.
                checkBoxEnglish.Checked = true;
                Properties.Settings.Default.Option_SpeakEnglish = true;
            }
        }

        /// <summary>
        /// The checkbox handlers write Properties.Settings immediately, so reloading the defaults
        /// saved on open undoes those live changes.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Retrieve last saved default settings, calling form (Main Form) should have already
            // saved its default setting (important) to align with this form
            Properties.Settings.Default.Reload();
            mainForm.loadDefaultSettings();

            // Close this form without applying any settings
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            bool needToReloadSDModel = false;

            //*****************//
            /* Model Runtime */
            //*****************//
            if (comboBoxSDModel.Text == SDEngine.sdModel.uiTitle)
            {
                // A box left empty, because the lists do not hold the model's value, keeps it.
                int curr_start_year = Int32.TryParse(comboBoxStartYear.Text, out int year) ? year : SDEngine.sdModel.sdTZero.Year;
                int curr_start_month = SDTime.getMonth(comboBoxStartMonth.Text);
                int curr_timesteps = Int32.TryParse(comboBoxTimeSteps.Text, out int steps) ? steps : SDEngine.sdModel.sdTMax;

                // Need to re-load selected SDModel with new setting
                // 1. Start year and month
                if ((curr_start_year != SDEngine.sdModel.sdTZero.Year) || 
                    (curr_start_month != SDEngine.sdModel.sdTZero.Month))
                {
                    // The day is always 1; only the year and month can be set.
                    SDEngine.sdModel.sdTZero = new DateTime(curr_start_year, curr_start_month, 1);
                    needToReloadSDModel = true;
                }
                // 2. Max timesteps
                if (curr_timesteps != SDEngine.sdModel.sdTMax)
                {
                    SDEngine.sdModel.sdTMax = curr_timesteps;
                    needToReloadSDModel = true;
                }

            }

            // Save default settings
            Properties.Settings.Default.Option_SDModel_StartYear = SDEngine.sdModel.sdTZero.Year;
            // Defaults are written from the model even when nothing changed, so OK always saves
            // the current timing.
            Properties.Settings.Default.Option_SDModel_StartMonth = SDEngine.sdModel.sdTZero.Month;
            Properties.Settings.Default.Option_SDModel_TimeSteps = SDEngine.sdModel.sdTMax;
            Properties.Settings.Default.Option_SDModel_TimeUnit = SDTime.T_unit.ToString();

            // Very important step, save defaults before loading SDFoundation UI!
            mainForm.saveDefaultSettings();

            // Re-Load current selected SDModel in Main Form using new UI settings
            if (needToReloadSDModel)
            {
                // The reload runs after saveDefaultSettings so that the rebuilt UI reads the new
                // defaults.
                mainForm.loadModelUI(SDEngine.sdModel);
            }

            // Finally, close settings form.
            this.Close();
        }


        /**************************************/
        /* Methods implementing UI FORM STATE */
        /**************************************/
        private void checkBoxShowBanner_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Option_ShowBanner = checkBoxShowBanner.Checked;
            mainForm.showBannerToolStripMenuItem.Checked = checkBoxShowBanner.Checked;
            // The menu item is set first so that its click handler applies the state chosen here.
            mainForm.showBannerToolStripMenuItem_Click(sender, e);
        }

        private void checkBoxShowHelpIcons_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Option_ShowHelpIcons = this.checkBoxShowHelpIcons.Checked;
            mainForm.showHelpIcons(this.checkBoxShowHelpIcons.Checked);
        }

        private void checkBoxShowToolTips_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Option_ShowToolTips = checkBoxShowToolTips.Checked;
            mainForm.showTooltipsToolStripMenuItem_Click(sender, e);
        }

        private void checkBoxShowValueIndices_CheckedChanged(object sender, EventArgs e)
        {
            mainForm.showValueIndices(checkBoxShowValueIndices.Checked);
        }

    }
}
