/*
 * Tests the Settings dialog. Each test registers a handler that edits named controls and presses
 * OK or Cancel, and then opens the dialog from the menu. After OK, the tests check the reloaded
 * model and the redrawn panels, then call Settings.Default.Reload so the saved values are read
 * back. Tests that change the model's start or length reset the start year to 0 and save it in a
 * finally block, so the next test does not inherit their period.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SDCEngine;
using SDUIElements;
using Xunit;
using Settings = SDUIForms.Properties.Settings;

namespace SDUIForms.Tests {
    /// <summary>
    /// Options > Settings...: its OK and Cancel, and the User Interface tab.
    /// </summary>
    public class SettingsTests {
        /// <summary>
        /// Searches the whole control tree, so controls inside tab pages are found too; Single
        /// throws if the name matches no control or more than one.
        /// </summary>
        private static T control<T>(Form form, string name) where T : Control {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void okReloadsTheModelWithTheNewStartAndStepsAndSavesThem() {
            UI.run(() => {
                PDMainForm main = UI.start();
                UI.answerModals(form => {
                    // The unit label is checked first, so the step count below is read as months.
                    Assert.Equal("Month", control<Label>(form, "labelTimeStepsUnit").Text);
                    control<ComboBox>(form, "comboBoxStartYear").Text = "2020";
                    control<ComboBox>(form, "comboBoxStartMonth").Text = "March";
                    control<ComboBox>(form, "comboBoxTimeSteps").Text = "36";
                    control<Button>(form, "buttonOK").PerformClick();
                });
                try {
                    UI.click(main, "settingsToolStripMenuItem");
                    // March 2020 with 36 steps gives a time axis of 37 points (steps 0 to 36),
                    // which sets the value array length and the grid columns; the track bar's
                    // maximum is the last step, 36.
                    Assert.Equal(new DateTime(2020, 3, 1), SDEngine.sdModel.sdTZero);
                    Assert.Equal(36, SDEngine.sdModel.sdTMax);
                    Assert.Equal(37, SDEngine.sdModel.sdTargetValues[0].values.Length);
                    Assert.Equal(36, main.uiTimePanel.trackBarTimeStep.Maximum);
                    Assert.Equal(37, main.uiDetailValueTable.grid.Columns.Count - 1);
                    // Column 0 is not a time column; column 1 holds step 0, the start month.
                    Assert.Equal("Mar 2020", main.uiDetailValueTable.grid.Columns[1].HeaderText);
                    // Reload discards the values in memory and reads the saved file, so these
                    // checks fail unless OK saved.
                    Settings.Default.Reload();
                    Assert.Equal(new object[] { 2020, 3, 36, "Month" }, new object[] { Settings.Default.Option_SDModel_StartYear,
                        Settings.Default.Option_SDModel_StartMonth, Settings.Default.Option_SDModel_TimeSteps, Settings.Default.Option_SDModel_TimeUnit });
                }
                finally {
                    Settings.Default.Option_SDModel_StartYear = 0;
                    Settings.Default.Save();
                }
            });
        }

        [Fact]
        public void okKeepsAStartAndStepsThatTheListsDoNotOffer() {
            UI.run(() => {
                // These values are saved before the main window starts, so its first load already
                // uses them.
                Settings.Default.Option_SDModel_StartYear = 1995;
                Settings.Default.Option_SDModel_StartMonth = 1;
                Settings.Default.Option_SDModel_TimeSteps = 6;
                Settings.Default.Option_SDModel_TimeUnit = "Month";
                Settings.Default.Save();
                try {
                    PDMainForm main = UI.start();
                    UI.answerModals(form => {
                        // The step list does not offer 6, so its combo box shows empty text; OK
                        // must still keep the saved 6 rather than clear it.
                        Assert.Equal("", control<ComboBox>(form, "comboBoxTimeSteps").Text);
                        control<Button>(form, "buttonOK").PerformClick();
                    });
                    UI.click(main, "settingsToolStripMenuItem");
                    Assert.Equal(new DateTime(1995, 1, 1), SDEngine.sdModel.sdTZero);
                    Assert.Equal(6, SDEngine.sdModel.sdTMax);
                    Settings.Default.Reload();
                    Assert.Equal(6, Settings.Default.Option_SDModel_TimeSteps);
                }
                finally {
                    Settings.Default.Option_SDModel_StartYear = 0;
                    Settings.Default.Save();
                }
            });
        }

        [Fact]
        public void cancelUndoesTheChangesMadeInTheDialog() {
            UI.run(() => {
                PDMainForm main = UI.start();
                UI.answerModals(form => {
                    // Ticking a box writes to the settings at once, as the next assertion shows;
                    // Cancel must put back the values from before the dialog opened.
                    control<CheckBox>(form, "checkBoxGerman").Checked = true;
                    control<CheckBox>(form, "checkBoxShowBanner").Checked = false;
                    Assert.True(Settings.Default.Option_SpeakGerman);
                    control<Button>(form, "buttonCancel").PerformClick();
                });
                UI.click(main, "settingsToolStripMenuItem");
                Assert.False(Settings.Default.Option_SpeakGerman);
                Assert.True(Settings.Default.Option_ShowBanner);
                // 100 is the header height expected while the banner stays on.
                Assert.Equal(100, UI.field<Panel>(main, "panelHeader").Height);
            });
        }

        [Fact]
        public void userInterfaceTabSwitchesHelpMarksValueIndicesAndToolTips() {
            UI.run(() => {
                PDMainForm main = UI.start();
                // Every one of these panels has a help label, and each one is checked.
                SDUI_ColorPanel[] panels = { main.uiTimePanel, main.uiInputValuePanel, main.uiTargetValuePanel, main.uiDetailInputPanel, main.uiResultGraphPanel, main.uiDetailValueTable };
                SDValue customers = SDEngine.sdModel.sdInputValues[0];
                // It runs off and then on, so every setting is actually toggled at least once,
                // whatever its start value.
                foreach (bool on in new[] { false, true }) {
                    UI.answerModals(form => {
                        control<CheckBox>(form, "checkBoxShowHelpIcons").Checked = on;
                        control<CheckBox>(form, "checkBoxShowValueIndices").Checked = !on;
                        control<CheckBox>(form, "checkBoxShowToolTips").Checked = on;
                        control<Button>(form, "buttonOK").PerformClick();
                    });
                    UI.click(main, "settingsToolStripMenuItem");
                    Assert.All(panels, panel => Assert.Equal(on, UI.field<Label>(panel, "labelHelp").Visible));
                    // With indices on, the caption carries the value's index as a prefix, e.g.
                    // "[0] Customers" for input 0.
                    Assert.Equal(on ? "Customers" : "[0] Customers", customers.uiCaption);
                    Assert.Equal(!on, Settings.Default.Option_ShowValueIndices);
                    Assert.Equal(on, SDUI_ColorPanel.showToolTips);
                    Assert.Equal(on, Settings.Default.Option_ShowToolTips);
                }
            });
        }
    }
}
