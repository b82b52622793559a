namespace GalviVia.Forms
{
    partial class FormFreezeFrame
    {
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFreezeFrame));
            this.tableLayoutFreezeFrameData = new System.Windows.Forms.TableLayoutPanel();
            this.labelOBDCommandedSecondaryAirStatus = new System.Windows.Forms.Label();
            this.labelOBDThrottlePosition = new System.Windows.Forms.Label();
            this.labelOBDMAFAirFlowRate = new System.Windows.Forms.Label();
            this.labelOBDIntakeAirTemperature = new System.Windows.Forms.Label();
            this.labelOBDTimingAdvance = new System.Windows.Forms.Label();
            this.labelOBDVehicleSpeed = new System.Windows.Forms.Label();
            this.labelOBDEngineRPM = new System.Windows.Forms.Label();
            this.labelOBDIntakeManifoldAbsPressure = new System.Windows.Forms.Label();
            this.labelOBDFuelPressure = new System.Windows.Forms.Label();
            this.labelOBDEngineCoolantTemperature = new System.Windows.Forms.Label();
            this.labelOBDCalculatedEngineLoadValue = new System.Windows.Forms.Label();
            this.labelOBDFuelSystemStatus2 = new System.Windows.Forms.Label();
            this.labelOBDFuelSystemStatus1 = new System.Windows.Forms.Label();
            this.textBoxOBDEngineCoolantTemperature = new System.Windows.Forms.TextBox();
            this.textBoxOBDCalculatedEngineLoadValue = new System.Windows.Forms.TextBox();
            this.textBoxOBDFuelSystemStatus2 = new System.Windows.Forms.TextBox();
            this.textBoxOBDFuelSystemStatus1 = new System.Windows.Forms.TextBox();
            this.textBoxOBDFuelPressure = new System.Windows.Forms.TextBox();
            this.textBoxOBDIntakeManifoldAbsPressure = new System.Windows.Forms.TextBox();
            this.textBoxOBDEngineRPM = new System.Windows.Forms.TextBox();
            this.textBoxOBDVehicleSpeed = new System.Windows.Forms.TextBox();
            this.textBoxOBDTimingAdvance = new System.Windows.Forms.TextBox();
            this.textBoxOBDIntakeAirTemperature = new System.Windows.Forms.TextBox();
            this.textBoxOBDMAFAirFlowRate = new System.Windows.Forms.TextBox();
            this.textBoxOBDThrottlePosition = new System.Windows.Forms.TextBox();
            this.textBoxOBDCommandedSecondaryAirStatus = new System.Windows.Forms.TextBox();
            this.groupBoxOBDcorrections = new System.Windows.Forms.GroupBox();
            this.tableLayoutOBDFuelCorrections = new System.Windows.Forms.TableLayoutPanel();
            this.labelOBDLongTermFuel = new System.Windows.Forms.Label();
            this.labelOBDShortTermFuel = new System.Windows.Forms.Label();
            this.labelOBDFuelBank1 = new System.Windows.Forms.Label();
            this.labelOBDFuelBank2 = new System.Windows.Forms.Label();
            this.textBoxOBDLongTermFuelBank2 = new System.Windows.Forms.TextBox();
            this.textBoxOBDShortTermFuelBank1 = new System.Windows.Forms.TextBox();
            this.textBoxOBDShortTermFuelBank2 = new System.Windows.Forms.TextBox();
            this.textBoxOBDLongTermFuelBank1 = new System.Windows.Forms.TextBox();
            this.groupBoxOBDOxygenSensor = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelOBDOxygenSensor = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxOBDOxygenSensorBank2ShortTermSensor4 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank2VoltageSensor4 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank1ShortTermSensor4 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank1VoltageSensor4 = new System.Windows.Forms.TextBox();
            this.labelOBDOxygenSensorSensor4 = new System.Windows.Forms.Label();
            this.labelOBDOxygenSensorSensor3 = new System.Windows.Forms.Label();
            this.labelOBDOxygenSensorSensor2 = new System.Windows.Forms.Label();
            this.textBoxOBDOxygenSensorBank2ShortTermSensor3 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank2VoltageSensor3 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank1ShortTermSensor3 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank1VoltageSensor3 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank2ShortTermSensor2 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank2VoltageSensor2 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank1ShortTermSensor2 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank1VoltageSensor2 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank2ShortTermSensor1 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank2VoltageSensor1 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank1ShortTermSensor1 = new System.Windows.Forms.TextBox();
            this.textBoxOBDOxygenSensorBank1VoltageSensor1 = new System.Windows.Forms.TextBox();
            this.labelOBDOxygenSensorSensor1 = new System.Windows.Forms.Label();
            this.labelOBDOxygenSensorBank1Voltage = new System.Windows.Forms.Label();
            this.labelOBDOxygenSensorBank1ShortTerm = new System.Windows.Forms.Label();
            this.labelOBDOxygenSensorBank2Voltage = new System.Windows.Forms.Label();
            this.labelOBDOxygenSensorBank2ShortTerm = new System.Windows.Forms.Label();
            this.labelOBDOxygenSensorBank1 = new System.Windows.Forms.Label();
            this.labelOBDOxygenSensorBank2 = new System.Windows.Forms.Label();
            this.comboBoxFreezeFrameCode = new System.Windows.Forms.ComboBox();
            this.labelFreezeFrameCode = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.labelInformation = new System.Windows.Forms.Label();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutFreezeFrameData.SuspendLayout();
            this.groupBoxOBDcorrections.SuspendLayout();
            this.tableLayoutOBDFuelCorrections.SuspendLayout();
            this.groupBoxOBDOxygenSensor.SuspendLayout();
            this.tableLayoutPanelOBDOxygenSensor.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutFreezeFrameData
            // 
            resources.ApplyResources(this.tableLayoutFreezeFrameData, "tableLayoutFreezeFrameData");
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDCommandedSecondaryAirStatus, 0, 18);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDThrottlePosition, 0, 17);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDMAFAirFlowRate, 0, 16);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDIntakeAirTemperature, 0, 15);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDTimingAdvance, 0, 14);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDVehicleSpeed, 0, 13);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDEngineRPM, 0, 12);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDIntakeManifoldAbsPressure, 0, 11);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDFuelPressure, 0, 10);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDEngineCoolantTemperature, 0, 5);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDCalculatedEngineLoadValue, 0, 4);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDFuelSystemStatus2, 0, 3);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelOBDFuelSystemStatus1, 0, 2);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDEngineCoolantTemperature, 1, 5);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDCalculatedEngineLoadValue, 1, 4);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDFuelSystemStatus2, 1, 3);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDFuelSystemStatus1, 1, 2);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDFuelPressure, 1, 10);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDIntakeManifoldAbsPressure, 1, 11);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDEngineRPM, 1, 12);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDVehicleSpeed, 1, 13);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDTimingAdvance, 1, 14);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDIntakeAirTemperature, 1, 15);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDMAFAirFlowRate, 1, 16);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDThrottlePosition, 1, 17);
            this.tableLayoutFreezeFrameData.Controls.Add(this.textBoxOBDCommandedSecondaryAirStatus, 1, 18);
            this.tableLayoutFreezeFrameData.Controls.Add(this.groupBoxOBDcorrections, 0, 6);
            this.tableLayoutFreezeFrameData.Controls.Add(this.groupBoxOBDOxygenSensor, 0, 19);
            this.tableLayoutFreezeFrameData.Controls.Add(this.comboBoxFreezeFrameCode, 2, 1);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelFreezeFrameCode, 1, 1);
            this.tableLayoutFreezeFrameData.Controls.Add(this.progressBar, 2, 0);
            this.tableLayoutFreezeFrameData.Controls.Add(this.labelInformation, 0, 0);
            this.tableLayoutFreezeFrameData.Name = "tableLayoutFreezeFrameData";
            // 
            // labelOBDCommandedSecondaryAirStatus
            // 
            resources.ApplyResources(this.labelOBDCommandedSecondaryAirStatus, "labelOBDCommandedSecondaryAirStatus");
            this.labelOBDCommandedSecondaryAirStatus.Name = "labelOBDCommandedSecondaryAirStatus";
            // 
            // labelOBDThrottlePosition
            // 
            resources.ApplyResources(this.labelOBDThrottlePosition, "labelOBDThrottlePosition");
            this.labelOBDThrottlePosition.Name = "labelOBDThrottlePosition";
            // 
            // labelOBDMAFAirFlowRate
            // 
            resources.ApplyResources(this.labelOBDMAFAirFlowRate, "labelOBDMAFAirFlowRate");
            this.labelOBDMAFAirFlowRate.Name = "labelOBDMAFAirFlowRate";
            // 
            // labelOBDIntakeAirTemperature
            // 
            resources.ApplyResources(this.labelOBDIntakeAirTemperature, "labelOBDIntakeAirTemperature");
            this.labelOBDIntakeAirTemperature.Name = "labelOBDIntakeAirTemperature";
            // 
            // labelOBDTimingAdvance
            // 
            resources.ApplyResources(this.labelOBDTimingAdvance, "labelOBDTimingAdvance");
            this.labelOBDTimingAdvance.Name = "labelOBDTimingAdvance";
            // 
            // labelOBDVehicleSpeed
            // 
            resources.ApplyResources(this.labelOBDVehicleSpeed, "labelOBDVehicleSpeed");
            this.labelOBDVehicleSpeed.Name = "labelOBDVehicleSpeed";
            // 
            // labelOBDEngineRPM
            // 
            resources.ApplyResources(this.labelOBDEngineRPM, "labelOBDEngineRPM");
            this.labelOBDEngineRPM.Name = "labelOBDEngineRPM";
            // 
            // labelOBDIntakeManifoldAbsPressure
            // 
            resources.ApplyResources(this.labelOBDIntakeManifoldAbsPressure, "labelOBDIntakeManifoldAbsPressure");
            this.labelOBDIntakeManifoldAbsPressure.Name = "labelOBDIntakeManifoldAbsPressure";
            // 
            // labelOBDFuelPressure
            // 
            resources.ApplyResources(this.labelOBDFuelPressure, "labelOBDFuelPressure");
            this.labelOBDFuelPressure.Name = "labelOBDFuelPressure";
            // 
            // labelOBDEngineCoolantTemperature
            // 
            resources.ApplyResources(this.labelOBDEngineCoolantTemperature, "labelOBDEngineCoolantTemperature");
            this.labelOBDEngineCoolantTemperature.Name = "labelOBDEngineCoolantTemperature";
            // 
            // labelOBDCalculatedEngineLoadValue
            // 
            resources.ApplyResources(this.labelOBDCalculatedEngineLoadValue, "labelOBDCalculatedEngineLoadValue");
            this.labelOBDCalculatedEngineLoadValue.Name = "labelOBDCalculatedEngineLoadValue";
            // 
            // labelOBDFuelSystemStatus2
            // 
            resources.ApplyResources(this.labelOBDFuelSystemStatus2, "labelOBDFuelSystemStatus2");
            this.labelOBDFuelSystemStatus2.Name = "labelOBDFuelSystemStatus2";
            // 
            // labelOBDFuelSystemStatus1
            // 
            resources.ApplyResources(this.labelOBDFuelSystemStatus1, "labelOBDFuelSystemStatus1");
            this.labelOBDFuelSystemStatus1.Name = "labelOBDFuelSystemStatus1";
            // 
            // textBoxOBDEngineCoolantTemperature
            // 
            resources.ApplyResources(this.textBoxOBDEngineCoolantTemperature, "textBoxOBDEngineCoolantTemperature");
            this.textBoxOBDEngineCoolantTemperature.Name = "textBoxOBDEngineCoolantTemperature";
            this.textBoxOBDEngineCoolantTemperature.ReadOnly = true;
            // 
            // textBoxOBDCalculatedEngineLoadValue
            // 
            resources.ApplyResources(this.textBoxOBDCalculatedEngineLoadValue, "textBoxOBDCalculatedEngineLoadValue");
            this.textBoxOBDCalculatedEngineLoadValue.Name = "textBoxOBDCalculatedEngineLoadValue";
            this.textBoxOBDCalculatedEngineLoadValue.ReadOnly = true;
            // 
            // textBoxOBDFuelSystemStatus2
            // 
            resources.ApplyResources(this.textBoxOBDFuelSystemStatus2, "textBoxOBDFuelSystemStatus2");
            this.tableLayoutFreezeFrameData.SetColumnSpan(this.textBoxOBDFuelSystemStatus2, 5);
            this.textBoxOBDFuelSystemStatus2.Name = "textBoxOBDFuelSystemStatus2";
            this.textBoxOBDFuelSystemStatus2.ReadOnly = true;
            // 
            // textBoxOBDFuelSystemStatus1
            // 
            resources.ApplyResources(this.textBoxOBDFuelSystemStatus1, "textBoxOBDFuelSystemStatus1");
            this.tableLayoutFreezeFrameData.SetColumnSpan(this.textBoxOBDFuelSystemStatus1, 5);
            this.textBoxOBDFuelSystemStatus1.Name = "textBoxOBDFuelSystemStatus1";
            this.textBoxOBDFuelSystemStatus1.ReadOnly = true;
            // 
            // textBoxOBDFuelPressure
            // 
            resources.ApplyResources(this.textBoxOBDFuelPressure, "textBoxOBDFuelPressure");
            this.textBoxOBDFuelPressure.Name = "textBoxOBDFuelPressure";
            this.textBoxOBDFuelPressure.ReadOnly = true;
            // 
            // textBoxOBDIntakeManifoldAbsPressure
            // 
            resources.ApplyResources(this.textBoxOBDIntakeManifoldAbsPressure, "textBoxOBDIntakeManifoldAbsPressure");
            this.textBoxOBDIntakeManifoldAbsPressure.Name = "textBoxOBDIntakeManifoldAbsPressure";
            this.textBoxOBDIntakeManifoldAbsPressure.ReadOnly = true;
            // 
            // textBoxOBDEngineRPM
            // 
            resources.ApplyResources(this.textBoxOBDEngineRPM, "textBoxOBDEngineRPM");
            this.textBoxOBDEngineRPM.Name = "textBoxOBDEngineRPM";
            this.textBoxOBDEngineRPM.ReadOnly = true;
            // 
            // textBoxOBDVehicleSpeed
            // 
            resources.ApplyResources(this.textBoxOBDVehicleSpeed, "textBoxOBDVehicleSpeed");
            this.textBoxOBDVehicleSpeed.Name = "textBoxOBDVehicleSpeed";
            this.textBoxOBDVehicleSpeed.ReadOnly = true;
            // 
            // textBoxOBDTimingAdvance
            // 
            resources.ApplyResources(this.textBoxOBDTimingAdvance, "textBoxOBDTimingAdvance");
            this.textBoxOBDTimingAdvance.Name = "textBoxOBDTimingAdvance";
            this.textBoxOBDTimingAdvance.ReadOnly = true;
            // 
            // textBoxOBDIntakeAirTemperature
            // 
            resources.ApplyResources(this.textBoxOBDIntakeAirTemperature, "textBoxOBDIntakeAirTemperature");
            this.textBoxOBDIntakeAirTemperature.Name = "textBoxOBDIntakeAirTemperature";
            this.textBoxOBDIntakeAirTemperature.ReadOnly = true;
            // 
            // textBoxOBDMAFAirFlowRate
            // 
            resources.ApplyResources(this.textBoxOBDMAFAirFlowRate, "textBoxOBDMAFAirFlowRate");
            this.textBoxOBDMAFAirFlowRate.Name = "textBoxOBDMAFAirFlowRate";
            this.textBoxOBDMAFAirFlowRate.ReadOnly = true;
            // 
            // textBoxOBDThrottlePosition
            // 
            resources.ApplyResources(this.textBoxOBDThrottlePosition, "textBoxOBDThrottlePosition");
            this.textBoxOBDThrottlePosition.Name = "textBoxOBDThrottlePosition";
            this.textBoxOBDThrottlePosition.ReadOnly = true;
            // 
            // textBoxOBDCommandedSecondaryAirStatus
            // 
            resources.ApplyResources(this.textBoxOBDCommandedSecondaryAirStatus, "textBoxOBDCommandedSecondaryAirStatus");
            this.tableLayoutFreezeFrameData.SetColumnSpan(this.textBoxOBDCommandedSecondaryAirStatus, 5);
            this.textBoxOBDCommandedSecondaryAirStatus.Name = "textBoxOBDCommandedSecondaryAirStatus";
            this.textBoxOBDCommandedSecondaryAirStatus.ReadOnly = true;
            // 
            // groupBoxOBDcorrections
            // 
            this.tableLayoutFreezeFrameData.SetColumnSpan(this.groupBoxOBDcorrections, 4);
            this.groupBoxOBDcorrections.Controls.Add(this.tableLayoutOBDFuelCorrections);
            resources.ApplyResources(this.groupBoxOBDcorrections, "groupBoxOBDcorrections");
            this.groupBoxOBDcorrections.Name = "groupBoxOBDcorrections";
            this.tableLayoutFreezeFrameData.SetRowSpan(this.groupBoxOBDcorrections, 4);
            this.groupBoxOBDcorrections.TabStop = false;
            // 
            // tableLayoutOBDFuelCorrections
            // 
            resources.ApplyResources(this.tableLayoutOBDFuelCorrections, "tableLayoutOBDFuelCorrections");
            this.tableLayoutOBDFuelCorrections.Controls.Add(this.labelOBDLongTermFuel, 0, 2);
            this.tableLayoutOBDFuelCorrections.Controls.Add(this.labelOBDShortTermFuel, 0, 1);
            this.tableLayoutOBDFuelCorrections.Controls.Add(this.labelOBDFuelBank1, 1, 0);
            this.tableLayoutOBDFuelCorrections.Controls.Add(this.labelOBDFuelBank2, 2, 0);
            this.tableLayoutOBDFuelCorrections.Controls.Add(this.textBoxOBDLongTermFuelBank2, 2, 2);
            this.tableLayoutOBDFuelCorrections.Controls.Add(this.textBoxOBDShortTermFuelBank1, 1, 1);
            this.tableLayoutOBDFuelCorrections.Controls.Add(this.textBoxOBDShortTermFuelBank2, 2, 1);
            this.tableLayoutOBDFuelCorrections.Controls.Add(this.textBoxOBDLongTermFuelBank1, 1, 2);
            this.tableLayoutOBDFuelCorrections.Name = "tableLayoutOBDFuelCorrections";
            // 
            // labelOBDLongTermFuel
            // 
            resources.ApplyResources(this.labelOBDLongTermFuel, "labelOBDLongTermFuel");
            this.labelOBDLongTermFuel.Name = "labelOBDLongTermFuel";
            // 
            // labelOBDShortTermFuel
            // 
            resources.ApplyResources(this.labelOBDShortTermFuel, "labelOBDShortTermFuel");
            this.labelOBDShortTermFuel.Name = "labelOBDShortTermFuel";
            // 
            // labelOBDFuelBank1
            // 
            resources.ApplyResources(this.labelOBDFuelBank1, "labelOBDFuelBank1");
            this.labelOBDFuelBank1.Name = "labelOBDFuelBank1";
            // 
            // labelOBDFuelBank2
            // 
            resources.ApplyResources(this.labelOBDFuelBank2, "labelOBDFuelBank2");
            this.labelOBDFuelBank2.Name = "labelOBDFuelBank2";
            // 
            // textBoxOBDLongTermFuelBank2
            // 
            resources.ApplyResources(this.textBoxOBDLongTermFuelBank2, "textBoxOBDLongTermFuelBank2");
            this.textBoxOBDLongTermFuelBank2.Name = "textBoxOBDLongTermFuelBank2";
            this.textBoxOBDLongTermFuelBank2.ReadOnly = true;
            // 
            // textBoxOBDShortTermFuelBank1
            // 
            resources.ApplyResources(this.textBoxOBDShortTermFuelBank1, "textBoxOBDShortTermFuelBank1");
            this.textBoxOBDShortTermFuelBank1.Name = "textBoxOBDShortTermFuelBank1";
            this.textBoxOBDShortTermFuelBank1.ReadOnly = true;
            // 
            // textBoxOBDShortTermFuelBank2
            // 
            resources.ApplyResources(this.textBoxOBDShortTermFuelBank2, "textBoxOBDShortTermFuelBank2");
            this.textBoxOBDShortTermFuelBank2.Name = "textBoxOBDShortTermFuelBank2";
            this.textBoxOBDShortTermFuelBank2.ReadOnly = true;
            // 
            // textBoxOBDLongTermFuelBank1
            // 
            resources.ApplyResources(this.textBoxOBDLongTermFuelBank1, "textBoxOBDLongTermFuelBank1");
            this.textBoxOBDLongTermFuelBank1.Name = "textBoxOBDLongTermFuelBank1";
            this.textBoxOBDLongTermFuelBank1.ReadOnly = true;
            // 
            // groupBoxOBDOxygenSensor
            // 
            this.tableLayoutFreezeFrameData.SetColumnSpan(this.groupBoxOBDOxygenSensor, 6);
            this.groupBoxOBDOxygenSensor.Controls.Add(this.tableLayoutPanelOBDOxygenSensor);
            resources.ApplyResources(this.groupBoxOBDOxygenSensor, "groupBoxOBDOxygenSensor");
            this.groupBoxOBDOxygenSensor.Name = "groupBoxOBDOxygenSensor";
            this.tableLayoutFreezeFrameData.SetRowSpan(this.groupBoxOBDOxygenSensor, 5);
            this.groupBoxOBDOxygenSensor.TabStop = false;
            // 
            // tableLayoutPanelOBDOxygenSensor
            // 
            resources.ApplyResources(this.tableLayoutPanelOBDOxygenSensor, "tableLayoutPanelOBDOxygenSensor");
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank2ShortTermSensor4, 5, 4);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank2VoltageSensor4, 5, 3);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank1ShortTermSensor4, 5, 2);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank1VoltageSensor4, 5, 1);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.labelOBDOxygenSensorSensor4, 5, 0);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.labelOBDOxygenSensorSensor3, 4, 0);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.labelOBDOxygenSensorSensor2, 3, 0);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank2ShortTermSensor3, 4, 4);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank2VoltageSensor3, 4, 3);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank1ShortTermSensor3, 4, 2);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank1VoltageSensor3, 4, 1);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank2ShortTermSensor2, 3, 4);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank2VoltageSensor2, 3, 3);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank1ShortTermSensor2, 3, 2);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank1VoltageSensor2, 3, 1);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank2ShortTermSensor1, 2, 4);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank2VoltageSensor1, 2, 3);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank1ShortTermSensor1, 2, 2);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.textBoxOBDOxygenSensorBank1VoltageSensor1, 2, 1);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.labelOBDOxygenSensorSensor1, 2, 0);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.labelOBDOxygenSensorBank1Voltage, 1, 1);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.labelOBDOxygenSensorBank1ShortTerm, 1, 2);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.labelOBDOxygenSensorBank2Voltage, 1, 3);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.labelOBDOxygenSensorBank2ShortTerm, 1, 4);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.labelOBDOxygenSensorBank1, 0, 1);
            this.tableLayoutPanelOBDOxygenSensor.Controls.Add(this.labelOBDOxygenSensorBank2, 0, 3);
            this.tableLayoutPanelOBDOxygenSensor.Name = "tableLayoutPanelOBDOxygenSensor";
            // 
            // textBoxOBDOxygenSensorBank2ShortTermSensor4
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank2ShortTermSensor4, "textBoxOBDOxygenSensorBank2ShortTermSensor4");
            this.textBoxOBDOxygenSensorBank2ShortTermSensor4.Name = "textBoxOBDOxygenSensorBank2ShortTermSensor4";
            this.textBoxOBDOxygenSensorBank2ShortTermSensor4.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank2VoltageSensor4
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank2VoltageSensor4, "textBoxOBDOxygenSensorBank2VoltageSensor4");
            this.textBoxOBDOxygenSensorBank2VoltageSensor4.Name = "textBoxOBDOxygenSensorBank2VoltageSensor4";
            this.textBoxOBDOxygenSensorBank2VoltageSensor4.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank1ShortTermSensor4
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank1ShortTermSensor4, "textBoxOBDOxygenSensorBank1ShortTermSensor4");
            this.textBoxOBDOxygenSensorBank1ShortTermSensor4.Name = "textBoxOBDOxygenSensorBank1ShortTermSensor4";
            this.textBoxOBDOxygenSensorBank1ShortTermSensor4.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank1VoltageSensor4
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank1VoltageSensor4, "textBoxOBDOxygenSensorBank1VoltageSensor4");
            this.textBoxOBDOxygenSensorBank1VoltageSensor4.Name = "textBoxOBDOxygenSensorBank1VoltageSensor4";
            this.textBoxOBDOxygenSensorBank1VoltageSensor4.ReadOnly = true;
            // 
            // labelOBDOxygenSensorSensor4
            // 
            resources.ApplyResources(this.labelOBDOxygenSensorSensor4, "labelOBDOxygenSensorSensor4");
            this.labelOBDOxygenSensorSensor4.Name = "labelOBDOxygenSensorSensor4";
            // 
            // labelOBDOxygenSensorSensor3
            // 
            resources.ApplyResources(this.labelOBDOxygenSensorSensor3, "labelOBDOxygenSensorSensor3");
            this.labelOBDOxygenSensorSensor3.Name = "labelOBDOxygenSensorSensor3";
            // 
            // labelOBDOxygenSensorSensor2
            // 
            resources.ApplyResources(this.labelOBDOxygenSensorSensor2, "labelOBDOxygenSensorSensor2");
            this.labelOBDOxygenSensorSensor2.Name = "labelOBDOxygenSensorSensor2";
            // 
            // textBoxOBDOxygenSensorBank2ShortTermSensor3
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank2ShortTermSensor3, "textBoxOBDOxygenSensorBank2ShortTermSensor3");
            this.textBoxOBDOxygenSensorBank2ShortTermSensor3.Name = "textBoxOBDOxygenSensorBank2ShortTermSensor3";
            this.textBoxOBDOxygenSensorBank2ShortTermSensor3.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank2VoltageSensor3
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank2VoltageSensor3, "textBoxOBDOxygenSensorBank2VoltageSensor3");
            this.textBoxOBDOxygenSensorBank2VoltageSensor3.Name = "textBoxOBDOxygenSensorBank2VoltageSensor3";
            this.textBoxOBDOxygenSensorBank2VoltageSensor3.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank1ShortTermSensor3
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank1ShortTermSensor3, "textBoxOBDOxygenSensorBank1ShortTermSensor3");
            this.textBoxOBDOxygenSensorBank1ShortTermSensor3.Name = "textBoxOBDOxygenSensorBank1ShortTermSensor3";
            this.textBoxOBDOxygenSensorBank1ShortTermSensor3.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank1VoltageSensor3
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank1VoltageSensor3, "textBoxOBDOxygenSensorBank1VoltageSensor3");
            this.textBoxOBDOxygenSensorBank1VoltageSensor3.Name = "textBoxOBDOxygenSensorBank1VoltageSensor3";
            this.textBoxOBDOxygenSensorBank1VoltageSensor3.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank2ShortTermSensor2
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank2ShortTermSensor2, "textBoxOBDOxygenSensorBank2ShortTermSensor2");
            this.textBoxOBDOxygenSensorBank2ShortTermSensor2.Name = "textBoxOBDOxygenSensorBank2ShortTermSensor2";
            this.textBoxOBDOxygenSensorBank2ShortTermSensor2.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank2VoltageSensor2
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank2VoltageSensor2, "textBoxOBDOxygenSensorBank2VoltageSensor2");
            this.textBoxOBDOxygenSensorBank2VoltageSensor2.Name = "textBoxOBDOxygenSensorBank2VoltageSensor2";
            this.textBoxOBDOxygenSensorBank2VoltageSensor2.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank1ShortTermSensor2
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank1ShortTermSensor2, "textBoxOBDOxygenSensorBank1ShortTermSensor2");
            this.textBoxOBDOxygenSensorBank1ShortTermSensor2.Name = "textBoxOBDOxygenSensorBank1ShortTermSensor2";
            this.textBoxOBDOxygenSensorBank1ShortTermSensor2.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank1VoltageSensor2
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank1VoltageSensor2, "textBoxOBDOxygenSensorBank1VoltageSensor2");
            this.textBoxOBDOxygenSensorBank1VoltageSensor2.Name = "textBoxOBDOxygenSensorBank1VoltageSensor2";
            this.textBoxOBDOxygenSensorBank1VoltageSensor2.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank2ShortTermSensor1
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank2ShortTermSensor1, "textBoxOBDOxygenSensorBank2ShortTermSensor1");
            this.textBoxOBDOxygenSensorBank2ShortTermSensor1.Name = "textBoxOBDOxygenSensorBank2ShortTermSensor1";
            this.textBoxOBDOxygenSensorBank2ShortTermSensor1.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank2VoltageSensor1
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank2VoltageSensor1, "textBoxOBDOxygenSensorBank2VoltageSensor1");
            this.textBoxOBDOxygenSensorBank2VoltageSensor1.Name = "textBoxOBDOxygenSensorBank2VoltageSensor1";
            this.textBoxOBDOxygenSensorBank2VoltageSensor1.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank1ShortTermSensor1
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank1ShortTermSensor1, "textBoxOBDOxygenSensorBank1ShortTermSensor1");
            this.textBoxOBDOxygenSensorBank1ShortTermSensor1.Name = "textBoxOBDOxygenSensorBank1ShortTermSensor1";
            this.textBoxOBDOxygenSensorBank1ShortTermSensor1.ReadOnly = true;
            // 
            // textBoxOBDOxygenSensorBank1VoltageSensor1
            // 
            resources.ApplyResources(this.textBoxOBDOxygenSensorBank1VoltageSensor1, "textBoxOBDOxygenSensorBank1VoltageSensor1");
            this.textBoxOBDOxygenSensorBank1VoltageSensor1.Name = "textBoxOBDOxygenSensorBank1VoltageSensor1";
            this.textBoxOBDOxygenSensorBank1VoltageSensor1.ReadOnly = true;
            // 
            // labelOBDOxygenSensorSensor1
            // 
            resources.ApplyResources(this.labelOBDOxygenSensorSensor1, "labelOBDOxygenSensorSensor1");
            this.labelOBDOxygenSensorSensor1.Name = "labelOBDOxygenSensorSensor1";
            // 
            // labelOBDOxygenSensorBank1Voltage
            // 
            resources.ApplyResources(this.labelOBDOxygenSensorBank1Voltage, "labelOBDOxygenSensorBank1Voltage");
            this.labelOBDOxygenSensorBank1Voltage.Name = "labelOBDOxygenSensorBank1Voltage";
            // 
            // labelOBDOxygenSensorBank1ShortTerm
            // 
            resources.ApplyResources(this.labelOBDOxygenSensorBank1ShortTerm, "labelOBDOxygenSensorBank1ShortTerm");
            this.labelOBDOxygenSensorBank1ShortTerm.Name = "labelOBDOxygenSensorBank1ShortTerm";
            // 
            // labelOBDOxygenSensorBank2Voltage
            // 
            resources.ApplyResources(this.labelOBDOxygenSensorBank2Voltage, "labelOBDOxygenSensorBank2Voltage");
            this.labelOBDOxygenSensorBank2Voltage.Name = "labelOBDOxygenSensorBank2Voltage";
            // 
            // labelOBDOxygenSensorBank2ShortTerm
            // 
            resources.ApplyResources(this.labelOBDOxygenSensorBank2ShortTerm, "labelOBDOxygenSensorBank2ShortTerm");
            this.labelOBDOxygenSensorBank2ShortTerm.Name = "labelOBDOxygenSensorBank2ShortTerm";
            // 
            // labelOBDOxygenSensorBank1
            // 
            resources.ApplyResources(this.labelOBDOxygenSensorBank1, "labelOBDOxygenSensorBank1");
            this.labelOBDOxygenSensorBank1.Name = "labelOBDOxygenSensorBank1";
            this.tableLayoutPanelOBDOxygenSensor.SetRowSpan(this.labelOBDOxygenSensorBank1, 2);
            // 
            // labelOBDOxygenSensorBank2
            // 
            resources.ApplyResources(this.labelOBDOxygenSensorBank2, "labelOBDOxygenSensorBank2");
            this.labelOBDOxygenSensorBank2.Name = "labelOBDOxygenSensorBank2";
            this.tableLayoutPanelOBDOxygenSensor.SetRowSpan(this.labelOBDOxygenSensorBank2, 2);
            // 
            // comboBoxFreezeFrameCode
            // 
            resources.ApplyResources(this.comboBoxFreezeFrameCode, "comboBoxFreezeFrameCode");
            this.comboBoxFreezeFrameCode.FormattingEnabled = true;
            this.comboBoxFreezeFrameCode.Name = "comboBoxFreezeFrameCode";
            this.comboBoxFreezeFrameCode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxFreezeFrameCode_SelectionChangeCommitted);
            // 
            // labelFreezeFrameCode
            // 
            resources.ApplyResources(this.labelFreezeFrameCode, "labelFreezeFrameCode");
            this.labelFreezeFrameCode.Name = "labelFreezeFrameCode";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.tableLayoutFreezeFrameData.SetColumnSpan(this.progressBar, 2);
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // labelInformation
            // 
            resources.ApplyResources(this.labelInformation, "labelInformation");
            this.tableLayoutFreezeFrameData.SetColumnSpan(this.labelInformation, 3);
            this.labelInformation.Name = "labelInformation";
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.tableLayoutFreezeFrameData);
            resources.ApplyResources(this.groupBox, "groupBox");
            this.groupBox.Name = "groupBox";
            this.groupBox.TabStop = false;
            // 
            // FormFreezeFrame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFreezeFrame";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFreezeFrame_FormClosing);
            this.Shown += new System.EventHandler(this.FormFreezeFrame_Shown);
            this.tableLayoutFreezeFrameData.ResumeLayout(false);
            this.tableLayoutFreezeFrameData.PerformLayout();
            this.groupBoxOBDcorrections.ResumeLayout(false);
            this.tableLayoutOBDFuelCorrections.ResumeLayout(false);
            this.tableLayoutOBDFuelCorrections.PerformLayout();
            this.groupBoxOBDOxygenSensor.ResumeLayout(false);
            this.tableLayoutPanelOBDOxygenSensor.ResumeLayout(false);
            this.tableLayoutPanelOBDOxygenSensor.PerformLayout();
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutFreezeFrameData;
        private System.Windows.Forms.Label labelOBDCommandedSecondaryAirStatus;
        private System.Windows.Forms.Label labelOBDThrottlePosition;
        private System.Windows.Forms.Label labelOBDMAFAirFlowRate;
        private System.Windows.Forms.Label labelOBDIntakeAirTemperature;
        private System.Windows.Forms.Label labelOBDTimingAdvance;
        private System.Windows.Forms.Label labelOBDVehicleSpeed;
        private System.Windows.Forms.Label labelOBDEngineRPM;
        private System.Windows.Forms.Label labelOBDIntakeManifoldAbsPressure;
        private System.Windows.Forms.Label labelOBDFuelPressure;
        private System.Windows.Forms.Label labelOBDEngineCoolantTemperature;
        private System.Windows.Forms.Label labelOBDCalculatedEngineLoadValue;
        private System.Windows.Forms.Label labelOBDFuelSystemStatus2;
        private System.Windows.Forms.Label labelOBDFuelSystemStatus1;
        private System.Windows.Forms.TextBox textBoxOBDEngineCoolantTemperature;
        private System.Windows.Forms.TextBox textBoxOBDCalculatedEngineLoadValue;
        private System.Windows.Forms.TextBox textBoxOBDFuelSystemStatus2;
        private System.Windows.Forms.TextBox textBoxOBDFuelSystemStatus1;
        private System.Windows.Forms.TextBox textBoxOBDFuelPressure;
        private System.Windows.Forms.TextBox textBoxOBDIntakeManifoldAbsPressure;
        private System.Windows.Forms.TextBox textBoxOBDEngineRPM;
        private System.Windows.Forms.TextBox textBoxOBDVehicleSpeed;
        private System.Windows.Forms.TextBox textBoxOBDTimingAdvance;
        private System.Windows.Forms.TextBox textBoxOBDIntakeAirTemperature;
        private System.Windows.Forms.TextBox textBoxOBDMAFAirFlowRate;
        private System.Windows.Forms.TextBox textBoxOBDThrottlePosition;
        private System.Windows.Forms.TextBox textBoxOBDCommandedSecondaryAirStatus;
        private System.Windows.Forms.GroupBox groupBoxOBDcorrections;
        private System.Windows.Forms.TableLayoutPanel tableLayoutOBDFuelCorrections;
        private System.Windows.Forms.Label labelOBDLongTermFuel;
        private System.Windows.Forms.Label labelOBDShortTermFuel;
        private System.Windows.Forms.Label labelOBDFuelBank1;
        private System.Windows.Forms.Label labelOBDFuelBank2;
        private System.Windows.Forms.TextBox textBoxOBDLongTermFuelBank2;
        private System.Windows.Forms.TextBox textBoxOBDShortTermFuelBank1;
        private System.Windows.Forms.TextBox textBoxOBDShortTermFuelBank2;
        private System.Windows.Forms.TextBox textBoxOBDLongTermFuelBank1;
        private System.Windows.Forms.GroupBox groupBoxOBDOxygenSensor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOBDOxygenSensor;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank2ShortTermSensor4;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank2VoltageSensor4;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank1ShortTermSensor4;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank1VoltageSensor4;
        private System.Windows.Forms.Label labelOBDOxygenSensorSensor4;
        private System.Windows.Forms.Label labelOBDOxygenSensorSensor3;
        private System.Windows.Forms.Label labelOBDOxygenSensorSensor2;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank2ShortTermSensor3;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank2VoltageSensor3;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank1ShortTermSensor3;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank1VoltageSensor3;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank2ShortTermSensor2;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank2VoltageSensor2;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank1ShortTermSensor2;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank1VoltageSensor2;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank2ShortTermSensor1;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank2VoltageSensor1;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank1ShortTermSensor1;
        private System.Windows.Forms.TextBox textBoxOBDOxygenSensorBank1VoltageSensor1;
        private System.Windows.Forms.Label labelOBDOxygenSensorSensor1;
        private System.Windows.Forms.Label labelOBDOxygenSensorBank1Voltage;
        private System.Windows.Forms.Label labelOBDOxygenSensorBank1ShortTerm;
        private System.Windows.Forms.Label labelOBDOxygenSensorBank2Voltage;
        private System.Windows.Forms.Label labelOBDOxygenSensorBank2ShortTerm;
        private System.Windows.Forms.Label labelOBDOxygenSensorBank1;
        private System.Windows.Forms.Label labelOBDOxygenSensorBank2;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.ComboBox comboBoxFreezeFrameCode;
        private System.Windows.Forms.Label labelFreezeFrameCode;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label labelInformation;
    }
}
