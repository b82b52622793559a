using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Model;
namespace GalviVia
{
    public partial class FormMain : Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.comboBoxLevelSensorType = new System.Windows.Forms.ComboBox();
            this.comboBoxBuzzerSignal = new System.Windows.Forms.ComboBox();
            this.comboBoxOBDConnection = new System.Windows.Forms.ComboBox();
            this.comboBoxRegTempSensor = new System.Windows.Forms.ComboBox();
            this.comboBoxRegUnderpressure = new System.Windows.Forms.ComboBox();
            this.comboBoxLambdaPr2 = new System.Windows.Forms.ComboBox();
            this.comboBoxLambdaPr1 = new System.Windows.Forms.ComboBox();
            this.labelInjectorType = new System.Windows.Forms.Label();
            this.labelLevelSensorType = new System.Windows.Forms.Label();
            this.tableLayoutPanelLevelSensorType = new System.Windows.Forms.TableLayoutPanel();
            this.buttonLevelSensorType = new System.Windows.Forms.Button();
            this.tableLayoutPanelInjectorType = new System.Windows.Forms.TableLayoutPanel();
            this.buttonInjectorType = new System.Windows.Forms.Button();
            this.comboBoxMiniSecLevelSensorType = new System.Windows.Forms.ComboBox();
            this.groupBoxSwitchToGasParam = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelSwitchToGasParam = new System.Windows.Forms.TableLayoutPanel();
            this.labelInjPreHeating = new System.Windows.Forms.Label();
            this.labelSwitchToGasTemp = new System.Windows.Forms.Label();
            this.labelSwitchToGasRPM = new System.Windows.Forms.Label();
            this.labelSwitchToGasDelay = new System.Windows.Forms.Label();
            this.labelCylinderSwitchover = new System.Windows.Forms.Label();
            this.labelStartOnGas = new System.Windows.Forms.Label();
            this.comboBoxInjPreHeating = new System.Windows.Forms.ComboBox();
            this.comboBoxCylinderSwitchover = new System.Windows.Forms.ComboBox();
            this.comboBoxStartOnGas = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanelInjPreHeating = new System.Windows.Forms.TableLayoutPanel();
            this.buttonInjPreHeating = new System.Windows.Forms.Button();
            this.spinEditSwitchToGasTemp = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSwitchToGasRPM = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSwitchToGasDelay = new DevExpress.XtraEditors.SpinEdit();
            this.groupBoxSwitchToPetrolParam = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelSwitchToPetrolParam = new System.Windows.Forms.TableLayoutPanel();
            this.labelMinGasRPM = new System.Windows.Forms.Label();
            this.labelMinRPMVal = new System.Windows.Forms.Label();
            this.labelMaxGasRPM = new System.Windows.Forms.Label();
            this.labelMaxRPMVal = new System.Windows.Forms.Label();
            this.labelAutoadaptPress = new System.Windows.Forms.Label();
            this.labelSwitchBackToPetrolPress = new System.Windows.Forms.Label();
            this.labelSwitchBackToPetrolDelay = new System.Windows.Forms.Label();
            this.labelSwitchToLowGasTemp = new System.Windows.Forms.Label();
            this.comboBoxMaxGasRPM = new System.Windows.Forms.ComboBox();
            this.comboBoxSwitchToLowGasTemp = new System.Windows.Forms.ComboBox();
            this.comboBoxMinGasRPM = new System.Windows.Forms.ComboBox();
            this.textBoxAutoadaptPress = new System.Windows.Forms.TextBox();
            this.spinEditMinRPMVal = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMaxRPMVal = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSwitchBackToPetrolDelay = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSwitchBackToPetrolPress = new DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutPanelOBDcorrectionMap = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelOBDcorrectionMapChart = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelOBDcorrectionMapButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonOBDcorrStart = new System.Windows.Forms.Button();
            this.panelOBDcorrectionMapChart = new System.Windows.Forms.Panel();
            this.dataGridViewOBDCorrection = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelOBDcorrectionMapMediumLoad = new System.Windows.Forms.Label();
            this.labelOBDcorrectionMapMaxLoad = new System.Windows.Forms.Label();
            this.labelOBDcorrectionMapHighLoad = new System.Windows.Forms.Label();
            this.labelOBDcorrectionMapLowLoad = new System.Windows.Forms.Label();
            this.linearScaleLevelComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent();
            this.linearScaleBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.tableLayoutPanelMainForm = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageParameters = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageAutoadaptaion = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageMixtureEnrichment = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageOscilloscopes = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageDiagnostics = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageVacuumMapping = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSimpleMap = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageStandardMap = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageAdvancedMap = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageTest = new DevExpress.XtraTab.XtraTabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.spinEditLimitHigh = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLimitLow = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelControlRPMSignal = new DevExpress.XtraEditors.LabelControl();
            this.spinEditRPMSignal = new DevExpress.XtraEditors.SpinEdit();
            this.tabPageOBDcorrection = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDriverCPUMapping = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelDriverCPUMapping = new System.Windows.Forms.TableLayoutPanel();
            this.buttonDriverCPUMappingStart = new System.Windows.Forms.Button();
            this.checkBoxDriverCPUMappingEnabled = new System.Windows.Forms.CheckBox();
            this.pictureBoxDriverCPUMapping = new System.Windows.Forms.PictureBox();
            this.buttonGif = new System.Windows.Forms.Button();
            this.buttonDriverCPUMappingRefreshData = new System.Windows.Forms.Button();
            this.buttonDriverCPUMappingDeleteGasData = new System.Windows.Forms.Button();
            this.buttonDriverCPUMappingDeletePetrolData = new System.Windows.Forms.Button();
            this.checkBoxDriverCPUMappingCalculations = new System.Windows.Forms.CheckBox();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.menuStrip.SuspendLayout();
            this.tableLayoutPanelDownPanelInjectors.SuspendLayout();
            this.groupBoxInjectorsTime.SuspendLayout();
            this.tableLayoutPanelInjectorsTimes.SuspendLayout();
            this.groupBoxOBDCorrection.SuspendLayout();
            this.tableLayoutPanelDownOBDCorrections.SuspendLayout();
            this.tableLayoutPanelDownPanelFuelSwitching.SuspendLayout();
            this.tableLayoutPanelPetrolState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPetrolState)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.tableLayoutPanelRight.SuspendLayout();
            this.gaugeControlPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugePressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleSpindleCapComponent4)).BeginInit();
            this.gaugeControlRPM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeRPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentRPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleSpindleCapComponent1)).BeginInit();
            this.tableLayoutPanelRightLambdas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeLambda2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeLambda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponentLambda2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponentLambda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent53)).BeginInit();
            this.tableLayoutPanelRigthTemperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeGasTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeReducerTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent8)).BeginInit();
            this.gaugeControlPressure2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugePressure2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent4)).BeginInit();
            this.gaugeControlRPM2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeRPM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentRPM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleSpindleCapComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleSpindleCapComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKorektaInjTime.Properties)).BeginInit();
            this.groupBoxReadWriteToEepromCell.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEepromValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEepromCellNo)).BeginInit();
            this.panelDown.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.tableLayoutPanelAdvancedMap.SuspendLayout();
            this.tableLayoutPanelAdvancedMapData.SuspendLayout();
            this.tableLayoutPanelAdvancedMapButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdvancedMap)).BeginInit();
            this.tableLayoutPanelStandardMap.SuspendLayout();
            this.tableLayoutPanelStandardMapChart.SuspendLayout();
            this.tableLayoutPanelStandardMapButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStandardMap)).BeginInit();
            this.tableLayoutPanelStandardMapEngineLoad.SuspendLayout();
            this.tableLayoutPanelSimpleMap.SuspendLayout();
            this.tableLayoutPanelSimpleMapValue.SuspendLayout();
            this.groupBoxSimpleMapEnrichmentValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSimpleMapEnrichmentValue.Properties)).BeginInit();
            this.tableLayoutPanelVacuumMap.SuspendLayout();
            this.tableLayoutPanelVacuumMapChart.SuspendLayout();
            this.tableLayoutPanelVacuumMapButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVacuumMap)).BeginInit();
            this.tableLayoutPanelVacuumMapEngineLoad.SuspendLayout();
            this.panelAdvanced.SuspendLayout();
            this.tableLayoutPanelAdvanced.SuspendLayout();
            this.tableLayoutPanelAdvCorrOnSelectedInj.SuspendLayout();
            this.groupBoxAdvCorrOnSelectedInj.SuspendLayout();
            this.tableLayoutPanelAdvCorrOnSelectedInjSettings.SuspendLayout();
            this.tableLayoutPanelAdvCorrOnSelectedInjInjectors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrOnSelectedInj.Properties)).BeginInit();
            this.tableLayoutPanelAdvExtraInjFiltering.SuspendLayout();
            this.groupBoxAdvExtraInjFiltering.SuspendLayout();
            this.tableLayoutPanelAdvExtraInjFilteringSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvExtraInjFilteringMaxInjTime.Properties)).BeginInit();
            this.tableLayoutPanelAdvMazdaFilter.SuspendLayout();
            this.groupBoxAdvMazdaFilter.SuspendLayout();
            this.tableLayoutPanelAdvMazdaFilterSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvMazdaFilterIntensity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvMazdaFilterMinInjTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvMazdaFilterMinRpm.Properties)).BeginInit();
            this.tableLayoutPanelAdvCorrToGasTemperature.SuspendLayout();
            this.groupBoxAdvCorrToGasTemperature.SuspendLayout();
            this.tableLayoutPanelAdvCorrToGasTemperatureSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureTemp0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureTemp1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureTemp2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureTemp3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureTemp4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToGasTemperatureCorr2.Properties)).BeginInit();
            this.tableLayoutPanelAdvCorrToReducerTemperature.SuspendLayout();
            this.groupBoxAdvCorrToReducerTemperature.SuspendLayout();
            this.tableLayoutPanelAdvCorrToReducerTemperatureSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdvCorrToReducerTemperatureCorr7.Properties)).BeginInit();
            this.tableLayoutPanelPetrolPump.SuspendLayout();
            this.groupBoxPetrolPump.SuspendLayout();
            this.tableLayoutPanelPetrolPumpSettings.SuspendLayout();
            this.tableLayoutPanelInjectorsLubrication.SuspendLayout();
            this.groupBoxPanelInjectorsLubrication.SuspendLayout();
            this.tableLayoutPanelInjectorsLubricationSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInjectorsLubricationRepeatingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInjectorsLubricationInjWorkTime.Properties)).BeginInit();
            this.tableLayoutPanelPressureSensorEnrichment.SuspendLayout();
            this.groupBoxPressureSensorEnrichment.SuspendLayout();
            this.tableLayoutPanelPressureSensorEnrichmentSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentEnrichment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentEnrichment0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentEnrichment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentEnrichment3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentEnrichment5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentEnrichment4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentEnrichment7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentEnrichment6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentShift5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentShift4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentShift3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentShift2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentShift1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentShift0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentShift7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPressureSensorEnrichmentShift6.Properties)).BeginInit();
            this.tableLayoutPanelInjectorsErrorDetection.SuspendLayout();
            this.groupBoxInjectorsErrorDetection.SuspendLayout();
            this.tableLayoutPanelInjectorsErrorDetectionActive.SuspendLayout();
            this.tableLayoutPanelDiagnostics.SuspendLayout();
            this.groupBoxDriverDiagnostics.SuspendLayout();
            this.tableLayoutPanelDriverErrors.SuspendLayout();
            this.groupBoxErrorHistory.SuspendLayout();
            this.tableLayoutPanelActualErrors.SuspendLayout();
            this.groupBoxActualError.SuspendLayout();
            this.groupBoxOBDDiagnostics.SuspendLayout();
            this.tableLayoutPanelOBDDiagnostics.SuspendLayout();
            this.groupBoxOBDErrors.SuspendLayout();
            this.tableLayoutPanelMainOBDDiagnostic.SuspendLayout();
            this.tableLayoutOBDVisualization.SuspendLayout();
            this.groupBoxOBDcorrections.SuspendLayout();
            this.tableLayoutOBDFuelCorrections.SuspendLayout();
            this.groupBoxOBDOxygenSensor.SuspendLayout();
            this.tableLayoutPanelOBDOxygenSensor.SuspendLayout();
            this.tableLayoutPanelOscilloscopes.SuspendLayout();
            this.tableLayoutPanelOscInjectors.SuspendLayout();
            this.tableLayoutPanelOscInjectorsResizeButtons.SuspendLayout();
            this.groupBoxOscInjectors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOscInjectors)).BeginInit();
            this.tableLayoutPanelOscTemperature.SuspendLayout();
            this.tableLayoutPanelOscTemperatureResizeButtons.SuspendLayout();
            this.groupBoxOscTemperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOscTemperature)).BeginInit();
            this.tableLayoutPanelOscRevolutions.SuspendLayout();
            this.tableLayoutPanelOscRevolutionsResizeButtons.SuspendLayout();
            this.groupBoxOscRevolutions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOscRevolutions)).BeginInit();
            this.tableLayoutPanelOscPressure.SuspendLayout();
            this.tableLayoutPanelOscPressureResizeButtons.SuspendLayout();
            this.groupBoxOscPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOscPressure)).BeginInit();
            this.panelOscilloscopesSettings.SuspendLayout();
            this.groupBoxOscilloscopesOptions.SuspendLayout();
            this.groupBoxOscInjectorsSelectInjectors.SuspendLayout();
            this.tableLayoutPanelOscilloscopesSettings.SuspendLayout();
            this.groupBoxOscPressureSettings.SuspendLayout();
            this.tableLayoutPanelOscPressureSettings.SuspendLayout();
            this.groupBoxOscRevolutionsSettings.SuspendLayout();
            this.tableLayoutPanelOscRevolutionsSettings.SuspendLayout();
            this.groupBoxOscTemperatureSettings.SuspendLayout();
            this.tableLayoutPanelOscTemperatureSettings.SuspendLayout();
            this.groupBoxOscInjectorsSettings.SuspendLayout();
            this.tableLayoutPanelOscInjectorsSettings.SuspendLayout();
            this.groupBoxOscMainSettings.SuspendLayout();
            this.tableLayoutPanelOscMainSettings.SuspendLayout();
            this.tableLayoutPanelMixtureEnrichment.SuspendLayout();
            this.tableLayoutPanelMixtureEnrichmentMainParameters.SuspendLayout();
            this.groupBoxMixtureEnrichmentType.SuspendLayout();
            this.groupBoxMixtureEnrichmentIdleGearTimeCorr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMixtureEnrichmentIdleGearTimeCorr.Properties)).BeginInit();
            this.groupBoxRewriteValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent46)).BeginInit();
            this.tableLayoutPanelAutoadaptation.SuspendLayout();
            this.groupBoxNozzleStatus.SuspendLayout();
            this.tableLayoutPanelNozzle.SuspendLayout();
            this.tableLayoutPanelParameters.SuspendLayout();
            this.groupBoxVehicleParam.SuspendLayout();
            this.tableLayoutPanelVehicleParam.SuspendLayout();
            this.groupBoxGasInstParam.SuspendLayout();
            this.tableLayoutPanelGasInstParam.SuspendLayout();
            this.tableLayoutPanelLevelSensorType.SuspendLayout();
            this.tableLayoutPanelInjectorType.SuspendLayout();
            this.groupBoxSwitchToGasParam.SuspendLayout();
            this.tableLayoutPanelSwitchToGasParam.SuspendLayout();
            this.tableLayoutPanelInjPreHeating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSwitchToGasTemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSwitchToGasRPM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSwitchToGasDelay.Properties)).BeginInit();
            this.groupBoxSwitchToPetrolParam.SuspendLayout();
            this.tableLayoutPanelSwitchToPetrolParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinRPMVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxRPMVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSwitchBackToPetrolDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSwitchBackToPetrolPress.Properties)).BeginInit();
            this.tableLayoutPanelOBDcorrectionMap.SuspendLayout();
            this.tableLayoutPanelOBDcorrectionMapChart.SuspendLayout();
            this.tableLayoutPanelOBDcorrectionMapButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOBDCorrection)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent1)).BeginInit();
            this.tableLayoutPanelMainForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageParameters.SuspendLayout();
            this.tabPageAutoadaptaion.SuspendLayout();
            this.tabPageMixtureEnrichment.SuspendLayout();
            this.tabPageOscilloscopes.SuspendLayout();
            this.tabPageDiagnostics.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            this.tabPageVacuumMapping.SuspendLayout();
            this.tabPageSimpleMap.SuspendLayout();
            this.tabPageStandardMap.SuspendLayout();
            this.tabPageAdvancedMap.SuspendLayout();
            this.tabPageTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLimitHigh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLimitLow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRPMSignal.Properties)).BeginInit();
            this.tabPageOBDcorrection.SuspendLayout();
            this.xtraTabPageDriverCPUMapping.SuspendLayout();
            this.tableLayoutPanelDriverCPUMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDriverCPUMapping)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPlik,
            this.toolStripMenuItemPort,
            this.toolStripMenuItemAddons,
            this.toolStripMenuItemOBDCommunication,
            this.toolStripMenuItemLanguage,
            this.toolStripMenuItemHelp});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            // 
            // toolStripMenuItemPlik
            // 
            this.toolStripMenuItemPlik.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemLoadParameters,
            this.toolStripMenuItemSaveParameters,
            this.toolStripMenuItemRecordingParameters});
            this.toolStripMenuItemPlik.Name = "toolStripMenuItemPlik";
            resources.ApplyResources(this.toolStripMenuItemPlik, "toolStripMenuItemPlik");
            // 
            // toolStripMenuItemLoadParameters
            // 
            this.toolStripMenuItemLoadParameters.Name = "toolStripMenuItemLoadParameters";
            resources.ApplyResources(this.toolStripMenuItemLoadParameters, "toolStripMenuItemLoadParameters");
            this.toolStripMenuItemLoadParameters.Click += new System.EventHandler(this.toolStripMenuItemLoadParameters_Click);
            // 
            // toolStripMenuItemSaveParameters
            // 
            this.toolStripMenuItemSaveParameters.Name = "toolStripMenuItemSaveParameters";
            resources.ApplyResources(this.toolStripMenuItemSaveParameters, "toolStripMenuItemSaveParameters");
            this.toolStripMenuItemSaveParameters.Click += new System.EventHandler(this.toolStripMenuItemSaveParameters_Click);
            // 
            // toolStripMenuItemRecordingParameters
            // 
            this.toolStripMenuItemRecordingParameters.Name = "toolStripMenuItemRecordingParameters";
            resources.ApplyResources(this.toolStripMenuItemRecordingParameters, "toolStripMenuItemRecordingParameters");
            this.toolStripMenuItemRecordingParameters.Click += new System.EventHandler(this.toolStripMenuItemRecordingParameters_Click);
            // 
            // toolStripMenuItemPort
            // 
            this.toolStripMenuItemPort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAutodetection});
            this.toolStripMenuItemPort.Name = "toolStripMenuItemPort";
            resources.ApplyResources(this.toolStripMenuItemPort, "toolStripMenuItemPort");
            // 
            // toolStripMenuItemAutodetection
            // 
            this.toolStripMenuItemAutodetection.Name = "toolStripMenuItemAutodetection";
            resources.ApplyResources(this.toolStripMenuItemAutodetection, "toolStripMenuItemAutodetection");
            this.toolStripMenuItemAutodetection.Click += new System.EventHandler(this.autodetekcjaToolStripMenuItem_Click);
            // 
            // toolStripMenuItemAddons
            // 
            this.toolStripMenuItemAddons.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemGetDriverWorkTime,
            this.toolStripMenuItemDriverReset,
            this.toolStripMenuItemServiceOptions});
            this.toolStripMenuItemAddons.Name = "toolStripMenuItemAddons";
            resources.ApplyResources(this.toolStripMenuItemAddons, "toolStripMenuItemAddons");
            // 
            // toolStripMenuItemGetDriverWorkTime
            // 
            this.toolStripMenuItemGetDriverWorkTime.Name = "toolStripMenuItemGetDriverWorkTime";
            resources.ApplyResources(this.toolStripMenuItemGetDriverWorkTime, "toolStripMenuItemGetDriverWorkTime");
            this.toolStripMenuItemGetDriverWorkTime.Click += new System.EventHandler(this.toolStripMenuItemGetDriverWorkTime_Click);
            // 
            // toolStripMenuItemDriverReset
            // 
            this.toolStripMenuItemDriverReset.Name = "toolStripMenuItemDriverReset";
            resources.ApplyResources(this.toolStripMenuItemDriverReset, "toolStripMenuItemDriverReset");
            this.toolStripMenuItemDriverReset.Click += new System.EventHandler(this.toolStripMenuItemDriverReset_Click);
            // 
            // toolStripMenuItemServiceOptions
            // 
            this.toolStripMenuItemServiceOptions.Name = "toolStripMenuItemServiceOptions";
            resources.ApplyResources(this.toolStripMenuItemServiceOptions, "toolStripMenuItemServiceOptions");
            this.toolStripMenuItemServiceOptions.Click += new System.EventHandler(this.toolStripMenuItemServiceOptions_Click);
            // 
            // toolStripMenuItemOBDCommunication
            // 
            this.toolStripMenuItemOBDCommunication.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOBDAutodetection,
            this.toolStripMenuItemOBDCommunicationCAN_500_11,
            this.toolStripMenuItemOBDCommunicationCAN_500_29,
            this.toolStripMenuItemOBDCommunicationCAN_250_11,
            this.toolStripMenuItemOBDCommunicationCAN_250_29,
            this.toolStripMenuItemOBDCommunicationJ1850_VPW,
            this.toolStripMenuItemOBDCommunicationJ1850_PWM,
            this.toolStripMenuItemOBDCommunicationKWP_2000_FAST,
            this.toolStripMenuItemOBDCommunicationKWP_2000_SLOW,
            this.toolStripMenuItemOBDCommunicationISO_9141_2});
            this.toolStripMenuItemOBDCommunication.Name = "toolStripMenuItemOBDCommunication";
            resources.ApplyResources(this.toolStripMenuItemOBDCommunication, "toolStripMenuItemOBDCommunication");
            // 
            // toolStripMenuItemOBDAutodetection
            // 
            this.toolStripMenuItemOBDAutodetection.Name = "toolStripMenuItemOBDAutodetection";
            resources.ApplyResources(this.toolStripMenuItemOBDAutodetection, "toolStripMenuItemOBDAutodetection");
            this.toolStripMenuItemOBDAutodetection.Click += new System.EventHandler(this.toolStripMenuItemOBDAutodetection_Click);
            // 
            // toolStripMenuItemOBDCommunicationCAN_500_11
            // 
            this.toolStripMenuItemOBDCommunicationCAN_500_11.Name = "toolStripMenuItemOBDCommunicationCAN_500_11";
            resources.ApplyResources(this.toolStripMenuItemOBDCommunicationCAN_500_11, "toolStripMenuItemOBDCommunicationCAN_500_11");
            this.toolStripMenuItemOBDCommunicationCAN_500_11.Click += new System.EventHandler(this.toolStripMenuItemOBDCommunicationCAN_500_11_Click);
            // 
            // toolStripMenuItemOBDCommunicationCAN_500_29
            // 
            this.toolStripMenuItemOBDCommunicationCAN_500_29.Name = "toolStripMenuItemOBDCommunicationCAN_500_29";
            resources.ApplyResources(this.toolStripMenuItemOBDCommunicationCAN_500_29, "toolStripMenuItemOBDCommunicationCAN_500_29");
            this.toolStripMenuItemOBDCommunicationCAN_500_29.Click += new System.EventHandler(this.toolStripMenuItemOBDCommunicationCAN_500_29_Click);
            // 
            // toolStripMenuItemOBDCommunicationCAN_250_11
            // 
            this.toolStripMenuItemOBDCommunicationCAN_250_11.Name = "toolStripMenuItemOBDCommunicationCAN_250_11";
            resources.ApplyResources(this.toolStripMenuItemOBDCommunicationCAN_250_11, "toolStripMenuItemOBDCommunicationCAN_250_11");
            this.toolStripMenuItemOBDCommunicationCAN_250_11.Click += new System.EventHandler(this.toolStripMenuItemOBDCommunicationCAN_250_11_Click);
            // 
            // toolStripMenuItemOBDCommunicationCAN_250_29
            // 
            this.toolStripMenuItemOBDCommunicationCAN_250_29.Name = "toolStripMenuItemOBDCommunicationCAN_250_29";
            resources.ApplyResources(this.toolStripMenuItemOBDCommunicationCAN_250_29, "toolStripMenuItemOBDCommunicationCAN_250_29");
            this.toolStripMenuItemOBDCommunicationCAN_250_29.Click += new System.EventHandler(this.toolStripMenuItemOBDCommunicationCAN_250_29_Click);
            // 
            // toolStripMenuItemOBDCommunicationJ1850_VPW
            // 
            this.toolStripMenuItemOBDCommunicationJ1850_VPW.Name = "toolStripMenuItemOBDCommunicationJ1850_VPW";
            resources.ApplyResources(this.toolStripMenuItemOBDCommunicationJ1850_VPW, "toolStripMenuItemOBDCommunicationJ1850_VPW");
            this.toolStripMenuItemOBDCommunicationJ1850_VPW.Click += new System.EventHandler(this.toolStripMenuItemOBDCommunicationJ1850_VPW_Click);
            // 
            // toolStripMenuItemOBDCommunicationJ1850_PWM
            // 
            this.toolStripMenuItemOBDCommunicationJ1850_PWM.Name = "toolStripMenuItemOBDCommunicationJ1850_PWM";
            resources.ApplyResources(this.toolStripMenuItemOBDCommunicationJ1850_PWM, "toolStripMenuItemOBDCommunicationJ1850_PWM");
            this.toolStripMenuItemOBDCommunicationJ1850_PWM.Click += new System.EventHandler(this.toolStripMenuItemOBDCommunicationJ1850_PWM_Click);
            // 
            // toolStripMenuItemOBDCommunicationKWP_2000_FAST
            // 
            this.toolStripMenuItemOBDCommunicationKWP_2000_FAST.Name = "toolStripMenuItemOBDCommunicationKWP_2000_FAST";
            resources.ApplyResources(this.toolStripMenuItemOBDCommunicationKWP_2000_FAST, "toolStripMenuItemOBDCommunicationKWP_2000_FAST");
            this.toolStripMenuItemOBDCommunicationKWP_2000_FAST.Click += new System.EventHandler(this.toolStripMenuItemOBDCommunicationKWP_2000_FAST_Click);
            // 
            // toolStripMenuItemOBDCommunicationKWP_2000_SLOW
            // 
            this.toolStripMenuItemOBDCommunicationKWP_2000_SLOW.Name = "toolStripMenuItemOBDCommunicationKWP_2000_SLOW";
            resources.ApplyResources(this.toolStripMenuItemOBDCommunicationKWP_2000_SLOW, "toolStripMenuItemOBDCommunicationKWP_2000_SLOW");
            this.toolStripMenuItemOBDCommunicationKWP_2000_SLOW.Click += new System.EventHandler(this.toolStripMenuItemOBDCommunicationKWP_2000_SLOW_Click);
            // 
            // toolStripMenuItemOBDCommunicationISO_9141_2
            // 
            this.toolStripMenuItemOBDCommunicationISO_9141_2.Name = "toolStripMenuItemOBDCommunicationISO_9141_2";
            resources.ApplyResources(this.toolStripMenuItemOBDCommunicationISO_9141_2, "toolStripMenuItemOBDCommunicationISO_9141_2");
            this.toolStripMenuItemOBDCommunicationISO_9141_2.Click += new System.EventHandler(this.toolStripMenuItemOBDCommunicationISO_9141_2_Click);
            // 
            // toolStripMenuItemLanguage
            // 
            this.toolStripMenuItemLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCzech,
            this.toolStripMenuItemGerman,
            this.toolStripMenuItemEnglish,
            this.toolStripMenuItemItalian,
            this.toolStripMenuItemLithuanian,
            this.toolStripMenuItemPolish,
            this.toolStripMenuItemPortuguese,
            this.toolStripMenuItemRussian,
            this.toolStripMenuItemSlavian,
            this.toolStripMenuItemSpanish,
            this.toolStripMenuItemThai,
            this.toolStripMenuItemUkrainian});
            this.toolStripMenuItemLanguage.Name = "toolStripMenuItemLanguage";
            resources.ApplyResources(this.toolStripMenuItemLanguage, "toolStripMenuItemLanguage");
            // 
            // toolStripMenuItemCzech
            // 
            this.toolStripMenuItemCzech.Name = "toolStripMenuItemCzech";
            resources.ApplyResources(this.toolStripMenuItemCzech, "toolStripMenuItemCzech");
            this.toolStripMenuItemCzech.Click += new System.EventHandler(this.toolStripMenuItemCzech_Click);
            // 
            // toolStripMenuItemGerman
            // 
            this.toolStripMenuItemGerman.Name = "toolStripMenuItemGerman";
            resources.ApplyResources(this.toolStripMenuItemGerman, "toolStripMenuItemGerman");
            this.toolStripMenuItemGerman.Click += new System.EventHandler(this.toolStripMenuItemGerman_Click);
            // 
            // toolStripMenuItemEnglish
            // 
            this.toolStripMenuItemEnglish.Name = "toolStripMenuItemEnglish";
            resources.ApplyResources(this.toolStripMenuItemEnglish, "toolStripMenuItemEnglish");
            this.toolStripMenuItemEnglish.Click += new System.EventHandler(this.toolStripMenuItemEnglish_Click);
            // 
            // toolStripMenuItemItalian
            // 
            this.toolStripMenuItemItalian.Name = "toolStripMenuItemItalian";
            resources.ApplyResources(this.toolStripMenuItemItalian, "toolStripMenuItemItalian");
            this.toolStripMenuItemItalian.Click += new System.EventHandler(this.toolStripMenuItemItalian_Click);
            // 
            // toolStripMenuItemLithuanian
            // 
            this.toolStripMenuItemLithuanian.Name = "toolStripMenuItemLithuanian";
            resources.ApplyResources(this.toolStripMenuItemLithuanian, "toolStripMenuItemLithuanian");
            this.toolStripMenuItemLithuanian.Click += new System.EventHandler(this.toolStripMenuItemLithuanian_Click);
            // 
            // toolStripMenuItemPolish
            // 
            this.toolStripMenuItemPolish.Name = "toolStripMenuItemPolish";
            resources.ApplyResources(this.toolStripMenuItemPolish, "toolStripMenuItemPolish");
            this.toolStripMenuItemPolish.Click += new System.EventHandler(this.toolStripMenuItemPolish_Click);
            // 
            // toolStripMenuItemPortuguese
            // 
            this.toolStripMenuItemPortuguese.Name = "toolStripMenuItemPortuguese";
            resources.ApplyResources(this.toolStripMenuItemPortuguese, "toolStripMenuItemPortuguese");
            this.toolStripMenuItemPortuguese.Click += new System.EventHandler(this.toolStripMenuItemPortuguese_Click);
            // 
            // toolStripMenuItemRussian
            // 
            this.toolStripMenuItemRussian.Name = "toolStripMenuItemRussian";
            resources.ApplyResources(this.toolStripMenuItemRussian, "toolStripMenuItemRussian");
            this.toolStripMenuItemRussian.Click += new System.EventHandler(this.toolStripMenuItemRussian_Click);
            // 
            // toolStripMenuItemSlavian
            // 
            this.toolStripMenuItemSlavian.Name = "toolStripMenuItemSlavian";
            resources.ApplyResources(this.toolStripMenuItemSlavian, "toolStripMenuItemSlavian");
            this.toolStripMenuItemSlavian.Click += new System.EventHandler(this.toolStripMenuItemSlavian_Click);
            // 
            // toolStripMenuItemSpanish
            // 
            this.toolStripMenuItemSpanish.Name = "toolStripMenuItemSpanish";
            resources.ApplyResources(this.toolStripMenuItemSpanish, "toolStripMenuItemSpanish");
            this.toolStripMenuItemSpanish.Click += new System.EventHandler(this.toolStripMenuItemSpanish_Click);
            // 
            // toolStripMenuItemThai
            // 
            this.toolStripMenuItemThai.Name = "toolStripMenuItemThai";
            resources.ApplyResources(this.toolStripMenuItemThai, "toolStripMenuItemThai");
            this.toolStripMenuItemThai.Click += new System.EventHandler(this.toolStripMenuItemThai_Click);
            // 
            // toolStripMenuItemUkrainian
            // 
            this.toolStripMenuItemUkrainian.Name = "toolStripMenuItemUkrainian";
            resources.ApplyResources(this.toolStripMenuItemUkrainian, "toolStripMenuItemUkrainian");
            this.toolStripMenuItemUkrainian.Click += new System.EventHandler(this.toolStripMenuItemUkrainian_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAbout});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            resources.ApplyResources(this.toolStripMenuItemHelp, "toolStripMenuItemHelp");
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            resources.ApplyResources(this.toolStripMenuItemAbout, "toolStripMenuItemAbout");
            this.toolStripMenuItemAbout.Click += new System.EventHandler(this.ToolStripMenuItemAbout_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // tableLayoutPanelDownPanelInjectors
            // 
            resources.ApplyResources(this.tableLayoutPanelDownPanelInjectors, "tableLayoutPanelDownPanelInjectors");
            this.tableLayoutPanelDownPanelInjectors.Controls.Add(this.groupBoxInjectorsTime, 0, 0);
            this.tableLayoutPanelDownPanelInjectors.Controls.Add(this.groupBoxOBDCorrection, 1, 0);
            this.tableLayoutPanelDownPanelInjectors.Name = "tableLayoutPanelDownPanelInjectors";
            // 
            // groupBoxInjectorsTime
            // 
            this.groupBoxInjectorsTime.Controls.Add(this.tableLayoutPanelInjectorsTimes);
            resources.ApplyResources(this.groupBoxInjectorsTime, "groupBoxInjectorsTime");
            this.groupBoxInjectorsTime.Name = "groupBoxInjectorsTime";
            this.groupBoxInjectorsTime.TabStop = false;
            // 
            // tableLayoutPanelInjectorsTimes
            // 
            resources.ApplyResources(this.tableLayoutPanelInjectorsTimes, "tableLayoutPanelInjectorsTimes");
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelGasInjTime, 0, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelPetrolInjTime0, 1, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelGasInjTime0, 1, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxPetrolInjTime0, 2, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxGasInjTime0, 2, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelPetrolInjTime1, 3, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelGasInjTime1, 3, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxPetrolInjTime1, 4, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxGasInjTime1, 4, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelPetrolInjTime2, 5, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelGasInjTime2, 5, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxPetrolInjTime2, 6, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxGasInjTime2, 6, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelPetrolInjTime3, 7, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelGasInjTime3, 7, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxPetrolInjTime3, 8, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxGasInjTime3, 8, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelPetrolInjTime4, 9, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelGasInjTime4, 9, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxPetrolInjTime4, 10, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxGasInjTime4, 10, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelGasInjTime5, 11, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelPetrolInjTime5, 11, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxPetrolInjTime5, 12, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxGasInjTime5, 12, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelPetrolInjTime6, 13, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelGasInjTime6, 13, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxPetrolInjTime6, 14, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxGasInjTime6, 14, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelPetrolInjTime7, 15, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelGasInjTime7, 15, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxPetrolInjTime7, 16, 0);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.textBoxGasInjTime7, 16, 1);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.buttonSwitchInjector0, 2, 2);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.buttonSwitchInjector1, 4, 2);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.buttonSwitchInjector2, 6, 2);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.buttonSwitchInjector3, 8, 2);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.buttonSwitchInjector4, 10, 2);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.buttonSwitchInjector5, 12, 2);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.buttonSwitchInjector6, 14, 2);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.buttonSwitchInjector7, 16, 2);
            this.tableLayoutPanelInjectorsTimes.Controls.Add(this.labelPetrolInjTime, 0, 0);
            this.tableLayoutPanelInjectorsTimes.Name = "tableLayoutPanelInjectorsTimes";
            // 
            // labelGasInjTime
            // 
            resources.ApplyResources(this.labelGasInjTime, "labelGasInjTime");
            this.labelGasInjTime.Name = "labelGasInjTime";
            // 
            // labelPetrolInjTime0
            // 
            resources.ApplyResources(this.labelPetrolInjTime0, "labelPetrolInjTime0");
            this.labelPetrolInjTime0.Name = "labelPetrolInjTime0";
            // 
            // labelGasInjTime0
            // 
            resources.ApplyResources(this.labelGasInjTime0, "labelGasInjTime0");
            this.labelGasInjTime0.Name = "labelGasInjTime0";
            // 
            // textBoxPetrolInjTime0
            // 
            this.textBoxPetrolInjTime0.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPetrolInjTime0.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.textBoxPetrolInjTime0, "textBoxPetrolInjTime0");
            this.textBoxPetrolInjTime0.ForeColor = System.Drawing.Color.Red;
            this.textBoxPetrolInjTime0.Name = "textBoxPetrolInjTime0";
            this.textBoxPetrolInjTime0.ReadOnly = true;
            // 
            // textBoxGasInjTime0
            // 
            this.textBoxGasInjTime0.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textBoxGasInjTime0, "textBoxGasInjTime0");
            this.textBoxGasInjTime0.ForeColor = System.Drawing.Color.DodgerBlue;
            this.textBoxGasInjTime0.Name = "textBoxGasInjTime0";
            this.textBoxGasInjTime0.ReadOnly = true;
            // 
            // labelPetrolInjTime1
            // 
            resources.ApplyResources(this.labelPetrolInjTime1, "labelPetrolInjTime1");
            this.labelPetrolInjTime1.Name = "labelPetrolInjTime1";
            // 
            // labelGasInjTime1
            // 
            resources.ApplyResources(this.labelGasInjTime1, "labelGasInjTime1");
            this.labelGasInjTime1.Name = "labelGasInjTime1";
            // 
            // textBoxPetrolInjTime1
            // 
            this.textBoxPetrolInjTime1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textBoxPetrolInjTime1, "textBoxPetrolInjTime1");
            this.textBoxPetrolInjTime1.ForeColor = System.Drawing.Color.Red;
            this.textBoxPetrolInjTime1.Name = "textBoxPetrolInjTime1";
            this.textBoxPetrolInjTime1.ReadOnly = true;
            // 
            // textBoxGasInjTime1
            // 
            this.textBoxGasInjTime1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textBoxGasInjTime1, "textBoxGasInjTime1");
            this.textBoxGasInjTime1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.textBoxGasInjTime1.Name = "textBoxGasInjTime1";
            this.textBoxGasInjTime1.ReadOnly = true;
            // 
            // labelPetrolInjTime2
            // 
            resources.ApplyResources(this.labelPetrolInjTime2, "labelPetrolInjTime2");
        }
    }
}
