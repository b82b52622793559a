using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using GalviVia;
using DevExpress.XtraCharts;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Resources;

using System.Security.Cryptography;

namespace GalviVia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Decimal arrays ending in 65536 mean one decimal place, so back-to-petrol pressure spans
        /// 0.3–2.5 in 0.1 steps.
        /// </summary>
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();

            // 
            // spinEditMinRPMVal
            // 
            resources.ApplyResources(this.spinEditMinRPMVal, "spinEditMinRPMVal");
            this.spinEditMinRPMVal.Name = "spinEditMinRPMVal";
            this.spinEditMinRPMVal.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditMinRPMVal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinEditMinRPMVal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMinRPMVal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditMinRPMVal.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditMinRPMVal.Properties.IsFloatValue = false;
            this.spinEditMinRPMVal.Properties.Mask.EditMask = resources.GetString("spinEditMinRPMVal.Properties.Mask.EditMask");
            this.spinEditMinRPMVal.Properties.MaxValue = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.spinEditMinRPMVal.Properties.MinValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditMinRPMVal.Properties.ValidateOnEnterKey = true;
            this.spinEditMinRPMVal.Validated += new System.EventHandler(this.spinEditMinRPMVal_Validated);

            // 
            // spinEditMaxRPMVal
            // 
            resources.ApplyResources(this.spinEditMaxRPMVal, "spinEditMaxRPMVal");
            this.spinEditMaxRPMVal.Name = "spinEditMaxRPMVal";
            this.spinEditMaxRPMVal.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditMaxRPMVal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinEditMaxRPMVal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaxRPMVal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditMaxRPMVal.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditMaxRPMVal.Properties.IsFloatValue = false;
            this.spinEditMaxRPMVal.Properties.Mask.EditMask = resources.GetString("spinEditMaxRPMVal.Properties.Mask.EditMask");
            this.spinEditMaxRPMVal.Properties.MaxValue = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            this.spinEditMaxRPMVal.Properties.MinValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditMaxRPMVal.Properties.ValidateOnEnterKey = true;
            this.spinEditMaxRPMVal.Validated += new System.EventHandler(this.spinEditMaxRPMVal_Validated);

            // 
            // spinEditSwitchBackToPetrolDelay
            // 
            resources.ApplyResources(this.spinEditSwitchBackToPetrolDelay, "spinEditSwitchBackToPetrolDelay");
            this.spinEditSwitchBackToPetrolDelay.Name = "spinEditSwitchBackToPetrolDelay";
            this.spinEditSwitchBackToPetrolDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditSwitchBackToPetrolDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinEditSwitchBackToPetrolDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSwitchBackToPetrolDelay.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditSwitchBackToPetrolDelay.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditSwitchBackToPetrolDelay.Properties.IsFloatValue = false;
            this.spinEditSwitchBackToPetrolDelay.Properties.Mask.EditMask = resources.GetString("spinEditSwitchBackToPetrolDelay.Properties.Mask.EditMask");
            this.spinEditSwitchBackToPetrolDelay.Properties.MaxValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.spinEditSwitchBackToPetrolDelay.Properties.ValidateOnEnterKey = true;
            this.spinEditSwitchBackToPetrolDelay.Validated += new System.EventHandler(this.spinEditSwitchBackToPetrolDelay_Validated);

            // 
            // spinEditSwitchBackToPetrolPress
            // 
            resources.ApplyResources(this.spinEditSwitchBackToPetrolPress, "spinEditSwitchBackToPetrolPress");
            this.spinEditSwitchBackToPetrolPress.Name = "spinEditSwitchBackToPetrolPress";
            this.spinEditSwitchBackToPetrolPress.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditSwitchBackToPetrolPress.Properties.Appearance.BackColor")));
            this.spinEditSwitchBackToPetrolPress.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditSwitchBackToPetrolPress.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditSwitchBackToPetrolPress.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinEditSwitchBackToPetrolPress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSwitchBackToPetrolPress.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEditSwitchBackToPetrolPress.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditSwitchBackToPetrolPress.Properties.Mask.EditMask = resources.GetString("spinEditSwitchBackToPetrolPress.Properties.Mask.EditMask");
            this.spinEditSwitchBackToPetrolPress.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditSwitchBackToPetrolPress.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditSwitchBackToPetrolPress.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.spinEditSwitchBackToPetrolPress.Properties.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.spinEditSwitchBackToPetrolPress.Properties.ValidateOnEnterKey = true;
            this.spinEditSwitchBackToPetrolPress.Validated += new System.EventHandler(this.spinEditSwitchBackToPetrolPress_Validated);



            // 
            // tableLayoutPanelOBDcorrectionMap
            // 
            resources.ApplyResources(this.tableLayoutPanelOBDcorrectionMap, "tableLayoutPanelOBDcorrectionMap");
            this.tableLayoutPanelOBDcorrectionMap.Controls.Add(this.tableLayoutPanelOBDcorrectionMapChart, 0, 1);
            this.tableLayoutPanelOBDcorrectionMap.Name = "tableLayoutPanelOBDcorrectionMap";
            // 
            // tableLayoutPanelOBDcorrectionMapChart
            // 
            resources.ApplyResources(this.tableLayoutPanelOBDcorrectionMapChart, "tableLayoutPanelOBDcorrectionMapChart");
            this.tableLayoutPanelOBDcorrectionMapChart.Controls.Add(this.tableLayoutPanelOBDcorrectionMapButtons, 0, 3);
            this.tableLayoutPanelOBDcorrectionMapChart.Controls.Add(this.panelOBDcorrectionMapChart, 0, 0);
            this.tableLayoutPanelOBDcorrectionMapChart.Controls.Add(this.dataGridViewOBDCorrection, 0, 2);
            this.tableLayoutPanelOBDcorrectionMapChart.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanelOBDcorrectionMapChart.Name = "tableLayoutPanelOBDcorrectionMapChart";
            // 
            // tableLayoutPanelOBDcorrectionMapButtons
            // 
            resources.ApplyResources(this.tableLayoutPanelOBDcorrectionMapButtons, "tableLayoutPanelOBDcorrectionMapButtons");
            this.tableLayoutPanelOBDcorrectionMapButtons.Controls.Add(this.buttonOBDcorrStart, 5, 0);
            this.tableLayoutPanelOBDcorrectionMapButtons.Name = "tableLayoutPanelOBDcorrectionMapButtons";
            // 
            // buttonOBDcorrStart
            // 
            resources.ApplyResources(this.buttonOBDcorrStart, "buttonOBDcorrStart");
            this.buttonOBDcorrStart.Name = "buttonOBDcorrStart";
            this.buttonOBDcorrStart.UseVisualStyleBackColor = true;
            this.buttonOBDcorrStart.Click += new System.EventHandler(this.buttonOBDcorrStart_Click);
            // 
            // panelOBDcorrectionMapChart
            // 
            resources.ApplyResources(this.panelOBDcorrectionMapChart, "panelOBDcorrectionMapChart");
            this.panelOBDcorrectionMapChart.Name = "panelOBDcorrectionMapChart";
            this.panelOBDcorrectionMapChart.Paint += new System.Windows.Forms.PaintEventHandler(this.panelOBDcorrectionMapChart_Paint);
            // 
            // dataGridViewOBDCorrection
            // 
            this.dataGridViewOBDCorrection.AllowUserToAddRows = false;
            this.dataGridViewOBDCorrection.AllowUserToDeleteRows = false;
            this.dataGridViewOBDCorrection.AllowUserToResizeColumns = false;
            this.dataGridViewOBDCorrection.AllowUserToResizeRows = false;
            this.dataGridViewOBDCorrection.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewOBDCorrection.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewOBDCorrection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewOBDCorrection.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dataGridViewOBDCorrection, "dataGridViewOBDCorrection");
            this.dataGridViewOBDCorrection.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewOBDCorrection.Name = "dataGridViewOBDCorrection";
            this.dataGridViewOBDCorrection.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewOBDCorrection.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewOBDCorrection.RowHeadersVisible = false;
            this.dataGridViewOBDCorrection.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewOBDCorrection.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewStandardMap_CellPainting);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.labelOBDcorrectionMapMediumLoad, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelOBDcorrectionMapMaxLoad, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelOBDcorrectionMapHighLoad, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelOBDcorrectionMapLowLoad, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // labelOBDcorrectionMapMediumLoad
            // 
            resources.ApplyResources(this.labelOBDcorrectionMapMediumLoad, "labelOBDcorrectionMapMediumLoad");
            this.labelOBDcorrectionMapMediumLoad.Name = "labelOBDcorrectionMapMediumLoad";
            // 
            // labelOBDcorrectionMapMaxLoad
            // 
            resources.ApplyResources(this.labelOBDcorrectionMapMaxLoad, "labelOBDcorrectionMapMaxLoad");
            this.labelOBDcorrectionMapMaxLoad.Name = "labelOBDcorrectionMapMaxLoad";
            // 
            // labelOBDcorrectionMapHighLoad
            // 
            resources.ApplyResources(this.labelOBDcorrectionMapHighLoad, "labelOBDcorrectionMapHighLoad");
            this.labelOBDcorrectionMapHighLoad.Name = "labelOBDcorrectionMapHighLoad";
            // 
            // labelOBDcorrectionMapLowLoad
            // 
            resources.ApplyResources(this.labelOBDcorrectionMapLowLoad, "labelOBDcorrectionMapLowLoad");
            this.labelOBDcorrectionMapLowLoad.Name = "labelOBDcorrectionMapLowLoad";


            //
            // linearScaleLevelComponent1
            // 
            ((DevExpress.XtraGauges.Core.Model.LinearScaleLevel)(this.linearScaleLevelComponent1)).LinearScale = this.linearScaleComponent1;
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)(this.linearScaleLevelComponent1)).Name = "scale0";
            ((DevExpress.XtraGauges.Core.Model.LinearScaleLevel)(this.linearScaleLevelComponent1)).ShapeType = DevExpress.XtraGauges.Core.Model.LevelShapeSetType.Style10;
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)(this.linearScaleLevelComponent1)).ZOrder = -50;
            // 
            // linearScaleBackgroundLayerComponent1
            // 
            ((DevExpress.XtraGauges.Core.Model.LinearScaleBackgroundLayer)(this.linearScaleBackgroundLayerComponent1)).LinearScale = this.linearScaleComponent1;
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)(this.linearScaleBackgroundLayerComponent1)).Name = "bg1";
            ((DevExpress.XtraGauges.Core.Model.LinearScaleBackgroundLayer)(this.linearScaleBackgroundLayerComponent1)).ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.08F);
            ((DevExpress.XtraGauges.Core.Model.LinearScaleBackgroundLayer)(this.linearScaleBackgroundLayerComponent1)).ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.92F);
            ((DevExpress.XtraGauges.Core.Model.LinearScaleBackgroundLayer)(this.linearScaleBackgroundLayerComponent1)).ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.Linear_Style10;
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)(this.linearScaleBackgroundLayerComponent1)).ZOrder = 1000;




            //
            // tableLayoutPanelMainForm
            // 
            resources.ApplyResources(this.tableLayoutPanelMainForm, "tableLayoutPanelMainForm");
            this.tableLayoutPanelMainForm.Controls.Add(this.panelDown, 0, 1);
            this.tableLayoutPanelMainForm.Controls.Add(this.panelRight, 1, 0);
            this.tableLayoutPanelMainForm.Controls.Add(this.tabControl, 0, 0);
            this.tableLayoutPanelMainForm.Name = "tableLayoutPanelMainForm";
            //
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = tabPageParameters;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPageParameters, this.tabPageAutoadaptaion, this.tabPageMixtureEnrichment, this.tabPageOscilloscopes, this.tabPageDiagnostics, this.tabPageAdvanced, this.tabPageVacuumMapping, this.tabPageSimpleMap, this.tabPageStandardMap, this.tabPageAdvancedMap, this.tabPageTest, this.tabPageOBDcorrection, this.xtraTabPageDriverCPUMapping });
            // 
            // tabPageParameters
            // 
            this.tabPageParameters.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabPageParameters.Appearance.PageClient.BackColor")));
            this.tabPageParameters.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageParameters.Controls.Add(this.tableLayoutPanelParameters);
            this.tabPageParameters.Image = ((System.Drawing.Image)(resources.GetObject("tabPageParameters.Image")));
            this.tabPageParameters.Name = "tabPageParameters";
            resources.ApplyResources(this.tabPageParameters, "tabPageParameters");
            // 
            // tabPageAutoadaptaion
            // 
            this.tabPageAutoadaptaion.Controls.Add(this.tableLayoutPanelAutoadaptation);
            this.tabPageAutoadaptaion.Name = "tabPageAutoadaptaion";
            resources.ApplyResources(this.tabPageAutoadaptaion, "tabPageAutoadaptaion");
            this.tabPageMixtureEnrichment.Controls.Add(this.tableLayoutPanelMixtureEnrichment);
            this.tabPageMixtureEnrichment.Name = "tabPageMixtureEnrichment";
            resources.ApplyResources(this.tabPageMixtureEnrichment, "tabPageMixtureEnrichment");
            // 
            // tabPageOscilloscopes
            // 
            this.tabPageOscilloscopes.Controls.Add(this.tableLayoutPanelOscilloscopes);
            this.tabPageOscilloscopes.Controls.Add(this.panelOscilloscopesSettings);
            this.tabPageOscilloscopes.Name = "tabPageOscilloscopes";
            resources.ApplyResources(this.tabPageOscilloscopes, "tabPageOscilloscopes");
            // 
            // tabPageDiagnostics
            // 
            this.tabPageDiagnostics.Controls.Add(this.tableLayoutPanelDiagnostics);
            this.tabPageDiagnostics.Name = "tabPageDiagnostics";
            resources.ApplyResources(this.tabPageDiagnostics, "tabPageDiagnostics");
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.panelAdvanced);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            resources.ApplyResources(this.tabPageAdvanced, "tabPageAdvanced");
            // 
            // tabPageVacuumMapping
            // 
            this.tabPageVacuumMapping.Controls.Add(this.tableLayoutPanelVacuumMap);
            this.tabPageVacuumMapping.Name = "tabPageVacuumMapping";
            resources.ApplyResources(this.tabPageVacuumMapping, "tabPageVacuumMapping");
            // 
            // tabPageSimpleMap
            // 
            this.tabPageSimpleMap.Controls.Add(this.tableLayoutPanelSimpleMap);
            this.tabPageSimpleMap.Name = "tabPageSimpleMap";
            resources.ApplyResources(this.tabPageSimpleMap, "tabPageSimpleMap");
            this.tabPageStandardMap.Controls.Add(this.tableLayoutPanelStandardMap);
            this.tabPageStandardMap.Name = "tabPageStandardMap";
            resources.ApplyResources(this.tabPageStandardMap, "tabPageStandardMap");
            this.tabPageAdvancedMap.Controls.Add(this.tableLayoutPanelAdvancedMap);
            this.tabPageAdvancedMap.Name = "tabPageAdvancedMap";
            resources.ApplyResources(this.tabPageAdvancedMap, "tabPageAdvancedMap");

            // 
            // tabPageTest
            // 
            this.tabPageTest.Appearance.Header.Options.UseFont = true;
            this.tabPageTest.Controls.Add(this.button1);
            this.tabPageTest.Controls.Add(this.spinEditLimitHigh);
            this.tabPageTest.Controls.Add(this.spinEditLimitLow);
            this.tabPageTest.Controls.Add(this.label6);
            this.tabPageTest.Controls.Add(this.label4);
            this.tabPageTest.Controls.Add(this.labelControlRPMSignal);
            this.tabPageTest.Controls.Add(this.spinEditRPMSignal);
            this.tabPageTest.Controls.Add(this.spinEditKorektaInjTime);
            this.tabPageTest.Controls.Add(this.checkBoxJumpCorrect);
            this.tabPageTest.Controls.Add(this.checkBoxFlagsInstalSport);
            this.tabPageTest.Controls.Add(this.gaugeControlPressure2);
            this.tabPageTest.Controls.Add(this.gaugeControlRPM2);
            this.tabPageTest.Controls.Add(this.groupBoxReadWriteToEepromCell);
            this.tabPageTest.Name = "tabPageTest";
            this.tabPageTest.PageVisible = false;
            resources.ApplyResources(this.tabPageTest, "tabPageTest");
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // spinEditLimitHigh
            // 
            resources.ApplyResources(this.spinEditLimitHigh, "spinEditLimitHigh");
            this.spinEditLimitHigh.Name = "spinEditLimitHigh";
            this.spinEditLimitHigh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLimitHigh.Properties.IsFloatValue = false;
            this.spinEditLimitHigh.Properties.Mask.EditMask = resources.GetString("spinEditLimitHigh.Properties.Mask.EditMask");
            this.spinEditLimitHigh.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditLimitHigh.Properties.MinValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinEditLimitHigh.Properties.ValidateOnEnterKey = true;
            // 
            // spinEditLimitLow
            // 
            resources.ApplyResources(this.spinEditLimitLow, "spinEditLimitLow");
            this.spinEditLimitLow.Name = "spinEditLimitLow";
            this.spinEditLimitLow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLimitLow.Properties.IsFloatValue = false;
            this.spinEditLimitLow.Properties.Mask.EditMask = resources.GetString("spinEditLimitLow.Properties.Mask.EditMask");
            this.spinEditLimitLow.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditLimitLow.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditLimitLow.Properties.ValidateOnEnterKey = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelControlRPMSignal
            // 
            resources.ApplyResources(this.labelControlRPMSignal, "labelControlRPMSignal");
            this.labelControlRPMSignal.Name = "labelControlRPMSignal";
            // 
            // spinEditRPMSignal
            // 
            resources.ApplyResources(this.spinEditRPMSignal, "spinEditRPMSignal");
            this.spinEditRPMSignal.Name = "spinEditRPMSignal";
            this.spinEditRPMSignal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditRPMSignal.Properties.IsFloatValue = false;
            this.spinEditRPMSignal.Properties.Mask.EditMask = resources.GetString("spinEditRPMSignal.Properties.Mask.EditMask");
            this.spinEditRPMSignal.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditRPMSignal.Properties.ValidateOnEnterKey = true;


            // 
            // tabPageOBDcorrection
            // 
            this.tabPageOBDcorrection.Controls.Add(this.tableLayoutPanelOBDcorrectionMap);
            this.tabPageOBDcorrection.Name = "tabPageOBDcorrection";
            resources.ApplyResources(this.tabPageOBDcorrection, "tabPageOBDcorrection");
            // 
            // xtraTabPageDriverCPUMapping
            // 
            this.xtraTabPageDriverCPUMapping.Controls.Add(this.tableLayoutPanelDriverCPUMapping);
            this.xtraTabPageDriverCPUMapping.Name = "xtraTabPageDriverCPUMapping";
            this.xtraTabPageDriverCPUMapping.PageVisible = false;
            resources.ApplyResources(this.xtraTabPageDriverCPUMapping, "xtraTabPageDriverCPUMapping");
            // 
            // tableLayoutPanelDriverCPUMapping
            // 
            resources.ApplyResources(this.tableLayoutPanelDriverCPUMapping, "tableLayoutPanelDriverCPUMapping");
            this.tableLayoutPanelDriverCPUMapping.Controls.Add(this.buttonDriverCPUMappingStart, 0, 1);
            this.tableLayoutPanelDriverCPUMapping.Controls.Add(this.checkBoxDriverCPUMappingEnabled, 1, 1);
            this.tableLayoutPanelDriverCPUMapping.Controls.Add(this.pictureBoxDriverCPUMapping, 0, 0);
            this.tableLayoutPanelDriverCPUMapping.Controls.Add(this.buttonGif, 6, 1);
            this.tableLayoutPanelDriverCPUMapping.Controls.Add(this.buttonDriverCPUMappingRefreshData, 5, 1);
            this.tableLayoutPanelDriverCPUMapping.Controls.Add(this.buttonDriverCPUMappingDeleteGasData, 4, 1);
            this.tableLayoutPanelDriverCPUMapping.Controls.Add(this.buttonDriverCPUMappingDeletePetrolData, 3, 1);
            this.tableLayoutPanelDriverCPUMapping.Controls.Add(this.checkBoxDriverCPUMappingCalculations, 2, 1);
            this.tableLayoutPanelDriverCPUMapping.Name = "tableLayoutPanelDriverCPUMapping";
            // 
            // buttonDriverCPUMappingStart
            // 
            resources.ApplyResources(this.buttonDriverCPUMappingStart, "buttonDriverCPUMappingStart");
            this.buttonDriverCPUMappingStart.Name = "buttonDriverCPUMappingStart";
            this.buttonDriverCPUMappingStart.UseVisualStyleBackColor = true;
            this.buttonDriverCPUMappingStart.Click += new System.EventHandler(this.buttonDriverCPUMappingStart_Click);
            // 
            // checkBoxDriverCPUMappingEnabled
            // 
            resources.ApplyResources(this.checkBoxDriverCPUMappingEnabled, "checkBoxDriverCPUMappingEnabled");
            this.checkBoxDriverCPUMappingEnabled.Name = "checkBoxDriverCPUMappingEnabled";
            this.checkBoxDriverCPUMappingEnabled.UseVisualStyleBackColor = true;
            this.checkBoxDriverCPUMappingEnabled.Click += new System.EventHandler(this.checkBoxDriverCPUMappingEnabled_Click);
            // 
            // pictureBoxDriverCPUMapping
            // 
            this.tableLayoutPanelDriverCPUMapping.SetColumnSpan(this.pictureBoxDriverCPUMapping, 8);
            resources.ApplyResources(this.pictureBoxDriverCPUMapping, "pictureBoxDriverCPUMapping");
            this.pictureBoxDriverCPUMapping.Name = "pictureBoxDriverCPUMapping";
            this.pictureBoxDriverCPUMapping.TabStop = false;
            // 
            // buttonGif
            // 
            resources.ApplyResources(this.buttonGif, "buttonGif");
            this.buttonGif.Name = "buttonGif";
            this.buttonGif.UseVisualStyleBackColor = true;
            this.buttonGif.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonDriverCPUMappingRefreshData
            // 
            resources.ApplyResources(this.buttonDriverCPUMappingRefreshData, "buttonDriverCPUMappingRefreshData");
            this.buttonDriverCPUMappingRefreshData.Name = "buttonDriverCPUMappingRefreshData";
            this.buttonDriverCPUMappingRefreshData.UseVisualStyleBackColor = true;
            this.buttonDriverCPUMappingRefreshData.Click += new System.EventHandler(this.buttonDriverCPUMappingRefreshData_Click);
            // 
            // buttonDriverCPUMappingDeleteGasData
            // 
            resources.ApplyResources(this.buttonDriverCPUMappingDeleteGasData, "buttonDriverCPUMappingDeleteGasData");
            this.buttonDriverCPUMappingDeleteGasData.Name = "buttonDriverCPUMappingDeleteGasData";
            this.buttonDriverCPUMappingDeleteGasData.UseVisualStyleBackColor = true;
            this.buttonDriverCPUMappingDeleteGasData.Click += new System.EventHandler(this.buttonDriverCPUMappingDeleteGasData_Click);
            // 
            // buttonDriverCPUMappingDeletePetrolData
            // 
            resources.ApplyResources(this.buttonDriverCPUMappingDeletePetrolData, "buttonDriverCPUMappingDeletePetrolData");
            this.buttonDriverCPUMappingDeletePetrolData.Name = "buttonDriverCPUMappingDeletePetrolData";
            this.buttonDriverCPUMappingDeletePetrolData.UseVisualStyleBackColor = true;
            this.buttonDriverCPUMappingDeletePetrolData.Click += new System.EventHandler(this.buttonDriverCPUMappingDeletePetrolData_Click);
            // 
            // checkBoxDriverCPUMappingCalculations
            // 
            resources.ApplyResources(this.checkBoxDriverCPUMappingCalculations, "checkBoxDriverCPUMappingCalculations");
            this.checkBoxDriverCPUMappingCalculations.Name = "checkBoxDriverCPUMappingCalculations";
            this.checkBoxDriverCPUMappingCalculations.UseVisualStyleBackColor = true;
            this.checkBoxDriverCPUMappingCalculations.Click += new System.EventHandler(this.checkBoxDriverCPUMappingCalculations_Click);
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.defaultLookAndFeel.LookAndFeel.UseWindowsXPTheme = true;

            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.tableLayoutPanelMainForm);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.KeyPreview = true;
            this.MainMenuStrip = menuStrip;
            this.Name = "FormMain";
            this.FormClosing += new FormClosingEventHandler(FormMain_FormClosing);
            this.FormClosed += new FormClosedEventHandler(FormMain_FormClosed);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);

            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tableLayoutPanelDownPanelInjectors.ResumeLayout(false);
            this.groupBoxInjectorsTime.ResumeLayout(false);
            this.tableLayoutPanelInjectorsTimes.ResumeLayout(false);
            this.tableLayoutPanelInjectorsTimes.PerformLayout();
            this.groupBoxOBDCorrection.ResumeLayout(false);
            this.tableLayoutPanelDownOBDCorrections.ResumeLayout(false);
            this.tableLayoutPanelDownOBDCorrections.PerformLayout();
            this.tableLayoutPanelDownPanelFuelSwitching.ResumeLayout(false);
            this.tableLayoutPanelPetrolState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPetrolState)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tableLayoutPanelRight.ResumeLayout(false);
            this.gaugeControlPressure.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugePressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleSpindleCapComponent4)).EndInit();

            this.gaugeControlRPM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeRPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentRPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleSpindleCapComponent1)).EndInit();

            // 
            // tableLayoutPanelRightLambdas
            // 
            this.tableLayoutPanelRightLambdas.ResumeLayout(false);
            this.tableLayoutPanelRightLambdas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeLambda2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeLambda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponentLambda2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponentLambda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent53)).EndInit();

            // 
            // tableLayoutPanelRigthTemperature
            // 
            this.tableLayoutPanelRigthTemperature.ResumeLayout(false);
            this.tableLayoutPanelRigthTemperature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeGasTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeReducerTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent8)).EndInit();

            this.gaugeControlPressure2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugePressure2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent4)).EndInit();

            this.gaugeControlRPM2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeRPM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentRPM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent1)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleSpindleCapComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleSpindleCapComponent3)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.spinEditKorektaInjTime.Properties)).EndInit();
            this.groupBoxReadWriteToEepromCell.ResumeLayout(false);
            this.groupBoxReadWriteToEepromCell.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEepromValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEepromCellNo)).EndInit();

            this.panelDown.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.tableLayoutPanelAdvancedMap.ResumeLayout(false);
            this.tableLayoutPanelAdvancedMapData.ResumeLayout(false);
            this.tableLayoutPanelAdvancedMapButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdvancedMap)).EndInit();

            //
            // tableLayoutPanelStandardMap
            //
            this.tableLayoutPanelStandardMap.ResumeLayout(false);
            this.tableLayoutPanelStandardMapChart.ResumeLayout(false);
            this.tableLayoutPanelStandardMapButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStandardMap)).EndInit();
            this.tableLayoutPanelStandardMapEngineLoad.ResumeLayout(false);
            this.tableLayoutPanelStandardMapEngineLoad.PerformLayout();
            this.tableLayoutPanelSimpleMap.ResumeLayout(false);
            this.tableLayoutPanelSimpleMapValue.ResumeLayout(false);
            this.groupBoxSimpleMapEnrichmentValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSimpleMapEnrichmentValue.Properties)).EndInit();
            this.tableLayoutPanelVacuumMap.ResumeLayout(false);
            this.tableLayoutPanelVacuumMapChart.ResumeLayout(false);
            this.tableLayoutPanelVacuumMapButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVacuumMap)).EndInit();
            this.tableLayoutPanelVacuumMapEngineLoad.ResumeLayout(false);
            this.tableLayoutPanelVacuumMapEngineLoad.PerformLayout();
            this.panelAdvanced.ResumeLayout(false);
            this.tableLayoutPanelAdvanced.ResumeLayout(false);
            this.tableLayoutPanelAdvCorrOnSelectedInj.ResumeLayout(false);
            this.groupBoxAdvCorrOnSelectedInj.ResumeLayout(false);
            this.tableLayoutPanelAdvCorrOnSelectedInjSettings.ResumeLayout(false);
            this.tableLayoutPanelAdvCorrOnSelectedInjSettings.PerformLayout();
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.ResumeLayout(false);
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrOnSelectedInj.Properties)).EndInit();
            this.tableLayoutPanelAdvExtraInjFiltering.ResumeLayout(false);
            this.groupBoxAdvExtraInjFiltering.ResumeLayout(false);
            this.tableLayoutPanelAdvExtraInjFilteringSettings.ResumeLayout(false);
            this.tableLayoutPanelAdvExtraInjFilteringSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvExtraInjFilteringMaxInjTime.Properties)).EndInit();
            this.tableLayoutPanelAdvMazdaFilter.ResumeLayout(false);
            this.groupBoxAdvMazdaFilter.ResumeLayout(false);
            this.tableLayoutPanelAdvMazdaFilterSettings.ResumeLayout(false);
            this.tableLayoutPanelAdvMazdaFilterSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvMazdaFilterIntensity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvMazdaFilterMinInjTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvMazdaFilterMinRpm.Properties)).EndInit();
            this.tableLayoutPanelAdvCorrToGasTemperature.ResumeLayout(false);
            this.groupBoxAdvCorrToGasTemperature.ResumeLayout(false);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.ResumeLayout(false);
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureTemp0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureTemp1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureTemp2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureTemp3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureTemp4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr2.Properties)).EndInit();
            this.tableLayoutPanelAdvCorrToReducerTemperature.ResumeLayout(false);
            this.groupBoxAdvCorrToReducerTemperature.ResumeLayout(false);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.ResumeLayout(false);
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr4.Properties)).EndInit();
        }
    }
}
