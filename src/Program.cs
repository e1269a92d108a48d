using System;
using System.Windows.Forms;

namespace SDUIForms {
    static class Program {
        /// <summary>
        /// The start: the main window does the rest in its Load and Shown handlers.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PDMainForm());
        }
    }
}
