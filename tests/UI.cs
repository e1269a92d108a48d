using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using SDCEngine;
using SDUIForms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SDUIForms.Tests {
    /// <summary>
    /// Runs test bodies as the program's UI thread runs, answers modal windows, and starts the
    /// main window as Program.Main does.
    /// </summary>
    internal static class UI {
        /// <summary>
        /// Runs a body on an STA thread of its own and rethrows what it throws.
        /// </summary>
        public static void run(Action body) {
            Exception error = null;
            Thread thread = new Thread(() => {
                try {
                    body();
                }
                catch (Exception ex) {
                    error = ex;
                }
                finally {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(120000), "the UI thread did not finish");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Hands each modal window that opens from now on to the next handler, and records the
        /// captions of the windows handled.
        /// </summary>
        public static List<string> answerModals(params Action<Form>[] handlers) {
            List<string> captions = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (modal == null)
                    return;
                seen.Add(modal);
                captions.Add(modal.Text);
                handlers[captions.Count - 1](modal);
                if (captions.Count == handlers.Length)
                    timer.Dispose();
            };
            timer.Start();
            return captions;
        }

        /// <summary>
        /// Lets the window handle its messages until a condition holds.
        /// </summary>
        public static void pumpUntil(Func<bool> condition, int milliseconds = 15000) {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition()) {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void pump(int milliseconds = 200) {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Chooses a model in the selector by its title and confirms.
        /// </summary>
        public static Action<Form> choose(string title) {
            return form => {
                SelectSimulationModelForm selector = (SelectSimulationModelForm)form;
                selector.listModels.SelectedItem = title;
                selector.buttonLoad.PerformClick();
            };
        }

        /// <summary>
        /// Opens the main window as Program.Main does, and answers the selector that it shows
        /// over itself by loading a model.
        /// </summary>
        public static PDMainForm start(string title = "Bakery Model") {
            answerModals(choose(title));
            PDMainForm main = new PDMainForm();
            main.Show();
            pumpUntil(() => SDEngine.sdModel.uiTitle == title && main.uiTimePanel.Visible);
            pump();
            return main;
        }

        /// <summary>
        /// A field of an object that the program does not show outside its class.
        /// </summary>
        public static T field<T>(object owner, string name) {
            for (Type type = owner.GetType(); type != null; type = type.BaseType) {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
                PropertyInfo property = type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (property != null)
                    return (T)property.GetValue(owner);
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Raises a control's event through its protected On... method, as the user's mouse or
        /// keyboard does.
        /// </summary>
        public static void raise(Control control, string method, EventArgs e) {
            for (Type type = control.GetType(); ; type = type.BaseType) {
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null);
                if (info != null) {
                    info.Invoke(control, new object[] { e });
                    return;
                }
            }
        }

        /// <summary>
        /// Types a text into a box and presses Enter.
        /// </summary>
        public static void type(TextBox box, string text) {
            box.Text = text;
            raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Runs xdotool while the window's own message loop runs, until a second after it ends,
        /// so that two clicks at one point are not taken for a double click. That loop, unlike
        /// DoEvents, hands keys such as Enter and the arrows to the focused control's key handling.
        /// </summary>
        public static void xdotool(Form window, string arguments) {
            using (Process tool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false })) {
                // With the window as its main form, the loop's quit message reaches this thread.
                ApplicationContext loop = new ApplicationContext(window);
                DateTime end = DateTime.Now.AddSeconds(30);
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => {
                    if (tool.HasExited && end > DateTime.Now.AddSeconds(1))
                        end = DateTime.Now.AddSeconds(1);
                    if (DateTime.Now >= end) {
                        timer.Dispose();
                        loop.ExitThread();
                    }
                };
                timer.Start();
                Application.Run(loop);
                Assert.True(tool.HasExited, "xdotool " + arguments);
            }
        }

        /// <summary>
        /// Clicks with the mouse at a point of a control, wherever it is on the screen.
        /// </summary>
        public static void clickAt(Control control, System.Drawing.Point point) {
            System.Drawing.Point screen = control.PointToScreen(point);
            xdotool(control.FindForm(), "mousemove " + screen.X + " " + screen.Y + " click 1");
        }

        /// <summary>
        /// Clicks a menu item of the main window, as the user does.
        /// </summary>
        public static void click(PDMainForm main, string menuItem) {
            field<ToolStripMenuItem>(main, menuItem).PerformClick();
        }
    }
}
