using System.Drawing;
using System.Windows.Forms;

namespace SDUIForms {
    public partial class BakeryScorecardForm : Form {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BakeryScorecardForm));
            this.picboxBakery = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picboxBakery)).BeginInit();
            this.SuspendLayout();
            // 
            // picboxBakery
            // 
            this.picboxBakery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picboxBakery.Image = global::SDUIForms.Properties.Resources.SD_BakeryModel_bscd_1024x768;
            this.picboxBakery.Location = new System.Drawing.Point(0, 0);
            this.picboxBakery.Name = "picboxBakery";
            this.picboxBakery.Size = new System.Drawing.Size(1024, 761);
            this.picboxBakery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxBakery.TabIndex = 0;
            this.picboxBakery.TabStop = false;
            // 
            // FormBakeryScorecard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1024, 761);
            this.Controls.Add(this.picboxBakery);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1040, 800);
            this.Name = "FormBakeryScorecard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormBalancedScorecard";
            ((System.ComponentModel.ISupportInitialize)(this.picboxBakery)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region ==== ==== Forms ==== ====
        internal PictureBox picboxBakery;
        #endregion
    }
}
