namespace SDUIForms
{
    partial class PDSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.settingsTab = new System.Windows.Forms.TabControl();
            this.tabPage_General = new System.Windows.Forms.TabPage();
            this.checkBoxGerman = new System.Windows.Forms.CheckBox();
            this.checkBoxEnglish = new System.Windows.Forms.CheckBox();
            this.labelSimulationLanguage = new System.Windows.Forms.Label();
            this.tabPage_UserInterface = new System.Windows.Forms.TabPage();
            this.checkBoxShowBanner = new System.Windows.Forms.CheckBox();
            this.checkBoxShowValueIndices = new System.Windows.Forms.CheckBox();
            this.checkBoxShowToolTips = new System.Windows.Forms.CheckBox();
            this.checkBoxShowHelpIcons = new System.Windows.Forms.CheckBox();
            this.tabPage_ModelRuntime = new System.Windows.Forms.TabPage();
            this.labelTimeUnitDescription = new System.Windows.Forms.Label();
            this.labelStartDateMonth = new System.Windows.Forms.Label();
            this.comboBoxStartMonth = new System.Windows.Forms.ComboBox();
            this.labelStartDateYear = new System.Windows.Forms.Label();
            this.comboBoxTimeSteps = new System.Windows.Forms.ComboBox();
            this.comboBoxStartYear = new System.Windows.Forms.ComboBox();
            this.labelTimeStepsUnit = new System.Windows.Forms.Label();
            this.comboBoxSDModel = new System.Windows.Forms.ComboBox();
            this.labelSDModel = new System.Windows.Forms.Label();
            this.labelTimeSteps = new System.Windows.Forms.Label();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.settingsTab.SuspendLayout();
            this.tabPage_General.SuspendLayout();
            this.tabPage_UserInterface.SuspendLayout();
            this.tabPage_ModelRuntime.SuspendLayout();
            this.SuspendLayout();
            // 
            // settingsTab
            // 
            this.settingsTab.Controls.Add(this.tabPage_General);
            this.settingsTab.Controls.Add(this.tabPage_UserInterface);
            this.settingsTab.Controls.Add(this.tabPage_ModelRuntime);
            this.settingsTab.Location = new System.Drawing.Point(12, 12);
            this.settingsTab.Name = "settingsTab";
            this.settingsTab.SelectedIndex = 0;
            this.settingsTab.Size = new System.Drawing.Size(680, 312);
            this.settingsTab.TabIndex = 0;
            // 
            // tabPage_General
            // 
            this.tabPage_General.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.tabPage_General.Controls.Add(this.checkBoxGerman);
            this.tabPage_General.Controls.Add(this.checkBoxEnglish);
            this.tabPage_General.Controls.Add(this.labelSimulationLanguage);
            this.tabPage_General.Location = new System.Drawing.Point(4, 22);
            this.tabPage_General.Name = "tabPage_General";
            this.tabPage_General.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_General.Size = new System.Drawing.Size(672, 290);
            this.tabPage_General.TabIndex = 0;
            this.tabPage_General.Text = "General";
            // 
            // checkBoxGerman
            // 
            this.checkBoxGerman.AutoSize = true;
            this.checkBoxGerman.Location = new System.Drawing.Point(289, 24);
            this.checkBoxGerman.Name = "checkBoxGerman";
            this.checkBoxGerman.Size = new System.Drawing.Size(84, 17);
            this.checkBoxGerman.TabIndex = 2;
            this.checkBoxGerman.Text = "German (de)";
            this.checkBoxGerman.UseVisualStyleBackColor = true;
            this.checkBoxGerman.CheckedChanged += new System.EventHandler(this.checkBoxGerman_CheckedChanged);
            // 
            // checkBoxEnglish
            // 
            this.checkBoxEnglish.AutoSize = true;
            this.checkBoxEnglish.Location = new System.Drawing.Point(194, 24);
            this.checkBoxEnglish.Name = "checkBoxEnglish";
            this.checkBoxEnglish.Size = new System.Drawing.Size(60, 17);
            this.checkBoxEnglish.TabIndex = 1;
            this.checkBoxEnglish.Text = "English";
            this.checkBoxEnglish.UseVisualStyleBackColor = true;
            this.checkBoxEnglish.CheckedChanged += new System.EventHandler(this.checkBoxEnglish_CheckedChanged);
            // 
            // labelSimulationLanguage
            // 
            this.labelSimulationLanguage.AutoSize = true;
            this.labelSimulationLanguage.Location = new System.Drawing.Point(6, 25);
            this.labelSimulationLanguage.Name = "labelSimulationLanguage";
            this.labelSimulationLanguage.Size = new System.Drawing.Size(149, 13);
            this.labelSimulationLanguage.TabIndex = 0;
            this.labelSimulationLanguage.Text = "Simulation Model Languages: ";
            // 
            // tabPage_UserInterface
            // 
            this.tabPage_UserInterface.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.tabPage_UserInterface.Controls.Add(this.checkBoxShowBanner);
            this.tabPage_UserInterface.Controls.Add(this.checkBoxShowValueIndices);
            this.tabPage_UserInterface.Controls.Add(this.checkBoxShowToolTips);
            this.tabPage_UserInterface.Controls.Add(this.checkBoxShowHelpIcons);
            this.tabPage_UserInterface.Location = new System.Drawing.Point(4, 22);
            this.tabPage_UserInterface.Name = "tabPage_UserInterface";
            this.tabPage_UserInterface.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_UserInterface.Size = new System.Drawing.Size(672, 290);
            this.tabPage_UserInterface.TabIndex = 2;
            this.tabPage_UserInterface.Text = "User Interface";
            // 
            // checkBoxShowBanner
            // 
            this.checkBoxShowBanner.AutoSize = true;
            this.checkBoxShowBanner.Location = new System.Drawing.Point(10, 24);
            this.checkBoxShowBanner.Name = "checkBoxShowBanner";
            this.checkBoxShowBanner.Size = new System.Drawing.Size(90, 17);
            this.checkBoxShowBanner.TabIndex = 3;
            this.checkBoxShowBanner.Text = "Show Banner";
            this.checkBoxShowBanner.UseVisualStyleBackColor = true;
            this.checkBoxShowBanner.CheckedChanged += new System.EventHandler(this.checkBoxShowBanner_CheckedChanged);
            // 
            // checkBoxShowValueIndices
            // 
            this.checkBoxShowValueIndices.AutoSize = true;
            this.checkBoxShowValueIndices.Location = new System.Drawing.Point(10, 93);
            this.checkBoxShowValueIndices.Name = "checkBoxShowValueIndices";
            this.checkBoxShowValueIndices.Size = new System.Drawing.Size(259, 17);
            this.checkBoxShowValueIndices.TabIndex = 2;
            this.checkBoxShowValueIndices.Text = "Show Index Numbers on Input and Target Values";
            this.checkBoxShowValueIndices.UseVisualStyleBackColor = true;
            this.checkBoxShowValueIndices.CheckedChanged += new System.EventHandler(this.checkBoxShowValueIndices_CheckedChanged);
            // 
            // checkBoxShowToolTips
            // 
            this.checkBoxShowToolTips.AutoSize = true;
            this.checkBoxShowToolTips.Location = new System.Drawing.Point(10, 70);
            this.checkBoxShowToolTips.Name = "checkBoxShowToolTips";
            this.checkBoxShowToolTips.Size = new System.Drawing.Size(170, 17);
            this.checkBoxShowToolTips.TabIndex = 1;
            this.checkBoxShowToolTips.Text = "Show ToolTips on MouseOver";
            this.checkBoxShowToolTips.UseVisualStyleBackColor = true;
            this.checkBoxShowToolTips.CheckedChanged += new System.EventHandler(this.checkBoxShowToolTips_CheckedChanged);
            // 
            // checkBoxShowHelpIcons
            // 
            this.checkBoxShowHelpIcons.AutoSize = true;
            this.checkBoxShowHelpIcons.Location = new System.Drawing.Point(10, 47);
            this.checkBoxShowHelpIcons.Name = "checkBoxShowHelpIcons";
            this.checkBoxShowHelpIcons.Size = new System.Drawing.Size(122, 17);
            this.checkBoxShowHelpIcons.TabIndex = 0;
            this.checkBoxShowHelpIcons.Text = "Show Help (?) Icons";
            this.checkBoxShowHelpIcons.UseVisualStyleBackColor = true;
            this.checkBoxShowHelpIcons.CheckedChanged += new System.EventHandler(this.checkBoxShowHelpIcons_CheckedChanged);
            // 
            // tabPage_ModelRuntime
            // 
            this.tabPage_ModelRuntime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.tabPage_ModelRuntime.Controls.Add(this.labelTimeUnitDescription);
            this.tabPage_ModelRuntime.Controls.Add(this.labelStartDateMonth);
            this.tabPage_ModelRuntime.Controls.Add(this.comboBoxStartMonth);
            this.tabPage_ModelRuntime.Controls.Add(this.labelStartDateYear);
            this.tabPage_ModelRuntime.Controls.Add(this.comboBoxTimeSteps);
            this.tabPage_ModelRuntime.Controls.Add(this.comboBoxStartYear);
            this.tabPage_ModelRuntime.Controls.Add(this.labelTimeStepsUnit);
            this.tabPage_ModelRuntime.Controls.Add(this.comboBoxSDModel);
            this.tabPage_ModelRuntime.Controls.Add(this.labelSDModel);
            this.tabPage_ModelRuntime.Controls.Add(this.labelTimeSteps);
            this.tabPage_ModelRuntime.Controls.Add(this.labelStartDate);
            this.tabPage_ModelRuntime.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ModelRuntime.Name = "tabPage_ModelRuntime";
            this.tabPage_ModelRuntime.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ModelRuntime.Size = new System.Drawing.Size(672, 286);
            this.tabPage_ModelRuntime.TabIndex = 1;
            this.tabPage_ModelRuntime.Text = "Simulation Date, Time and Duration";
            // 
            // labelTimeUnitDescription
            // 
            this.labelTimeUnitDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTimeUnitDescription.Location = new System.Drawing.Point(260, 100);
            this.labelTimeUnitDescription.Name = "labelTimeUnitDescription";
            this.labelTimeUnitDescription.Size = new System.Drawing.Size(146, 20);
            this.labelTimeUnitDescription.TabIndex = 10;
            this.labelTimeUnitDescription.Text = "Time Unit:  Years";
            this.labelTimeUnitDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelStartDateMonth
            // 
            this.labelStartDateMonth.Location = new System.Drawing.Point(360, 64);
            this.labelStartDateMonth.Name = "labelStartDateMonth";
            this.labelStartDateMonth.Size = new System.Drawing.Size(40, 13);
            this.labelStartDateMonth.TabIndex = 9;
            this.labelStartDateMonth.Text = "Month";
            // 
            // comboBoxStartMonth
            // 
            this.comboBoxStartMonth.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxStartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.comboBoxStartMonth.FormattingEnabled = true;
            this.comboBoxStartMonth.Location = new System.Drawing.Point(260, 61);
            this.comboBoxStartMonth.Name = "comboBoxStartMonth";
            this.comboBoxStartMonth.Size = new System.Drawing.Size(92, 21);
            this.comboBoxStartMonth.TabIndex = 6;
            // 
            // labelStartDateYear
            // 
            this.labelStartDateYear.Location = new System.Drawing.Point(200, 64);
            this.labelStartDateYear.Name = "labelStartDateYear";
            this.labelStartDateYear.Size = new System.Drawing.Size(48, 13);
            this.labelStartDateYear.TabIndex = 7;
            this.labelStartDateYear.Text = "Year";
            // 
            // comboBoxTimeSteps
            // 
            this.comboBoxTimeSteps.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxTimeSteps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeSteps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.comboBoxTimeSteps.FormattingEnabled = true;
            this.comboBoxTimeSteps.Location = new System.Drawing.Point(100, 101);
            this.comboBoxTimeSteps.Name = "comboBoxTimeSteps";
            this.comboBoxTimeSteps.Size = new System.Drawing.Size(92, 21);
            this.comboBoxTimeSteps.TabIndex = 7;
            // 
            // comboBoxStartYear
            // 
            this.comboBoxStartYear.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxStartYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.comboBoxStartYear.FormattingEnabled = true;
            this.comboBoxStartYear.Location = new System.Drawing.Point(100, 61);
            this.comboBoxStartYear.Name = "comboBoxStartYear";
            this.comboBoxStartYear.Size = new System.Drawing.Size(92, 21);
            this.comboBoxStartYear.TabIndex = 5;
            // 
            // labelTimeStepsUnit
            // 
            this.labelTimeStepsUnit.Location = new System.Drawing.Point(200, 104);
            this.labelTimeStepsUnit.Name = "labelTimeStepsUnit";
            this.labelTimeStepsUnit.Size = new System.Drawing.Size(48, 13);
            this.labelTimeStepsUnit.TabIndex = 0;
            this.labelTimeStepsUnit.Text = "Years";
            // 
            // comboBoxSDModel
            // 
            this.comboBoxSDModel.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxSDModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSDModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.comboBoxSDModel.Location = new System.Drawing.Point(100, 21);
            this.comboBoxSDModel.Name = "comboBoxSDModel";
            this.comboBoxSDModel.Size = new System.Drawing.Size(306, 21);
            this.comboBoxSDModel.TabIndex = 4;
            this.comboBoxSDModel.SelectedIndexChanged += new System.EventHandler(this.comboBoxSDModel_SelectedIndexChanged);
            // 
            // labelSDModel
            // 
            this.labelSDModel.AutoSize = true;
            this.labelSDModel.Location = new System.Drawing.Point(8, 24);
            this.labelSDModel.Name = "labelSDModel";
            this.labelSDModel.Size = new System.Drawing.Size(57, 13);
            this.labelSDModel.TabIndex = 2;
            this.labelSDModel.Text = "SDModel: ";
            // 
            // labelTimeSteps
            // 
            this.labelTimeSteps.AutoSize = true;
            this.labelTimeSteps.Location = new System.Drawing.Point(8, 104);
            this.labelTimeSteps.Name = "labelTimeSteps";
            this.labelTimeSteps.Size = new System.Drawing.Size(66, 13);
            this.labelTimeSteps.TabIndex = 1;
            this.labelTimeSteps.Text = "Time Steps: ";
            // 
            // labelStartDate
            // 
            this.labelStartDate.AutoSize = true;
            this.labelStartDate.Location = new System.Drawing.Point(8, 64);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(61, 13);
            this.labelStartDate.TabIndex = 0;
            this.labelStartDate.Text = "Start Date: ";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOK.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonOK.Location = new System.Drawing.Point(116, 332);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(124, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(12)))), ((int)(((byte)(36)))));
            this.buttonCancel.Location = new System.Drawing.Point(462, 332);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(124, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // PDSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(16)))), ((int)(((byte)(36)))));
            this.ClientSize = new System.Drawing.Size(704, 361);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.settingsTab);
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Name = "PDSettingsForm";
            this.Text = "Dynamic Applications | Settings";
            this.settingsTab.ResumeLayout(false);
            this.tabPage_General.ResumeLayout(false);
            this.tabPage_General.PerformLayout();
            this.tabPage_UserInterface.ResumeLayout(false);
            this.tabPage_UserInterface.PerformLayout();
            this.tabPage_ModelRuntime.ResumeLayout(false);
            this.tabPage_ModelRuntime.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl settingsTab;
        private System.Windows.Forms.TabPage tabPage_General;
        private System.Windows.Forms.Label labelSimulationLanguage;
        private System.Windows.Forms.TabPage tabPage_ModelRuntime;
        private System.Windows.Forms.Label labelSDModel;
        private System.Windows.Forms.Label labelTimeSteps;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.Label labelTimeStepsUnit;
        private System.Windows.Forms.ComboBox comboBoxSDModel;
        private System.Windows.Forms.ComboBox comboBoxTimeSteps;
        private System.Windows.Forms.ComboBox comboBoxStartYear;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelStartDateYear;
        private System.Windows.Forms.Label labelStartDateMonth;
        private System.Windows.Forms.ComboBox comboBoxStartMonth;
        private System.Windows.Forms.CheckBox checkBoxGerman;
        private System.Windows.Forms.CheckBox checkBoxEnglish;
        private System.Windows.Forms.Label labelTimeUnitDescription;
        private System.Windows.Forms.TabPage tabPage_UserInterface;
        internal System.Windows.Forms.CheckBox checkBoxShowToolTips;
        internal System.Windows.Forms.CheckBox checkBoxShowHelpIcons;
        internal System.Windows.Forms.CheckBox checkBoxShowBanner;
        internal System.Windows.Forms.CheckBox checkBoxShowValueIndices;
    }
}
