/*
 * Checks how the main window's panels, with the bakery model loaded at start, drive each other:
 * the value lists, time ruler, detail input, result graph and detail table. Input goes through the
 * UI helper: private fields found by name, protected On… handlers raised directly, typed text,
 * clicks at points, and key sequences sent to the window. This lets the tests follow the same
 * event paths a user's actions take. Expected numbers come from 3000 customers plus 50 a month,
 * two breads per customer and a price of 2.5, starting January 2017. The last fact changes
 * persisted settings and restores them in a finally block.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SDCEngine;
using SDUIElements;
using Xunit;
using Settings = SDUIForms.Properties.Settings;

namespace SDUIForms.Tests {
    /// <summary>
    /// The panels as PDMainForm and SDUI_Controller join them.
    /// </summary>
    public class PanelTests {
        private static List<SDUI_Value> values(SDUI_ValuePanel panel) {
            // The panel's protected list is read by name and holds its value controls in creation
            // order.
            return UI.field<List<SDUI_Value>>(panel, "uiValues");
        }

        private static string cell(PDMainForm main, int row, int step) {
            // Column 0 holds the names, so step s is in column s + 1. Inputs fill rows 0–3 and
            // targets start at row 4.
            return (string)main.uiDetailValueTable.grid.Rows[row].Cells[step + 1].Value;
        }

        /// <summary>
        /// Clicks the centre of a panel's minimize mark with the mouse, where the user clicks.
        /// </summary>
        private static void clickMinimize(SDUI_ColorPanel panel) {
            Label mark = UI.field<Label>(panel, "labelMinimize");
            // The click lands at the mark's centre through the mouse, so the label's own handler
            // runs.
            UI.clickAt(mark, new Point(mark.Width / 2, mark.Height / 2));
        }

        #region ==== ==== Value panels and time ==== ====
        [Fact]
        public void valuePanelsListTheModelAndFollowTheTimeRuler() {
            UI.run(() => {
                PDMainForm main = UI.start();
                Assert.Equal(new[] { "Customers", "Breads_per_Customer", "Price", "Fixed_Costs" }, values(main.uiInputValuePanel).Select(v => v.sdValue.name));
                Assert.Equal(new[] { "Breads", "Revenue", "Profit" }, values(main.uiTargetValuePanel).Select(v => v.sdValue.name));
                // The ruler has one position per step, 0 through 24.
                Assert.Equal(24, main.uiTimePanel.trackBarTimeStep.Maximum);

                main.uiTimePanel.trackBarTimeStep.Value = 5;
                Assert.Equal(5, SDTime.T_step);
                // Step 5 from January 2017 is June 2017, with 3000 + 50 × 5 = 3250 customers.
                Assert.Equal("June 2017", UI.field<Label>(main.uiTimePanel, "labelDate").Text);
                Assert.Equal(3250, values(main.uiInputValuePanel)[0].sdValue.currentValue);
                DataGridView grid = main.uiDetailValueTable.grid;
                // Column 6 (step 5) is highlighted, while other steps' columns keep the same
                // colour.
                Assert.NotEqual(grid.Columns[1].DefaultCellStyle.BackColor, grid.Columns[6].DefaultCellStyle.BackColor);
                Assert.Equal(grid.Columns[1].DefaultCellStyle.BackColor, grid.Columns[7].DefaultCellStyle.BackColor);
            });
        }

        [Fact]
        public void changingAnInputsModeOrParameterUpdatesTheTargets() {
            UI.run(() => {
                PDMainForm main = UI.start();
                SDUI_Value customers = values(main.uiInputValuePanel)[0], breads = values(main.uiTargetValuePanel)[0];
                // The combo's items follow SDInputMode's order, so the enum value serves as the
                // index.
                UI.field<ComboBox>(customers, "comboMode").SelectedIndex = (int)SDInputMode.Constant;
                // Constant customers of 3000 give 6000 breads at the last step, in the engine and
                // in the table.
                Assert.Equal(6000, breads.sdValue.values[24]);
                Assert.Equal("6000", cell(main, 4, 24));

                UI.type(UI.field<TextBox>(customers, "textStart"), "1000");
                Assert.Equal(2000, breads.sdValue.values[24]);
                Assert.Equal("2000", cell(main, 4, 24));
                // Text that is not a number is reverted to the last accepted value, and the
                // targets stay as they were.
                UI.type(UI.field<TextBox>(customers, "textStart"), "many");
                Assert.Equal("1000", UI.field<TextBox>(customers, "textStart").Text);
                Assert.Equal(2000, breads.sdValue.values[24]);
            });
        }

        [Fact]
        public void aFormulaNamingAnUnknownValueIsRefusedAndAGoodOneUpdatesTheTargets() {
            UI.run(() => {
                PDMainForm main = UI.start();
                SDUI_TargetValue breads = (SDUI_TargetValue)values(main.uiTargetValuePanel)[0];
                SDValue revenue = values(main.uiTargetValuePanel)[1].sdValue;
                // Each modal dialog is closed at once, and messages collects what the dialogs
                // showed so the next assertions can check it.
                var messages = UI.answerModals(form => form.Close());
                breads.changeFormula("Customers * Cookies");
                Assert.Equal(new[] { "Formula refused: Breads" }, messages);
                // The refused formula is kept neither in the engine nor in the text box, and the
                // values are unchanged.
                Assert.Equal("Customers * Breads_per_Customer", breads.sdV.formula);
                Assert.Equal("Customers * Breads_per_Customer", UI.field<TextBox>(breads, "textFormula").Text);
                Assert.Equal(6000, breads.sdV.values[0]);

                breads.changeFormula("Customers * 3");
                // 3000 × 3 = 9000 breads, and the dependent Revenue becomes 9000 × 2.5 = 22500.
                Assert.Equal(9000, breads.sdV.values[0]);
                Assert.Equal(9000 * 2.5, revenue.values[0], 6);
                Assert.Equal("9000", cell(main, 4, 0));
            });
        }

        [Fact]
        public void clickingAValueActivatesItInTheOtherPanels() {
            UI.run(() => {
                PDMainForm main = UI.start();
                SDUI_Value price = values(main.uiInputValuePanel)[2], profit = values(main.uiTargetValuePanel)[2];
                // Raising OnClick follows the same path as a user's click on the value control.
                UI.raise(price, "OnClick", System.EventArgs.Empty);
                Assert.Equal("Detail Input: Price", UI.field<Label>(main.uiDetailInputPanel, "labelTitle").Text);
                // The detail input shows Price's start value, and the table selects Price's row 2.
                Assert.Equal("2.5", UI.field<TextBox>(main.uiDetailInputPanel, "textStart").Text);
                Assert.Same(price, UI.field<SDUI_Value>(main.uiResultGraphPanel, "activeValue"));
                Assert.True(main.uiDetailValueTable.grid.Rows[2].Cells[0].Selected);

                // A target leaves the detail input on the last input clicked, while the graph and
                // the table follow the target.
                UI.raise(profit, "OnClick", System.EventArgs.Empty);
                Assert.Equal("Detail Input: Price", UI.field<Label>(main.uiDetailInputPanel, "labelTitle").Text);
                Assert.Same(profit, UI.field<SDUI_Value>(main.uiResultGraphPanel, "activeValue"));
                // Row 6 is Profit: four input rows and then the third target.
                Assert.True(main.uiDetailValueTable.grid.Rows[6].Cells[0].Selected);
                Assert.False(main.uiDetailValueTable.grid.Rows[2].Cells[0].Selected);
            });
        }

        [Fact]
        public void minimizingAValuePanelCollapsesItAndMovesThePanelsBesideIt() {
            UI.run(() => {
                PDMainForm main = UI.start();
                int graphRight = main.uiResultGraphPanel.Right, inputWidth = main.uiInputValuePanel.Width;
                int valueWidth = values(main.uiInputValuePanel)[0].Width;
                clickMinimize(main.uiInputValuePanel);
                Assert.True(main.uiInputValuePanel.Minimized);
                // The panel collapses its width, its neighbours follow with 4-pixel gaps, and the
                // graph keeps its right edge, so it widens.
                Assert.True(main.uiInputValuePanel.Width < 40);
                Assert.Equal(main.uiInputValuePanel.Right + 4, main.uiTargetValuePanel.Left);
                Assert.Equal(main.uiInputValuePanel.Right + 4, main.uiDetailInputPanel.Left);
                Assert.Equal(main.uiTargetValuePanel.Right + 4, main.uiResultGraphPanel.Left);
                Assert.Equal(graphRight, main.uiResultGraphPanel.Right);

                clickMinimize(main.uiTargetValuePanel);
                Assert.True(main.uiTargetValuePanel.Minimized);
                // The detail input panel sits below the target panel and collapses together with
                // it, taking the same width.
                Assert.True(main.uiDetailInputPanel.Minimized);
                Assert.Equal(main.uiTargetValuePanel.Width, main.uiDetailInputPanel.Width);
                Assert.Equal(main.uiTargetValuePanel.Right + 4, main.uiResultGraphPanel.Left);

                clickMinimize(main.uiInputValuePanel);
                Assert.False(main.uiInputValuePanel.Minimized);
                // Restoring gives back the earlier width, and layout_Components gives the value
                // controls their earlier width too.
                Assert.Equal(inputWidth, main.uiInputValuePanel.Width);
                Assert.Equal(valueWidth, values(main.uiInputValuePanel)[0].Width);
                Assert.Equal(main.uiInputValuePanel.Right + 4, main.uiTargetValuePanel.Left);
                Assert.Equal(graphRight, main.uiResultGraphPanel.Right);
            });
        }
        #endregion

        #region ==== ==== Detail input, graph and table ==== ====
        [Fact]
        public void theDetailInputPanelEditsTheActivatedInputAndItsGraphMovesTheTime() {
            UI.run(() => {
                PDMainForm main = UI.start();
                SDUI_Value customers = values(main.uiInputValuePanel)[0];
                SDValue breads = values(main.uiTargetValuePanel)[0].sdValue;
                UI.raise(customers, "OnClick", System.EventArgs.Empty);
                UI.type(UI.field<TextBox>(main.uiDetailInputPanel, "textChange"), "100");
                // A linear change of 100 per month gives 3000 + 2400 = 5400 customers at step 24,
                // so 10800 breads. The value control mirrors the new change.
                Assert.Equal(2 * (3000 + 100 * 24), breads.values[24]);
                Assert.Equal("100", UI.field<TextBox>(customers, "textChange").Text);
                // "1,5" is not accepted, so the start stays at 3000.
                UI.type(UI.field<TextBox>(main.uiDetailInputPanel, "textStart"), "1,5");
                Assert.Equal("3000", UI.field<TextBox>(main.uiDetailInputPanel, "textStart").Text);

                Panel canvas = UI.field<Panel>(main.uiDetailInputPanel, "canvas");
                // The x position of step 12 is computed with the graph's own mapping, and the
                // click is placed there.
                int x = SDUI_GraphPanel.xOfStep(SDUI_GraphPanel.plotArea(canvas.ClientRectangle), 12);
                UI.raise(canvas, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, 20, 0));
                Assert.Equal(12, SDTime.T_step);
                Assert.Equal(12, main.uiTimePanel.trackBarTimeStep.Value);
                Assert.Equal("January 2018", UI.field<Label>(main.uiTimePanel, "labelDate").Text);
                // Step 12 is January 2018, where customers reach 3000 + 100 × 12 = 4200.
                Assert.Equal("January 2018:  4200 per month", UI.field<Label>(main.uiDetailInputPanel, "labelCurrent").Text);
            });
        }

        [Fact]
        public void theTableTakesANumberForOneStepRefusesOtherTextAndItsHeadersMoveTheTime() {
            UI.run(() => {
                PDMainForm main = UI.start();
                DataGridView grid = main.uiDetailValueTable.grid;
                SDValue breads = values(main.uiTargetValuePanel)[0].sdValue;
                // There are seven rows: four inputs and three targets.
                Assert.Equal(7, grid.Rows.Count);
                Assert.Equal(new[] { "Jan 2017", "Feb 2017" }, new[] { grid.Columns[1].HeaderText, grid.Columns[2].HeaderText });

                // Typed into the visible cell and confirmed with Enter; Enter, Down and Up move
                // between the rows of the table's one row high view.
                Rectangle april = grid.GetCellDisplayRectangle(4, 0, false);
                // Column 4, row 0 is the Customers cell for step 3 (April 2017).
                Point centre = new Point(april.X + april.Width / 2, april.Y + april.Height / 2);
                // Both texts are typed into the same cell. "abc" is refused, so the cell keeps
                // 5000.
                foreach (string typed in new[] { "5000", "abc" }) {
                    UI.clickAt(grid, centre);
                    UI.xdotool(main, "type " + typed);
                    UI.xdotool(main, "key Return Down Up Up");
                }
                // Customers at step 3 become 5000, giving 10000 breads. Step 2 keeps 2 × 3100 =
                // 6200, and from step 4 the linear change continues from 5000, giving 10100.
                Assert.Equal("5000", cell(main, 0, 3));
                Assert.Equal(6200, breads.values[2]);
                Assert.Equal(10000, breads.values[3]);
                Assert.Equal(10100, breads.values[4]);
                Assert.Equal("10000", cell(main, 4, 3));

                // Column 8's header stands for step 7, which is August 2017.
                UI.raise(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(8, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(7, SDTime.T_step);
                Assert.Equal("August 2017", UI.field<Label>(main.uiTimePanel, "labelDate").Text);

                main.uiTimePanel.trackBarTimeStep.Value = 24;
                // Moving to step 24 must scroll the table until column 25 is fully in view.
                Rectangle last = grid.GetColumnDisplayRectangle(25, false);
                Assert.True(last.Width > 0 && last.Right <= grid.ClientSize.Width, "the last step's column is not in view");
            });
        }

        [Fact]
        public void theResultGraphHoldsEveryValueAndDropsThoseOfAnUnloadedModel() {
            UI.run(() => {
                PDMainForm main = UI.start();
                var held = UI.field<List<SDUI_Value>>(main.uiResultGraphPanel, "uiValues");
                // The graph holds all seven values. After the PV load the list is replaced by the
                // PV values rather than extended with them.
                Assert.Equal(7, held.Count);
                SDEngine.initSDModels(SDEngine.defSDModels);
                main.loadModelUI(SDEngine.findSDModel("PV System"));
                Assert.Equal(new[] { "Production", "Self_Consumption", "Feed_in_Tariff", "Power_Price", "Savings", "Feed_in_Revenue", "Yield" }, held.Select(v => v.sdValue.name));
                // Drawing to a bitmap runs the graph's painting with the new values, and an
                // exception there fails the test.
                using (Bitmap shot = new Bitmap(main.uiResultGraphPanel.Width, main.uiResultGraphPanel.Height))
                    main.uiResultGraphPanel.DrawToBitmap(shot, new Rectangle(Point.Empty, shot.Size));
            });
        }

        [Fact]
        public void minimizingTheDetailPanelAndTheTableRelaysTheWindowAndIsRestoredOnTheNextStart() {
            UI.run(() => {
                PDMainForm main = UI.start();
                int detailBottom = main.uiDetailInputPanel.Bottom, tableTop = main.uiDetailValueTable.Top;
                clickMinimize(main.uiDetailInputPanel);
                // The detail panel collapses upward to its bottom edge, and the target panel above
                // grows down to 2 pixels above it.
                Assert.True(main.uiDetailInputPanel.Height < 40);
                Assert.Equal(detailBottom, main.uiDetailInputPanel.Bottom);
                Assert.Equal(main.uiDetailInputPanel.Top - 2, main.uiTargetValuePanel.Bottom);

                clickMinimize(main.uiDetailValueTable);
                Assert.True(main.uiDetailValueTable.Height < 40);
                // The table keeps its top, and the window shrinks so that the table ends 4 pixels
                // above the client bottom.
                Assert.Equal(tableTop, main.uiDetailValueTable.Top);
                Assert.Equal(main.uiDetailValueTable.Bottom + 4, main.ClientSize.Height);
                // Closing the window persists both minimized states, which the new window reads
                // back at start.
                main.Close();
                Assert.True(Settings.Default.Main_DetailInput_Minimized);
                Assert.True(Settings.Default.Main_ValueTable_Minimized);

                main = UI.start();
                try {
                    Assert.True(main.uiDetailInputPanel.Minimized);
                    Assert.True(main.uiDetailValueTable.Minimized);
                    clickMinimize(main.uiDetailInputPanel);
                    clickMinimize(main.uiDetailValueTable);
                    Assert.False(main.uiDetailValueTable.Minimized);
                }
                finally {
                    // The settings and the 768-pixel window height are restored even when an
                    // assertion fails, so later tests start with the default layout.
                    Settings.Default.Main_DetailInput_Minimized = Settings.Default.Main_ValueTable_Minimized = false;
                    Settings.Default.Main_Height = 768;
                    Settings.Default.Save();
                }
            });
        }
        #endregion
    }
}
