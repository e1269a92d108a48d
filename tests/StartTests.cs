/*
 * Tests the program's start through its real entry point, the Info window, and Quit. The start
 * test calls Program.Main by reflection on the test's UI thread; Main runs its own message loop,
 * so a timer closes the main window once the model has loaded, and Main returns. The Info test
 * sets the installation dates by hand and checks the day counts. Quit ends the whole process, so
 * that test runs the program as a separate mono process with a fresh home folder and drives it
 * with xdotool.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SDCEngine;
using SDUIElements;
using Xunit;
using Settings = SDUIForms.Properties.Settings;

namespace SDUIForms.Tests {
    /// <summary>
    /// The start, the Info window and Quit.
    /// </summary>
    public class StartTests {
        [Fact]
        public void programMainOpensTheMainWindowWithTheSelectorAndLoadsTheChosenModel() {
            UI.run(() => {
                // The counter is read before Main runs, so the check below does not depend on how
                // many starts earlier runs counted.
                int startups = Settings.Default.System_Startups;
                string title = null, label = null;
                int inputs = -1, progress = -1;
                var selector = UI.answerModals(UI.choose("PV System"));
                // Main blocks until its window closes, so this timer reads the window from inside
                // Main's own loop every 100 ms.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => {
                    PDMainForm main = Application.OpenForms.OfType<PDMainForm>().FirstOrDefault();
                    // It waits until the window exists, PV System is the engine's model, and the
                    // time panel shows, which means the load is done.
                    if (main == null || SDEngine.sdModel.uiTitle != "PV System" || !main.uiTimePanel.Visible)
                        return;
                    timer.Stop();
                    title = main.Text;
                    label = UI.field<Label>(main, "labelModelName").Text;
                    inputs = UI.field<System.Collections.Generic.List<SDUI_Value>>(main.uiInputValuePanel, "uiValues").Count;
                    progress = main.sdModelProgressBar.Value;
                    // Closing the main window ends Main's message loop, so Invoke returns.
                    main.Close();
                };
                timer.Start();
                // Main is static and non-public, so it is found on the Program type by reflection.
                typeof(PDMainForm).Assembly.GetType("SDUIForms.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

                Assert.Equal(new[] { "CymeNix | Predicted Desire | Select Simulation Model" }, selector);
                Assert.Equal(new[] { "Bakery Model", "PV System", "PV-Anlage" }, SDEngine.sdModels.Select(m => m.uiTitle));
                Assert.Equal("CymeNix | Predicted Desire", title);
                Assert.Equal("SDModel:  PV", label);
                Assert.Equal(4, inputs);
                Assert.Equal(5, progress);
                Settings.Default.Reload();
                // Reload reads the saved file, so this shows that Main saved the increased count.
                Assert.Equal(startups + 1, Settings.Default.System_Startups);
                Assert.Matches(@"^\d{4}\.\d\d\.\d\d$", Settings.Default.System_InstallationDate);
                Assert.Equal(36, Settings.Default.System_Liceurr.Length);
            });
        }

        [Fact]
        public void infoShowsTheInstallDateTheCountersAndTheDaysOfUse() {
            UI.run(() => {
                PDMainForm main = UI.start();
                // These are set after start, so only the Info window reads them.
                Settings.Default.System_InstallationDate = "2020.01.01";
                Settings.Default.System_InstallationUpdate = "2021.03.01";
                UI.click(main, "infoToolStripMenuItem");
                Settings.Default.System_InstallationUpdate = "2020.01.31";
                // Info opens without blocking, so both windows stay open and are found in opening
                // order.
                UI.click(main, "infoToolStripMenuItem");

                string[] texts = Application.OpenForms.OfType<PDInfoForm>().Select(f => f.textInfo.Text).ToArray();
                Assert.Equal(2, texts.Length);
                Assert.Contains("Installed:    \t2020.01.01", texts[0]);
                // Counters are padded to four digits, e.g. 7 becomes "0007".
                Assert.Contains("Startups:     \t" + Settings.Default.System_Startups.ToString("0000"), texts[0]);
                Assert.Contains("Simulations:  \t" + Settings.Default.System_Simulations.ToString("0000"), texts[0]);
                // From 2020.01.01 to 2021.03.01 there are 366 days (2020 is a leap year), plus 31
                // for January and 28 for February, which gives 425. That total gets the "(!)"
                // mark, while 30 days (to 2020.01.31) gets none.
                Assert.Contains("Usage:        \t425  (!)  days.", texts[0]);
                Assert.Contains("Usage:        \t30  days.", texts[1]);
            });
        }

        /// <summary>
        /// Quit ends the process, so the program runs on its own here, driven by xdotool.
        /// </summary>
        [Fact]
        public void quitSavesTheSettingsAndEndsTheProgram() {
            // A new temporary HOME makes the program create a new user.config, so both counters
            // start from zero and read 1 after this single run.
            string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(home);
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + typeof(PDMainForm).Assembly.Location + "\"") { UseShellExecute = false };
            info.EnvironmentVariables["HOME"] = home;
            using (Process program = Process.Start(info)) {
                try {
                    // --sync waits for the selector to appear, and Return confirms it with its
                    // preselected model.
                    xdotool("search --sync --onlyvisible --name \"Select Simulation Model\" key Return");
                    // The two clicks are given as offsets within the main window and are one
                    // second apart.
                    xdotool("search --sync --onlyvisible --name \"^CymeNix . Predicted Desire$\" mousemove --window %1 40 12 click 1 sleep 1 mousemove --window %1 75 66 click 1");
                    Assert.True(program.WaitForExit(20000), "the program did not end");
                    Assert.Equal(0, program.ExitCode);
                }
                finally {
                    // If the program is still running after a failed assertion, it is killed so no
                    // process is left behind.
                    if (!program.HasExited)
                        program.Kill();
                }
            }
            // The file is searched for in all subfolders, because the settings are stored in
            // nested folders under HOME.
            string config = File.ReadAllText(Directory.GetFiles(home, "user.config", SearchOption.AllDirectories).Single());
            Assert.Matches("\"System_Startups\" serializeAs=\"String\">\\s*<value>1</value>", config);
            Assert.Matches("\"System_Simulations\" serializeAs=\"String\">\\s*<value>1</value>", config);
        }

        /// <summary>
        /// Waits up to 30 s for xdotool to finish, then a second more so the program can react; no
        /// messages need pumping here, because the program runs in another process.
        /// </summary>
        private static void xdotool(string arguments) {
            using (Process tool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false })) {
                Assert.True(tool.WaitForExit(30000), "xdotool " + arguments);
                Thread.Sleep(1000);
            }
        }
    }
}
