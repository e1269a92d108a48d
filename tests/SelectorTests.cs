/*
 * Tests the model selector from the Main menu and from the header icon. Each test first registers
 * a handler with UI.answerModals and only then triggers the action, because the selector opens
 * modally and blocks until that handler's timer deals with it. The first test changes the language
 * settings and restores them in a finally block. The second test checks what a load redraws, and
 * that Load with nothing chosen or Cancel keeps the current model.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SDCEngine;
using Xunit;
using Settings = SDUIForms.Properties.Settings;

namespace SDUIForms.Tests {
    /// <summary>
    /// The model selector, as the start, the Main menu and the header icon open it.
    /// </summary>
    public class SelectorTests {
        /// <summary>
        /// Returns the selector's list entries as strings, in the order shown; the cast fails if
        /// the modal is not the selector.
        /// </summary>
        private static string[] listed(Form form) {
            return ((SelectSimulationModelForm)form).listModels.Items.Cast<string>().ToArray();
        }

        [Fact]
        public void theSelectorListsTheModelsOfTheLanguagesSwitchedOn() {
            UI.run(() => {
                PDMainForm main = UI.start();
                // Results are captured in locals so that the assertions can run after the finally
                // block has already restored the settings.
                string[] english = null, both = null, german = null;
                try {
                    // With the default languages, only the English models are listed.
                    UI.answerModals(form => { english = listed(form); form.Close(); });
                    UI.click(main, "selectSimulationModelToolStripMenuItem");
                    // The setting is changed between two openings of the selector, so each opening
                    // lists models for the languages switched on at that moment.
                    Settings.Default.Option_SpeakGerman = true;
                    UI.answerModals(form => { both = listed(form); form.Close(); });
                    UI.click(main, "selectSimulationModelToolStripMenuItem");
                    Settings.Default.Option_SpeakEnglish = false;
                    // Once English is off, only the German model is left; choosing it loads it,
                    // and the loaded title is recorded.
                    UI.answerModals(UI.choose("PV-Anlage"));
                    UI.click(main, "selectSimulationModelToolStripMenuItem");
                    german = new[] { SDEngine.sdModel.uiTitle };
                }
                finally {
                    // These restore the defaults and save them, so that later tests, which reload
                    // saved settings, start with English only.
                    Settings.Default.Option_SpeakEnglish = true;
                    Settings.Default.Option_SpeakGerman = false;
                    Settings.Default.Save();
                }
                Assert.Equal(new[] { "Bakery Model", "PV System" }, english);
                Assert.Equal(new[] { "Bakery Model", "PV System", "PV-Anlage" }, both);
                Assert.Equal(new[] { "PV-Anlage" }, german);
                Assert.Equal("SDModel:  PV_de", UI.field<Label>(main, "labelModelName").Text);
            });
        }

        [Fact]
        public void theMenuAndTheHeaderIconLoadAnotherModelWhileNothingChosenOrCancelKeepsIt() {
            UI.run(() => {
                PDMainForm main = UI.start();
                UI.answerModals(UI.choose("PV System"));
                UI.click(main, "selectSimulationModelToolStripMenuItem");
                Assert.Equal("SDModel:  PV", UI.field<Label>(main, "labelModelName").Text);
                // Loading "PV System" from the Bakery start sets the bar to 5 and the track bar
                // maximum to 20.
                Assert.Equal(5, main.sdModelProgressBar.Value);
                Assert.Equal(20, main.uiTimePanel.trackBarTimeStep.Maximum);
                // The grid has one column more than 21; the other 21 cover steps 0 through 20, one
                // more than the track bar maximum.
                Assert.Equal(21, main.uiDetailValueTable.grid.Columns.Count - 1);

                bool stillOpen = false;
                UI.answerModals(form => {
                    SelectSimulationModelForm selector = (SelectSimulationModelForm)form;
                    // With no entry selected, Load leaves the dialog open; stillOpen records that
                    // before Cancel closes it.
                    selector.listModels.SelectedIndex = -1;
                    selector.buttonLoad.PerformClick();
                    stillOpen = selector.Visible;
                    selector.buttonCancel.PerformClick();
                });
                UI.click(main, "selectSimulationModelToolStripMenuItem");
                Assert.True(stillOpen);
                Assert.Equal("PV System", SDEngine.sdModel.uiTitle);
                Assert.True(main.uiTimePanel.Visible);
                // Moving the track bar to step 3 sets the engine's current step and updates the
                // date label.
                main.uiTimePanel.trackBarTimeStep.Value = 3;
                Assert.Equal(3, SDTime.T_step);
                Assert.Equal("2020", UI.field<Label>(main.uiTimePanel, "labelDate").Text);

                UI.answerModals(UI.choose("Bakery Model"));
                // The header icon's click handler is non-public, so it is found by reflection and
                // called with a null sender.
                MethodInfo headerIcon = typeof(PDMainForm).GetMethod("picBox_loadModel_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                headerIcon.Invoke(main, new object[] { null, System.EventArgs.Empty });
                Assert.Equal("SDModel:  Bakery", UI.field<Label>(main, "labelModelName").Text);
                // Bakery is expected to add four rows tagged with an input value to the detail
                // table.
                Assert.Equal(4, main.uiDetailValueTable.grid.Rows.Cast<DataGridViewRow>().Count(r => r.Tag is SDInputValue));
            });
        }
    }
}
