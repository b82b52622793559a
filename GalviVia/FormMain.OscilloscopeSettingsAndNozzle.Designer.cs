namespace GalviVia
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState9 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState10 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState11 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState12 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState13 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState14 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState15 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState16 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState17 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState18 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState19 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState20 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState21 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState22 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState23 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState24 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState25 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState26 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState27 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState28 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState29 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState30 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState31 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState32 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState33 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState34 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState35 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState indicatorState36 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();

            #region groupBoxOscRevolutionsSettings

            //
            // groupBoxOscRevolutionsSettings
            //
            resources.ApplyResources(groupBoxOscRevolutionsSettings, "groupBoxOscRevolutionsSettings");
            groupBoxOscRevolutionsSettings.Name = "groupBoxOscRevolutionsSettings";
            groupBoxOscRevolutionsSettings.TabStop = false;

            #region Layout

            //
            // tableLayoutPanelOscRevolutionsSettings
            //
            resources.ApplyResources(tableLayoutPanelOscRevolutionsSettings, "tableLayoutPanelOscRevolutionsSettings");
            tableLayoutPanelOscRevolutionsSettings.Controls.Add(checkBoxOscRevolutionsGridVisible, 1, 1);
            tableLayoutPanelOscRevolutionsSettings.Controls.Add(checkBoxOscRevolutionsMinMax, 1, 0);
            tableLayoutPanelOscRevolutionsSettings.Controls.Add(labelOscRevolutionsMinMax, 0, 0);
            tableLayoutPanelOscRevolutionsSettings.Controls.Add(labelOscRevolutionsGridVisible, 0, 1);
            tableLayoutPanelOscRevolutionsSettings.Name = "tableLayoutPanelOscRevolutionsSettings";
            #endregion

            // 
            // checkBoxOscRevolutionsGridVisible
            //
            resources.ApplyResources(checkBoxOscRevolutionsGridVisible, "checkBoxOscRevolutionsGridVisible");
            checkBoxOscRevolutionsGridVisible.Checked = true;
            checkBoxOscRevolutionsGridVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxOscRevolutionsGridVisible.Name = "checkBoxOscRevolutionsGridVisible";
            checkBoxOscRevolutionsGridVisible.UseVisualStyleBackColor = true;
            //
            // checkBoxOscRevolutionsMinMax
            //
            resources.ApplyResources(checkBoxOscRevolutionsMinMax, "checkBoxOscRevolutionsMinMax");
            checkBoxOscRevolutionsMinMax.Checked = true;
            checkBoxOscRevolutionsMinMax.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxOscRevolutionsMinMax.Name = "checkBoxOscRevolutionsMinMax";
            checkBoxOscRevolutionsMinMax.UseVisualStyleBackColor = true;
            checkBoxOscRevolutionsMinMax.CheckedChanged += new System.EventHandler(checkBoxOscRevolutionsMinMax_CheckedChanged);
            // 
            // labelOscRevolutionsMinMax
            // 
            resources.ApplyResources(labelOscRevolutionsMinMax, "labelOscRevolutionsMinMax");
            labelOscRevolutionsMinMax.Name = "labelOscRevolutionsMinMax";
            // 
            // labelOscRevolutionsGridVisible
            // 
            resources.ApplyResources(labelOscRevolutionsGridVisible, "labelOscRevolutionsGridVisible");
            labelOscRevolutionsGridVisible.Name = "labelOscRevolutionsGridVisible";

            #endregion

            #region groupBoxOscTemperatureSettings

            //
            // groupBoxOscTemperatureSettings
            //
            groupBoxOscTemperatureSettings.Controls.Add(tableLayoutPanelOscTemperatureSettings);
            resources.ApplyResources(groupBoxOscTemperatureSettings, "groupBoxOscTemperatureSettings");
            groupBoxOscTemperatureSettings.Name = "groupBoxOscTemperatureSettings";
            groupBoxOscTemperatureSettings.TabStop = false;

            #region Layout

            //
            // tableLayoutPanelOscTemperatureSettings
            //
            resources.ApplyResources(tableLayoutPanelOscTemperatureSettings, "tableLayoutPanelOscTemperatureSettings");
            tableLayoutPanelOscTemperatureSettings.Controls.Add(checkBoxOscTemperatureLegendVisible, 1, 2);
            tableLayoutPanelOscTemperatureSettings.Controls.Add(labelOscTemperatureMinMax, 0, 0);
            tableLayoutPanelOscTemperatureSettings.Controls.Add(checkBoxOscTemperatureMinMax, 1, 0);
            tableLayoutPanelOscTemperatureSettings.Controls.Add(labelOscTemperatureGridVisible, 0, 1);
            tableLayoutPanelOscTemperatureSettings.Controls.Add(checkBoxOscTemperatureGridVisible, 1, 1);
            tableLayoutPanelOscTemperatureSettings.Controls.Add(labelOscTemperatureDisplayOption, 0, 3);
            tableLayoutPanelOscTemperatureSettings.Controls.Add(comboBoxOscTemperatureDisplayOption, 1, 3);
            tableLayoutPanelOscTemperatureSettings.Controls.Add(labelOscTemperatureLegendVisible, 0, 2);
            tableLayoutPanelOscTemperatureSettings.Name = "tableLayoutPanelOscTemperatureSettings";

            #endregion

            // 
            // checkBoxOscTemperatureLegendVisible
            // 
            resources.ApplyResources(checkBoxOscTemperatureLegendVisible, "checkBoxOscTemperatureLegendVisible");
            checkBoxOscTemperatureLegendVisible.Checked = true;
            checkBoxOscTemperatureLegendVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxOscTemperatureLegendVisible.Name = "checkBoxOscTemperatureLegendVisible";
            checkBoxOscTemperatureLegendVisible.UseVisualStyleBackColor = true;
            // 
            // labelOscTemperatureMinMax
            //
            resources.ApplyResources(labelOscTemperatureMinMax, "labelOscTemperatureMinMax");
            labelOscTemperatureMinMax.Name = "labelOscTemperatureMinMax";
            // 
            // checkBoxOscTemperatureMinMax
            //
            resources.ApplyResources(checkBoxOscTemperatureMinMax, "checkBoxOscTemperatureMinMax");
            checkBoxOscTemperatureMinMax.Checked = true;
            checkBoxOscTemperatureMinMax.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxOscTemperatureMinMax.Name = "checkBoxOscTemperatureMinMax";
            checkBoxOscTemperatureMinMax.UseVisualStyleBackColor = true;
            checkBoxOscTemperatureMinMax.CheckedChanged += new System.EventHandler(checkBoxOscTemperatureMinMax_CheckedChanged);
            // 
            // labelOscTemperatureGridVisible
            //
            resources.ApplyResources(labelOscTemperatureGridVisible, "labelOscTemperatureGridVisible");
            labelOscTemperatureGridVisible.Name = "labelOscTemperatureGridVisible";

            // 
            // checkBoxOscTemperatureGridVisible
            // 
            resources.ApplyResources(checkBoxOscTemperatureGridVisible, "checkBoxOscTemperatureGridVisible");
            checkBoxOscTemperatureGridVisible.Checked = true;
            checkBoxOscTemperatureGridVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxOscTemperatureGridVisible.Name = "checkBoxOscTemperatureGridVisible";
            checkBoxOscTemperatureGridVisible.UseVisualStyleBackColor = true;

            // 
            // labelOscTemperatureDisplayOption
            // 
            resources.ApplyResources(labelOscTemperatureDisplayOption, "labelOscTemperatureDisplayOption");
            labelOscTemperatureDisplayOption.Name = "labelOscTemperatureDisplayOption";
            // 
            // comboBoxOscTemperatureDisplayOption
            // 
            resources.ApplyResources(comboBoxOscTemperatureDisplayOption, "comboBoxOscTemperatureDisplayOption");
            comboBoxOscTemperatureDisplayOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxOscTemperatureDisplayOption.FormattingEnabled = true;
            comboBoxOscTemperatureDisplayOption.Items.AddRange(new object[] {
            resources.GetString("comboBoxOscTemperatureDisplayOption.Items"),
            resources.GetString("comboBoxOscTemperatureDisplayOption.Items1"),
            resources.GetString("comboBoxOscTemperatureDisplayOption.Items2")});
            comboBoxOscTemperatureDisplayOption.Name = "comboBoxOscTemperatureDisplayOption";
            comboBoxOscTemperatureDisplayOption.SelectionChangeCommitted += new System.EventHandler(comboBoxOscTemperatureDisplayOption_SelectionChangeCommitted);
            // 
            // labelOscTemperatureLegendVisible
            // 
            resources.ApplyResources(labelOscTemperatureLegendVisible, "labelOscTemperatureLegendVisible");
            labelOscTemperatureLegendVisible.Name = "labelOscTemperatureLegendVisible";

            #endregion

            #region groupBoxOscInjectorsSettings

            //
            // groupBoxOscInjectorsSettings
            //
            groupBoxOscInjectorsSettings.Controls.Add(tableLayoutPanelOscInjectorsSettings);
            resources.ApplyResources(groupBoxOscInjectorsSettings, "groupBoxOscInjectorsSettings");
            groupBoxOscInjectorsSettings.Name = "groupBoxOscInjectorsSettings";
            groupBoxOscInjectorsSettings.TabStop = false;

            #region Layout

            //
            // tableLayoutPanelOscInjectorsSettings
            //
            resources.ApplyResources(tableLayoutPanelOscInjectorsSettings, "tableLayoutPanelOscInjectorsSettings");
            tableLayoutPanelOscInjectorsSettings.Controls.Add(labelOscInjectorsMinMax, 0, 0);
            tableLayoutPanelOscInjectorsSettings.Controls.Add(labelOscInjectorsGridVisible, 0, 1);
            tableLayoutPanelOscInjectorsSettings.Controls.Add(checkBoxOscInjectorsLegendVisible, 1, 2);
            tableLayoutPanelOscInjectorsSettings.Controls.Add(labelOscInjectorsLegendVisible, 0, 2);
            tableLayoutPanelOscInjectorsSettings.Controls.Add(checkBoxOscInjectorsMinMax, 1, 0);
            tableLayoutPanelOscInjectorsSettings.Controls.Add(checkBoxOscInjectorsGridVisible, 1, 1);
            tableLayoutPanelOscInjectorsSettings.Controls.Add(buttonOscInjectorsSelectInjectors, 0, 3);
            tableLayoutPanelOscInjectorsSettings.Name = "tableLayoutPanelOscInjectorsSettings";
            #endregion

            // 
            // labelOscInjectorsMinMax
            //
            resources.ApplyResources(labelOscInjectorsMinMax, "labelOscInjectorsMinMax");
            labelOscInjectorsMinMax.Name = "labelOscInjectorsMinMax";
            // 
            // labelOscInjectorsGridVisible
            //
            resources.ApplyResources(labelOscInjectorsGridVisible, "labelOscInjectorsGridVisible");
            labelOscInjectorsGridVisible.Name = "labelOscInjectorsGridVisible";

            // 
            // checkBoxOscInjectorsLegendVisible
            // 
            resources.ApplyResources(checkBoxOscInjectorsLegendVisible, "checkBoxOscInjectorsLegendVisible");
            checkBoxOscInjectorsLegendVisible.Checked = true;
            checkBoxOscInjectorsLegendVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxOscInjectorsLegendVisible.Name = "checkBoxOscInjectorsLegendVisible";
            checkBoxOscInjectorsLegendVisible.UseVisualStyleBackColor = true;
            // 
            // labelOscInjectorsLegendVisible
            // 
            resources.ApplyResources(labelOscInjectorsLegendVisible, "labelOscInjectorsLegendVisible");
            labelOscInjectorsLegendVisible.Name = "labelOscInjectorsLegendVisible";
            // 
            // checkBoxOscInjectorsMinMax
            //
            resources.ApplyResources(checkBoxOscInjectorsMinMax, "checkBoxOscInjectorsMinMax");
            checkBoxOscInjectorsMinMax.Checked = true;
            checkBoxOscInjectorsMinMax.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxOscInjectorsMinMax.Name = "checkBoxOscInjectorsMinMax";
            checkBoxOscInjectorsMinMax.UseVisualStyleBackColor = true;
            checkBoxOscInjectorsMinMax.CheckedChanged += new System.EventHandler(checkBoxOscInjectorsMinMax_CheckedChanged);
            // 
            // checkBoxOscInjectorsGridVisible
            //
            resources.ApplyResources(checkBoxOscInjectorsGridVisible, "checkBoxOscInjectorsGridVisible");
            checkBoxOscInjectorsGridVisible.Checked = true;
            checkBoxOscInjectorsGridVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxOscInjectorsGridVisible.Name = "checkBoxOscInjectorsGridVisible";
            checkBoxOscInjectorsGridVisible.UseVisualStyleBackColor = true;

            // 
            // buttonOscInjectorsSelectInjectors
            //
            tableLayoutPanelOscInjectorsSettings.SetColumnSpan(buttonOscInjectorsSelectInjectors, 2);
            resources.ApplyResources(buttonOscInjectorsSelectInjectors, "buttonOscInjectorsSelectInjectors");
            buttonOscInjectorsSelectInjectors.Name = "buttonOscInjectorsSelectInjectors";
            buttonOscInjectorsSelectInjectors.UseVisualStyleBackColor = true;
            buttonOscInjectorsSelectInjectors.Click += new System.EventHandler(this.buttonOscInjectorsSelectInjectors_Click);
            #endregion

            #region groupBoxOscMainSettings

            //
            // groupBoxOscMainSettings
            //
            groupBoxOscMainSettings.Controls.Add(tableLayoutPanelOscMainSettings);
            resources.ApplyResources(groupBoxOscMainSettings, "groupBoxOscMainSettings");
            groupBoxOscMainSettings.Name = "groupBoxOscMainSettings";
            groupBoxOscMainSettings.TabStop = false;

            #region Layout

            //
            // tableLayoutPanelOscMainSettings
            //
            resources.ApplyResources(tableLayoutPanelOscMainSettings, "tableLayoutPanelOscMainSettings");
            tableLayoutPanelOscMainSettings.Controls.Add(labelOscTimeBase, 0, 0);
            tableLayoutPanelOscMainSettings.Controls.Add(comboBoxOscTimeBase, 1, 0);
            tableLayoutPanelOscMainSettings.Name = "tableLayoutPanelOscMainSettings";
            #endregion

            // 
            // labelOscTimeBase
            //
            resources.ApplyResources(labelOscTimeBase, "labelOscTimeBase");
            labelOscTimeBase.Name = "labelOscTimeBase";
            // 
            // comboBoxOscTimeBase
            //
            resources.ApplyResources(comboBoxOscTimeBase, "comboBoxOscTimeBase");
            comboBoxOscTimeBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxOscTimeBase.FormattingEnabled = true;
            comboBoxOscTimeBase.Items.AddRange(new object[] {
            resources.GetString("comboBoxOscTimeBase.Items"),
            resources.GetString("comboBoxOscTimeBase.Items1"),
            resources.GetString("comboBoxOscTimeBase.Items2"),
            resources.GetString("comboBoxOscTimeBase.Items3"),
            resources.GetString("comboBoxOscTimeBase.Items4"),
            resources.GetString("comboBoxOscTimeBase.Items5"),
            resources.GetString("comboBoxOscTimeBase.Items6"),
            resources.GetString("comboBoxOscTimeBase.Items7"),
            resources.GetString("comboBoxOscTimeBase.Items8")});
            comboBoxOscTimeBase.Name = "comboBoxOscTimeBase";
            comboBoxOscTimeBase.SelectionChangeCommitted += new System.EventHandler(comboBoxOscTimeBase_SelectionChangeCommitted);
            // 
            // buttonOscilloscopesSettings
            // 
            resources.ApplyResources(buttonOscilloscopesSettings, "buttonOscilloscopesSettings");
            buttonOscilloscopesSettings.Name = "buttonOscilloscopesSettings";
            buttonOscilloscopesSettings.UseVisualStyleBackColor = true;
            buttonOscilloscopesSettings.Click += new System.EventHandler(buttonOscilloscopesSettings_Click);

            #endregion

            #region tableLayoutPanelMixtureEnrichment

            #region Layout

            //
            // tableLayoutPanelMixtureEnrichment
            //
            resources.ApplyResources(tableLayoutPanelMixtureEnrichment, "tableLayoutPanelMixtureEnrichment");
            tableLayoutPanelMixtureEnrichment.Controls.Add(tableLayoutPanelMixtureEnrichmentMainParameters, 0, 0);
            tableLayoutPanelMixtureEnrichment.Name = "tableLayoutPanelMixtureEnrichment";
            //
            // tableLayoutPanelMixtureEnrichmentMainParameters
            //
            resources.ApplyResources(tableLayoutPanelMixtureEnrichmentMainParameters, "tableLayoutPanelMixtureEnrichmentMainParameters");
            tableLayoutPanelMixtureEnrichmentMainParameters.Controls.Add(groupBoxMixtureEnrichmentType, 0, 0);
            tableLayoutPanelMixtureEnrichmentMainParameters.Controls.Add(groupBoxMixtureEnrichmentIdleGearTimeCorr, 1, 0);
            tableLayoutPanelMixtureEnrichmentMainParameters.Controls.Add(groupBoxRewriteValues, 2, 0);
            tableLayoutPanelMixtureEnrichmentMainParameters.Name = "tableLayoutPanelMixtureEnrichmentMainParameters";
            #endregion

            #region groupBoxMixtureEnrichmentType
            //
            // groupBoxMixtureEnrichmentType
            //
            groupBoxMixtureEnrichmentType.Controls.Add(comboBoxMixtureEnrichmentType);
            resources.ApplyResources(groupBoxMixtureEnrichmentType, "groupBoxMixtureEnrichmentType");
            groupBoxMixtureEnrichmentType.Name = "groupBoxMixtureEnrichmentType";
            groupBoxMixtureEnrichmentType.TabStop = false;

            //
            // comboBoxMixtureEnrichmentType
            //
            resources.ApplyResources(comboBoxMixtureEnrichmentType, "comboBoxMixtureEnrichmentType");
            comboBoxMixtureEnrichmentType.FormattingEnabled = true;
            comboBoxMixtureEnrichmentType.Items.AddRange(new object[] {
            resources.GetString("comboBoxMixtureEnrichmentType.Items"),
            resources.GetString("comboBoxMixtureEnrichmentType.Items1"),
            resources.GetString("comboBoxMixtureEnrichmentType.Items2"),
            resources.GetString("comboBoxMixtureEnrichmentType.Items3"),
            resources.GetString("comboBoxMixtureEnrichmentType.Items4")});
            comboBoxMixtureEnrichmentType.Name = "comboBoxMixtureEnrichmentType";
            comboBoxMixtureEnrichmentType.SelectionChangeCommitted += new System.EventHandler(comboBoxMixtureEnrichmentType_SelectionChangeCommitted);
            #endregion

            #region groupBoxMixtureEnrichmentIdleGearTimeCorr
            //
            // groupBoxMixtureEnrichmentIdleGearTimeCorr
            //
            groupBoxMixtureEnrichmentIdleGearTimeCorr.Controls.Add(spinEditMixtureEnrichmentIdleGearTimeCorr);
            resources.ApplyResources(groupBoxMixtureEnrichmentIdleGearTimeCorr, "groupBoxMixtureEnrichmentIdleGearTimeCorr");
            groupBoxMixtureEnrichmentIdleGearTimeCorr.Name = "groupBoxMixtureEnrichmentIdleGearTimeCorr";
            groupBoxMixtureEnrichmentIdleGearTimeCorr.TabStop = false;
            // 
            // spinEditMixtureEnrichmentIdleGearTimeCorr
            // 
            resources.ApplyResources(spinEditMixtureEnrichmentIdleGearTimeCorr, "spinEditMixtureEnrichmentIdleGearTimeCorr");
            spinEditMixtureEnrichmentIdleGearTimeCorr.Name = "spinEditMixtureEnrichmentIdleGearTimeCorr";
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.Appearance.BackColor = (System.Drawing.Color)(resources.GetObject("spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.Appearance.BackColor"));
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.Appearance.Options.UseBackColor = true;
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.Appearance.Options.UseTextOptions = true;
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			                    new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.Mask.EditMask = resources.GetString("spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.Mask.EditMask");
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.Mask.UseMaskAsDisplayFormat")));
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.MaxValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            spinEditMixtureEnrichmentIdleGearTimeCorr.Properties.ValidateOnEnterKey = true;
            spinEditMixtureEnrichmentIdleGearTimeCorr.Validated += new System.EventHandler(this.spinEditMixtureEnrichmentIdleGearTimeCorr_Validated);
            #endregion

            #region groupBoxRewriteValues
            //
            // groupBoxRewriteValues
            //
            groupBoxRewriteValues.Controls.Add(checkBoxRewriteValues);
            resources.ApplyResources(groupBoxRewriteValues, "groupBoxRewriteValues");
            groupBoxRewriteValues.Name = "groupBoxRewriteValues";
            groupBoxRewriteValues.TabStop = false;
            //
            // checkBoxRewriteValues
            //
            resources.ApplyResources(checkBoxRewriteValues, "checkBoxRewriteValues");
            checkBoxRewriteValues.Checked = true;
            checkBoxRewriteValues.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxRewriteValues.Name = "checkBoxRewriteValues";
            checkBoxRewriteValues.UseVisualStyleBackColor = true;
            checkBoxRewriteValues.CheckedChanged += new System.EventHandler(checkBoxRewriteValues_CheckedChanged);
            #endregion
            #endregion


            // 
            // gaugeControl5
            // 
            gaugeControl5.BackColor = System.Drawing.Color.Transparent;
            gaugeControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(gaugeControl5, "gaugeControl5");
            gaugeControl5.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.linearGauge1});
            gaugeControl5.Name = "gaugeControl5";
            // 
            // linearGauge1
            // 
            linearGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent4});
            linearGauge1.Bounds = new System.Drawing.Rectangle(6, 6, 166, 68);
            linearGauge1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent27,
            this.linearScaleStateIndicatorComponent28,
            this.linearScaleStateIndicatorComponent29,
            this.linearScaleStateIndicatorComponent30,
            this.linearScaleStateIndicatorComponent31,
            this.linearScaleStateIndicatorComponent32,
            this.linearScaleStateIndicatorComponent33,
            this.linearScaleStateIndicatorComponent34,
            this.linearScaleStateIndicatorComponent35,
            this.linearScaleStateIndicatorComponent36,
            this.linearScaleStateIndicatorComponent37,
            this.linearScaleStateIndicatorComponent38,
            this.linearScaleStateIndicatorComponent39,
            this.linearScaleStateIndicatorComponent40,
            this.linearScaleStateIndicatorComponent41,
            this.linearScaleStateIndicatorComponent42,
            this.linearScaleStateIndicatorComponent43,
            this.linearScaleStateIndicatorComponent44,
            this.linearScaleStateIndicatorComponent45,
            this.linearScaleStateIndicatorComponent46});
            linearGauge1.Name = "linearGauge1";
            linearGauge1.Orientation = DevExpress.XtraGauges.Core.Model.ScaleOrientation.Vertical;
            linearGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent2});
            // 
            // linearScaleBackgroundLayerComponent4
            // 
            linearScaleBackgroundLayerComponent4.LinearScale = this.linearScaleComponent2;
            linearScaleBackgroundLayerComponent4.Name = "bg1";
            linearScaleBackgroundLayerComponent4.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.1F);
            linearScaleBackgroundLayerComponent4.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.9F);
            linearScaleBackgroundLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.TwoColorCross;
            linearScaleBackgroundLayerComponent4.ZOrder = 1000;
            // 
            // linearScaleComponent2
            // 
            this.linearScaleComponent2.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 225F);
            this.linearScaleComponent2.MajorTickCount = 2;
            this.linearScaleComponent2.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent2.MajorTickmark.ShapeOffset = -20F;
            this.linearScaleComponent2.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Dash;
            this.linearScaleComponent2.MajorTickmark.ShowText = false;
            this.linearScaleComponent2.MajorTickmark.ShowTick = false;
            this.linearScaleComponent2.MajorTickmark.TextOffset = -32F;
            this.linearScaleComponent2.MaxValue = 100F;
            this.linearScaleComponent2.MinorTickCount = 0;
            this.linearScaleComponent2.MinorTickmark.ShapeOffset = -14F;
            this.linearScaleComponent2.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Line;
            this.linearScaleComponent2.MinorTickmark.ShowTick = false;
            this.linearScaleComponent2.Name = "scale1";
            this.linearScaleComponent2.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 25F);
            this.linearScaleComponent2.Value = 100F;
            // 
            // linearScaleStateIndicatorComponent27
            // 
            this.linearScaleStateIndicatorComponent27.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 230F);
            this.linearScaleStateIndicatorComponent27.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent27.Name = "Indicator0";
            this.linearScaleStateIndicatorComponent27.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState9.IntervalLength = 100F;
            indicatorState9.Name = "Colored";
            indicatorState9.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar2;
            indicatorState9.StartValue = 0.01F;
            indicatorState10.IntervalLength = 90F;
            indicatorState10.Name = "Empty";
            indicatorState10.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent27.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState9,
            indicatorState10});
            this.linearScaleStateIndicatorComponent27.ZOrder = 100;

            // 
            // linearScaleStateIndicatorComponent28
            // 
            this.linearScaleStateIndicatorComponent28.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 219F);
            this.linearScaleStateIndicatorComponent28.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent28.Name = "Indicator1";
            this.linearScaleStateIndicatorComponent28.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState11.IntervalLength = 95F;
            indicatorState11.Name = "Colored";
            indicatorState11.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar2;
            indicatorState11.StartValue = 5F;
            indicatorState12.IntervalLength = 90F;
            indicatorState12.Name = "Empty";
            indicatorState12.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent28.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState11,
            indicatorState12});
            this.linearScaleStateIndicatorComponent28.ZOrder = 99;
            // 
            // linearScaleStateIndicatorComponent29
            // 
            this.linearScaleStateIndicatorComponent29.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 208F);
            this.linearScaleStateIndicatorComponent29.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent29.Name = "Indicator2";
            this.linearScaleStateIndicatorComponent29.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState13.IntervalLength = 90F;
            indicatorState13.Name = "Colored";
            indicatorState13.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar2;
            indicatorState13.StartValue = 10F;
            indicatorState14.IntervalLength = 20F;
            indicatorState14.Name = "Empty";
            indicatorState14.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent29.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState13,
            indicatorState14});
            this.linearScaleStateIndicatorComponent29.ZOrder = 98;
            // 
            // linearScaleStateIndicatorComponent30
            // 
            this.linearScaleStateIndicatorComponent30.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 197F);
            this.linearScaleStateIndicatorComponent30.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent30.Name = "Indicator3";
            this.linearScaleStateIndicatorComponent30.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState15.IntervalLength = 85F;
            indicatorState15.Name = "Colored";
            indicatorState15.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar2;
            indicatorState15.StartValue = 15F;
            indicatorState16.IntervalLength = 90F;
            indicatorState16.Name = "Empty";
            indicatorState16.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent30.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState15,
            indicatorState16});
            this.linearScaleStateIndicatorComponent30.ZOrder = 97;
            // 
            // linearScaleStateIndicatorComponent31
            // 
            this.linearScaleStateIndicatorComponent31.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 186F);
            this.linearScaleStateIndicatorComponent31.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent31.Name = "Indicator4";
            this.linearScaleStateIndicatorComponent31.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState17.IntervalLength = 80F;
            indicatorState17.Name = "Colored";
            indicatorState17.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar2;
            indicatorState17.StartValue = 20F;
            indicatorState18.IntervalLength = 40F;
            indicatorState18.Name = "Empty";
            indicatorState18.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent31.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState17,
            indicatorState18});
            this.linearScaleStateIndicatorComponent31.ZOrder = 96;
            // 
            // linearScaleStateIndicatorComponent32
            // 
            this.linearScaleStateIndicatorComponent32.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 175F);
            this.linearScaleStateIndicatorComponent32.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent32.Name = "Indicator5";
            this.linearScaleStateIndicatorComponent32.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState19.IntervalLength = 75F;
            indicatorState19.Name = "Colored";
            indicatorState19.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar4;
            indicatorState19.StartValue = 25F;
            indicatorState20.IntervalLength = 50F;
            indicatorState20.Name = "Empty";
            indicatorState20.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent32.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState19,
            indicatorState20});
            this.linearScaleStateIndicatorComponent32.ZOrder = 95;
            // 
            // linearScaleStateIndicatorComponent33
            // 
            this.linearScaleStateIndicatorComponent33.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 164F);
            this.linearScaleStateIndicatorComponent33.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent33.Name = "Indicator6";
            this.linearScaleStateIndicatorComponent33.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState21.IntervalLength = 70F;
            indicatorState21.Name = "Colored";
            indicatorState21.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar4;
            indicatorState21.StartValue = 30F;
            indicatorState22.IntervalLength = 60F;
            indicatorState22.Name = "Empty";
            indicatorState22.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent33.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState21,
            indicatorState22});
            this.linearScaleStateIndicatorComponent33.ZOrder = 94;
            // 
            // linearScaleStateIndicatorComponent34
            // 
            this.linearScaleStateIndicatorComponent34.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 153F);
            this.linearScaleStateIndicatorComponent34.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent34.Name = "Indicator7";
            this.linearScaleStateIndicatorComponent34.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState23.IntervalLength = 65F;
            indicatorState23.Name = "Colored";
            indicatorState23.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar4;
            indicatorState23.StartValue = 35F;
            indicatorState24.IntervalLength = 70F;
            indicatorState24.Name = "Empty";
            indicatorState24.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent34.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState23,
            indicatorState24});
            this.linearScaleStateIndicatorComponent34.ZOrder = 93;
            // 
            // linearScaleStateIndicatorComponent35
            // 
            this.linearScaleStateIndicatorComponent35.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 142F);
            this.linearScaleStateIndicatorComponent35.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent35.Name = "Indicator8";
            this.linearScaleStateIndicatorComponent35.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState25.IntervalLength = 60F;
            indicatorState25.Name = "Colored";
            indicatorState25.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar4;
            indicatorState25.StartValue = 40F;
            indicatorState26.IntervalLength = 80F;
            indicatorState26.Name = "Empty";
            indicatorState26.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent35.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState25,
            indicatorState26});
            this.linearScaleStateIndicatorComponent35.ZOrder = 92;
            // 
            // linearScaleStateIndicatorComponent36
            // 
            this.linearScaleStateIndicatorComponent36.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 131F);
            this.linearScaleStateIndicatorComponent36.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent36.Name = "Indicator9";
            this.linearScaleStateIndicatorComponent36.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState27.IntervalLength = 55F;
            indicatorState27.Name = "Colored";
            indicatorState27.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar4;
            indicatorState27.StartValue = 45F;
            indicatorState28.IntervalLength = 90F;
            indicatorState28.Name = "Empty";
            indicatorState28.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent36.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState27,
            indicatorState28});
            this.linearScaleStateIndicatorComponent36.ZOrder = 91;
            // 
            // linearScaleStateIndicatorComponent37
            // 
            this.linearScaleStateIndicatorComponent37.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 120F);
            this.linearScaleStateIndicatorComponent37.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent37.Name = "Indicator10";
            this.linearScaleStateIndicatorComponent37.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState29.IntervalLength = 50F;
            indicatorState29.Name = "Colored";
            indicatorState29.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar4;
            indicatorState29.StartValue = 50F;
            indicatorState30.IntervalLength = 90F;
            indicatorState30.Name = "Empty";
            indicatorState30.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent37.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState29,
            indicatorState30});
            this.linearScaleStateIndicatorComponent37.ZOrder = 91;
            // 
            // linearScaleStateIndicatorComponent38
            // 
            this.linearScaleStateIndicatorComponent38.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 109F);
            this.linearScaleStateIndicatorComponent38.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent38.Name = "Indicator11";
            this.linearScaleStateIndicatorComponent38.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState31.IntervalLength = 45F;
            indicatorState31.Name = "Colored";
            indicatorState31.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar4;
            indicatorState31.StartValue = 55F;
            indicatorState32.IntervalLength = 90F;
            indicatorState32.Name = "Empty";
            indicatorState32.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent38.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState31,
            indicatorState32});
            this.linearScaleStateIndicatorComponent38.ZOrder = 91;
            // 
            // linearScaleStateIndicatorComponent39
            // 
            this.linearScaleStateIndicatorComponent39.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 98F);
            this.linearScaleStateIndicatorComponent39.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent39.Name = "Indicator12";
            this.linearScaleStateIndicatorComponent39.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState33.IntervalLength = 40F;
            indicatorState33.Name = "Colored";
            indicatorState33.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar4;
            indicatorState33.StartValue = 60F;
            indicatorState34.IntervalLength = 90F;
            indicatorState34.Name = "Empty";
            indicatorState34.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent39.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState33,
            indicatorState34});
            this.linearScaleStateIndicatorComponent39.ZOrder = 91;
            // 
            // linearScaleStateIndicatorComponent40
            // 
            this.linearScaleStateIndicatorComponent40.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 87F);
            this.linearScaleStateIndicatorComponent40.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent40.Name = "Indicator13";
            this.linearScaleStateIndicatorComponent40.Size = new System.Drawing.SizeF(58.5702F, 8F);
            indicatorState35.IntervalLength = 35F;
            indicatorState35.Name = "Colored";
            indicatorState35.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerBar4;
            indicatorState35.StartValue = 65F;
            indicatorState36.IntervalLength = 90F;
            indicatorState36.Name = "Empty";
            indicatorState36.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;
            this.linearScaleStateIndicatorComponent40.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState35,
            indicatorState36});
            this.linearScaleStateIndicatorComponent40.ZOrder = 91;
            // 
            // linearScaleStateIndicatorComponent41
            // 
            this.linearScaleStateIndicatorComponent41.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 76F);
        }
    }
}
