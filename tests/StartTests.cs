using System.Windows.Forms;
using SDCEngine;
using Xunit;

namespace SDUIForms.Tests {
    public class StartTests {
        [Fact]
        public void startShowsTheSelectorAndLoadsTheChosenModel() {
            UI.run(() => {
                PDMainForm main = UI.start();
                Assert.Equal("SDModel:  Bakery", UI.field<Label>(main, "labelModelName").Text);
            });
        }
    }
}
