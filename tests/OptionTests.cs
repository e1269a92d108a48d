/*
 * Opens the main window through the UI helper, clicks Options and scorecard menu items by their
 * field names, and checks what changed. Scorecard pictures are identified by their top-left pixel
 * colour, with an assertion that the candidate images really differ there. The theme and banner
 * facts click a toggle twice and check both the persisted setting and the layout or colours after
 * each click. Every fact runs its steps inside UI.run and starts a fresh window with UI.start.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SDCEngine;
using SDUIElements;
using Xunit;
using Resources = SDUIForms.Properties.Resources;
using Settings = SDUIForms.Properties.Settings;

namespace SDUIForms.Tests {
    /// <summary>
    /// The scorecard windows and the Options menu.
    /// </summary>
    public class OptionTests {
        private static Color colorOf(Image image) {
            // Only pixel (0, 0) is read, which is enough because the tests assert that the
            // compared images differ at that pixel.
            return ((Bitmap)image).GetPixel(0, 0);
        }

        [Fact]
        public void theProductScorecardIsPickedByTheModelsKey() {
            UI.run(() => {
                PDMainForm main = UI.start();
                // The built-in models are reset so that earlier tests' edits cannot change which
                // scorecard a key selects.
                SDEngine.initSDModels(SDEngine.defSDModels);
                foreach (var pick in new[] {
                    new { title = "PV-Anlage", image = Resources.SD_PVSystem_bscd_de_1024x768 },
                    new { title = "PV System", image = Resources.SD_PVSystem_bscd_1024x768 },
                    new { title = "Bakery Model", image = Resources.SD_BakeryModel_bscd_1024x768 } }) {
                    main.loadModelUI(SDEngine.findSDModel(pick.title));
                    UI.click(main, "balancedScorecardCurrentSimulationModelToolStripMenuItem");
                    // Earlier scorecards stay open, so Last() picks the one this click opened.
                    BakeryScorecardForm scorecard = Application.OpenForms.OfType<BakeryScorecardForm>().Last();
                    Assert.Equal(colorOf(pick.image), colorOf(scorecard.picboxBakery.Image));
                }
                // Without differing colours, the German and English PV pictures could not be told
                // apart by the check above.
                Assert.NotEqual(colorOf(Resources.SD_PVSystem_bscd_de_1024x768), colorOf(Resources.SD_PVSystem_bscd_1024x768));
            });
        }

        [Fact]
        public void theManagementScorecardAlternatesAndItsGrowthItemShowsTheGrowthOne() {
            UI.run(() => {
                PDMainForm main = UI.start();
                // Setting the private static toggle through reflection fixes where the alternation
                // starts, whatever earlier clicks left behind.
                typeof(PDMainForm).GetField("showFirstMgmtScorecard", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, true);
                UI.click(main, "balancedScorecardManagementToolStripMenuItem");
                UI.click(main, "balancedScorecardManagementToolStripMenuItem");
                UI.click(main, "balancedScorecardGrowthManagementToolStripMenuItem");
                UI.click(main, "balancedScorecardManagementToolStripMenuItem");
                Color first = colorOf(Resources.SD_Management_bscd_1024x768), growth = colorOf(Resources.SD_Management_growth_bscd_1024x768);
                Assert.NotEqual(first, growth);
                // The expected order is: management gives the first card, management again gives
                // the growth card, the growth item gives the growth card, and management then
                // gives the first card.
                Assert.Equal(new[] { first, growth, growth, first },
                    Application.OpenForms.OfType<FormManagementModelScorecard>().Select(f => colorOf(f.pictureBoxManagement.Image)));
            });
        }

        [Fact]
        public void darkThemeOffAndOnRecoloursTheWindowThePanelsAndTheSelector() {
            UI.run(() => {
                PDMainForm main = UI.start();
                Form selector = UI.field<Form>(main, "uiSelectSimulationForm");
                // The fact assumes the dark theme is on at start, so the first click turns it off.
                UI.click(main, "darkUserInterfaceThemeToolStripMenuItem");
                Assert.False(Settings.Default.Option_DarkUserInterface);
                Assert.False(SDUI_Value.isDarkUITheme);
                Assert.Equal(main.lightUIBackgroundColor, main.BackColor);
                // In the light theme panels take the shaded background, and in the dark theme the
                // lightened one.
                Assert.Equal(SDUI_Value.shadeUIColor(main.lightUIBackgroundColor), main.uiInputValuePanel.BackColor);
                Assert.Equal(SDUI_Value.shadeUIColor(main.lightUIBackgroundColor), main.uiDetailValueTable.BackColor);
                // The selector is recoloured even though it is not shown.
                Assert.Equal(main.lightUIBackgroundColor, selector.BackColor);

                UI.click(main, "darkUserInterfaceThemeToolStripMenuItem");
                Assert.True(Settings.Default.Option_DarkUserInterface);
                Assert.Equal(main.darkUIBackgroundColor, main.BackColor);
                Assert.Equal(SDUI_Value.lightUIColor(main.darkUIBackgroundColor), main.uiTargetValuePanel.BackColor);
                Assert.Equal(main.darkUIBackgroundColor, selector.BackColor);
            });
        }

        [Fact]
        public void showBannerOffAndOnShrinksAndRestoresTheHeader() {
            UI.run(() => {
                PDMainForm main = UI.start();
                Panel header = UI.field<Panel>(main, "panelHeader");
                PictureBox left = UI.field<PictureBox>(main, "picBoxPredictedLeft");
                // The banner is assumed to be on at start, so this click hides it.
                UI.click(main, "showBannerToolStripMenuItem");
                Assert.False(Settings.Default.Option_ShowBanner);
                // The header shrinks from 100 to 56 pixels and its picture is hidden. The value
                // panels below move up to 4 pixels under it.
                Assert.Equal(56, header.Height);
                Assert.False(left.Visible);
                Assert.Equal(header.Bottom + 4, main.uiInputValuePanel.Top);

                UI.click(main, "showBannerToolStripMenuItem");
                Assert.True(Settings.Default.Option_ShowBanner);
                Assert.Equal(100, header.Height);
                Assert.True(left.Visible);
                Assert.Equal(header.Bottom + 4, main.uiTargetValuePanel.Top);
            });
        }
    }
}
