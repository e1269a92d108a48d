/*
 * Builds and shows the "About" window: a read-only, borderless text box filled with application
 * name, install and usage figures, and fixed vendor and credits text, next to a logo. The
 * constructor runs the designer layout and then init, which composes the text from stored
 * settings. Show then applies the light or dark colours read from the main form and opens the
 * window owned by it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace SDUIForms {
    public partial class PDInfoForm : Form {
        #region ==== ==== Constructor and Deconstructor ==== ====
        public PDInfoForm() {
            InitializeComponent();

            // Must follow InitializeComponent, because textInfo only exists after it, and this
            // replaces its placeholder text.
            this.init();
        }
        /// <summary>
        /// Initialize this canvas.
        /// </summary>
        protected void init() {
            AssemblyName assemblyName = Assembly.GetEntryAssembly().GetName();

            // Both settings are parsed with the invariant culture, so the stored strings read the
            // same on any system locale.
            DateTime dateTimeInstalled = DateTime.Parse(Properties.Settings.Default.System_InstallationDate, CultureInfo.InvariantCulture);
            // TimeSpan.Days keeps whole days only, e.g. 400 days and 6 hours yields 400.
            int daysSinceInstalled = (DateTime.Parse(Properties.Settings.Default.System_InstallationUpdate, CultureInfo.InvariantCulture) - dateTimeInstalled).Days;

            // ToString("#0000") pads counts to at least four digits (7 gives "0007", 12345 stays
            // "12345"), and each tab lines the values up after their labels.
            this.textInfo.Text =
                "Manufacturer: "+'\t'+"Example Studio" + Environment.NewLine +
                "Application:  "+'\t'+ assemblyName.Name + Environment.NewLine + Environment.NewLine +

                "Version:      "+'\t'+"v2.50" + Environment.NewLine + Environment.NewLine +

                "Installed:    "+'\t'+ Properties.Settings.Default.System_InstallationDate + Environment.NewLine +
                "Startups:     "+'\t'+ Properties.Settings.Default.System_Startups.ToString("#0000") + Environment.NewLine +
                "Simulations:  "+'\t'+ Properties.Settings.Default.System_Simulations.ToString("#0000") + Environment.NewLine +
                "Last Updated: "+'\t'+ Properties.Settings.Default.System_InstallationUpdate + Environment.NewLine + Environment.NewLine +

                "Usage:        "+'\t' + daysSinceInstalled + ((daysSinceInstalled > 365) ? "  (!) " : " ") + " days." + Environment.NewLine + Environment.NewLine +

                "Feedback:     "+'\t'+"@example_ideas | @example_help" + Environment.NewLine +
                "Support:      "+'\t'+"support@vendor.example" + Environment.NewLine + Environment.NewLine +

                "Website:      "+'\t'+"www.vendor.example" + Environment.NewLine +
                "License:      "+'\t'+"www.vendor.example/pd_license" + Environment.NewLine + Environment.NewLine +

                "All our models are sample modes with demo Parameters and Formula." + Environment.NewLine +
                "However, we make them as good as possible. Feedback is always welcome." + Environment.NewLine +
                "We allow you to verify any formula and parameter. We guarantee correctness of calculation as shown." + Environment.NewLine + Environment.NewLine +

                "Use on your own risk. Think first. Check all options. Understand. Identify best possible Target. Go." + Environment.NewLine + Environment.NewLine +
                
                "Thanks to Chris Example, a Senior Consultant supporting Windows 10 Store App Developers." + Environment.NewLine +
                "Thanks to unsplash.com - and Sam Sample - for the wonderful, free creative commons photography." + Environment.NewLine + Environment.NewLine +
                
                "==== ==== All Rights Reserved Worldwide. ==== ====" + Environment.NewLine + Environment.NewLine +
                "(c) 2016 Pat Vendor, Founder of Example Studio." + Environment.NewLine;
        }
        /// <summary>
        /// Sets the correct colours and containing text.
        /// </summary>
        /// <param name="mainForm">The parent/main form.</param>
        internal void Show(PDMainForm mainForm) {
            // The same background goes on the form and on the borderless text box, so the text
            // appears to sit directly on the window.
            if (Properties.Settings.Default.Option_DarkUserInterface) {
                this.BackColor = mainForm.darkUIBackgroundColor;
                this.textInfo.BackColor = mainForm.darkUIBackgroundColor;
                this.textInfo.ForeColor = mainForm.darkUIForegroundColor;
            }
            else {
                this.BackColor = mainForm.lightUIBackgroundColor;
                this.textInfo.BackColor = mainForm.lightUIBackgroundColor;
                this.textInfo.ForeColor = mainForm.lightUIForegroundColor;
            }
            this.StartPosition = FormStartPosition.CenterParent;
            // Passing mainForm makes it the owner, so this window stays above it without being
            // modal.
            base.Show(mainForm);
            // The caret is put at the start so the first line of the text is what shows.
            this.textInfo.SelectionStart = 0;
            this.labelDummy.Focus();

            // NOTE: Show info-window always in front.
            this.BringToFront();
        }
        #endregion

        #region ==== ==== Windows Components ==== ====
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            // Only the managed components container is released here; base.Dispose still runs for
            // both the disposing and the finalizer path.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;                     // Erforderliche Designervariable.
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDInfoForm));
            this.textInfo = new System.Windows.Forms.TextBox();
            this.labelDummy = new System.Windows.Forms.Label();
            this.pictureBox_vallanix = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_vallanix)).BeginInit();
            this.SuspendLayout();
            // 
            // textInfo
            // 
            this.textInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.textInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textInfo.ForeColor = System.Drawing.Color.Gainsboro;
            this.textInfo.Location = new System.Drawing.Point(10, 10);
            this.textInfo.Multiline = true;
            this.textInfo.Name = "textInfo";
            this.textInfo.ReadOnly = true;
            this.textInfo.Size = new System.Drawing.Size(489, 372);
            this.textInfo.TabIndex = 1;
            this.textInfo.Text = "Example Studio are (c) 2016 Pat Vendor of Example Studio.";
            // 
            // labelDummy
            // 
            this.labelDummy.AutoSize = true;
            this.labelDummy.Location = new System.Drawing.Point(365, 46);
            this.labelDummy.Name = "labelDummy";
            this.labelDummy.Size = new System.Drawing.Size(10, 13);
            this.labelDummy.TabIndex = 2;
            this.labelDummy.Text = " ";
            // 
            // pictureBox_vallanix
            // 
            this.pictureBox_vallanix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_vallanix.Image = global::SDUIForms.Properties.Resources.vallanix_logo_signal_64x64;
            this.pictureBox_vallanix.Location = new System.Drawing.Point(450, 32);
            this.pictureBox_vallanix.Name = "pictureBox_vallanix";
            this.pictureBox_vallanix.Size = new System.Drawing.Size(48, 48);
            this.pictureBox_vallanix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_vallanix.TabIndex = 3;
            this.pictureBox_vallanix.TabStop = false;
            // 
            // PDInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.ClientSize = new System.Drawing.Size(508, 385);
            this.Controls.Add(this.pictureBox_vallanix);
            this.Controls.Add(this.labelDummy);
            this.Controls.Add(this.textInfo);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PDInfoForm";
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_vallanix)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region ==== ==== Forms ==== ====
        /// <summary>
        /// Internal so other code in the assembly can reach the text that init fills.
        /// </summary>
        internal TextBox textInfo;
        private Label labelDummy;
        private PictureBox pictureBox_vallanix;
        #endregion
    }
}
