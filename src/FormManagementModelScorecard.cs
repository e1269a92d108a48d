using System;
using System.Windows.Forms;

namespace SDUIForms {
    public partial class FormManagementModelScorecard : Form {
        private PDMainForm mainForm;

        #region ==== ==== Constructor and Deconstructor ==== ====
        /// <summary>
        /// The Constructor of this importent Sub-Window.
        /// </summary>
        /// <param name="main">The Main-Program-Form.</param>
        public FormManagementModelScorecard(PDMainForm main) {
            // This is assigned before InitializeComponent because the click handler relies on it.
            // A null main form would fail only when the picture is clicked.
            mainForm = main;
            InitializeComponent();
        }
        #endregion
        #region ==== ==== Events ==== ====
        /// <summary>
        /// Opens the corresponding web-resource for further reading about our discovered model.
        /// </summary>
        /// <param name="sender">ignored.</param>
        /// <param name="e">ignored</param>
        private void pictureBoxManagement_Click(object sender, EventArgs e) {
            string modelsUrl = "https://en.wikipedia.org/wiki/System_archetype#Examples_of_system_archetypes";
            mainForm.OpenWebLink(modelsUrl);
        }
        #endregion

        /// <summary>
        /// Shows this form, owned by the main window.
        /// </summary>
        /// <param name="main">The Main Window</param>
        internal void Show(Form main) {
            // The hand cursor shows that clicking the picture opens the linked explanation. Once
            // set, it stays on the form for later displays.
            this.Cursor = System.Windows.Forms.Cursors.Hand; 
            base.Show(main);
        }
    }
}
