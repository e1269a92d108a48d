/*
 * Keeps the main form's panels in step with one another: the constructor hooks handlers onto
 * events raised by the time panel, the detail input panel, the value table, and the input and
 * target value panels, and each handler passes the change on to the other panels. Time changes
 * repaint every panel. Created values get their own handlers and are added to the result graph.
 * Input or formula changes re-evaluate every target before the views refresh. Resize handlers keep
 * the panels side by side with 4-pixel gaps. All state is shared through mainForm and the static
 * SDEngine.sdModel.
 */
using System;

using System.Drawing;
using SDCEngine;
using System.Windows.Forms;
using SDUIElements;
using System.ComponentModel;

namespace SDUIForms {
    [Serializable()]
    ////////////////////////////////////////
    internal class SDUI_Controller {
        /// <summary>
        /// The form whose panels this controller reads and moves; NonSerialized keeps it out of the
        /// serialized state of this object.
        /// </summary>
        [NonSerialized] protected PDMainForm mainForm;

        // Implementation of the class SDUI_Controller
        /////////////////////////////////////////////////////////
        public SDUI_Controller(PDMainForm main) {
            mainForm = main;
            // Three different sources share one time handler, so a time change from any of them
            // refreshes every panel the same way.
            mainForm.uiTimePanel.UIV_TimeUpdated += new EventHandler(uiv_TimeUpdated);
            mainForm.uiDetailInputPanel.UIV_TimeUpdated += new EventHandler(uiv_TimeUpdated);
            mainForm.uiDetailValueTable.UIV_TimeUpdated += new EventHandler(uiv_TimeUpdated);
            // Because these creation handlers are hooked in the constructor, before initComponents
            // runs, any creation events the panels raise during their init calls are already
            // handled.
            mainForm.uiInputValuePanel.UIV_InputValueCreated += new EventHandler(uiv_InputValueCreated);
            mainForm.uiTargetValuePanel.UIV_TargetValueCreated += new EventHandler(uiv_TargetValueCreated);
            mainForm.uiInputValuePanel.UIV_uiValueDeleted += new EventHandler(uiv_uiValueDeleted);
            mainForm.uiTargetValuePanel.UIV_uiValueDeleted += new EventHandler(uiv_uiValueDeleted);
            // The value table's change event goes to the input-value handler, which casts its
            // sender to SDUI_InputValue.
            mainForm.uiDetailValueTable.UIV_ValueChanged += new EventHandler(uiv_InputValueChanged);
            // Each resize event gets its own handler, because the handlers move different
            // neighbouring panels.
            mainForm.uiInputValuePanel.UIV_SDValuePanel_Resized += new EventHandler(uiv_InputValuePanel_Resized);
            mainForm.uiTargetValuePanel.UIV_SDValuePanel_Resized += new EventHandler(uiv_TargetValuePanel_Resized);
            mainForm.uiDetailInputPanel.UIV_DetailInputPanel_Resized += new EventHandler(uiv_DetailInputPanel_Resized);
            mainForm.uiDetailValueTable.UIV_DetailValueTable_Resized += new EventHandler(uiv_DetailValueTable_Resized);
        }

        //////////////////////////////////////////////////
        internal void initComponents() {
            //
            // uiTimePanel
            //
            mainForm.uiTimePanel.init();
            // The progress bar is optional; when present it is stepped four times during
            // initialisation.
            mainForm.sdModelProgressBar?.PerformStep();
            //
            // uiDetailInputPanel
            // 
            mainForm.uiDetailInputPanel.init();
            //
            // uiResultGraphPanel
            //
            mainForm.uiResultGraphPanel.init();
            //
            // uiDetailValueTable
            // 
            mainForm.uiDetailValueTable.init();
            mainForm.sdModelProgressBar?.PerformStep();
            //
            // uiInputValuePanel
            //
            mainForm.uiInputValuePanel.init(SDEngine.sdModel.sdInputValues);
            mainForm.sdModelProgressBar?.PerformStep();

            //
            // uiTargetValuePanel
            //
            mainForm.uiTargetValuePanel.init(SDEngine.sdModel.sdTargetValues);
            mainForm.sdModelProgressBar?.PerformStep();

            // Called directly, with null event args, so the panels show the current time once
            // after init; the handler never reads its EventArgs.
            uiv_TimeUpdated(this, null);
        }

        ////////////////////////////////////////////////////
        private void uiv_TimeUpdated(object sender, EventArgs e) {
            //
            // Paint the Time
            //
            mainForm.uiTimePanel.showCurrentDateTime();

            //
            // update the Values
            //
            mainForm.uiInputValuePanel.showCurrentValues();
            // Both value panels refresh before the graphs are painted.
            mainForm.uiTargetValuePanel.showCurrentValues();

            //
            // Paint the Graph
            //
            mainForm.uiDetailInputPanel.refreshTextboxValues(true);
            // Textbox values are refreshed before the detail graph is painted.
            mainForm.uiDetailInputPanel.PaintTheGraph(true);
            mainForm.uiResultGraphPanel.PaintTheGraph(true);

            //
            // table
            //
            mainForm.uiDetailValueTable.hightlightCurrentTime();
        }

        ///////////////////////////////////////////////////
        protected void uiv_InputValueCreated(object sender, EventArgs e) {
            // The sender must be the created input value; with any other sender the `as` cast
            // yields null and the next line throws.
            SDUI_InputValue iv = sender as SDUI_InputValue;

            iv.UIV_Activated += new EventHandler(uiv_Activated);
            iv.UIV_InputValueModeChanged += new EventHandler(uiv_InputValueModeChanged);
            iv.UIV_InputValueChanged += new EventHandler(uiv_InputValueChanged);

            // Registering the value with the result graph lets later activateUI, updateUI and
            // removeUIValue calls find it.
            mainForm.uiResultGraphPanel.addUIValue(iv);
        }

        ///////////////////////////////////////////////////
        protected void uiv_TargetValueCreated(object sender, EventArgs e) {
            SDUI_TargetValue tv = sender as SDUI_TargetValue;

            tv.UIV_Activated += new EventHandler(uiv_Activated);
            // Target values get a formula-changed handler instead of the mode and value handlers
            // that input values get.
            tv.UTV_TargetFormulaChanged += new EventHandler(utv_TargetFormulaChanged);

            mainForm.uiResultGraphPanel.addUIValue(tv);
        }

        ///////////////////////////////////////////////////
        protected void uiv_uiValueDeleted(object sender, EventArgs e) {
            SDUI_Value v = sender as SDUI_Value;

            // Undoes the addUIValue done by the matching creation handler.
            mainForm.uiResultGraphPanel.removeUIValue(v);
        }

        ///////////////////////////////////////////////////
        internal void uiv_Activated(object sender, EventArgs e) {
            SDUI_Value v = sender as SDUI_Value;

            // A raiser can veto activation by passing a CancelEventArgs with Cancel set; plain or
            // null args always proceed.
            CancelEventArgs ev = e as CancelEventArgs;
            if (ev != null && ev.Cancel == true)
                return;

            //
            // Detail Graph
            //
            if (v is SDUI_InputValue) {
                // Only input values go to the detail input panel; target values activate only the
                // table and the result graph.
                mainForm.uiDetailInputPanel.activateUI(v);
            }
            mainForm.uiDetailValueTable.activateUI(v);
            mainForm.uiResultGraphPanel.activateUI(v);
        }

        ///////////////////////////////////////////////////
        internal void uiv_InputValueModeChanged(object sender, EventArgs e) {
            SDUI_InputValue v = sender as SDUI_InputValue;

            CancelEventArgs ev = e as CancelEventArgs;
            // Same cancel rule as activation: a cancelled CancelEventArgs leaves every view
            // unchanged.
            if (ev != null && ev.Cancel == true)
                return;

            //
            // Detail Graph
            //
            mainForm.uiDetailInputPanel.updateUI(v);
            mainForm.uiDetailValueTable.updateUI(v);
            mainForm.uiResultGraphPanel.updateUI(v);
        }

        ///////////////////////////////////////////////////
        internal void uiv_InputValueChanged(object sender, EventArgs e) {
            // The wait cursor covers the evaluation and the refresh, and is set back to the
            // default at the end.
            mainForm.Cursor = Cursors.WaitCursor;
            SDUI_InputValue v = sender as SDUI_InputValue;

            // Targets are re-evaluated first, so the views below redraw after the new target
            // values are computed.
            mainForm.uiTargetValuePanel.evaluateAllTargets();
            // Views refresh only when the value's model object is still in the model's input list;
            // otherwise only the evaluation runs.
            if (SDEngine.sdModel.sdInputValues.Contains(v.sdV)) {
                mainForm.uiDetailInputPanel.updateUI(v);
                mainForm.uiDetailValueTable.updateUI(v);
                mainForm.uiResultGraphPanel.updateUI(v);
            }
            mainForm.Cursor = Cursors.Default;
        }

        ///////////////////////////////////////////////////
        internal void utv_TargetFormulaChanged(object sender, EventArgs e) {
            mainForm.Cursor = Cursors.WaitCursor;
            SDUI_TargetValue v = sender as SDUI_TargetValue;

            // As with input changes, targets are re-evaluated before the views are refreshed; the
            // detail input panel is not touched for target values.
            mainForm.uiTargetValuePanel.evaluateAllTargets();
            mainForm.uiDetailValueTable.updateUI(v);
            mainForm.uiResultGraphPanel.updateUI(v);
            mainForm.Cursor = Cursors.Default;
        }


        //////////////////////////////////////////////
        private void uiv_InputValuePanel_Resized(object sender, EventArgs e) {
            //
            // Shift the TargetValuePanel
            //
            mainForm.uiTargetValuePanel.Left = mainForm.uiInputValuePanel.Right + 4;
            // The target panel and the detail input panel share a left edge, 4 pixels right of the
            // input panel.
            mainForm.uiDetailInputPanel.Left = mainForm.uiInputValuePanel.Right + 4;

            //
            // Resize the Graph Panel
            //
            int x = mainForm.uiResultGraphPanel.Left;
            mainForm.uiResultGraphPanel.Left = mainForm.uiTargetValuePanel.Right + 4;
            // The width grows by the amount the left edge moved, so the right edge stays fixed:
            // with old Left 300, Width 500 and target Right 340, the new Left is 344 and the Width
            // is 500 + 300 - 344 = 456, still ending at 800.
            mainForm.uiResultGraphPanel.Size = new Size(mainForm.uiResultGraphPanel.Width + x - mainForm.uiResultGraphPanel.Left, mainForm.uiResultGraphPanel.Height);
        }

        //////////////////////////////////////////////
        private void uiv_DetailInputPanel_Resized(object sender, EventArgs e) {
            //
            // Resize the TargetValuePanel
            //
            mainForm.uiTargetValuePanel.Height = mainForm.uiDetailInputPanel.Top - mainForm.uiTargetValuePanel.Top - 2;
            // The height fills the gap down to the detail input panel, less a 2-pixel margin: Tops
            // of 100 and 400 give 298. The panel then lays out its contents again.
            mainForm.uiTargetValuePanel.layout_Components(this, null);
        }

        //////////////////////////////////////////////
        private void uiv_TargetValuePanel_Resized(object sender, EventArgs e) {
            //
            // Shift the DetailGraph
            //
            mainForm.uiDetailInputPanel.Width = mainForm.uiTargetValuePanel.Width;
            // Minimizing the target panel also minimizes the detail input panel; the reverse step
            // is not taken when the target panel is restored.
            if (mainForm.uiTargetValuePanel.Minimized == true && mainForm.uiDetailInputPanel.Minimized == false) {
                mainForm.uiDetailInputPanel.minimizePanel();
            }

            //
            // Resize the Graph Panel
            //
            int x = mainForm.uiResultGraphPanel.Left;
            mainForm.uiResultGraphPanel.Left = mainForm.uiTargetValuePanel.Right + 4;
            // Same fixed-right-edge resize as in the input panel handler.
            mainForm.uiResultGraphPanel.Size = new Size(mainForm.uiResultGraphPanel.Width + x - mainForm.uiResultGraphPanel.Left, mainForm.uiResultGraphPanel.Height);
        }

        
        //////////////////////////////////////////////
        private void uiv_DetailValueTable_Resized(object sender, EventArgs e) {
            //
            // Remove Bottom Anchor from docked Elements
            //
            mainForm.uiInputValuePanel.Anchor ^= AnchorStyles.Bottom;
            // XOR toggles the flags, taking the bottom (and for the detail panels the top) anchor
            // off these controls, so that changing the form size below does not stretch them.
            mainForm.uiTargetValuePanel.Anchor ^= AnchorStyles.Bottom;
            mainForm.uiResultGraphPanel.Anchor ^= AnchorStyles.Bottom;
            mainForm.uiDetailInputPanel.Anchor ^= AnchorStyles.Bottom | AnchorStyles.Top;
            mainForm.uiDetailValueTable.Anchor ^= AnchorStyles.Bottom | AnchorStyles.Top;

            //
            // Resize The Window to fit
            //
            if (mainForm.WindowState == FormWindowState.Normal)
                mainForm.ClientSize = new Size(mainForm.uiDetailValueTable.Right + 4, mainForm.uiDetailValueTable.Bottom + 4);
            else if (mainForm.WindowState == FormWindowState.Maximized)
                mainForm.layout_Components(this, null);

            //
            // Set the Anchor of the cotrolles back to before
            //
            mainForm.uiInputValuePanel.Anchor ^= AnchorStyles.Bottom;
            // Applying the same XOR flags again restores every Anchor to exactly its earlier
            // value, so this must come after the resize.
            mainForm.uiTargetValuePanel.Anchor ^= AnchorStyles.Bottom;
            mainForm.uiResultGraphPanel.Anchor ^= AnchorStyles.Bottom;
            mainForm.uiDetailInputPanel.Anchor ^= AnchorStyles.Bottom | AnchorStyles.Top;
            mainForm.uiDetailValueTable.Anchor ^= AnchorStyles.Bottom | AnchorStyles.Top;
        }
    }
}
