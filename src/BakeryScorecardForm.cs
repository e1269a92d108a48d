/*
 * Opens the bakery model scorecard window, whose content the designer file builds.
 */
using System.Windows.Forms;

namespace SDUIForms {
    public partial class BakeryScorecardForm : Form {
        public BakeryScorecardForm() {
            InitializeComponent();
        }
    }
}
