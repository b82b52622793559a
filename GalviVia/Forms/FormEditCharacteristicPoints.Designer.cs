using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GalviVia.Forms
{
    public class FormEditCharacteristicPoints : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditCharacteristicPoints));
            this.buttonAccept = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxPredefinedSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelPredefiniedSettings = new System.Windows.Forms.TableLayoutPanel();
            this.labelStandardSettingTitle = new System.Windows.Forms.Label();
            this.buttonHighRevEngineSetting = new System.Windows.Forms.Button();
            this.labelLongInjectionsSettingTitle = new System.Windows.Forms.Label();
            this.buttonLowRevEngineSetting = new System.Windows.Forms.Button();
            this.labelLowRevEngineSettingTitle = new System.Windows.Forms.Label();
            this.buttonLongInjectionsSetting = new System.Windows.Forms.Button();
            this.labelHighRevEngineSettingTitle = new System.Windows.Forms.Label();
            this.buttonStandardSetting = new System.Windows.Forms.Button();
            this.labelStandardSettingValues = new System.Windows.Forms.Label();
            this.labelLongInjectionsSettingValues = new System.Windows.Forms.Label();
            this.labelLowRevEngineSettingValues = new System.Windows.Forms.Label();
            this.labelHighRevEngineSettingValues = new System.Windows.Forms.Label();
            this.textBoxMapXYPointFirst = new System.Windows.Forms.TextBox();
            this.numericUpDownMapYPoint0 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapYPoint1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapYPoint2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapYPoint3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapYPoint4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapYPoint5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapYPoint6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapYPoint7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapYPoint8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapYPoint9 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapYPoint10 = new System.Windows.Forms.NumericUpDown();
            this.textBoxMapYPointLast = new System.Windows.Forms.TextBox();
            this.labelInjectionTime = new System.Windows.Forms.Label();
            this.numericUpDownMapXPoint0 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapXPoint2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapXPoint5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapXPoint4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapXPoint3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMapXPoint1 = new System.Windows.Forms.NumericUpDown();
            this.textBoxMapXPointLast = new System.Windows.Forms.TextBox();
            this.labelRevolutions = new System.Windows.Forms.Label();
            this.groupBoxClosingButtons = new System.Windows.Forms.GroupBox();
            this.groupBoxPredefinedSettings.SuspendLayout();
            this.tableLayoutPanelPredefiniedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint1)).BeginInit();
            this.groupBoxClosingButtons.SuspendLayout();
            this.SuspendLayout();
            // buttonAccept
            this.buttonAccept.AccessibleDescription = null;
            this.buttonAccept.AccessibleName = null;
            resources.ApplyResources(this.buttonAccept, "buttonAccept");
            this.buttonAccept.BackgroundImage = null;
            this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAccept.Font = null;
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            // buttonCancel
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = null;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // groupBoxPredefinedSettings
            this.groupBoxPredefinedSettings.AccessibleDescription = null;
            this.groupBoxPredefinedSettings.AccessibleName = null;
            resources.ApplyResources(this.groupBoxPredefinedSettings, "groupBoxPredefinedSettings");
            this.groupBoxPredefinedSettings.BackgroundImage = null;
            this.groupBoxPredefinedSettings.Controls.Add(this.tableLayoutPanelPredefiniedSettings);
            this.groupBoxPredefinedSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxPredefinedSettings.Name = "groupBoxPredefinedSettings";
            this.groupBoxPredefinedSettings.TabStop = false;
            // tableLayoutPanelPredefiniedSettings
            this.tableLayoutPanelPredefiniedSettings.AccessibleDescription = null;
            this.tableLayoutPanelPredefiniedSettings.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanelPredefiniedSettings, "tableLayoutPanelPredefiniedSettings");
            this.tableLayoutPanelPredefiniedSettings.BackgroundImage = null;
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.labelStandardSettingTitle, 0, 0);
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.buttonHighRevEngineSetting, 2, 3);
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.labelLongInjectionsSettingTitle, 0, 1);
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.buttonLowRevEngineSetting, 2, 2);
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.labelLowRevEngineSettingTitle, 0, 2);
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.buttonLongInjectionsSetting, 2, 1);
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.labelHighRevEngineSettingTitle, 0, 3);
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.buttonStandardSetting, 2, 0);
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.labelStandardSettingValues, 1, 0);
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.labelLongInjectionsSettingValues, 1, 1);
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.labelLowRevEngineSettingValues, 1, 2);
            this.tableLayoutPanelPredefiniedSettings.Controls.Add(this.labelHighRevEngineSettingValues, 1, 3);
            this.tableLayoutPanelPredefiniedSettings.Font = null;
            this.tableLayoutPanelPredefiniedSettings.Name = "tableLayoutPanelPredefiniedSettings";
            // labelStandardSettingTitle
            this.labelStandardSettingTitle.AccessibleDescription = null;
            this.labelStandardSettingTitle.AccessibleName = null;
            resources.ApplyResources(this.labelStandardSettingTitle, "labelStandardSettingTitle");
            this.labelStandardSettingTitle.Name = "labelStandardSettingTitle";
            // buttonHighRevEngineSetting
            this.buttonHighRevEngineSetting.AccessibleDescription = null;
            this.buttonHighRevEngineSetting.AccessibleName = null;
            resources.ApplyResources(this.buttonHighRevEngineSetting, "buttonHighRevEngineSetting");
            this.buttonHighRevEngineSetting.BackgroundImage = null;
            this.buttonHighRevEngineSetting.Name = "buttonHighRevEngineSetting";
            this.buttonHighRevEngineSetting.UseVisualStyleBackColor = true;
            this.buttonHighRevEngineSetting.Click += new System.EventHandler(this.buttonHighRevEngineSetting_Click);
            // labelLongInjectionsSettingTitle
            this.labelLongInjectionsSettingTitle.AccessibleDescription = null;
            this.labelLongInjectionsSettingTitle.AccessibleName = null;
            resources.ApplyResources(this.labelLongInjectionsSettingTitle, "labelLongInjectionsSettingTitle");
            this.labelLongInjectionsSettingTitle.Name = "labelLongInjectionsSettingTitle";
            // buttonLowRevEngineSetting
            this.buttonLowRevEngineSetting.AccessibleDescription = null;
            this.buttonLowRevEngineSetting.AccessibleName = null;
            resources.ApplyResources(this.buttonLowRevEngineSetting, "buttonLowRevEngineSetting");
            this.buttonLowRevEngineSetting.BackgroundImage = null;
            this.buttonLowRevEngineSetting.Name = "buttonLowRevEngineSetting";
            this.buttonLowRevEngineSetting.UseVisualStyleBackColor = true;
            this.buttonLowRevEngineSetting.Click += new System.EventHandler(this.buttonLowRevEngineSetting_Click);
            // labelLowRevEngineSettingTitle
            this.labelLowRevEngineSettingTitle.AccessibleDescription = null;
            this.labelLowRevEngineSettingTitle.AccessibleName = null;
            resources.ApplyResources(this.labelLowRevEngineSettingTitle, "labelLowRevEngineSettingTitle");
            this.labelLowRevEngineSettingTitle.Name = "labelLowRevEngineSettingTitle";
            // buttonLongInjectionsSetting
            this.buttonLongInjectionsSetting.AccessibleDescription = null;
            this.buttonLongInjectionsSetting.AccessibleName = null;
            resources.ApplyResources(this.buttonLongInjectionsSetting, "buttonLongInjectionsSetting");
            this.buttonLongInjectionsSetting.BackgroundImage = null;
            this.buttonLongInjectionsSetting.Name = "buttonLongInjectionsSetting";
            this.buttonLongInjectionsSetting.UseVisualStyleBackColor = true;
            this.buttonLongInjectionsSetting.Click += new System.EventHandler(this.buttonLongInjectionsSetting_Click);
            // labelHighRevEngineSettingTitle
            this.labelHighRevEngineSettingTitle.AccessibleDescription = null;
            this.labelHighRevEngineSettingTitle.AccessibleName = null;
            resources.ApplyResources(this.labelHighRevEngineSettingTitle, "labelHighRevEngineSettingTitle");
            this.labelHighRevEngineSettingTitle.Name = "labelHighRevEngineSettingTitle";
            // buttonStandardSetting
            this.buttonStandardSetting.AccessibleDescription = null;
            this.buttonStandardSetting.AccessibleName = null;
            resources.ApplyResources(this.buttonStandardSetting, "buttonStandardSetting");
            this.buttonStandardSetting.BackgroundImage = null;
            this.buttonStandardSetting.Name = "buttonStandardSetting";
            this.buttonStandardSetting.UseVisualStyleBackColor = true;
            this.buttonStandardSetting.Click += new System.EventHandler(this.buttonStandardSetting_Click);
            // labelStandardSettingValues
            this.labelStandardSettingValues.AccessibleDescription = null;
            this.labelStandardSettingValues.AccessibleName = null;
            resources.ApplyResources(this.labelStandardSettingValues, "labelStandardSettingValues");
            this.labelStandardSettingValues.Name = "labelStandardSettingValues";
            // labelLongInjectionsSettingValues
            this.labelLongInjectionsSettingValues.AccessibleDescription = null;
            this.labelLongInjectionsSettingValues.AccessibleName = null;
            resources.ApplyResources(this.labelLongInjectionsSettingValues, "labelLongInjectionsSettingValues");
            this.labelLongInjectionsSettingValues.Name = "labelLongInjectionsSettingValues";
            // labelLowRevEngineSettingValues
            this.labelLowRevEngineSettingValues.AccessibleDescription = null;
            this.labelLowRevEngineSettingValues.AccessibleName = null;
            resources.ApplyResources(this.labelLowRevEngineSettingValues, "labelLowRevEngineSettingValues");
            this.labelLowRevEngineSettingValues.Name = "labelLowRevEngineSettingValues";
            // labelHighRevEngineSettingValues
            this.labelHighRevEngineSettingValues.AccessibleDescription = null;
            this.labelHighRevEngineSettingValues.AccessibleName = null;
            resources.ApplyResources(this.labelHighRevEngineSettingValues, "labelHighRevEngineSettingValues");
            this.labelHighRevEngineSettingValues.Name = "labelHighRevEngineSettingValues";
            // textBoxMapXYPointFirst
            this.textBoxMapXYPointFirst.AccessibleDescription = null;
            this.textBoxMapXYPointFirst.AccessibleName = null;
            resources.ApplyResources(this.textBoxMapXYPointFirst, "textBoxMapXYPointFirst");
            this.textBoxMapXYPointFirst.BackgroundImage = null;
            this.textBoxMapXYPointFirst.Font = null;
            this.textBoxMapXYPointFirst.Name = "textBoxMapXYPointFirst";
            this.textBoxMapXYPointFirst.ReadOnly = true;
            // numericUpDownMapYPoint0
            this.numericUpDownMapYPoint0.AccessibleDescription = null;
            this.numericUpDownMapYPoint0.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapYPoint0, "numericUpDownMapYPoint0");
            this.numericUpDownMapYPoint0.DecimalPlaces = 1;
            this.numericUpDownMapYPoint0.Font = null;
            this.numericUpDownMapYPoint0.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMapYPoint0.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapYPoint0.Name = "numericUpDownMapYPoint0";
            // numericUpDownMapYPoint1
            this.numericUpDownMapYPoint1.AccessibleDescription = null;
            this.numericUpDownMapYPoint1.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapYPoint1, "numericUpDownMapYPoint1");
            this.numericUpDownMapYPoint1.DecimalPlaces = 1;
            this.numericUpDownMapYPoint1.Font = null;
            this.numericUpDownMapYPoint1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMapYPoint1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapYPoint1.Name = "numericUpDownMapYPoint1";
            this.numericUpDownMapYPoint1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // numericUpDownMapYPoint2
            this.numericUpDownMapYPoint2.AccessibleDescription = null;
            this.numericUpDownMapYPoint2.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapYPoint2, "numericUpDownMapYPoint2");
            this.numericUpDownMapYPoint2.DecimalPlaces = 1;
            this.numericUpDownMapYPoint2.Font = null;
            this.numericUpDownMapYPoint2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMapYPoint2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapYPoint2.Name = "numericUpDownMapYPoint2";
            this.numericUpDownMapYPoint2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // numericUpDownMapYPoint3
            this.numericUpDownMapYPoint3.AccessibleDescription = null;
            this.numericUpDownMapYPoint3.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapYPoint3, "numericUpDownMapYPoint3");
            this.numericUpDownMapYPoint3.DecimalPlaces = 1;
            this.numericUpDownMapYPoint3.Font = null;
            this.numericUpDownMapYPoint3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMapYPoint3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapYPoint3.Name = "numericUpDownMapYPoint3";
            this.numericUpDownMapYPoint3.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // numericUpDownMapYPoint4
            this.numericUpDownMapYPoint4.AccessibleDescription = null;
            this.numericUpDownMapYPoint4.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapYPoint4, "numericUpDownMapYPoint4");
            this.numericUpDownMapYPoint4.DecimalPlaces = 1;
            this.numericUpDownMapYPoint4.Font = null;
            this.numericUpDownMapYPoint4.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMapYPoint4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapYPoint4.Name = "numericUpDownMapYPoint4";
            this.numericUpDownMapYPoint4.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // numericUpDownMapYPoint5
            this.numericUpDownMapYPoint5.AccessibleDescription = null;
            this.numericUpDownMapYPoint5.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapYPoint5, "numericUpDownMapYPoint5");
            this.numericUpDownMapYPoint5.DecimalPlaces = 1;
            this.numericUpDownMapYPoint5.Font = null;
            this.numericUpDownMapYPoint5.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMapYPoint5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapYPoint5.Name = "numericUpDownMapYPoint5";
            this.numericUpDownMapYPoint5.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // numericUpDownMapYPoint6
            this.numericUpDownMapYPoint6.AccessibleDescription = null;
            this.numericUpDownMapYPoint6.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapYPoint6, "numericUpDownMapYPoint6");
            this.numericUpDownMapYPoint6.DecimalPlaces = 1;
            this.numericUpDownMapYPoint6.Font = null;
            this.numericUpDownMapYPoint6.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMapYPoint6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapYPoint6.Name = "numericUpDownMapYPoint6";
            this.numericUpDownMapYPoint6.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // numericUpDownMapYPoint7
            this.numericUpDownMapYPoint7.AccessibleDescription = null;
            this.numericUpDownMapYPoint7.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapYPoint7, "numericUpDownMapYPoint7");
            this.numericUpDownMapYPoint7.DecimalPlaces = 1;
            this.numericUpDownMapYPoint7.Font = null;
            this.numericUpDownMapYPoint7.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMapYPoint7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapYPoint7.Name = "numericUpDownMapYPoint7";
            this.numericUpDownMapYPoint7.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // numericUpDownMapYPoint8
            this.numericUpDownMapYPoint8.AccessibleDescription = null;
            this.numericUpDownMapYPoint8.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapYPoint8, "numericUpDownMapYPoint8");
            this.numericUpDownMapYPoint8.DecimalPlaces = 1;
            this.numericUpDownMapYPoint8.Font = null;
            this.numericUpDownMapYPoint8.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMapYPoint8.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapYPoint8.Name = "numericUpDownMapYPoint8";
            this.numericUpDownMapYPoint8.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // numericUpDownMapYPoint9
            this.numericUpDownMapYPoint9.AccessibleDescription = null;
            this.numericUpDownMapYPoint9.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapYPoint9, "numericUpDownMapYPoint9");
            this.numericUpDownMapYPoint9.DecimalPlaces = 1;
            this.numericUpDownMapYPoint9.Font = null;
            this.numericUpDownMapYPoint9.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMapYPoint9.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapYPoint9.Name = "numericUpDownMapYPoint9";
            this.numericUpDownMapYPoint9.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // numericUpDownMapYPoint10
            this.numericUpDownMapYPoint10.AccessibleDescription = null;
            this.numericUpDownMapYPoint10.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapYPoint10, "numericUpDownMapYPoint10");
            this.numericUpDownMapYPoint10.DecimalPlaces = 1;
            this.numericUpDownMapYPoint10.Font = null;
            this.numericUpDownMapYPoint10.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownMapYPoint10.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapYPoint10.Name = "numericUpDownMapYPoint10";
            this.numericUpDownMapYPoint10.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // textBoxMapYPointLast
            this.textBoxMapYPointLast.AccessibleDescription = null;
            this.textBoxMapYPointLast.AccessibleName = null;
            resources.ApplyResources(this.textBoxMapYPointLast, "textBoxMapYPointLast");
            this.textBoxMapYPointLast.BackgroundImage = null;
            this.textBoxMapYPointLast.Font = null;
            this.textBoxMapYPointLast.Name = "textBoxMapYPointLast";
            this.textBoxMapYPointLast.ReadOnly = true;
            // labelInjectionTime
            this.labelInjectionTime.AccessibleDescription = null;
            this.labelInjectionTime.AccessibleName = null;
            resources.ApplyResources(this.labelInjectionTime, "labelInjectionTime");
            this.labelInjectionTime.Font = null;
            this.labelInjectionTime.Name = "labelInjectionTime";
            // numericUpDownMapXPoint0
            this.numericUpDownMapXPoint0.AccessibleDescription = null;
            this.numericUpDownMapXPoint0.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapXPoint0, "numericUpDownMapXPoint0");
            this.numericUpDownMapXPoint0.Font = null;
            this.numericUpDownMapXPoint0.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownMapXPoint0.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapXPoint0.Name = "numericUpDownMapXPoint0";
            // numericUpDownMapXPoint2
            this.numericUpDownMapXPoint2.AccessibleDescription = null;
            this.numericUpDownMapXPoint2.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapXPoint2, "numericUpDownMapXPoint2");
            this.numericUpDownMapXPoint2.Font = null;
            this.numericUpDownMapXPoint2.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownMapXPoint2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapXPoint2.Name = "numericUpDownMapXPoint2";
            this.numericUpDownMapXPoint2.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // numericUpDownMapXPoint5
            this.numericUpDownMapXPoint5.AccessibleDescription = null;
            this.numericUpDownMapXPoint5.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapXPoint5, "numericUpDownMapXPoint5");
            this.numericUpDownMapXPoint5.Font = null;
            this.numericUpDownMapXPoint5.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownMapXPoint5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapXPoint5.Name = "numericUpDownMapXPoint5";
            this.numericUpDownMapXPoint5.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // numericUpDownMapXPoint4
            this.numericUpDownMapXPoint4.AccessibleDescription = null;
            this.numericUpDownMapXPoint4.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapXPoint4, "numericUpDownMapXPoint4");
            this.numericUpDownMapXPoint4.Font = null;
            this.numericUpDownMapXPoint4.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownMapXPoint4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapXPoint4.Name = "numericUpDownMapXPoint4";
            this.numericUpDownMapXPoint4.Value = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            // numericUpDownMapXPoint3
            this.numericUpDownMapXPoint3.AccessibleDescription = null;
            this.numericUpDownMapXPoint3.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapXPoint3, "numericUpDownMapXPoint3");
            this.numericUpDownMapXPoint3.Font = null;
            this.numericUpDownMapXPoint3.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownMapXPoint3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapXPoint3.Name = "numericUpDownMapXPoint3";
            this.numericUpDownMapXPoint3.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            // numericUpDownMapXPoint1
            this.numericUpDownMapXPoint1.AccessibleDescription = null;
            this.numericUpDownMapXPoint1.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownMapXPoint1, "numericUpDownMapXPoint1");
            this.numericUpDownMapXPoint1.Font = null;
            this.numericUpDownMapXPoint1.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownMapXPoint1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMapXPoint1.Name = "numericUpDownMapXPoint1";
            this.numericUpDownMapXPoint1.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // textBoxMapXPointLast
            this.textBoxMapXPointLast.AccessibleDescription = null;
            this.textBoxMapXPointLast.AccessibleName = null;
            resources.ApplyResources(this.textBoxMapXPointLast, "textBoxMapXPointLast");
            this.textBoxMapXPointLast.BackgroundImage = null;
            this.textBoxMapXPointLast.Font = null;
            this.textBoxMapXPointLast.Name = "textBoxMapXPointLast";
            this.textBoxMapXPointLast.ReadOnly = true;
            // labelRevolutions
            this.labelRevolutions.AccessibleDescription = null;
            this.labelRevolutions.AccessibleName = null;
            resources.ApplyResources(this.labelRevolutions, "labelRevolutions");
            this.labelRevolutions.Font = null;
            this.labelRevolutions.Name = "labelRevolutions";
            // groupBoxClosingButtons
            this.groupBoxClosingButtons.AccessibleDescription = null;
            this.groupBoxClosingButtons.AccessibleName = null;
            resources.ApplyResources(this.groupBoxClosingButtons, "groupBoxClosingButtons");
            this.groupBoxClosingButtons.BackgroundImage = null;
            this.groupBoxClosingButtons.Controls.Add(this.buttonAccept);
            this.groupBoxClosingButtons.Controls.Add(this.buttonCancel);
            this.groupBoxClosingButtons.Font = null;
            this.groupBoxClosingButtons.Name = "groupBoxClosingButtons";
            this.groupBoxClosingButtons.TabStop = false;
            // FormEditCharacteristicPoints
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBoxClosingButtons);
            this.Controls.Add(this.labelRevolutions);
            this.Controls.Add(this.textBoxMapXPointLast);
            this.Controls.Add(this.numericUpDownMapXPoint1);
            this.Controls.Add(this.numericUpDownMapXPoint3);
            this.Controls.Add(this.numericUpDownMapXPoint4);
            this.Controls.Add(this.numericUpDownMapXPoint5);
            this.Controls.Add(this.numericUpDownMapXPoint2);
            this.Controls.Add(this.numericUpDownMapXPoint0);
            this.Controls.Add(this.labelInjectionTime);
            this.Controls.Add(this.textBoxMapXYPointFirst);
            this.Controls.Add(this.numericUpDownMapYPoint0);
            this.Controls.Add(this.numericUpDownMapYPoint1);
            this.Controls.Add(this.numericUpDownMapYPoint2);
            this.Controls.Add(this.numericUpDownMapYPoint3);
            this.Controls.Add(this.numericUpDownMapYPoint4);
            this.Controls.Add(this.numericUpDownMapYPoint5);
            this.Controls.Add(this.numericUpDownMapYPoint6);
            this.Controls.Add(this.numericUpDownMapYPoint7);
            this.Controls.Add(this.numericUpDownMapYPoint8);
            this.Controls.Add(this.numericUpDownMapYPoint9);
            this.Controls.Add(this.numericUpDownMapYPoint10);
            this.Controls.Add(this.textBoxMapYPointLast);
            this.Controls.Add(this.groupBoxPredefinedSettings);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEditCharacteristicPoints";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.groupBoxPredefinedSettings.ResumeLayout(false);
            this.tableLayoutPanelPredefiniedSettings.ResumeLayout(false);
            this.tableLayoutPanelPredefiniedSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapYPoint10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMapXPoint1)).EndInit();
            this.groupBoxClosingButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private List<NumericUpDown> MapXPoints = new List<NumericUpDown>(6);
        private List<NumericUpDown> MapYPoints = new List<NumericUpDown>(11);

        private bool _advancedMap;
        private Button buttonAccept;
        private Button buttonCancel;
        private Button buttonHighRevEngineSetting;
        private Button buttonLowRevEngineSetting;
        private Button buttonLongInjectionsSetting;
        private Button buttonStandardSetting;
        private TableLayoutPanel tableLayoutPanelPredefiniedSettings;
        private Label labelStandardSettingTitle;
        private Label labelLongInjectionsSettingTitle;
        private Label labelLowRevEngineSettingTitle;
        private Label labelHighRevEngineSettingTitle;
        private Label labelStandardSettingValues;
        private Label labelLongInjectionsSettingValues;
        private Label labelLowRevEngineSettingValues;
        private Label labelHighRevEngineSettingValues;
        private TextBox textBoxMapXYPointFirst;
        private NumericUpDown numericUpDownMapYPoint0;
        private NumericUpDown numericUpDownMapYPoint1;
        private NumericUpDown numericUpDownMapYPoint2;
        private NumericUpDown numericUpDownMapYPoint3;
        private NumericUpDown numericUpDownMapYPoint4;
        private NumericUpDown numericUpDownMapYPoint5;
        private NumericUpDown numericUpDownMapYPoint6;
        private NumericUpDown numericUpDownMapYPoint7;
        private NumericUpDown numericUpDownMapYPoint8;
        private NumericUpDown numericUpDownMapYPoint9;
        private NumericUpDown numericUpDownMapYPoint10;
        private TextBox textBoxMapYPointLast;
        private Label labelInjectionTime;
        private NumericUpDown numericUpDownMapXPoint0;
        private NumericUpDown numericUpDownMapXPoint2;
        private NumericUpDown numericUpDownMapXPoint5;
        private NumericUpDown numericUpDownMapXPoint4;
        private NumericUpDown numericUpDownMapXPoint3;
        private NumericUpDown numericUpDownMapXPoint1;
        private TextBox textBoxMapXPointLast;
        private Label labelRevolutions;
        private GroupBox groupBoxClosingButtons;
        private GroupBox groupBoxPredefinedSettings;

        public FormEditCharacteristicPoints(bool advancedMap)
        {
            _advancedMap = advancedMap;
            
            InitializeComponent();

            for (int i = 0; i < 11; ++i)
            {
                MapYPoints.Add((NumericUpDown)Controls[String.Format("numericUpDownMapYPoint{0}",i)]);
                MapYPoints[i].KeyUp += new KeyEventHandler(NumericUpDownKeyUp);
                MapYPoints[i].Validating += NumericUpDownMapYValidating;
                MapYPoints[i].Validated += NumericUpDownMapYValidated;
            }
            
            for (int i = 0; i < 6; ++i)
            {
                MapXPoints.Add((NumericUpDown)Controls[String.Format("numericUpDownMapXPoint{0}", i)]);
                if (!_advancedMap)
                {
                    MapXPoints[i].ReadOnly = true;
                    MapXPoints[i].Increment = 0;
                }
                else
                {
                    MapXPoints[i].KeyUp += new KeyEventHandler(NumericUpDownKeyUp);
                    MapXPoints[i].Validating += NumericUpDownMapXValidating;
                    MapXPoints[i].Validated += NumericUpDownMapXValidated;
                }
            }

            
        }

        public void FillMapYControls(List<float> values)
        {
            if (values.Count < 11)
                return;
            for (int i = 0; i < 11; ++i)
            {
                MapYPoints[i].Value = (decimal)values[i];
            }
            textBoxMapYPointLast.Text = String.Format("+{0:F1}", MapYPoints[MapYPoints.Count - 1].Value);
        }

        public void FillMapXControls(List<UInt16> values)
        {
            if (values.Count < 6)
                return;
            for (int i = 0; i < 6; ++i)
            {
                MapXPoints[i].Value = values[i];
            }
            textBoxMapXPointLast.Text = String.Format("+{0}", MapXPoints[MapXPoints.Count - 1].Value);
        }

        UInt16[,] xPoints = {{1000, 2000, 3000, 4000, 5000, 6000},
                            {1000, 2000, 3000, 4000, 5000, 6000},
                            {1000, 1500, 2500, 3000, 4000, 5000},
                            {1000, 2500, 5000, 6500, 7500, 9000}};

        float[,] yPoints = {{1.5f, 2, 3, 4.5f, 6, 8, 10, 12, 14, 16, 18},
                            {1.5f, 2, 3, 5, 7, 10, 14, 18, 22, 25, 30},
                            {1.5f, 2, 3, 4.5f, 6, 8, 10, 15, 18, 22, 25},
                            {1.5f, 2, 3, 4, 6, 8, 11, 13, 16, 18, 20}};

        private void buttonStandardSetting_Click(object sender, EventArgs e)
        {
            List<ushort> xp = new List<ushort>();
            List<float> yp = new List<float>();
            for (int i = 0; i < 11; ++i)
            {
                yp.Add(yPoints[0, i]);
            }
            for (int i = 0; i < 6; ++i)
            {
                xp.Add(xPoints[0, i]);
            }
            FillMapYControls(yp);
            FillMapXControls(xp);
        }

        private void buttonLongInjectionsSetting_Click(object sender, EventArgs e)
        {
            List<ushort> xp = new List<ushort>();
            List<float> yp = new List<float>();
            for (int i = 0; i < 11; ++i)
            {
                yp.Add(yPoints[1, i]);
            }
            for (int i = 0; i < 6; ++i)
            {
                xp.Add(xPoints[1, i]);
            }
            FillMapYControls(yp);
            FillMapXControls(xp);
        }

        private void buttonLowRevEngineSetting_Click(object sender, EventArgs e)
        {
            List<ushort> xp = new List<ushort>();
            List<float> yp = new List<float>();
            for (int i = 0; i < 11; ++i)
            {
                yp.Add(yPoints[2, i]);
            }
            for (int i = 0; i < 6; ++i)
            {
                xp.Add(xPoints[2, i]);
            }
            FillMapYControls(yp);
            FillMapXControls(xp);
        }

        private void buttonHighRevEngineSetting_Click(object sender, EventArgs e)
        {
            List<ushort> xp = new List<ushort>();
            List<float> yp = new List<float>();
            for (int i = 0; i < 11; ++i)
            {
                yp.Add(yPoints[3, i]);
            }
            for (int i = 0; i < 6; ++i)
            {
                xp.Add(xPoints[3, i]);
            }
            FillMapYControls(yp);
            FillMapXControls(xp);
        }

        private void NumericUpDownKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                if (sender is NumericUpDown)
                {
                    labelInjectionTime.Focus();
                }
            e.Handled = true;
        }

        void NumericUpDownMapYValidating(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                NumericUpDown obj = (NumericUpDown)sender;

                int index = MapYPoints.IndexOf(obj);

                if (index == 0)
                    return;

                if (MapYPoints[index - 1].Value >= MapYPoints[index].Value)
                {
                    MapYPoints[index].Value = Math.Min(MapYPoints[index - 1].Value + (decimal)0.5, MapYPoints[index].Maximum);
                }
            }
        }

        void NumericUpDownMapXValidating(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                NumericUpDown obj = (NumericUpDown)sender;

                int index = MapXPoints.IndexOf(obj);

                if (index == 0)
                    return;

                if (MapXPoints[index - 1].Value >= MapXPoints[index].Value)
                {
                    MapXPoints[index].Value = Math.Min(MapXPoints[index - 1].Value + 100, MapXPoints[index].Maximum);
                }
            }
        }

        void NumericUpDownMapXValidated(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                NumericUpDown obj = (NumericUpDown)sender;

                int index = MapXPoints.IndexOf(obj);

                if (index == 6)
                    return;

                for (int i = index + 1; i < 6; ++i)
                {
                    if (MapXPoints[i].Value <= MapXPoints[i - 1].Value)
                    {
                        MapXPoints[i].Value = Math.Min(MapXPoints[i - 1].Value + 100, MapXPoints[i].Maximum);
                    }
                }
                textBoxMapXPointLast.Text = String.Format("+{0}", MapXPoints[MapXPoints.Count - 1].Value);
            }
        }

        void NumericUpDownMapYValidated(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                NumericUpDown obj = (NumericUpDown)sender;

                int index = MapYPoints.IndexOf(obj);

                if (index == 11)
                    return;

                for (int i = index + 1; i < 11; ++i)
                {
                    if (MapYPoints[i].Value <= MapYPoints[i - 1].Value)
                    {
                        MapYPoints[i].Value = Math.Min(MapYPoints[i - 1].Value + (decimal)0.5, MapYPoints[i].Maximum);
                    }
                }
                textBoxMapYPointLast.Text = String.Format("+{0:F1}", MapYPoints[MapYPoints.Count - 1].Value);
            }
        }

        public List<UInt16> Xpoints
        {
            get
            {
                List<UInt16> retList = new List<UInt16>(6);

                for (int i = 0; i < 6; ++i)
                {
                    retList.Add((UInt16)MapXPoints[i].Value);
                }
                return retList;
            }
        }

        public List<float> Ypoints
        {
            get
            {
                List<float> retList = new List<float>(11);

                for (int i = 0; i < 11; ++i)
                {
                    retList.Add((float)MapYPoints[i].Value);
                }
                return retList;
            }
        }
    }
}
