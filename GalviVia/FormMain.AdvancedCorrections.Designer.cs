namespace GalviVia {
    public partial class FormMain : System.Windows.Forms.Form {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonRemovePetrol.UseVisualStyleBackColor = true;
            this.buttonRemovePetrol.Click += new System.EventHandler(this.buttonRemovePetrol_Click);
            // 
            // buttonCalcCorrection
            // 
            resources.ApplyResources(this.buttonCalcCorrection, "buttonCalcCorrection");
            this.buttonCalcCorrection.Name = "buttonCalcCorrection";
            this.buttonCalcCorrection.UseVisualStyleBackColor = true;
            this.buttonCalcCorrection.Click += new System.EventHandler(this.buttonCalcCorrection_Click);
            // 
            // buttonVacuumMapping
            // 
            resources.ApplyResources(this.buttonVacuumMapping, "buttonVacuumMapping");
            this.buttonVacuumMapping.ForeColor = System.Drawing.Color.Red;
            this.buttonVacuumMapping.Name = "buttonVacuumMapping";
            this.tableLayoutPanelVacuumMapButtons.SetRowSpan(this.buttonVacuumMapping, 3);
            this.buttonVacuumMapping.UseVisualStyleBackColor = true;
            this.buttonVacuumMapping.Click += new System.EventHandler(this.buttonVacuumMapping_Click);
            // 
            // buttonSetIDLE
            // 
            resources.ApplyResources(this.buttonSetIDLE, "buttonSetIDLE");
            this.buttonSetIDLE.Name = "buttonSetIDLE";
            this.buttonSetIDLE.UseVisualStyleBackColor = true;
            this.buttonSetIDLE.Click += new System.EventHandler(this.buttonSetIDLE_Click);
            // 
            // panelVacuumChart
            // 
            resources.ApplyResources(this.panelVacuumChart, "panelVacuumChart");
            this.panelVacuumChart.Name = "panelVacuumChart";
            this.panelVacuumChart.Paint += new System.Windows.Forms.PaintEventHandler(this.panelVacuumChart_Paint);
            // 
            // dataGridViewVacuumMap
            // 
            this.dataGridViewVacuumMap.AllowUserToAddRows = false;
            this.dataGridViewVacuumMap.AllowUserToDeleteRows = false;
            this.dataGridViewVacuumMap.AllowUserToResizeColumns = false;
            this.dataGridViewVacuumMap.AllowUserToResizeRows = false;
            this.dataGridViewVacuumMap.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewVacuumMap.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewVacuumMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewVacuumMap.DefaultCellStyle = dataGridViewCellStyle34;
            resources.ApplyResources(this.dataGridViewVacuumMap, "dataGridViewVacuumMap");
            this.dataGridViewVacuumMap.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewVacuumMap.MultiSelect = false;
            this.dataGridViewVacuumMap.Name = "dataGridViewVacuumMap";
            this.dataGridViewVacuumMap.ReadOnly = true;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewVacuumMap.RowHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.dataGridViewVacuumMap.RowHeadersVisible = false;
            this.dataGridViewVacuumMap.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewVacuumMap.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewStandardMap_CellPainting);
            // 
            // tableLayoutPanelVacuumMapEngineLoad
            // 
            resources.ApplyResources(this.tableLayoutPanelVacuumMapEngineLoad, "tableLayoutPanelVacuumMapEngineLoad");
            this.tableLayoutPanelVacuumMapEngineLoad.Controls.Add(this.labelVacuumMapHighLoad, 0, 0);
            this.tableLayoutPanelVacuumMapEngineLoad.Controls.Add(this.labelVacuumMapMaxLoad, 0, 0);
            this.tableLayoutPanelVacuumMapEngineLoad.Controls.Add(this.labelVacuumMapLowLoad, 0, 0);
            this.tableLayoutPanelVacuumMapEngineLoad.Controls.Add(this.labelVacuumMapMediumLoad, 0, 0);
            this.tableLayoutPanelVacuumMapEngineLoad.Name = "tableLayoutPanelVacuumMapEngineLoad";
            // 
            // labelVacuumMapHighLoad
            // 
            resources.ApplyResources(this.labelVacuumMapHighLoad, "labelVacuumMapHighLoad");
            this.labelVacuumMapHighLoad.Name = "labelVacuumMapHighLoad";
            // 
            // labelVacuumMapMaxLoad
            // 
            resources.ApplyResources(this.labelVacuumMapMaxLoad, "labelVacuumMapMaxLoad");
            this.labelVacuumMapMaxLoad.Name = "labelVacuumMapMaxLoad";
            // 
            // labelVacuumMapLowLoad
            // 
            resources.ApplyResources(this.labelVacuumMapLowLoad, "labelVacuumMapLowLoad");
            this.labelVacuumMapLowLoad.Name = "labelVacuumMapLowLoad";
            // 
            // labelVacuumMapMediumLoad
            // 
            resources.ApplyResources(this.labelVacuumMapMediumLoad, "labelVacuumMapMediumLoad");
            this.labelVacuumMapMediumLoad.Name = "labelVacuumMapMediumLoad";
            // 
            // panelAdvanced
            // 
            resources.ApplyResources(this.panelAdvanced, "panelAdvanced");
            this.panelAdvanced.Controls.Add(this.tableLayoutPanelAdvanced);
            this.panelAdvanced.Name = "panelAdvanced";
            // 
            // tableLayoutPanelAdvanced
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvanced, "tableLayoutPanelAdvanced");
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelAdvCorrOnSelectedInj, 0, 0);
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelAdvExtraInjFiltering, 0, 1);
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelAdvMazdaFilter, 0, 2);
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelAdvCorrToGasTemperature, 0, 3);
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelAdvCorrToReducerTemperature, 0, 4);
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelPetrolPump, 0, 5);
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelInjectorsLubrication, 0, 6);
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelPressureSensorEnrichment, 0, 7);
            this.tableLayoutPanelAdvanced.Controls.Add(this.tableLayoutPanelInjectorsErrorDetection, 0, 8);
            this.tableLayoutPanelAdvanced.Name = "tableLayoutPanelAdvanced";
            // 
            // tableLayoutPanelAdvCorrOnSelectedInj
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvCorrOnSelectedInj, "tableLayoutPanelAdvCorrOnSelectedInj");
            this.tableLayoutPanelAdvCorrOnSelectedInj.Controls.Add(this.buttonAdvCorrOnSelectedInjMinimize, 0, 0);
            this.tableLayoutPanelAdvCorrOnSelectedInj.Controls.Add(this.groupBoxAdvCorrOnSelectedInj, 0, 0);
            this.tableLayoutPanelAdvCorrOnSelectedInj.Name = "tableLayoutPanelAdvCorrOnSelectedInj";
            // 
            // buttonAdvCorrOnSelectedInjMinimize
            // 
            resources.ApplyResources(this.buttonAdvCorrOnSelectedInjMinimize, "buttonAdvCorrOnSelectedInjMinimize");
            this.buttonAdvCorrOnSelectedInjMinimize.Name = "buttonAdvCorrOnSelectedInjMinimize";
            this.buttonAdvCorrOnSelectedInjMinimize.UseVisualStyleBackColor = true;
            this.buttonAdvCorrOnSelectedInjMinimize.Click += new System.EventHandler(this.buttonAdvCorrOnSelectedInjMinimize_Click);
            // 
            // groupBoxAdvCorrOnSelectedInj
            // 
            this.groupBoxAdvCorrOnSelectedInj.Controls.Add(this.tableLayoutPanelAdvCorrOnSelectedInjSettings);
            resources.ApplyResources(this.groupBoxAdvCorrOnSelectedInj, "groupBoxAdvCorrOnSelectedInj");
            this.groupBoxAdvCorrOnSelectedInj.Name = "groupBoxAdvCorrOnSelectedInj";
            this.groupBoxAdvCorrOnSelectedInj.TabStop = false;
            // 
            // tableLayoutPanelAdvCorrOnSelectedInjSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvCorrOnSelectedInjSettings, "tableLayoutPanelAdvCorrOnSelectedInjSettings");
            this.tableLayoutPanelAdvCorrOnSelectedInjSettings.Controls.Add(this.labelAdvCorrOnSelectedInj, 0, 2);
            this.tableLayoutPanelAdvCorrOnSelectedInjSettings.Controls.Add(this.checkBoxAdvCorrOnSelectedInjActive, 0, 0);
            this.tableLayoutPanelAdvCorrOnSelectedInjSettings.Controls.Add(this.tableLayoutPanelAdvCorrOnSelectedInjInjectors, 0, 1);
            this.tableLayoutPanelAdvCorrOnSelectedInjSettings.Controls.Add(this.spinEditAdvCorrOnSelectedInj, 2, 2);
            this.tableLayoutPanelAdvCorrOnSelectedInjSettings.Name = "tableLayoutPanelAdvCorrOnSelectedInjSettings";
            // 
            // labelAdvCorrOnSelectedInj
            // 
            resources.ApplyResources(this.labelAdvCorrOnSelectedInj, "labelAdvCorrOnSelectedInj");
            this.tableLayoutPanelAdvCorrOnSelectedInjSettings.SetColumnSpan(this.labelAdvCorrOnSelectedInj, 2);
            this.labelAdvCorrOnSelectedInj.Name = "labelAdvCorrOnSelectedInj";
            // 
            // checkBoxAdvCorrOnSelectedInjActive
            // 
            resources.ApplyResources(this.checkBoxAdvCorrOnSelectedInjActive, "checkBoxAdvCorrOnSelectedInjActive");
            this.tableLayoutPanelAdvCorrOnSelectedInjSettings.SetColumnSpan(this.checkBoxAdvCorrOnSelectedInjActive, 2);
            this.checkBoxAdvCorrOnSelectedInjActive.Name = "checkBoxAdvCorrOnSelectedInjActive";
            this.checkBoxAdvCorrOnSelectedInjActive.UseVisualStyleBackColor = true;
            this.checkBoxAdvCorrOnSelectedInjActive.Click += new System.EventHandler(this.checkBoxAdvCorrOnSelectedInjActive_Click);
            // 
            // tableLayoutPanelAdvCorrOnSelectedInjInjectors
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvCorrOnSelectedInjInjectors, "tableLayoutPanelAdvCorrOnSelectedInjInjectors");
            this.tableLayoutPanelAdvCorrOnSelectedInjSettings.SetColumnSpan(this.tableLayoutPanelAdvCorrOnSelectedInjInjectors, 3);
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Controls.Add(this.checkBoxAdvCorrOnSelectedInj0, 0, 0);
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Controls.Add(this.checkBoxAdvCorrOnSelectedInj1, 1, 0);
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Controls.Add(this.checkBoxAdvCorrOnSelectedInj2, 2, 0);
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Controls.Add(this.checkBoxAdvCorrOnSelectedInj3, 3, 0);
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Controls.Add(this.checkBoxAdvCorrOnSelectedInj4, 4, 0);
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Controls.Add(this.checkBoxAdvCorrOnSelectedInj5, 5, 0);
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Controls.Add(this.checkBoxAdvCorrOnSelectedInj6, 6, 0);
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Controls.Add(this.checkBoxAdvCorrOnSelectedInj7, 7, 0);
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.Name = "tableLayoutPanelAdvCorrOnSelectedInjInjectors";
            // 
            // checkBoxAdvCorrOnSelectedInj0
            // 
            resources.ApplyResources(this.checkBoxAdvCorrOnSelectedInj0, "checkBoxAdvCorrOnSelectedInj0");
            this.checkBoxAdvCorrOnSelectedInj0.Name = "checkBoxAdvCorrOnSelectedInj0";
            this.checkBoxAdvCorrOnSelectedInj0.UseVisualStyleBackColor = true;
            this.checkBoxAdvCorrOnSelectedInj0.Click += new System.EventHandler(this.checkBoxAdvCorrOnSelectedInj0_Click);
            // 
            // checkBoxAdvCorrOnSelectedInj1
            // 
            resources.ApplyResources(this.checkBoxAdvCorrOnSelectedInj1, "checkBoxAdvCorrOnSelectedInj1");
            this.checkBoxAdvCorrOnSelectedInj1.Name = "checkBoxAdvCorrOnSelectedInj1";
            this.checkBoxAdvCorrOnSelectedInj1.UseVisualStyleBackColor = true;
            this.checkBoxAdvCorrOnSelectedInj1.Click += new System.EventHandler(this.checkBoxAdvCorrOnSelectedInj1_Click);
            // 
            // checkBoxAdvCorrOnSelectedInj2
            // 
            resources.ApplyResources(this.checkBoxAdvCorrOnSelectedInj2, "checkBoxAdvCorrOnSelectedInj2");
            this.checkBoxAdvCorrOnSelectedInj2.Name = "checkBoxAdvCorrOnSelectedInj2";
            this.checkBoxAdvCorrOnSelectedInj2.UseVisualStyleBackColor = true;
            this.checkBoxAdvCorrOnSelectedInj2.Click += new System.EventHandler(this.checkBoxAdvCorrOnSelectedInj2_Click);
            // 
            // checkBoxAdvCorrOnSelectedInj3
            // 
            resources.ApplyResources(this.checkBoxAdvCorrOnSelectedInj3, "checkBoxAdvCorrOnSelectedInj3");
            this.checkBoxAdvCorrOnSelectedInj3.Name = "checkBoxAdvCorrOnSelectedInj3";
            this.checkBoxAdvCorrOnSelectedInj3.UseVisualStyleBackColor = true;
            this.checkBoxAdvCorrOnSelectedInj3.Click += new System.EventHandler(this.checkBoxAdvCorrOnSelectedInj3_Click);
            // 
            // checkBoxAdvCorrOnSelectedInj4
            // 
            resources.ApplyResources(this.checkBoxAdvCorrOnSelectedInj4, "checkBoxAdvCorrOnSelectedInj4");
            this.checkBoxAdvCorrOnSelectedInj4.Name = "checkBoxAdvCorrOnSelectedInj4";
            this.checkBoxAdvCorrOnSelectedInj4.UseVisualStyleBackColor = true;
            this.checkBoxAdvCorrOnSelectedInj4.Click += new System.EventHandler(this.checkBoxAdvCorrOnSelectedInj4_Click);
            // 
            // checkBoxAdvCorrOnSelectedInj5
            // 
            resources.ApplyResources(this.checkBoxAdvCorrOnSelectedInj5, "checkBoxAdvCorrOnSelectedInj5");
            this.checkBoxAdvCorrOnSelectedInj5.Name = "checkBoxAdvCorrOnSelectedInj5";
            this.checkBoxAdvCorrOnSelectedInj5.UseVisualStyleBackColor = true;
            this.checkBoxAdvCorrOnSelectedInj5.Click += new System.EventHandler(this.checkBoxAdvCorrOnSelectedInj5_Click);
            // 
            // checkBoxAdvCorrOnSelectedInj6
            // 
            resources.ApplyResources(this.checkBoxAdvCorrOnSelectedInj6, "checkBoxAdvCorrOnSelectedInj6");
            this.checkBoxAdvCorrOnSelectedInj6.Name = "checkBoxAdvCorrOnSelectedInj6";
            this.checkBoxAdvCorrOnSelectedInj6.UseVisualStyleBackColor = true;
            this.checkBoxAdvCorrOnSelectedInj6.Click += new System.EventHandler(this.checkBoxAdvCorrOnSelectedInj6_Click);
            // 
            // checkBoxAdvCorrOnSelectedInj7
            // 
            resources.ApplyResources(this.checkBoxAdvCorrOnSelectedInj7, "checkBoxAdvCorrOnSelectedInj7");
            this.checkBoxAdvCorrOnSelectedInj7.Name = "checkBoxAdvCorrOnSelectedInj7";
            this.checkBoxAdvCorrOnSelectedInj7.UseVisualStyleBackColor = true;
            this.checkBoxAdvCorrOnSelectedInj7.Click += new System.EventHandler(this.checkBoxAdvCorrOnSelectedInj7_Click);
            // 
            // spinEditAdvCorrOnSelectedInj
            // 
            resources.ApplyResources(this.spinEditAdvCorrOnSelectedInj, "spinEditAdvCorrOnSelectedInj");
            this.spinEditAdvCorrOnSelectedInj.Name = "spinEditAdvCorrOnSelectedInj";
            this.spinEditAdvCorrOnSelectedInj.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvCorrOnSelectedInj.Properties.Appearance.BackColor")));
            this.spinEditAdvCorrOnSelectedInj.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrOnSelectedInj.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrOnSelectedInj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAdvCorrOnSelectedInj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrOnSelectedInj.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAdvCorrOnSelectedInj.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditAdvCorrOnSelectedInj.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrOnSelectedInj.Properties.Mask.EditMask");
            this.spinEditAdvCorrOnSelectedInj.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAdvCorrOnSelectedInj.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditAdvCorrOnSelectedInj.Properties.MaxValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinEditAdvCorrOnSelectedInj.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrOnSelectedInj.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrOnSelectedInj.Validated += new System.EventHandler(this.spinEditAdvCorrOnSelectedInj_Validated);
            // 
            // tableLayoutPanelAdvExtraInjFiltering
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvExtraInjFiltering, "tableLayoutPanelAdvExtraInjFiltering");
            this.tableLayoutPanelAdvExtraInjFiltering.Controls.Add(this.buttonAdvExtraInjFilteringMinimize, 0, 0);
            this.tableLayoutPanelAdvExtraInjFiltering.Controls.Add(this.groupBoxAdvExtraInjFiltering, 0, 0);
            this.tableLayoutPanelAdvExtraInjFiltering.Name = "tableLayoutPanelAdvExtraInjFiltering";
            // 
            // buttonAdvExtraInjFilteringMinimize
            // 
            resources.ApplyResources(this.buttonAdvExtraInjFilteringMinimize, "buttonAdvExtraInjFilteringMinimize");
            this.buttonAdvExtraInjFilteringMinimize.Name = "buttonAdvExtraInjFilteringMinimize";
            this.buttonAdvExtraInjFilteringMinimize.UseVisualStyleBackColor = true;
            this.buttonAdvExtraInjFilteringMinimize.Click += new System.EventHandler(this.buttonAdvExtraInjFilteringMinimize_Click);
            // 
            // groupBoxAdvExtraInjFiltering
            // 
            this.groupBoxAdvExtraInjFiltering.Controls.Add(this.tableLayoutPanelAdvExtraInjFilteringSettings);
            resources.ApplyResources(this.groupBoxAdvExtraInjFiltering, "groupBoxAdvExtraInjFiltering");
            this.groupBoxAdvExtraInjFiltering.Name = "groupBoxAdvExtraInjFiltering";
            this.groupBoxAdvExtraInjFiltering.TabStop = false;
            // 
            // tableLayoutPanelAdvExtraInjFilteringSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvExtraInjFilteringSettings, "tableLayoutPanelAdvExtraInjFilteringSettings");
            this.tableLayoutPanelAdvExtraInjFilteringSettings.Controls.Add(this.checkBoxAdvExtraInjFilteringActive, 0, 0);
            this.tableLayoutPanelAdvExtraInjFilteringSettings.Controls.Add(this.labelAdvExtraInjFilteringMaxInjTime, 0, 1);
            this.tableLayoutPanelAdvExtraInjFilteringSettings.Controls.Add(this.spinEditAdvExtraInjFilteringMaxInjTime, 2, 1);
            this.tableLayoutPanelAdvExtraInjFilteringSettings.Name = "tableLayoutPanelAdvExtraInjFilteringSettings";
            // 
            // checkBoxAdvExtraInjFilteringActive
            // 
            resources.ApplyResources(this.checkBoxAdvExtraInjFilteringActive, "checkBoxAdvExtraInjFilteringActive");
            this.tableLayoutPanelAdvExtraInjFilteringSettings.SetColumnSpan(this.checkBoxAdvExtraInjFilteringActive, 2);
            this.checkBoxAdvExtraInjFilteringActive.Name = "checkBoxAdvExtraInjFilteringActive";
            this.checkBoxAdvExtraInjFilteringActive.UseVisualStyleBackColor = true;
            this.checkBoxAdvExtraInjFilteringActive.Click += new System.EventHandler(this.checkBoxAdvExtraInjFilteringActive_Click);
            // 
            // labelAdvExtraInjFilteringMaxInjTime
            // 
            resources.ApplyResources(this.labelAdvExtraInjFilteringMaxInjTime, "labelAdvExtraInjFilteringMaxInjTime");
            this.tableLayoutPanelAdvExtraInjFilteringSettings.SetColumnSpan(this.labelAdvExtraInjFilteringMaxInjTime, 2);
            this.labelAdvExtraInjFilteringMaxInjTime.Name = "labelAdvExtraInjFilteringMaxInjTime";
            // 
            // spinEditAdvExtraInjFilteringMaxInjTime
            // 
            resources.ApplyResources(this.spinEditAdvExtraInjFilteringMaxInjTime, "spinEditAdvExtraInjFilteringMaxInjTime");
            this.spinEditAdvExtraInjFilteringMaxInjTime.Name = "spinEditAdvExtraInjFilteringMaxInjTime";
            this.spinEditAdvExtraInjFilteringMaxInjTime.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvExtraInjFilteringMaxInjTime.Properties.Appearance.BackColor")));
            this.spinEditAdvExtraInjFilteringMaxInjTime.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvExtraInjFilteringMaxInjTime.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvExtraInjFilteringMaxInjTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAdvExtraInjFilteringMaxInjTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvExtraInjFilteringMaxInjTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAdvExtraInjFilteringMaxInjTime.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditAdvExtraInjFilteringMaxInjTime.Properties.Mask.EditMask = resources.GetString("spinEditAdvExtraInjFilteringMaxInjTime.Properties.Mask.EditMask");
            this.spinEditAdvExtraInjFilteringMaxInjTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAdvExtraInjFilteringMaxInjTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditAdvExtraInjFilteringMaxInjTime.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditAdvExtraInjFilteringMaxInjTime.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvExtraInjFilteringMaxInjTime.Validated += new System.EventHandler(this.spinEditAdvExtraInjFilteringMaxInjTime_Validated_1);
            // 
            // tableLayoutPanelAdvMazdaFilter
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvMazdaFilter, "tableLayoutPanelAdvMazdaFilter");
            this.tableLayoutPanelAdvMazdaFilter.Controls.Add(this.buttonAdvMazdaFilterMinimize, 0, 0);
            this.tableLayoutPanelAdvMazdaFilter.Controls.Add(this.groupBoxAdvMazdaFilter, 0, 0);
            this.tableLayoutPanelAdvMazdaFilter.Name = "tableLayoutPanelAdvMazdaFilter";
            // 
            // buttonAdvMazdaFilterMinimize
            // 
            resources.ApplyResources(this.buttonAdvMazdaFilterMinimize, "buttonAdvMazdaFilterMinimize");
            this.buttonAdvMazdaFilterMinimize.Name = "buttonAdvMazdaFilterMinimize";
            this.buttonAdvMazdaFilterMinimize.UseVisualStyleBackColor = true;
            this.buttonAdvMazdaFilterMinimize.Click += new System.EventHandler(this.buttonAdvMazdaFilterMinimize_Click);
            // 
            // groupBoxAdvMazdaFilter
            // 
            this.groupBoxAdvMazdaFilter.Controls.Add(this.tableLayoutPanelAdvMazdaFilterSettings);
            resources.ApplyResources(this.groupBoxAdvMazdaFilter, "groupBoxAdvMazdaFilter");
            this.groupBoxAdvMazdaFilter.Name = "groupBoxAdvMazdaFilter";
            this.groupBoxAdvMazdaFilter.TabStop = false;
            // 
            // tableLayoutPanelAdvMazdaFilterSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvMazdaFilterSettings, "tableLayoutPanelAdvMazdaFilterSettings");
            this.tableLayoutPanelAdvMazdaFilterSettings.Controls.Add(this.checkBoxAdvMazdaFilterActive, 0, 0);
            this.tableLayoutPanelAdvMazdaFilterSettings.Controls.Add(this.labelAdvMazdaFilterMinInjTime, 0, 1);
            this.tableLayoutPanelAdvMazdaFilterSettings.Controls.Add(this.labelAdvMazdaFilterMinRpm, 0, 2);
            this.tableLayoutPanelAdvMazdaFilterSettings.Controls.Add(this.labelAdvMazdaFilterIntensity, 3, 1);
            this.tableLayoutPanelAdvMazdaFilterSettings.Controls.Add(this.spinEditAdvMazdaFilterIntensity, 4, 1);
            this.tableLayoutPanelAdvMazdaFilterSettings.Controls.Add(this.spinEditAdvMazdaFilterMinInjTime, 2, 1);
            this.tableLayoutPanelAdvMazdaFilterSettings.Controls.Add(this.spinEditAdvMazdaFilterMinRpm, 2, 2);
            this.tableLayoutPanelAdvMazdaFilterSettings.Name = "tableLayoutPanelAdvMazdaFilterSettings";
            // 
            // checkBoxAdvMazdaFilterActive
            // 
            resources.ApplyResources(this.checkBoxAdvMazdaFilterActive, "checkBoxAdvMazdaFilterActive");
            this.tableLayoutPanelAdvMazdaFilterSettings.SetColumnSpan(this.checkBoxAdvMazdaFilterActive, 2);
            this.checkBoxAdvMazdaFilterActive.Name = "checkBoxAdvMazdaFilterActive";
            this.checkBoxAdvMazdaFilterActive.UseVisualStyleBackColor = true;
            this.checkBoxAdvMazdaFilterActive.Click += new System.EventHandler(this.checkBoxAdvMazdaFilterActive_Click);
            // 
            // labelAdvMazdaFilterMinInjTime
            // 
            resources.ApplyResources(this.labelAdvMazdaFilterMinInjTime, "labelAdvMazdaFilterMinInjTime");
            this.tableLayoutPanelAdvMazdaFilterSettings.SetColumnSpan(this.labelAdvMazdaFilterMinInjTime, 2);
            this.labelAdvMazdaFilterMinInjTime.Name = "labelAdvMazdaFilterMinInjTime";
            // 
            // labelAdvMazdaFilterMinRpm
            // 
            resources.ApplyResources(this.labelAdvMazdaFilterMinRpm, "labelAdvMazdaFilterMinRpm");
            this.tableLayoutPanelAdvMazdaFilterSettings.SetColumnSpan(this.labelAdvMazdaFilterMinRpm, 2);
            this.labelAdvMazdaFilterMinRpm.Name = "labelAdvMazdaFilterMinRpm";
            // 
            // labelAdvMazdaFilterIntensity
            // 
            resources.ApplyResources(this.labelAdvMazdaFilterIntensity, "labelAdvMazdaFilterIntensity");
            this.labelAdvMazdaFilterIntensity.Name = "labelAdvMazdaFilterIntensity";
            // 
            // spinEditAdvMazdaFilterIntensity
            // 
            resources.ApplyResources(this.spinEditAdvMazdaFilterIntensity, "spinEditAdvMazdaFilterIntensity");
            this.spinEditAdvMazdaFilterIntensity.Name = "spinEditAdvMazdaFilterIntensity";
            this.spinEditAdvMazdaFilterIntensity.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvMazdaFilterIntensity.Properties.Appearance.BackColor")));
            this.spinEditAdvMazdaFilterIntensity.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvMazdaFilterIntensity.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvMazdaFilterIntensity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAdvMazdaFilterIntensity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvMazdaFilterIntensity.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAdvMazdaFilterIntensity.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditAdvMazdaFilterIntensity.Properties.Mask.EditMask = resources.GetString("spinEditAdvMazdaFilterIntensity.Properties.Mask.EditMask");
            this.spinEditAdvMazdaFilterIntensity.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAdvMazdaFilterIntensity.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditAdvMazdaFilterIntensity.Properties.MaxValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinEditAdvMazdaFilterIntensity.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinEditAdvMazdaFilterIntensity.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvMazdaFilterIntensity.Validated += new System.EventHandler(this.spinEditAdvMazdaFilterIntensity_Validated);
            // 
            // spinEditAdvMazdaFilterMinInjTime
            // 
            resources.ApplyResources(this.spinEditAdvMazdaFilterMinInjTime, "spinEditAdvMazdaFilterMinInjTime");
            this.spinEditAdvMazdaFilterMinInjTime.Name = "spinEditAdvMazdaFilterMinInjTime";
            this.spinEditAdvMazdaFilterMinInjTime.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvMazdaFilterMinInjTime.Properties.Appearance.BackColor")));
            this.spinEditAdvMazdaFilterMinInjTime.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvMazdaFilterMinInjTime.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvMazdaFilterMinInjTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAdvMazdaFilterMinInjTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvMazdaFilterMinInjTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAdvMazdaFilterMinInjTime.Properties.IsFloatValue = false;
            this.spinEditAdvMazdaFilterMinInjTime.Properties.Mask.EditMask = resources.GetString("spinEditAdvMazdaFilterMinInjTime.Properties.Mask.EditMask");
            this.spinEditAdvMazdaFilterMinInjTime.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEditAdvMazdaFilterMinInjTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAdvMazdaFilterMinInjTime.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvMazdaFilterMinInjTime.Validated += new System.EventHandler(this.spinEditAdvMazdaFilterMinInjTime_Validated);
            // 
            // spinEditAdvMazdaFilterMinRpm
            // 
            resources.ApplyResources(this.spinEditAdvMazdaFilterMinRpm, "spinEditAdvMazdaFilterMinRpm");
            this.spinEditAdvMazdaFilterMinRpm.Name = "spinEditAdvMazdaFilterMinRpm";
            this.spinEditAdvMazdaFilterMinRpm.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvMazdaFilterMinRpm.Properties.Appearance.BackColor")));
            this.spinEditAdvMazdaFilterMinRpm.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvMazdaFilterMinRpm.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvMazdaFilterMinRpm.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAdvMazdaFilterMinRpm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvMazdaFilterMinRpm.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAdvMazdaFilterMinRpm.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditAdvMazdaFilterMinRpm.Properties.IsFloatValue = false;
            this.spinEditAdvMazdaFilterMinRpm.Properties.Mask.EditMask = resources.GetString("spinEditAdvMazdaFilterMinRpm.Properties.Mask.EditMask");
            this.spinEditAdvMazdaFilterMinRpm.Properties.MaxValue = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.spinEditAdvMazdaFilterMinRpm.Properties.MinValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.spinEditAdvMazdaFilterMinRpm.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvMazdaFilterMinRpm.Validated += new System.EventHandler(this.spinEditAdvMazdaFilterMinRpm_Validated);
            // 
            // tableLayoutPanelAdvCorrToGasTemperature
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvCorrToGasTemperature, "tableLayoutPanelAdvCorrToGasTemperature");
            this.tableLayoutPanelAdvCorrToGasTemperature.Controls.Add(this.buttonAdvCorrToGasTemperatureMinimize, 0, 0);
            this.tableLayoutPanelAdvCorrToGasTemperature.Controls.Add(this.groupBoxAdvCorrToGasTemperature, 0, 0);
            this.tableLayoutPanelAdvCorrToGasTemperature.Name = "tableLayoutPanelAdvCorrToGasTemperature";
            // 
            // buttonAdvCorrToGasTemperatureMinimize
            // 
            resources.ApplyResources(this.buttonAdvCorrToGasTemperatureMinimize, "buttonAdvCorrToGasTemperatureMinimize");
            this.buttonAdvCorrToGasTemperatureMinimize.Name = "buttonAdvCorrToGasTemperatureMinimize";
            this.buttonAdvCorrToGasTemperatureMinimize.UseVisualStyleBackColor = true;
            this.buttonAdvCorrToGasTemperatureMinimize.Click += new System.EventHandler(this.buttonAdvCorrToGasTemperatureMinimize_Click);
            // 
            // groupBoxAdvCorrToGasTemperature
            // 
            this.groupBoxAdvCorrToGasTemperature.Controls.Add(this.tableLayoutPanelAdvCorrToGasTemperatureSettings);
            resources.ApplyResources(this.groupBoxAdvCorrToGasTemperature, "groupBoxAdvCorrToGasTemperature");
            this.groupBoxAdvCorrToGasTemperature.Name = "groupBoxAdvCorrToGasTemperature";
            this.groupBoxAdvCorrToGasTemperature.TabStop = false;
            // 
            // tableLayoutPanelAdvCorrToGasTemperatureSettings
            // 
            resources.ApplyResources(this.tableLayoutPanelAdvCorrToGasTemperatureSettings, "tableLayoutPanelAdvCorrToGasTemperatureSettings");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.checkBoxAdvCorrToGasTemperatureActive, 0, 0);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.labelAdvCorrToGasTemperatureTemp, 0, 1);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.labelAdvCorrToGasTemperatureCorr, 0, 2);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.spinEditAdvCorrToGasTemperatureTemp0, 3, 1);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.spinEditAdvCorrToGasTemperatureTemp1, 5, 1);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.spinEditAdvCorrToGasTemperatureTemp2, 7, 1);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.spinEditAdvCorrToGasTemperatureTemp3, 9, 1);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.spinEditAdvCorrToGasTemperatureTemp4, 11, 1);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.spinEditAdvCorrToGasTemperatureCorr5, 12, 2);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.spinEditAdvCorrToGasTemperatureCorr4, 10, 2);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.spinEditAdvCorrToGasTemperatureCorr3, 8, 2);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.spinEditAdvCorrToGasTemperatureCorr1, 4, 2);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.spinEditAdvCorrToGasTemperatureCorr0, 2, 2);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls.Add(this.spinEditAdvCorrToGasTemperatureCorr2, 6, 2);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Name = "tableLayoutPanelAdvCorrToGasTemperatureSettings";
            // 
            // checkBoxAdvCorrToGasTemperatureActive
            // 
            resources.ApplyResources(this.checkBoxAdvCorrToGasTemperatureActive, "checkBoxAdvCorrToGasTemperatureActive");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.checkBoxAdvCorrToGasTemperatureActive, 2);
            this.checkBoxAdvCorrToGasTemperatureActive.Name = "checkBoxAdvCorrToGasTemperatureActive";
            this.checkBoxAdvCorrToGasTemperatureActive.UseVisualStyleBackColor = true;
            this.checkBoxAdvCorrToGasTemperatureActive.Click += new System.EventHandler(this.checkBoxAdvCorrToGasTepmperatureActive_Click);
            // 
            // labelAdvCorrToGasTemperatureTemp
            // 
            resources.ApplyResources(this.labelAdvCorrToGasTemperatureTemp, "labelAdvCorrToGasTemperatureTemp");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.labelAdvCorrToGasTemperatureTemp, 2);
            this.labelAdvCorrToGasTemperatureTemp.Name = "labelAdvCorrToGasTemperatureTemp";
            // 
            // labelAdvCorrToGasTemperatureCorr
            // 
            resources.ApplyResources(this.labelAdvCorrToGasTemperatureCorr, "labelAdvCorrToGasTemperatureCorr");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.labelAdvCorrToGasTemperatureCorr, 2);
            this.labelAdvCorrToGasTemperatureCorr.Name = "labelAdvCorrToGasTemperatureCorr";
            // 
            // spinEditAdvCorrToGasTemperatureTemp0
            // 
            resources.ApplyResources(this.spinEditAdvCorrToGasTemperatureTemp0, "spinEditAdvCorrToGasTemperatureTemp0");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToGasTemperatureTemp0, 2);
            this.spinEditAdvCorrToGasTemperatureTemp0.Name = "spinEditAdvCorrToGasTemperatureTemp0";
            this.spinEditAdvCorrToGasTemperatureTemp0.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToGasTemperatureTemp0.Properties.Appearance.BackColor")));
            this.spinEditAdvCorrToGasTemperatureTemp0.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToGasTemperatureTemp0.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToGasTemperatureTemp0.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAdvCorrToGasTemperatureTemp0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToGasTemperatureTemp0.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAdvCorrToGasTemperatureTemp0.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToGasTemperatureTemp0.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToGasTemperatureTemp0.Properties.Mask.EditMask");
            this.spinEditAdvCorrToGasTemperatureTemp0.Properties.MaxValue = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureTemp0.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureTemp0.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToGasTemperatureTemp0.Validated += new System.EventHandler(this.spinEditAdvCorrToGasTemperatureTemp0_Validated);
            // 
            // spinEditAdvCorrToGasTemperatureTemp1
            // 
            resources.ApplyResources(this.spinEditAdvCorrToGasTemperatureTemp1, "spinEditAdvCorrToGasTemperatureTemp1");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToGasTemperatureTemp1, 2);
            this.spinEditAdvCorrToGasTemperatureTemp1.Name = "spinEditAdvCorrToGasTemperatureTemp1";
            this.spinEditAdvCorrToGasTemperatureTemp1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToGasTemperatureTemp1.Properties.Appearance.BackColor")));
            this.spinEditAdvCorrToGasTemperatureTemp1.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToGasTemperatureTemp1.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToGasTemperatureTemp1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAdvCorrToGasTemperatureTemp1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToGasTemperatureTemp1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAdvCorrToGasTemperatureTemp1.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToGasTemperatureTemp1.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToGasTemperatureTemp1.Properties.Mask.EditMask");
            this.spinEditAdvCorrToGasTemperatureTemp1.Properties.MaxValue = new decimal(new int[] {
            97,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureTemp1.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureTemp1.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToGasTemperatureTemp1.Validated += new System.EventHandler(this.spinEditAdvCorrToGasTemperatureTemp1_Validated);
            // 
            // spinEditAdvCorrToGasTemperatureTemp2
            // 
            resources.ApplyResources(this.spinEditAdvCorrToGasTemperatureTemp2, "spinEditAdvCorrToGasTemperatureTemp2");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToGasTemperatureTemp2, 2);
            this.spinEditAdvCorrToGasTemperatureTemp2.Name = "spinEditAdvCorrToGasTemperatureTemp2";
            this.spinEditAdvCorrToGasTemperatureTemp2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToGasTemperatureTemp2.Properties.Appearance.BackColor")));
            this.spinEditAdvCorrToGasTemperatureTemp2.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToGasTemperatureTemp2.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToGasTemperatureTemp2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAdvCorrToGasTemperatureTemp2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToGasTemperatureTemp2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAdvCorrToGasTemperatureTemp2.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToGasTemperatureTemp2.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToGasTemperatureTemp2.Properties.Mask.EditMask");
            this.spinEditAdvCorrToGasTemperatureTemp2.Properties.MaxValue = new decimal(new int[] {
            98,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureTemp2.Properties.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureTemp2.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToGasTemperatureTemp2.Validated += new System.EventHandler(this.spinEditAdvCorrToGasTemperatureTemp2_Validated);
            // 
            // spinEditAdvCorrToGasTemperatureTemp3
            // 
            resources.ApplyResources(this.spinEditAdvCorrToGasTemperatureTemp3, "spinEditAdvCorrToGasTemperatureTemp3");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToGasTemperatureTemp3, 2);
            this.spinEditAdvCorrToGasTemperatureTemp3.Name = "spinEditAdvCorrToGasTemperatureTemp3";
            this.spinEditAdvCorrToGasTemperatureTemp3.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToGasTemperatureTemp3.Properties.Appearance.BackColor")));
            this.spinEditAdvCorrToGasTemperatureTemp3.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToGasTemperatureTemp3.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToGasTemperatureTemp3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAdvCorrToGasTemperatureTemp3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToGasTemperatureTemp3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAdvCorrToGasTemperatureTemp3.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToGasTemperatureTemp3.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToGasTemperatureTemp3.Properties.Mask.EditMask");
            this.spinEditAdvCorrToGasTemperatureTemp3.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureTemp3.Properties.MinValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureTemp3.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToGasTemperatureTemp3.Validated += new System.EventHandler(this.spinEditAdvCorrToGasTemperatureTemp3_Validated);
            // 
            // spinEditAdvCorrToGasTemperatureTemp4
            // 
            resources.ApplyResources(this.spinEditAdvCorrToGasTemperatureTemp4, "spinEditAdvCorrToGasTemperatureTemp4");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToGasTemperatureTemp4, 2);
            this.spinEditAdvCorrToGasTemperatureTemp4.Name = "spinEditAdvCorrToGasTemperatureTemp4";
            this.spinEditAdvCorrToGasTemperatureTemp4.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToGasTemperatureTemp4.Properties.Appearance.BackColor")));
            this.spinEditAdvCorrToGasTemperatureTemp4.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToGasTemperatureTemp4.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToGasTemperatureTemp4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAdvCorrToGasTemperatureTemp4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToGasTemperatureTemp4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAdvCorrToGasTemperatureTemp4.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToGasTemperatureTemp4.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToGasTemperatureTemp4.Properties.Mask.EditMask");
            this.spinEditAdvCorrToGasTemperatureTemp4.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureTemp4.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureTemp4.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToGasTemperatureTemp4.Validated += new System.EventHandler(this.spinEditAdvCorrToGasTemperatureTemp4_Validated);
            // 
            // spinEditAdvCorrToGasTemperatureCorr5
            // 
            resources.ApplyResources(this.spinEditAdvCorrToGasTemperatureCorr5, "spinEditAdvCorrToGasTemperatureCorr5");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToGasTemperatureCorr5, 2);
            this.spinEditAdvCorrToGasTemperatureCorr5.Name = "spinEditAdvCorrToGasTemperatureCorr5";
            this.spinEditAdvCorrToGasTemperatureCorr5.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToGasTemperatureCorr5.Properties.Appearance.BackColor")));
            this.spinEditAdvCorrToGasTemperatureCorr5.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToGasTemperatureCorr5.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToGasTemperatureCorr5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAdvCorrToGasTemperatureCorr5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAdvCorrToGasTemperatureCorr5.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditAdvCorrToGasTemperatureCorr5.Properties.IsFloatValue = false;
            this.spinEditAdvCorrToGasTemperatureCorr5.Properties.Mask.EditMask = resources.GetString("spinEditAdvCorrToGasTemperatureCorr5.Properties.Mask.EditMask");
            this.spinEditAdvCorrToGasTemperatureCorr5.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditAdvCorrToGasTemperatureCorr5.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.spinEditAdvCorrToGasTemperatureCorr5.Properties.ValidateOnEnterKey = true;
            this.spinEditAdvCorrToGasTemperatureCorr5.Validated += new System.EventHandler(this.spinEditAdvCorrToGasTemperatureCorr5_Validated);
            // 
            // spinEditAdvCorrToGasTemperatureCorr4
            // 
            resources.ApplyResources(this.spinEditAdvCorrToGasTemperatureCorr4, "spinEditAdvCorrToGasTemperatureCorr4");
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SetColumnSpan(this.spinEditAdvCorrToGasTemperatureCorr4, 2);
            this.spinEditAdvCorrToGasTemperatureCorr4.Name = "spinEditAdvCorrToGasTemperatureCorr4";
            this.spinEditAdvCorrToGasTemperatureCorr4.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditAdvCorrToGasTemperatureCorr4.Properties.Appearance.BackColor")));
            this.spinEditAdvCorrToGasTemperatureCorr4.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAdvCorrToGasTemperatureCorr4.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAdvCorrToGasTemperatureCorr4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
    }
}
