namespace GalviVia
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.spinEditAdvCorrToGasTemperatureCorr4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToGasTemperatureCorr4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToGasTemperatureCorr4.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToGasTemperatureCorr4.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToGasTemperatureCorr4.Properties.Mask.EditMask");
            this.spinEditAdvCorrToGasTemperatureCorr4.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureCorr4.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToGasTemperatureCorr4.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToGasTemperatureCorr4.Validated += new System.EventHandler(this.spinEditAdvCorrToGasTemperatureCorr4_Validated);
            // 
            // spinEditAdvCorrToGasTemperatureCorr3
            // 
            resources.ApplyResources(this.spinEditAdvCorrToGasTemperatureCorr3, "spinEditAdvCorrToGasTemperatureCorr3");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToGasTemperatureCorr3, 2);
            this.spinEditAdvCorrToGasTemperatureCorr3.Name = "spinEditAdvCorrToGasTemperatureCorr3";
            this.spinEditAdvCorrToGasTemperatureCorr3.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToGasTemperatureCorr3.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToGasTemperatureCorr3.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToGasTemperatureCorr3.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToGasTemperatureCorr3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToGasTemperatureCorr3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToGasTemperatureCorr3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToGasTemperatureCorr3.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToGasTemperatureCorr3.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToGasTemperatureCorr3.Properties.Mask.EditMask");
            this.spinEditAdvCorrToGasTemperatureCorr3.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureCorr3.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToGasTemperatureCorr3.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToGasTemperatureCorr3.Validated += new System.EventHandler(this.spinEditAdvCorrToGasTemperatureCorr3_Validated);
            // 
            // spinEditAdvCorrToGasTemperatureCorr1
            // 
            resources.ApplyResources(this.spinEditAdvCorrToGasTemperatureCorr1, "spinEditAdvCorrToGasTemperatureCorr1");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToGasTemperatureCorr1, 2);
            this.spinEditAdvCorrToGasTemperatureCorr1.Name = "spinEditAdvCorrToGasTemperatureCorr1";
            this.spinEditAdvCorrToGasTemperatureCorr1.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToGasTemperatureCorr1.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToGasTemperatureCorr1.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToGasTemperatureCorr1.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToGasTemperatureCorr1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToGasTemperatureCorr1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToGasTemperatureCorr1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToGasTemperatureCorr1.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToGasTemperatureCorr1.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToGasTemperatureCorr1.Properties.Mask.EditMask");
            this.spinEditAdvCorrToGasTemperatureCorr1.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureCorr1.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToGasTemperatureCorr1.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToGasTemperatureCorr1.Validated += new System.EventHandler(this.spinEditAdvCorrToGasTemperatureCorr1_Validated);
            // 
            // spinEditAdvCorrToGasTemperatureCorr0
            // 
            resources.ApplyResources(this.spinEditAdvCorrToGasTemperatureCorr0, "spinEditAdvCorrToGasTemperatureCorr0");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToGasTemperatureCorr0, 2);
            this.spinEditAdvCorrToGasTemperatureCorr0.Name = "spinEditAdvCorrToGasTemperatureCorr0";
            this.spinEditAdvCorrToGasTemperatureCorr0.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToGasTemperatureCorr0.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToGasTemperatureCorr0.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToGasTemperatureCorr0.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToGasTemperatureCorr0.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToGasTemperatureCorr0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToGasTemperatureCorr0.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToGasTemperatureCorr0.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToGasTemperatureCorr0.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToGasTemperatureCorr0.Properties.Mask.EditMask");
            this.spinEditAdvCorrToGasTemperatureCorr0.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureCorr0.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToGasTemperatureCorr0.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToGasTemperatureCorr0.Validated += new System.EventHandler(this.spinEditAdvCorrToGasTemperatureCorr0_Validated);
            // 
            // spinEditAdvCorrToGasTemperatureCorr2
            // 
            resources.ApplyResources(this.spinEditAdvCorrToGasTemperatureCorr2, "spinEditAdvCorrToGasTemperatureCorr2");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToGasTemperatureCorr2, 2);
            this.spinEditAdvCorrToGasTemperatureCorr2.Name = "spinEditAdvCorrToGasTemperatureCorr2";
            this.spinEditAdvCorrToGasTemperatureCorr2.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToGasTemperatureCorr2.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToGasTemperatureCorr2.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToGasTemperatureCorr2.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToGasTemperatureCorr2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToGasTemperatureCorr2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToGasTemperatureCorr2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToGasTemperatureCorr2.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToGasTemperatureCorr2.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToGasTemperatureCorr2.Properties.Mask.EditMask");
            this.spinEditAdvCorrToGasTemperatureCorr2.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureCorr2.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToGasTemperatureCorr2.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToGasTemperatureCorr2.Validated += new System.EventHandler(this.spinEditAdvCorrToGasTemperatureCorr2_Validated);
            // 
            // tableLayoutPanelAdvCorrToReducerTemperature
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvCorrToReducerTemperature, "tableLayoutPanelAdvCorrToReducerTemperature");
            this.tableLayoutPanelAdvCorrToReducerTemperature.Controls.Add(this.buttonBoxAdvCorrToReducerTemperatureMinimize, 0, 0);
            this.tableLayoutPanelAdvCorrToReducerTemperature.Controls.Add(this.groupBoxAdvCorrToReducerTemperature, 0, 0);
            this.tableLayoutPanelAdvCorrToReducerTemperature.Name = "tableLayoutPanelAdvCorrToReducerTemperature";
            // 
            // buttonBoxAdvCorrToReducerTemperatureMinimize
            // 
            resources.ApplyResources(this.buttonBoxAdvCorrToReducerTemperatureMinimize, "buttonBoxAdvCorrToReducerTemperatureMinimize");
            this.buttonBoxAdvCorrToReducerTemperatureMinimize.Name = "buttonBoxAdvCorrToReducerTemperatureMinimize";
            this.buttonBoxAdvCorrToReducerTemperatureMinimize.UseVisualStyleBackColor = true;
            this.buttonBoxAdvCorrToReducerTemperatureMinimize.Click += new System.EventHandler(this.buttonBoxAdvCorrToReducerTemperatureMinimize_Click);
            // 
            // groupBoxAdvCorrToReducerTemperature
            // 
            this.groupBoxAdvCorrToReducerTemperature.Controls.Add(this.tableLayoutPanelAdvCorrToReducerTemperatureSettings);
            resources.ApplyResources(this.groupBoxAdvCorrToReducerTemperature, "groupBoxAdvCorrToReducerTemperature");
            this.groupBoxAdvCorrToReducerTemperature.Name = "groupBoxAdvCorrToReducerTemperature";
            this.groupBoxAdvCorrToReducerTemperature.TabStop = false;
            // 
            // tableLayoutPanelAdvCorrToReducerTemperatureSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvCorrToReducerTemperatureSettings, "tableLayoutPanelAdvCorrToReducerTemperatureSettings");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.spinEditAdvCorrToReducerTemperatureCorr0, 0, 2);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.labelAdvCorrToReducerTemperatureTemp6, 15, 1);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.labelAdvCorrToReducerTemperatureTemp5, 13, 1);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.checkBoxAdvCorrToReducerTemperatureActive, 0, 0);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.labelAdvCorrToReducerTemperatureTemp3, 9, 1);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.labelAdvCorrToReducerTemperatureTemp, 0, 1);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.labelAdvCorrToReducerTemperatureTemp2, 7, 1);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.labelAdvCorrToReducerTemperatureTemp1, 5, 1);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.labelAdvCorrToReducerTemperatureTemp0, 3, 1);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.labelAdvCorrToReducerTemperatureCorr, 0, 2);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.labelAdvCorrToReducerTemperatureTemp4, 11, 1);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.spinEditAdvCorrToReducerTemperatureCorr1, 4, 2);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.spinEditAdvCorrToReducerTemperatureCorr2, 6, 2);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.spinEditAdvCorrToReducerTemperatureCorr3, 8, 2);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.spinEditAdvCorrToReducerTemperatureCorr4, 10, 2);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.spinEditAdvCorrToReducerTemperatureCorr5, 12, 2);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.spinEditAdvCorrToReducerTemperatureCorr6, 14, 2);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Controls.Add(this.spinEditAdvCorrToReducerTemperatureCorr7, 16, 2);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.Name = "tableLayoutPanelAdvCorrToReducerTemperatureSettings";
            // 
            // spinEditAdvCorrToReducerTemperatureCorr0
            // 
            resources.ApplyResources(this.spinEditAdvCorrToReducerTemperatureCorr0, "spinEditAdvCorrToReducerTemperatureCorr0");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToReducerTemperatureCorr0, 2);
            this.spinEditAdvCorrToReducerTemperatureCorr0.Name = "spinEditAdvCorrToReducerTemperatureCorr0";
            this.spinEditAdvCorrToReducerTemperatureCorr0.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToReducerTemperatureCorr0.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToReducerTemperatureCorr0.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToReducerTemperatureCorr0.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToReducerTemperatureCorr0.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToReducerTemperatureCorr0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToReducerTemperatureCorr0.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToReducerTemperatureCorr0.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToReducerTemperatureCorr0.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToReducerTemperatureCorr0.Properties.Mask.EditMask");
            this.spinEditAdvCorrToReducerTemperatureCorr0.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinEditAdvCorrToReducerTemperatureCorr0.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToReducerTemperatureCorr0.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToReducerTemperatureCorr0.Validated += new System.EventHandler(this.spinEditAdvCorrToReducerTemperatureCorr0_Validated);
            // 
            // labelAdvCorrToReducerTemperatureTemp6
            // 
            resources.ApplyResources(this.labelAdvCorrToReducerTemperatureTemp6, "labelAdvCorrToReducerTemperatureTemp6");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.labelAdvCorrToReducerTemperatureTemp6, 2);
            this.labelAdvCorrToReducerTemperatureTemp6.Name = "labelAdvCorrToReducerTemperatureTemp6";
            // 
            // labelAdvCorrToReducerTemperatureTemp5
            // 
            resources.ApplyResources(this.labelAdvCorrToReducerTemperatureTemp5, "labelAdvCorrToReducerTemperatureTemp5");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.labelAdvCorrToReducerTemperatureTemp5, 2);
            this.labelAdvCorrToReducerTemperatureTemp5.Name = "labelAdvCorrToReducerTemperatureTemp5";
            // 
            // checkBoxAdvCorrToReducerTemperatureActive
            // 
            resources.ApplyResources(this.checkBoxAdvCorrToReducerTemperatureActive, "checkBoxAdvCorrToReducerTemperatureActive");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.checkBoxAdvCorrToReducerTemperatureActive, 2);
            this.checkBoxAdvCorrToReducerTemperatureActive.Name = "checkBoxAdvCorrToReducerTemperatureActive";
            this.checkBoxAdvCorrToReducerTemperatureActive.UseVisualStyleBackColor = true;
            this.checkBoxAdvCorrToReducerTemperatureActive.Click += new System.EventHandler(this.checkBoxAdvCorrToReducerTemperatureActive_Click);
            // 
            // labelAdvCorrToReducerTemperatureTemp3
            // 
            resources.ApplyResources(this.labelAdvCorrToReducerTemperatureTemp3, "labelAdvCorrToReducerTemperatureTemp3");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.labelAdvCorrToReducerTemperatureTemp3, 2);
            this.labelAdvCorrToReducerTemperatureTemp3.Name = "labelAdvCorrToReducerTemperatureTemp3";
            // 
            // labelAdvCorrToReducerTemperatureTemp
            // 
            resources.ApplyResources(this.labelAdvCorrToReducerTemperatureTemp, "labelAdvCorrToReducerTemperatureTemp");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.labelAdvCorrToReducerTemperatureTemp, 2);
            this.labelAdvCorrToReducerTemperatureTemp.Name = "labelAdvCorrToReducerTemperatureTemp";
            // 
            // labelAdvCorrToReducerTemperatureTemp2
            // 
            resources.ApplyResources(this.labelAdvCorrToReducerTemperatureTemp2, "labelAdvCorrToReducerTemperatureTemp2");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.labelAdvCorrToReducerTemperatureTemp2, 2);
            this.labelAdvCorrToReducerTemperatureTemp2.Name = "labelAdvCorrToReducerTemperatureTemp2";
            // 
            // labelAdvCorrToReducerTemperatureTemp1
            // 
            resources.ApplyResources(this.labelAdvCorrToReducerTemperatureTemp1, "labelAdvCorrToReducerTemperatureTemp1");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.labelAdvCorrToReducerTemperatureTemp1, 2);
            this.labelAdvCorrToReducerTemperatureTemp1.Name = "labelAdvCorrToReducerTemperatureTemp1";
            // 
            // labelAdvCorrToReducerTemperatureTemp0
            // 
            resources.ApplyResources(this.labelAdvCorrToReducerTemperatureTemp0, "labelAdvCorrToReducerTemperatureTemp0");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.labelAdvCorrToReducerTemperatureTemp0, 2);
            this.labelAdvCorrToReducerTemperatureTemp0.Name = "labelAdvCorrToReducerTemperatureTemp0";
            // 
            // labelAdvCorrToReducerTemperatureCorr
            // 
            resources.ApplyResources(this.labelAdvCorrToReducerTemperatureCorr, "labelAdvCorrToReducerTemperatureCorr");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.labelAdvCorrToReducerTemperatureCorr, 2);
            this.labelAdvCorrToReducerTemperatureCorr.Name = "labelAdvCorrToReducerTemperatureCorr";
            // 
            // labelAdvCorrToReducerTemperatureTemp4
            // 
            resources.ApplyResources(this.labelAdvCorrToReducerTemperatureTemp4, "labelAdvCorrToReducerTemperatureTemp4");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.labelAdvCorrToReducerTemperatureTemp4, 2);
            this.labelAdvCorrToReducerTemperatureTemp4.Name = "labelAdvCorrToReducerTemperatureTemp4";
            // 
            // spinEditAdvCorrToReducerTemperatureCorr1
            // 
            resources.ApplyResources(this.spinEditAdvCorrToReducerTemperatureCorr1, "spinEditAdvCorrToReducerTemperatureCorr1");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToReducerTemperatureCorr1, 2);
            this.spinEditAdvCorrToReducerTemperatureCorr1.Name = "spinEditAdvCorrToReducerTemperatureCorr1";
            this.spinEditAdvCorrToReducerTemperatureCorr1.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToReducerTemperatureCorr1.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToReducerTemperatureCorr1.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToReducerTemperatureCorr1.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToReducerTemperatureCorr1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToReducerTemperatureCorr1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToReducerTemperatureCorr1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToReducerTemperatureCorr1.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToReducerTemperatureCorr1.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToReducerTemperatureCorr1.Properties.Mask.EditMask");
            this.spinEditAdvCorrToReducerTemperatureCorr1.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinEditAdvCorrToReducerTemperatureCorr1.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToReducerTemperatureCorr1.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToReducerTemperatureCorr1.Validated += new System.EventHandler(this.spinEditAdvCorrToReducerTemperatureCorr1_Validated);
            // 
            // spinEditAdvCorrToReducerTemperatureCorr2
            // 
            resources.ApplyResources(this.spinEditAdvCorrToReducerTemperatureCorr2, "spinEditAdvCorrToReducerTemperatureCorr2");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToReducerTemperatureCorr2, 2);
            this.spinEditAdvCorrToReducerTemperatureCorr2.Name = "spinEditAdvCorrToReducerTemperatureCorr2";
            this.spinEditAdvCorrToReducerTemperatureCorr2.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToReducerTemperatureCorr2.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToReducerTemperatureCorr2.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToReducerTemperatureCorr2.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToReducerTemperatureCorr2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToReducerTemperatureCorr2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToReducerTemperatureCorr2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToReducerTemperatureCorr2.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToReducerTemperatureCorr2.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToReducerTemperatureCorr2.Properties.Mask.EditMask");
            this.spinEditAdvCorrToReducerTemperatureCorr2.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinEditAdvCorrToReducerTemperatureCorr2.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToReducerTemperatureCorr2.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToReducerTemperatureCorr2.Validated += new System.EventHandler(this.spinEditAdvCorrToReducerTemperatureCorr2_Validated);
            // 
            // spinEditAdvCorrToReducerTemperatureCorr3
            // 
            resources.ApplyResources(this.spinEditAdvCorrToReducerTemperatureCorr3, "spinEditAdvCorrToReducerTemperatureCorr3");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToReducerTemperatureCorr3, 2);
            this.spinEditAdvCorrToReducerTemperatureCorr3.Name = "spinEditAdvCorrToReducerTemperatureCorr3";
            this.spinEditAdvCorrToReducerTemperatureCorr3.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToReducerTemperatureCorr3.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToReducerTemperatureCorr3.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToReducerTemperatureCorr3.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToReducerTemperatureCorr3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToReducerTemperatureCorr3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToReducerTemperatureCorr3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToReducerTemperatureCorr3.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToReducerTemperatureCorr3.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToReducerTemperatureCorr3.Properties.Mask.EditMask");
            this.spinEditAdvCorrToReducerTemperatureCorr3.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinEditAdvCorrToReducerTemperatureCorr3.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToReducerTemperatureCorr3.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToReducerTemperatureCorr3.Validated += new System.EventHandler(this.spinEditAdvCorrToReducerTemperatureCorr3_Validated);
            // 
            // spinEditAdvCorrToReducerTemperatureCorr4
            // 
            resources.ApplyResources(this.spinEditAdvCorrToReducerTemperatureCorr4, "spinEditAdvCorrToReducerTemperatureCorr4");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToReducerTemperatureCorr4, 2);
            this.spinEditAdvCorrToReducerTemperatureCorr4.Name = "spinEditAdvCorrToReducerTemperatureCorr4";
            this.spinEditAdvCorrToReducerTemperatureCorr4.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToReducerTemperatureCorr4.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToReducerTemperatureCorr4.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToReducerTemperatureCorr4.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToReducerTemperatureCorr4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToReducerTemperatureCorr4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToReducerTemperatureCorr4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToReducerTemperatureCorr4.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToReducerTemperatureCorr4.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToReducerTemperatureCorr4.Properties.Mask.EditMask");
            this.spinEditAdvCorrToReducerTemperatureCorr4.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinEditAdvCorrToReducerTemperatureCorr4.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToReducerTemperatureCorr4.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToReducerTemperatureCorr4.Validated += new System.EventHandler(this.spinEditAdvCorrToReducerTemperatureCorr4_Validated);
            // 
            // spinEditAdvCorrToReducerTemperatureCorr5
            // 
            resources.ApplyResources(this.spinEditAdvCorrToReducerTemperatureCorr5, "spinEditAdvCorrToReducerTemperatureCorr5");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToReducerTemperatureCorr5, 2);
            this.spinEditAdvCorrToReducerTemperatureCorr5.Name = "spinEditAdvCorrToReducerTemperatureCorr5";
            this.spinEditAdvCorrToReducerTemperatureCorr5.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToReducerTemperatureCorr5.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToReducerTemperatureCorr5.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToReducerTemperatureCorr5.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToReducerTemperatureCorr5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToReducerTemperatureCorr5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToReducerTemperatureCorr5.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToReducerTemperatureCorr5.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToReducerTemperatureCorr5.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToReducerTemperatureCorr5.Properties.Mask.EditMask");
            this.spinEditAdvCorrToReducerTemperatureCorr5.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinEditAdvCorrToReducerTemperatureCorr5.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToReducerTemperatureCorr5.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToReducerTemperatureCorr5.Validated += new System.EventHandler(this.spinEditAdvCorrToReducerTemperatureCorr5_Validated);
            // 
            // spinEditAdvCorrToReducerTemperatureCorr6
            // 
            resources.ApplyResources(this.spinEditAdvCorrToReducerTemperatureCorr6, "spinEditAdvCorrToReducerTemperatureCorr6");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToReducerTemperatureCorr6, 2);
            this.spinEditAdvCorrToReducerTemperatureCorr6.Name = "spinEditAdvCorrToReducerTemperatureCorr6";
            this.spinEditAdvCorrToReducerTemperatureCorr6.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToReducerTemperatureCorr6.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToReducerTemperatureCorr6.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToReducerTemperatureCorr6.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToReducerTemperatureCorr6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToReducerTemperatureCorr6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToReducerTemperatureCorr6.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToReducerTemperatureCorr6.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToReducerTemperatureCorr6.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToReducerTemperatureCorr6.Properties.Mask.EditMask");
            this.spinEditAdvCorrToReducerTemperatureCorr6.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinEditAdvCorrToReducerTemperatureCorr6.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToReducerTemperatureCorr6.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToReducerTemperatureCorr6.Validated += new System.EventHandler(this.spinEditAdvCorrToReducerTemperatureCorr6_Validated);
            // 
            // spinEditAdvCorrToReducerTemperatureCorr7
            // 
            resources.ApplyResources(this.spinEditAdvCorrToReducerTemperatureCorr7, "spinEditAdvCorrToReducerTemperatureCorr7");
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToReducerTemperatureCorr7, 2);
            this.spinEditAdvCorrToReducerTemperatureCorr7.Name = "spinEditAdvCorrToReducerTemperatureCorr7";
            this.spinEditAdvCorrToReducerTemperatureCorr7.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToReducerTemperatureCorr7.Properties.Appearance.BackColor"));
            this.spinEditAdvCorrToReducerTemperatureCorr7.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToReducerTemperatureCorr7.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToReducerTemperatureCorr7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditAdvCorrToReducerTemperatureCorr7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToReducerTemperatureCorr7.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAdvCorrToReducerTemperatureCorr7.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToReducerTemperatureCorr7.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToReducerTemperatureCorr7.Properties.Mask.EditMask");
            this.spinEditAdvCorrToReducerTemperatureCorr7.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinEditAdvCorrToReducerTemperatureCorr7.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToReducerTemperatureCorr7.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToReducerTemperatureCorr7.Validated += new System.EventHandler(this.spinEditAdvCorrToReducerTemperatureCorr7_Validated);
            // 
            // tableLayoutPanelPetrolPump
            // 
            resources.ApplyResources(this.tableLayoutPanelPetrolPump, "tableLayoutPanelPetrolPump");
            this.tableLayoutPanelPetrolPump.Controls.Add(this.buttonPetrolPumpMinimize, 1, 0);
            this.tableLayoutPanelPetrolPump.Controls.Add(this.groupBoxPetrolPump, 0, 0);
            this.tableLayoutPanelPetrolPump.Name = "tableLayoutPanelPetrolPump";
            // 
            // buttonPetrolPumpMinimize
            // 
            resources.ApplyResources(this.buttonPetrolPumpMinimize, "buttonPetrolPumpMinimize");
            this.buttonPetrolPumpMinimize.Name = "buttonPetrolPumpMinimize";
            this.buttonPetrolPumpMinimize.UseVisualStyleBackColor = true;
            this.buttonPetrolPumpMinimize.Click += new System.EventHandler(this.buttonPetrolPumpMinimize_Click);
            // 
            // groupBoxPetrolPump
            // 
            this.groupBoxPetrolPump.Controls.Add(this.tableLayoutPanelPetrolPumpSettings);
            resources.ApplyResources(this.groupBoxPetrolPump, "groupBoxPetrolPump");
            this.groupBoxPetrolPump.Name = "groupBoxPetrolPump";
            this.groupBoxPetrolPump.TabStop = false;
            // 
            // tableLayoutPanelPetrolPumpSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelPetrolPumpSettings, "tableLayoutPanelPetrolPumpSettings");
            this.tableLayoutPanelPetrolPumpSettings.Controls.Add(this.checkBoxPetrolPumpActive, 0, 0);
            this.tableLayoutPanelPetrolPumpSettings.Controls.Add(this.comboBoxPetrolPumpValue, 0, 1);
            this.tableLayoutPanelPetrolPumpSettings.Name = "tableLayoutPanelPetrolPumpSettings";
            // 
            // checkBoxPetrolPumpActive
            // 
            resources.ApplyResources(this.checkBoxPetrolPumpActive, "checkBoxPetrolPumpActive");
            this.tableLayoutPanelPetrolPumpSettings.SetColumnSpan(this.checkBoxPetrolPumpActive, 2);
            this.checkBoxPetrolPumpActive.Name = "checkBoxPetrolPumpActive";
            this.checkBoxPetrolPumpActive.UseVisualStyleBackColor = true;
            this.checkBoxPetrolPumpActive.Click += new System.EventHandler(this.checkBoxPetrolPumpActive_Click);
            // 
            // comboBoxPetrolPumpValue
            // 
            resources.ApplyResources(this.comboBoxPetrolPumpValue, "comboBoxPetrolPumpValue");
            this.tableLayoutPanelPetrolPumpSettings.SetColumnSpan(this.comboBoxPetrolPumpValue, 2);
            this.comboBoxPetrolPumpValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPetrolPumpValue.FormattingEnabled = true;
            this.comboBoxPetrolPumpValue.Items.AddRange(new object[] {
            resources.GetString("comboBoxPetrolPumpValue.Items")});
            this.comboBoxPetrolPumpValue.Name = "comboBoxPetrolPumpValue";
            this.comboBoxPetrolPumpValue.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPetrolPumpValue_SelectionChangeCommitted);
            // 
            // tableLayoutPanelInjectorsLubrication
            // 
            resources.ApplyResources(this.tableLayoutPanelInjectorsLubrication, "tableLayoutPanelInjectorsLubrication");
            this.tableLayoutPanelInjectorsLubrication.Controls.Add(this.buttonInjectorsLubricationMinimize, 1, 0);
            this.tableLayoutPanelInjectorsLubrication.Controls.Add(this.groupBoxPanelInjectorsLubrication, 0, 0);
            this.tableLayoutPanelInjectorsLubrication.Name = "tableLayoutPanelInjectorsLubrication";
            // 
            // buttonInjectorsLubricationMinimize
            // 
            resources.ApplyResources(this.buttonInjectorsLubricationMinimize, "buttonInjectorsLubricationMinimize");
            this.buttonInjectorsLubricationMinimize.Name = "buttonInjectorsLubricationMinimize";
            this.buttonInjectorsLubricationMinimize.UseVisualStyleBackColor = true;
            this.buttonInjectorsLubricationMinimize.Click += new System.EventHandler(this.buttonInjectorsLubricationMinimize_Click);
            // 
            // groupBoxPanelInjectorsLubrication
            // 
            this.groupBoxPanelInjectorsLubrication.Controls.Add(this.tableLayoutPanelInjectorsLubricationSettings);
            resources.ApplyResources(this.groupBoxPanelInjectorsLubrication, "groupBoxPanelInjectorsLubrication");
            this.groupBoxPanelInjectorsLubrication.Name = "groupBoxPanelInjectorsLubrication";
            this.groupBoxPanelInjectorsLubrication.TabStop = false;
            // 
            // tableLayoutPanelInjectorsLubricationSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelInjectorsLubricationSettings, "tableLayoutPanelInjectorsLubricationSettings");
            this.tableLayoutPanelInjectorsLubricationSettings.Controls.Add(this.labelInjectorsLubricationInjWorkTime, 0, 1);
            this.tableLayoutPanelInjectorsLubricationSettings.Controls.Add(this.checkBoxInjectorsLubricationActive, 0, 0);
            this.tableLayoutPanelInjectorsLubricationSettings.Controls.Add(this.labelInjectorsLubricationRepeatingTime, 3, 1);
            this.tableLayoutPanelInjectorsLubricationSettings.Controls.Add(this.spinEditInjectorsLubricationRepeatingTime, 4, 1);
            this.tableLayoutPanelInjectorsLubricationSettings.Controls.Add(this.spinEditInjectorsLubricationInjWorkTime, 2, 1);
            this.tableLayoutPanelInjectorsLubricationSettings.Name = "tableLayoutPanelInjectorsLubricationSettings";
            // 
            // labelInjectorsLubricationInjWorkTime
            // 
            resources.ApplyResources(this.labelInjectorsLubricationInjWorkTime, "labelInjectorsLubricationInjWorkTime");
            this.tableLayoutPanelInjectorsLubricationSettings.SetColumnSpan(this.labelInjectorsLubricationInjWorkTime, 2);
            this.labelInjectorsLubricationInjWorkTime.Name = "labelInjectorsLubricationInjWorkTime";
            // 
            // checkBoxInjectorsLubricationActive
            // 
            resources.ApplyResources(this.checkBoxInjectorsLubricationActive, "checkBoxInjectorsLubricationActive");
            this.tableLayoutPanelInjectorsLubricationSettings.SetColumnSpan(this.checkBoxInjectorsLubricationActive, 2);
            this.checkBoxInjectorsLubricationActive.Name = "checkBoxInjectorsLubricationActive";
            this.checkBoxInjectorsLubricationActive.UseVisualStyleBackColor = true;
            this.checkBoxInjectorsLubricationActive.Click += new System.EventHandler(this.checkBoxInjectorsLubricationActive_Click);
            // 
            // labelInjectorsLubricationRepeatingTime
            // 
            resources.ApplyResources(this.labelInjectorsLubricationRepeatingTime, "labelInjectorsLubricationRepeatingTime");
            this.labelInjectorsLubricationRepeatingTime.Name = "labelInjectorsLubricationRepeatingTime";
            // 
            // spinEditInjectorsLubricationRepeatingTime
            // 
            resources.ApplyResources(this.spinEditInjectorsLubricationRepeatingTime, "spinEditInjectorsLubricationRepeatingTime");
            this.spinEditInjectorsLubricationRepeatingTime.Name = "spinEditInjectorsLubricationRepeatingTime";
            this.spinEditInjectorsLubricationRepeatingTime.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditInjectorsLubricationRepeatingTime.Properties.Appearance.BackColor"));
            this.spinEditInjectorsLubricationRepeatingTime.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditInjectorsLubricationRepeatingTime.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditInjectorsLubricationRepeatingTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditInjectorsLubricationRepeatingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditInjectorsLubricationRepeatingTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditInjectorsLubricationRepeatingTime.Properties.IsFloatValue = false;
            this.spinEditInjectorsLubricationRepeatingTime.Properties.Mask.EditMask = resources.GetString("spinEditInjectorsLubricationRepeatingTime.Properties.Mask.EditMask");
            this.spinEditInjectorsLubricationRepeatingTime.Properties.MaxValue = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.spinEditInjectorsLubricationRepeatingTime.Properties.MinValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinEditInjectorsLubricationRepeatingTime.Properties.ValidateOnEnterKey = true;
            this.spinEditInjectorsLubricationRepeatingTime.Validated += new System.EventHandler(this.spinEditInjectorsLubricationRepeatingTime_Validated);
            // 
            // spinEditInjectorsLubricationInjWorkTime
            // 
            resources.ApplyResources(this.spinEditInjectorsLubricationInjWorkTime, "spinEditInjectorsLubricationInjWorkTime");
            this.spinEditInjectorsLubricationInjWorkTime.Name = "spinEditInjectorsLubricationInjWorkTime";
            this.spinEditInjectorsLubricationInjWorkTime.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditInjectorsLubricationInjWorkTime.Properties.Appearance.BackColor"));
            this.spinEditInjectorsLubricationInjWorkTime.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditInjectorsLubricationInjWorkTime.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditInjectorsLubricationInjWorkTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditInjectorsLubricationInjWorkTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditInjectorsLubricationInjWorkTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditInjectorsLubricationInjWorkTime.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditInjectorsLubricationInjWorkTime.Properties.IsFloatValue = false;
            this.spinEditInjectorsLubricationInjWorkTime.Properties.Mask.EditMask = resources.GetString("spinEditInjectorsLubricationInjWorkTime.Properties.Mask.EditMask");
            this.spinEditInjectorsLubricationInjWorkTime.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditInjectorsLubricationInjWorkTime.Properties.MinValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.spinEditInjectorsLubricationInjWorkTime.Properties.ValidateOnEnterKey = true;
            this.spinEditInjectorsLubricationInjWorkTime.Validated += new System.EventHandler(this.spinEditInjectorsLubricationInjWorkTime_Validated);
            // 
            // tableLayoutPanelPressureSensorEnrichment
            // 
            resources.ApplyResources(this.tableLayoutPanelPressureSensorEnrichment, "tableLayoutPanelPressureSensorEnrichment");
            this.tableLayoutPanelPressureSensorEnrichment.Controls.Add(this.buttonPressureSensorEnrichmentMinimize, 1, 0);
            this.tableLayoutPanelPressureSensorEnrichment.Controls.Add(this.groupBoxPressureSensorEnrichment, 0, 0);
            this.tableLayoutPanelPressureSensorEnrichment.Name = "tableLayoutPanelPressureSensorEnrichment";
            // 
            // buttonPressureSensorEnrichmentMinimize
            // 
            resources.ApplyResources(this.buttonPressureSensorEnrichmentMinimize, "buttonPressureSensorEnrichmentMinimize");
            this.buttonPressureSensorEnrichmentMinimize.Name = "buttonPressureSensorEnrichmentMinimize";
            this.buttonPressureSensorEnrichmentMinimize.UseVisualStyleBackColor = true;
            this.buttonPressureSensorEnrichmentMinimize.Click += new System.EventHandler(this.buttonPressureSensorEnrichmentMinimize_Click);
            // 
            // groupBoxPressureSensorEnrichment
            // 
            this.groupBoxPressureSensorEnrichment.Controls.Add(this.tableLayoutPanelPressureSensorEnrichmentSettings);
            resources.ApplyResources(this.groupBoxPressureSensorEnrichment, "groupBoxPressureSensorEnrichment");
            this.groupBoxPressureSensorEnrichment.Name = "groupBoxPressureSensorEnrichment";
            this.groupBoxPressureSensorEnrichment.TabStop = false;
            // 
            // tableLayoutPanelPressureSensorEnrichmentSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelPressureSensorEnrichmentSettings, "tableLayoutPanelPressureSensorEnrichmentSettings");
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.checkBoxPressureSensorEnrichmentActive, 0, 0);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentPressure, 0, 1);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentEnrichment, 0, 2);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentShift, 0, 3);
            this.tableLayoutPanelPressureSensorEnrichmentSettings.Controls.Add(this.labelPressureSensorEnrichmentPressure0, 2, 1);
        }
    }
}
