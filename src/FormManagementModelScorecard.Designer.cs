using System.Drawing;
using System.Windows.Forms;

namespace SDUIForms {
    /// <summary>
    /// Window used to display the management model scorecard.
    /// </summary>
    public partial class FormManagementModelScorecard : Form {
        #region ==== ==== Constructor and Destructor ==== ====
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region ==== ==== Windows Components ==== ====
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManagementModelScorecard));
            this.pictureBoxManagement = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManagement)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxManagement
            // 
            this.pictureBoxManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxManagement.Image = global::SDUIForms.Properties.Resources.SD_Management_bscd_1024x768;
            this.pictureBoxManagement.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxManagement.Name = "pictureBox1";
            this.pictureBoxManagement.Size = new System.Drawing.Size(1024, 761);
            this.pictureBoxManagement.TabIndex = 0;
            this.pictureBoxManagement.TabStop = false;
            this.pictureBoxManagement.Click += new System.EventHandler(this.pictureBoxManagement_Click);
            // 
            // FormManagementScorecard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1024, 761);
            this.Controls.Add(this.pictureBoxManagement);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1040, 800);
            this.Name = "FormManagementScorecard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormBalancedScorecard";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManagement)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region ==== ==== Forms ==== ====
        internal PictureBox pictureBoxManagement;
        #endregion
    }
}
