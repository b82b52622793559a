using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Primitive;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Linear;

namespace GalviVia
{
    partial class FormMain
    {
        #region Designer generated code

        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState1 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState2 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState3 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState4 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState5 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState6 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState7 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState8 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState9 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState10 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState11 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState12 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            this.linearScaleStateIndicatorComponent41.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent41.Name = "Indicator14";
            this.linearScaleStateIndicatorComponent41.Size = new System.Drawing.SizeF(58.5702F, 8F);
            scaleIndicatorState1.IntervalLength = 30F;
            scaleIndicatorState1.Name = "Colored";
            scaleIndicatorState1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RightTriangle;
            scaleIndicatorState1.StartValue = 70F;
            scaleIndicatorState2.IntervalLength = 90F;
            scaleIndicatorState2.Name = "Empty";
            scaleIndicatorState2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.LeftTriangle;
            this.linearScaleStateIndicatorComponent41.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState1,
            scaleIndicatorState2});
            this.linearScaleStateIndicatorComponent41.ZOrder = 91;
            this.linearScaleStateIndicatorComponent42.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 65F);
            this.linearScaleStateIndicatorComponent42.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent42.Name = "Indicator15";
            this.linearScaleStateIndicatorComponent42.Size = new System.Drawing.SizeF(58.5702F, 8F);
            scaleIndicatorState3.IntervalLength = 25F;
            scaleIndicatorState3.Name = "Colored";
            scaleIndicatorState3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RightTriangle;
            scaleIndicatorState3.StartValue = 75F;
            scaleIndicatorState4.IntervalLength = 90F;
            scaleIndicatorState4.Name = "Empty";
            scaleIndicatorState4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.LeftTriangle;
            this.linearScaleStateIndicatorComponent42.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState3,
            scaleIndicatorState4});
            this.linearScaleStateIndicatorComponent42.ZOrder = 96;
            this.linearScaleStateIndicatorComponent43.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 54F);
            this.linearScaleStateIndicatorComponent43.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent43.Name = "Indicator16";
            this.linearScaleStateIndicatorComponent43.Size = new System.Drawing.SizeF(58.5702F, 8F);
            scaleIndicatorState5.IntervalLength = 20F;
            scaleIndicatorState5.Name = "Colored";
            scaleIndicatorState5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RightTriangle;
            scaleIndicatorState5.StartValue = 80F;
            scaleIndicatorState6.IntervalLength = 90F;
            scaleIndicatorState6.Name = "Empty";
            scaleIndicatorState6.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.LeftTriangle;
            this.linearScaleStateIndicatorComponent43.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState5,
            scaleIndicatorState6});
            this.linearScaleStateIndicatorComponent43.ZOrder = 96;
            this.linearScaleStateIndicatorComponent44.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 43F);
            this.linearScaleStateIndicatorComponent44.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent44.Name = "Indicator17";
            this.linearScaleStateIndicatorComponent44.Size = new System.Drawing.SizeF(58.5702F, 8F);
            scaleIndicatorState7.IntervalLength = 15F;
            scaleIndicatorState7.Name = "Colored";
            scaleIndicatorState7.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RightTriangle;
            scaleIndicatorState7.StartValue = 85F;
            scaleIndicatorState8.IntervalLength = 90F;
            scaleIndicatorState8.Name = "Empty";
            scaleIndicatorState8.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.LeftTriangle;
            this.linearScaleStateIndicatorComponent44.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState7,
            scaleIndicatorState8});
            this.linearScaleStateIndicatorComponent44.ZOrder = 96;
            this.linearScaleStateIndicatorComponent45.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 32F);
            this.linearScaleStateIndicatorComponent45.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent45.Name = "Indicator18";
            this.linearScaleStateIndicatorComponent45.Size = new System.Drawing.SizeF(58.5702F, 8F);
            scaleIndicatorState9.IntervalLength = 10F;
            scaleIndicatorState9.Name = "Colored";
            scaleIndicatorState9.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RightTriangle;
            scaleIndicatorState9.StartValue = 90F;
            scaleIndicatorState10.IntervalLength = 90F;
            scaleIndicatorState10.Name = "Empty";
            scaleIndicatorState10.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.LeftTriangle;
            this.linearScaleStateIndicatorComponent45.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState9,
            scaleIndicatorState10});
            this.linearScaleStateIndicatorComponent45.ZOrder = 96;
            this.linearScaleStateIndicatorComponent46.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 21F);
            this.linearScaleStateIndicatorComponent46.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent46.Name = "Indicator19";
            this.linearScaleStateIndicatorComponent46.Size = new System.Drawing.SizeF(58.5702F, 8F);
            scaleIndicatorState11.IntervalLength = 5F;
            scaleIndicatorState11.Name = "Colored";
            scaleIndicatorState11.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RightTriangle;
            scaleIndicatorState11.StartValue = 95F;
            scaleIndicatorState12.IntervalLength = 95F;
            scaleIndicatorState12.Name = "Empty";
            scaleIndicatorState12.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.LeftTriangle;
            this.linearScaleStateIndicatorComponent46.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState11,
            scaleIndicatorState12});
            this.linearScaleStateIndicatorComponent46.ZOrder = 96;
            // 
            // tableLayoutPanelAutoadaptation
            // 
            resources.ApplyResources(this.tableLayoutPanelAutoadaptation, "tableLayoutPanelAutoadaptation");
            this.tableLayoutPanelAutoadaptation.Controls.Add(this.buttonAutoadaptation, 0, 1);
            this.tableLayoutPanelAutoadaptation.Controls.Add(this.progressBarAutoadaptation, 0, 2);
            this.tableLayoutPanelAutoadaptation.Controls.Add(this.textBoxAutodaptationHint, 0, 0);
            this.tableLayoutPanelAutoadaptation.Controls.Add(this.labelAutoadaptationStartStop, 1, 1);
            this.tableLayoutPanelAutoadaptation.Controls.Add(this.groupBoxNozzleStatus, 2, 3);
            this.tableLayoutPanelAutoadaptation.Name = "tableLayoutPanelAutoadaptation";
            // 
            // buttonAutoadaptation
            // 
            resources.ApplyResources(this.buttonAutoadaptation, "buttonAutoadaptation");
            this.buttonAutoadaptation.Name = "buttonAutoadaptation";
            this.buttonAutoadaptation.UseVisualStyleBackColor = true;
            this.buttonAutoadaptation.Click += new System.EventHandler(this.buttonAutoadaptation_Click);
            // 
            // progressBarAutoadaptation
            // 
            this.tableLayoutPanelAutoadaptation.SetColumnSpan(this.progressBarAutoadaptation, 4);
            resources.ApplyResources(this.progressBarAutoadaptation, "progressBarAutoadaptation");
            this.progressBarAutoadaptation.Maximum = 1020;
            this.progressBarAutoadaptation.Name = "progressBarAutoadaptation";
            this.progressBarAutoadaptation.Step = 1;
            // 
            // textBoxAutodaptationHint
            // 
            this.tableLayoutPanelAutoadaptation.SetColumnSpan(this.textBoxAutodaptationHint, 4);
            resources.ApplyResources(this.textBoxAutodaptationHint, "textBoxAutodaptationHint");
            this.textBoxAutodaptationHint.Name = "textBoxAutodaptationHint";
            // 
            // labelAutoadaptationStartStop
            // 
            resources.ApplyResources(this.labelAutoadaptationStartStop, "labelAutoadaptationStartStop");
            this.tableLayoutPanelAutoadaptation.SetColumnSpan(this.labelAutoadaptationStartStop, 2);
            this.labelAutoadaptationStartStop.Name = "labelAutoadaptationStartStop";
            // 
            // groupBoxNozzleStatus
            // 
            this.groupBoxNozzleStatus.Controls.Add(this.tableLayoutPanelNozzle);
            resources.ApplyResources(this.groupBoxNozzleStatus, "groupBoxNozzleStatus");
            this.groupBoxNozzleStatus.Name = "groupBoxNozzleStatus";
            this.groupBoxNozzleStatus.TabStop = false;
            // 
            // tableLayoutPanelNozzle
            // 
            resources.ApplyResources(this.tableLayoutPanelNozzle, "tableLayoutPanelNozzle");
            this.tableLayoutPanelNozzle.Controls.Add(this.gaugeControl5, 0, 0);
            this.tableLayoutPanelNozzle.Controls.Add(this.labelNozzleStatus, 1, 0);
            this.tableLayoutPanelNozzle.Name = "tableLayoutPanelNozzle";
            // 
            // labelNozzleStatus
            // 
            resources.ApplyResources(this.labelNozzleStatus, "labelNozzleStatus");
            this.labelNozzleStatus.ForeColor = System.Drawing.Color.Green;
            this.labelNozzleStatus.Name = "labelNozzleStatus";
            // 
            // tableLayoutPanelParameters
            // 
            resources.ApplyResources(this.tableLayoutPanelParameters, "tableLayoutPanelParameters");
            this.tableLayoutPanelParameters.Controls.Add(this.groupBoxVehicleParam, 0, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.groupBoxGasInstParam, 0, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.groupBoxSwitchToGasParam, 0, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.groupBoxSwitchToPetrolParam, 0, 3);
            this.tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            // 
            // groupBoxVehicleParam
            // 
            this.groupBoxVehicleParam.Controls.Add(this.tableLayoutPanelVehicleParam);
            resources.ApplyResources(this.groupBoxVehicleParam, "groupBoxVehicleParam");
            this.groupBoxVehicleParam.Name = "groupBoxVehicleParam";
            this.groupBoxVehicleParam.TabStop = false;
            // 
            // tableLayoutPanelVehicleParam
            // 
            resources.ApplyResources(this.tableLayoutPanelVehicleParam, "tableLayoutPanelVehicleParam");
            this.tableLayoutPanelVehicleParam.Controls.Add(this.labelTurnSignal, 0, 1);
            this.tableLayoutPanelVehicleParam.Controls.Add(this.labelTurbo, 2, 0);
            this.tableLayoutPanelVehicleParam.Controls.Add(this.comboBoxIgnitionSystemKind, 1, 0);
            this.tableLayoutPanelVehicleParam.Controls.Add(this.comboBoxTurnSignal, 1, 1);
            this.tableLayoutPanelVehicleParam.Controls.Add(this.comboBoxTurbo, 3, 0);
            this.tableLayoutPanelVehicleParam.Controls.Add(this.labelIgnitionSystemKind, 0, 0);
            this.tableLayoutPanelVehicleParam.Controls.Add(this.labelNewFunction, 2, 1);
            this.tableLayoutPanelVehicleParam.Controls.Add(this.textBoxNewFunction, 3, 1);
            this.tableLayoutPanelVehicleParam.Name = "tableLayoutPanelVehicleParam";
            // 
            // labelTurnSignal
            // 
            resources.ApplyResources(this.labelTurnSignal, "labelTurnSignal");
            this.labelTurnSignal.Name = "labelTurnSignal";
            // 
            // labelTurbo
            // 
            resources.ApplyResources(this.labelTurbo, "labelTurbo");
            this.labelTurbo.Name = "labelTurbo";
            // 
            // comboBoxIgnitionSystemKind
            // 
            resources.ApplyResources(this.comboBoxIgnitionSystemKind, "comboBoxIgnitionSystemKind");
            this.comboBoxIgnitionSystemKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIgnitionSystemKind.FormattingEnabled = true;
            this.comboBoxIgnitionSystemKind.Items.AddRange(new object[] {
            resources.GetString("comboBoxIgnitionSystemKind.Items"),
            resources.GetString("comboBoxIgnitionSystemKind.Items1"),
            resources.GetString("comboBoxIgnitionSystemKind.Items2"),
            resources.GetString("comboBoxIgnitionSystemKind.Items3"),
            resources.GetString("comboBoxIgnitionSystemKind.Items4"),
            resources.GetString("comboBoxIgnitionSystemKind.Items5"),
            resources.GetString("comboBoxIgnitionSystemKind.Items6")});
            this.comboBoxIgnitionSystemKind.Name = "comboBoxIgnitionSystemKind";
            this.comboBoxIgnitionSystemKind.SelectionChangeCommitted += new System.EventHandler(this.comboBoxIgnitionSystemKind_SelectionChangeCommitted);
            // 
            // comboBoxTurnSignal
            // 
            resources.ApplyResources(this.comboBoxTurnSignal, "comboBoxTurnSignal");
            this.comboBoxTurnSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTurnSignal.FormattingEnabled = true;
            this.comboBoxTurnSignal.Items.AddRange(new object[] {
            resources.GetString("comboBoxTurnSignal.Items"),
            resources.GetString("comboBoxTurnSignal.Items1"),
            resources.GetString("comboBoxTurnSignal.Items2")});
            this.comboBoxTurnSignal.Name = "comboBoxTurnSignal";
            this.comboBoxTurnSignal.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTurnSignal_SelectionChangeCommitted);
            // 
            // comboBoxTurbo
            // 
            resources.ApplyResources(this.comboBoxTurbo, "comboBoxTurbo");
            this.comboBoxTurbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTurbo.FormattingEnabled = true;
            this.comboBoxTurbo.Items.AddRange(new object[] {
            resources.GetString("comboBoxTurbo.Items"),
            resources.GetString("comboBoxTurbo.Items1")});
            this.comboBoxTurbo.Name = "comboBoxTurbo";
            this.comboBoxTurbo.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTurbo_SelectionChangeCommitted);
            // 
            // labelIgnitionSystemKind
            // 
            resources.ApplyResources(this.labelIgnitionSystemKind, "labelIgnitionSystemKind");
            this.labelIgnitionSystemKind.Name = "labelIgnitionSystemKind";
            // 
            // labelNewFunction
            // 
            resources.ApplyResources(this.labelNewFunction, "labelNewFunction");
            this.labelNewFunction.Name = "labelNewFunction";
            // 
            // textBoxNewFunction
            // 
            resources.ApplyResources(this.textBoxNewFunction, "textBoxNewFunction");
            this.textBoxNewFunction.Name = "textBoxNewFunction";
            this.textBoxNewFunction.Leave += new System.EventHandler(this.textBoxNewFunction_Leave);
            // 
            // groupBoxGasInstParam
            // 
            this.groupBoxGasInstParam.Controls.Add(this.tableLayoutPanelGasInstParam);
            resources.ApplyResources(this.groupBoxGasInstParam, "groupBoxGasInstParam");
            this.groupBoxGasInstParam.Name = "groupBoxGasInstParam";
            this.groupBoxGasInstParam.TabStop = false;
            // 
            // tableLayoutPanelGasInstParam
            // 
            resources.ApplyResources(this.tableLayoutPanelGasInstParam, "tableLayoutPanelGasInstParam");
            this.tableLayoutPanelGasInstParam.Controls.Add(this.labelFuelKind, 0, 0);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.labelBuzzerSignal, 0, 3);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.labelOBDConnection, 0, 4);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.labelRegTempSensor, 3, 0);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.labelRegUnderpressure, 3, 1);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.labelLambdaPr1, 3, 2);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.labelLambdaPr2, 3, 3);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxFuelKind, 2, 0);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxInjectorType, 2, 1);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxLevelSensorType, 2, 2);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxBuzzerSignal, 2, 3);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxOBDConnection, 2, 4);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxRegTempSensor, 4, 0);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxRegUnderpressure, 4, 1);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxLambdaPr2, 4, 3);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxLambdaPr1, 4, 2);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.labelInjectorType, 0, 1);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.labelLevelSensorType, 0, 2);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.tableLayoutPanelLevelSensorType, 1, 2);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.tableLayoutPanelInjectorType, 1, 1);
            this.tableLayoutPanelGasInstParam.Controls.Add(this.comboBoxMiniSecLevelSensorType, 1, 3);
            this.tableLayoutPanelGasInstParam.Name = "tableLayoutPanelGasInstParam";
            // 
            // labelFuelKind
            // 
            resources.ApplyResources(this.labelFuelKind, "labelFuelKind");
            this.labelFuelKind.Name = "labelFuelKind";
            // 
            // labelBuzzerSignal
            // 
            resources.ApplyResources(this.labelBuzzerSignal, "labelBuzzerSignal");
            this.labelBuzzerSignal.Name = "labelBuzzerSignal";
            // 
            // labelOBDConnection
            // 
            resources.ApplyResources(this.labelOBDConnection, "labelOBDConnection");
            this.labelOBDConnection.Name = "labelOBDConnection";
            // 
            // labelRegTempSensor
            // 
            resources.ApplyResources(this.labelRegTempSensor, "labelRegTempSensor");
            this.labelRegTempSensor.Name = "labelRegTempSensor";
            // 
            // labelRegUnderpressure
            // 
            resources.ApplyResources(this.labelRegUnderpressure, "labelRegUnderpressure");
            this.labelRegUnderpressure.Name = "labelRegUnderpressure";
            // 
            // labelLambdaPr1
            // 
            resources.ApplyResources(this.labelLambdaPr1, "labelLambdaPr1");
            this.labelLambdaPr1.Name = "labelLambdaPr1";
            // 
            // labelLambdaPr2
            // 
            resources.ApplyResources(this.labelLambdaPr2, "labelLambdaPr2");
            this.labelLambdaPr2.Name = "labelLambdaPr2";
            // 
            // comboBoxFuelKind
            // 
            resources.ApplyResources(this.comboBoxFuelKind, "comboBoxFuelKind");
            this.comboBoxFuelKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFuelKind.FormattingEnabled = true;
            this.comboBoxFuelKind.Items.AddRange(new object[] {
            resources.GetString("comboBoxFuelKind.Items"),
            resources.GetString("comboBoxFuelKind.Items1")});
            this.comboBoxFuelKind.Name = "comboBoxFuelKind";
            this.comboBoxFuelKind.SelectionChangeCommitted += new System.EventHandler(this.comboBoxFuelKind_SelectionChangeCommitted);
            // 
            // comboBoxInjectorType
            // 
            resources.ApplyResources(this.comboBoxInjectorType, "comboBoxInjectorType");
            this.comboBoxInjectorType.DropDownHeight = 350;
            this.comboBoxInjectorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInjectorType.DropDownWidth = 229;
            this.comboBoxInjectorType.FormattingEnabled = true;
            this.comboBoxInjectorType.Items.AddRange(new object[] {
            resources.GetString("comboBoxInjectorType.Items"),
            resources.GetString("comboBoxInjectorType.Items1"),
            resources.GetString("comboBoxInjectorType.Items2"),
            resources.GetString("comboBoxInjectorType.Items3"),
            resources.GetString("comboBoxInjectorType.Items4"),
            resources.GetString("comboBoxInjectorType.Items5"),
            resources.GetString("comboBoxInjectorType.Items6"),
            resources.GetString("comboBoxInjectorType.Items7"),
            resources.GetString("comboBoxInjectorType.Items8"),
            resources.GetString("comboBoxInjectorType.Items9"),
            resources.GetString("comboBoxInjectorType.Items10"),
            resources.GetString("comboBoxInjectorType.Items11"),
            resources.GetString("comboBoxInjectorType.Items12"),
            resources.GetString("comboBoxInjectorType.Items13"),
            resources.GetString("comboBoxInjectorType.Items14"),
            resources.GetString("comboBoxInjectorType.Items15"),
            resources.GetString("comboBoxInjectorType.Items16"),
            resources.GetString("comboBoxInjectorType.Items17"),
            resources.GetString("comboBoxInjectorType.Items18"),
            resources.GetString("comboBoxInjectorType.Items19"),
            resources.GetString("comboBoxInjectorType.Items20"),
            resources.GetString("comboBoxInjectorType.Items21"),
            resources.GetString("comboBoxInjectorType.Items22"),
            resources.GetString("comboBoxInjectorType.Items23"),
            resources.GetString("comboBoxInjectorType.Items24")});
            this.comboBoxInjectorType.Name = "comboBoxInjectorType";
            this.comboBoxInjectorType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxInjectorType_SelectionChangeCommitted);
            // 
            // comboBoxLevelSensorType
            // 
            resources.ApplyResources(this.comboBoxLevelSensorType, "comboBoxLevelSensorType");
            this.comboBoxLevelSensorType.DropDownHeight = 150;
            this.comboBoxLevelSensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLevelSensorType.FormattingEnabled = true;
            this.comboBoxLevelSensorType.Items.AddRange(new object[] {
            resources.GetString("comboBoxLevelSensorType.Items"),
            resources.GetString("comboBoxLevelSensorType.Items1"),
            resources.GetString("comboBoxLevelSensorType.Items2"),
            resources.GetString("comboBoxLevelSensorType.Items3"),
            resources.GetString("comboBoxLevelSensorType.Items4"),
            resources.GetString("comboBoxLevelSensorType.Items5"),
            resources.GetString("comboBoxLevelSensorType.Items6"),
            resources.GetString("comboBoxLevelSensorType.Items7"),
            resources.GetString("comboBoxLevelSensorType.Items8")});
            this.comboBoxLevelSensorType.Name = "comboBoxLevelSensorType";
            this.comboBoxLevelSensorType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLevelSensorType_SelectionChangeCommitted);
            // 
            // comboBoxBuzzerSignal
            // 
            resources.ApplyResources(this.comboBoxBuzzerSignal, "comboBoxBuzzerSignal");
            this.comboBoxBuzzerSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBuzzerSignal.FormattingEnabled = true;
            this.comboBoxBuzzerSignal.Items.AddRange(new object[] {
            resources.GetString("comboBoxBuzzerSignal.Items"),
            resources.GetString("comboBoxBuzzerSignal.Items1")});
            this.comboBoxBuzzerSignal.Name = "comboBoxBuzzerSignal";
            this.comboBoxBuzzerSignal.SelectionChangeCommitted += new System.EventHandler(this.comboBoxBuzzerSignal_SelectionChangeCommitted);
            // 
            // comboBoxOBDConnection
            // 
            resources.ApplyResources(this.comboBoxOBDConnection, "comboBoxOBDConnection");
            this.comboBoxOBDConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOBDConnection.FormattingEnabled = true;
            this.comboBoxOBDConnection.Items.AddRange(new object[] {
            resources.GetString("comboBoxOBDConnection.Items"),
            resources.GetString("comboBoxOBDConnection.Items1"),
            resources.GetString("comboBoxOBDConnection.Items2")});
            this.comboBoxOBDConnection.Name = "comboBoxOBDConnection";
            this.comboBoxOBDConnection.SelectionChangeCommitted += new System.EventHandler(this.comboBoxOBDConnection_SelectionChangeCommitted);
            // 
            // comboBoxRegTempSensor
            // 
            resources.ApplyResources(this.comboBoxRegTempSensor, "comboBoxRegTempSensor");
            this.comboBoxRegTempSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRegTempSensor.FormattingEnabled = true;
            this.comboBoxRegTempSensor.Items.AddRange(new object[] {
            resources.GetString("comboBoxRegTempSensor.Items"),
            resources.GetString("comboBoxRegTempSensor.Items1")});
            this.comboBoxRegTempSensor.Name = "comboBoxRegTempSensor";
            this.comboBoxRegTempSensor.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRegTempSensor_SelectionChangeCommitted);
            // 
            // comboBoxRegUnderpressure
            // 
            resources.ApplyResources(this.comboBoxRegUnderpressure, "comboBoxRegUnderpressure");
            this.comboBoxRegUnderpressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRegUnderpressure.FormattingEnabled = true;
            this.comboBoxRegUnderpressure.Items.AddRange(new object[] {
            resources.GetString("comboBoxRegUnderpressure.Items"),
            resources.GetString("comboBoxRegUnderpressure.Items1")});
            this.comboBoxRegUnderpressure.Name = "comboBoxRegUnderpressure";
            this.comboBoxRegUnderpressure.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRegUnderpressure_SelectionChangeCommitted);
            // 
            // comboBoxLambdaPr2
            // 
            resources.ApplyResources(this.comboBoxLambdaPr2, "comboBoxLambdaPr2");
            this.comboBoxLambdaPr2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLambdaPr2.FormattingEnabled = true;
            this.comboBoxLambdaPr2.Items.AddRange(new object[] {
            resources.GetString("comboBoxLambdaPr2.Items"),
            resources.GetString("comboBoxLambdaPr2.Items1"),
            resources.GetString("comboBoxLambdaPr2.Items2"),
            resources.GetString("comboBoxLambdaPr2.Items3"),
            resources.GetString("comboBoxLambdaPr2.Items4"),
            resources.GetString("comboBoxLambdaPr2.Items5"),
            resources.GetString("comboBoxLambdaPr2.Items6")});
            this.comboBoxLambdaPr2.Name = "comboBoxLambdaPr2";
            this.comboBoxLambdaPr2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLambdaPr2_SelectionChangeCommitted);
            // 
            // comboBoxLambdaPr1
            // 
            resources.ApplyResources(this.comboBoxLambdaPr1, "comboBoxLambdaPr1");
            this.comboBoxLambdaPr1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLambdaPr1.FormattingEnabled = true;
            this.comboBoxLambdaPr1.Items.AddRange(new object[] {
            resources.GetString("comboBoxLambdaPr1.Items"),
            resources.GetString("comboBoxLambdaPr1.Items1"),
            resources.GetString("comboBoxLambdaPr1.Items2"),
            resources.GetString("comboBoxLambdaPr1.Items3"),
            resources.GetString("comboBoxLambdaPr1.Items4"),
            resources.GetString("comboBoxLambdaPr1.Items5"),
            resources.GetString("comboBoxLambdaPr1.Items6")});
            this.comboBoxLambdaPr1.Name = "comboBoxLambdaPr1";
            this.comboBoxLambdaPr1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLambdaPr1_SelectionChangeCommitted);
            // 
            // labelInjectorType
            // 
            resources.ApplyResources(this.labelInjectorType, "labelInjectorType");
            this.labelInjectorType.Name = "labelInjectorType";
            // 
            // labelLevelSensorType
            // 
            resources.ApplyResources(this.labelLevelSensorType, "labelLevelSensorType");
            this.labelLevelSensorType.Name = "labelLevelSensorType";
            // 
            // tableLayoutPanelLevelSensorType
            // 
            resources.ApplyResources(this.tableLayoutPanelLevelSensorType, "tableLayoutPanelLevelSensorType");
            this.tableLayoutPanelLevelSensorType.Controls.Add(this.buttonLevelSensorType, 0, 1);
            this.tableLayoutPanelLevelSensorType.Name = "tableLayoutPanelLevelSensorType";
            // 
            // buttonLevelSensorType
            // 
            resources.ApplyResources(this.buttonLevelSensorType, "buttonLevelSensorType");
            this.buttonLevelSensorType.Name = "buttonLevelSensorType";
            this.buttonLevelSensorType.UseVisualStyleBackColor = true;
            this.buttonLevelSensorType.Click += new System.EventHandler(this.buttonLevelSensorType_Click);
            // 
            // tableLayoutPanelInjectorType
            // 
            resources.ApplyResources(this.tableLayoutPanelInjectorType, "tableLayoutPanelInjectorType");
            this.tableLayoutPanelInjectorType.Controls.Add(this.buttonInjectorType, 0, 1);
            this.tableLayoutPanelInjectorType.Name = "tableLayoutPanelInjectorType";
            // 
            // buttonInjectorType
            // 
            resources.ApplyResources(this.buttonInjectorType, "buttonInjectorType");
            this.buttonInjectorType.Name = "buttonInjectorType";
            this.buttonInjectorType.UseVisualStyleBackColor = true;
            this.buttonInjectorType.Click += new System.EventHandler(this.buttonInjectorType_Click);
            // 
            // comboBoxMiniSecLevelSensorType
            // 
            resources.ApplyResources(this.comboBoxMiniSecLevelSensorType, "comboBoxMiniSecLevelSensorType");
            this.comboBoxMiniSecLevelSensorType.DropDownHeight = 150;
            this.comboBoxMiniSecLevelSensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMiniSecLevelSensorType.FormattingEnabled = true;
            this.comboBoxMiniSecLevelSensorType.Items.AddRange(new object[] {
            resources.GetString("comboBoxMiniSecLevelSensorType.Items"),
            resources.GetString("comboBoxMiniSecLevelSensorType.Items1"),
            resources.GetString("comboBoxMiniSecLevelSensorType.Items2")});
            this.comboBoxMiniSecLevelSensorType.Name = "comboBoxMiniSecLevelSensorType";
            this.comboBoxMiniSecLevelSensorType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMiniSecLevelSensorType_SelectionChangeCommitted);
            // 
            // groupBoxSwitchToGasParam
            // 
            this.groupBoxSwitchToGasParam.Controls.Add(this.tableLayoutPanelSwitchToGasParam);
            resources.ApplyResources(this.groupBoxSwitchToGasParam, "groupBoxSwitchToGasParam");
            this.groupBoxSwitchToGasParam.Name = "groupBoxSwitchToGasParam";
            this.groupBoxSwitchToGasParam.TabStop = false;
            // 
            // tableLayoutPanelSwitchToGasParam
            // 
            resources.ApplyResources(this.tableLayoutPanelSwitchToGasParam, "tableLayoutPanelSwitchToGasParam");
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.labelInjPreHeating, 2, 0);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.labelSwitchToGasTemp, 0, 0);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.labelSwitchToGasRPM, 0, 1);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.labelSwitchToGasDelay, 0, 2);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.labelCylinderSwitchover, 2, 1);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.labelStartOnGas, 2, 2);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.comboBoxInjPreHeating, 4, 0);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.comboBoxCylinderSwitchover, 4, 1);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.comboBoxStartOnGas, 4, 2);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.tableLayoutPanelInjPreHeating, 3, 0);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.spinEditSwitchToGasTemp, 1, 0);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.spinEditSwitchToGasRPM, 1, 1);
            this.tableLayoutPanelSwitchToGasParam.Controls.Add(this.spinEditSwitchToGasDelay, 1, 2);
            this.tableLayoutPanelSwitchToGasParam.Name = "tableLayoutPanelSwitchToGasParam";
            // 
            // labelInjPreHeating
            // 
            resources.ApplyResources(this.labelInjPreHeating, "labelInjPreHeating");
            this.labelInjPreHeating.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelInjPreHeating.Name = "labelInjPreHeating";
            // 
            // labelSwitchToGasTemp
            // 
            resources.ApplyResources(this.labelSwitchToGasTemp, "labelSwitchToGasTemp");
            this.labelSwitchToGasTemp.Name = "labelSwitchToGasTemp";
            // 
            // labelSwitchToGasRPM
            // 
            resources.ApplyResources(this.labelSwitchToGasRPM, "labelSwitchToGasRPM");
            this.labelSwitchToGasRPM.Name = "labelSwitchToGasRPM";
            // 
            // labelSwitchToGasDelay
            // 
            resources.ApplyResources(this.labelSwitchToGasDelay, "labelSwitchToGasDelay");
            this.labelSwitchToGasDelay.Name = "labelSwitchToGasDelay";
            // 
            // labelCylinderSwitchover
            // 
            resources.ApplyResources(this.labelCylinderSwitchover, "labelCylinderSwitchover");
            this.labelCylinderSwitchover.Name = "labelCylinderSwitchover";
            // 
            // labelStartOnGas
            // 
            resources.ApplyResources(this.labelStartOnGas, "labelStartOnGas");
            this.labelStartOnGas.Name = "labelStartOnGas";
            // 
            // comboBoxInjPreHeating
            // 
            resources.ApplyResources(this.comboBoxInjPreHeating, "comboBoxInjPreHeating");
            this.comboBoxInjPreHeating.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInjPreHeating.FormattingEnabled = true;
            this.comboBoxInjPreHeating.Items.AddRange(new object[] {
            resources.GetString("comboBoxInjPreHeating.Items"),
            resources.GetString("comboBoxInjPreHeating.Items1"),
            resources.GetString("comboBoxInjPreHeating.Items2"),
            resources.GetString("comboBoxInjPreHeating.Items3"),
            resources.GetString("comboBoxInjPreHeating.Items4"),
            resources.GetString("comboBoxInjPreHeating.Items5")});
            this.comboBoxInjPreHeating.Name = "comboBoxInjPreHeating";
            this.comboBoxInjPreHeating.SelectionChangeCommitted += new System.EventHandler(this.comboBoxInjPreHeating_SelectionChangeCommitted);
            // 
            // comboBoxCylinderSwitchover
            // 
            resources.ApplyResources(this.comboBoxCylinderSwitchover, "comboBoxCylinderSwitchover");
            this.comboBoxCylinderSwitchover.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCylinderSwitchover.FormattingEnabled = true;
            this.comboBoxCylinderSwitchover.Items.AddRange(new object[] {
            resources.GetString("comboBoxCylinderSwitchover.Items"),
            resources.GetString("comboBoxCylinderSwitchover.Items1"),
            resources.GetString("comboBoxCylinderSwitchover.Items2"),
            resources.GetString("comboBoxCylinderSwitchover.Items3"),
            resources.GetString("comboBoxCylinderSwitchover.Items4"),
            resources.GetString("comboBoxCylinderSwitchover.Items5"),
            resources.GetString("comboBoxCylinderSwitchover.Items6"),
            resources.GetString("comboBoxCylinderSwitchover.Items7"),
            resources.GetString("comboBoxCylinderSwitchover.Items8"),
            resources.GetString("comboBoxCylinderSwitchover.Items9"),
            resources.GetString("comboBoxCylinderSwitchover.Items10"),
            resources.GetString("comboBoxCylinderSwitchover.Items11"),
            resources.GetString("comboBoxCylinderSwitchover.Items12"),
            resources.GetString("comboBoxCylinderSwitchover.Items13"),
            resources.GetString("comboBoxCylinderSwitchover.Items14"),
            resources.GetString("comboBoxCylinderSwitchover.Items15")});
            this.comboBoxCylinderSwitchover.Name = "comboBoxCylinderSwitchover";
            this.comboBoxCylinderSwitchover.SelectionChangeCommitted += new System.EventHandler(this.comboBoxCylinderSwitchover_SelectionChangeCommitted);
            // 
            // comboBoxStartOnGas
            // 
            resources.ApplyResources(this.comboBoxStartOnGas, "comboBoxStartOnGas");
            this.comboBoxStartOnGas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartOnGas.FormattingEnabled = true;
            this.comboBoxStartOnGas.Items.AddRange(new object[] {
            resources.GetString("comboBoxStartOnGas.Items"),
            resources.GetString("comboBoxStartOnGas.Items1")});
            this.comboBoxStartOnGas.Name = "comboBoxStartOnGas";
            this.comboBoxStartOnGas.SelectionChangeCommitted += new System.EventHandler(this.comboBoxStartOnGas_SelectionChangeCommitted);
            // 
            // tableLayoutPanelInjPreHeating
            // 
            resources.ApplyResources(this.tableLayoutPanelInjPreHeating, "tableLayoutPanelInjPreHeating");
            this.tableLayoutPanelInjPreHeating.Controls.Add(this.buttonInjPreHeating, 0, 1);
            this.tableLayoutPanelInjPreHeating.Name = "tableLayoutPanelInjPreHeating";
            // 
            // buttonInjPreHeating
            // 
            resources.ApplyResources(this.buttonInjPreHeating, "buttonInjPreHeating");
            this.buttonInjPreHeating.Name = "buttonInjPreHeating";
            this.buttonInjPreHeating.UseVisualStyleBackColor = false;
            this.buttonInjPreHeating.Click += new System.EventHandler(this.buttonInjPreHeating_Click);
            // 
            // spinEditSwitchToGasTemp
            // 
            resources.ApplyResources(this.spinEditSwitchToGasTemp, "spinEditSwitchToGasTemp");
            this.spinEditSwitchToGasTemp.Name = "spinEditSwitchToGasTemp";
            this.spinEditSwitchToGasTemp.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditSwitchToGasTemp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinEditSwitchToGasTemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSwitchToGasTemp.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditSwitchToGasTemp.Properties.IsFloatValue = false;
            this.spinEditSwitchToGasTemp.Properties.Mask.EditMask = resources.GetString("spinEditSwitchToGasTemp.Properties.Mask.EditMask");
            this.spinEditSwitchToGasTemp.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditSwitchToGasTemp.Properties.ValidateOnEnterKey = true;
            this.spinEditSwitchToGasTemp.Validated += new System.EventHandler(this.spinEditSwitchToGasTemp_Validated);
            // 
            // spinEditSwitchToGasRPM
            // 
            resources.ApplyResources(this.spinEditSwitchToGasRPM, "spinEditSwitchToGasRPM");
            this.spinEditSwitchToGasRPM.Name = "spinEditSwitchToGasRPM";
            this.spinEditSwitchToGasRPM.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditSwitchToGasRPM.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinEditSwitchToGasRPM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSwitchToGasRPM.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditSwitchToGasRPM.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditSwitchToGasRPM.Properties.IsFloatValue = false;
            this.spinEditSwitchToGasRPM.Properties.Mask.EditMask = resources.GetString("spinEditSwitchToGasRPM.Properties.Mask.EditMask");
            this.spinEditSwitchToGasRPM.Properties.MaxValue = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.spinEditSwitchToGasRPM.Properties.MinValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.spinEditSwitchToGasRPM.Properties.ValidateOnEnterKey = true;
            this.spinEditSwitchToGasRPM.Validated += new System.EventHandler(this.spinEditSwitchToGasRPM_Validated);
            // 
            // spinEditSwitchToGasDelay
            // 
            resources.ApplyResources(this.spinEditSwitchToGasDelay, "spinEditSwitchToGasDelay");
            this.spinEditSwitchToGasDelay.Name = "spinEditSwitchToGasDelay";
            this.spinEditSwitchToGasDelay.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditSwitchToGasDelay.Properties.Appearance.BackColor")));
            this.spinEditSwitchToGasDelay.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditSwitchToGasDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditSwitchToGasDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spinEditSwitchToGasDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSwitchToGasDelay.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditSwitchToGasDelay.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditSwitchToGasDelay.Properties.Mask.EditMask = resources.GetString("spinEditSwitchToGasDelay.Properties.Mask.EditMask");
            this.spinEditSwitchToGasDelay.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditSwitchToGasDelay.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditSwitchToGasDelay.Properties.MaxValue = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.spinEditSwitchToGasDelay.Properties.ValidateOnEnterKey = true;
            this.spinEditSwitchToGasDelay.Validated += new System.EventHandler(this.spinEditSwitchToGasDelay_Validated);
            // 
            // groupBoxSwitchToPetrolParam
            // 
            this.groupBoxSwitchToPetrolParam.Controls.Add(this.tableLayoutPanelSwitchToPetrolParam);
            resources.ApplyResources(this.groupBoxSwitchToPetrolParam, "groupBoxSwitchToPetrolParam");
            this.groupBoxSwitchToPetrolParam.Name = "groupBoxSwitchToPetrolParam";
            this.groupBoxSwitchToPetrolParam.TabStop = false;
            // 
            // tableLayoutPanelSwitchToPetrolParam
            // 
            resources.ApplyResources(this.tableLayoutPanelSwitchToPetrolParam, "tableLayoutPanelSwitchToPetrolParam");
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.labelMinGasRPM, 0, 0);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.labelMinRPMVal, 0, 1);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.labelMaxGasRPM, 0, 2);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.labelMaxRPMVal, 0, 3);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.labelAutoadaptPress, 2, 0);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.labelSwitchBackToPetrolPress, 2, 1);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.labelSwitchBackToPetrolDelay, 2, 2);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.labelSwitchToLowGasTemp, 2, 3);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.comboBoxMaxGasRPM, 1, 2);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.comboBoxSwitchToLowGasTemp, 3, 3);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.comboBoxMinGasRPM, 1, 0);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.textBoxAutoadaptPress, 3, 0);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.spinEditMinRPMVal, 1, 1);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.spinEditMaxRPMVal, 1, 3);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.spinEditSwitchBackToPetrolDelay, 3, 2);
            this.tableLayoutPanelSwitchToPetrolParam.Controls.Add(this.spinEditSwitchBackToPetrolPress, 3, 1);
            this.tableLayoutPanelSwitchToPetrolParam.Name = "tableLayoutPanelSwitchToPetrolParam";
            // 
            // labelMinGasRPM
            // 
            resources.ApplyResources(this.labelMinGasRPM, "labelMinGasRPM");
            this.labelMinGasRPM.Name = "labelMinGasRPM";
            // 
            // labelMinRPMVal
            // 
            resources.ApplyResources(this.labelMinRPMVal, "labelMinRPMVal");
            this.labelMinRPMVal.Name = "labelMinRPMVal";
            // 
            // labelMaxGasRPM
            // 
            resources.ApplyResources(this.labelMaxGasRPM, "labelMaxGasRPM");
            this.labelMaxGasRPM.Name = "labelMaxGasRPM";
            // 
            // labelMaxRPMVal
            // 
            resources.ApplyResources(this.labelMaxRPMVal, "labelMaxRPMVal");
            this.labelMaxRPMVal.Name = "labelMaxRPMVal";
            // 
            // labelAutoadaptPress
            // 
            resources.ApplyResources(this.labelAutoadaptPress, "labelAutoadaptPress");
            this.labelAutoadaptPress.Name = "labelAutoadaptPress";
            // 
            // labelSwitchBackToPetrolPress
            // 
            resources.ApplyResources(this.labelSwitchBackToPetrolPress, "labelSwitchBackToPetrolPress");
            this.labelSwitchBackToPetrolPress.Name = "labelSwitchBackToPetrolPress";
            // 
            // labelSwitchBackToPetrolDelay
            // 
            resources.ApplyResources(this.labelSwitchBackToPetrolDelay, "labelSwitchBackToPetrolDelay");
            this.labelSwitchBackToPetrolDelay.Name = "labelSwitchBackToPetrolDelay";
            // 
            // labelSwitchToLowGasTemp
            // 
            resources.ApplyResources(this.labelSwitchToLowGasTemp, "labelSwitchToLowGasTemp");
            this.labelSwitchToLowGasTemp.Name = "labelSwitchToLowGasTemp";
            // 
            // comboBoxMaxGasRPM
            // 
            resources.ApplyResources(this.comboBoxMaxGasRPM, "comboBoxMaxGasRPM");
            this.comboBoxMaxGasRPM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMaxGasRPM.FormattingEnabled = true;
            this.comboBoxMaxGasRPM.Items.AddRange(new object[] {
            resources.GetString("comboBoxMaxGasRPM.Items"),
            resources.GetString("comboBoxMaxGasRPM.Items1")});
            this.comboBoxMaxGasRPM.Name = "comboBoxMaxGasRPM";
            this.comboBoxMaxGasRPM.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMaxGasRPM_SelectionChangeCommitted);
            // 
            // comboBoxSwitchToLowGasTemp
            // 
            resources.ApplyResources(this.comboBoxSwitchToLowGasTemp, "comboBoxSwitchToLowGasTemp");
            this.comboBoxSwitchToLowGasTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSwitchToLowGasTemp.FormattingEnabled = true;
            this.comboBoxSwitchToLowGasTemp.Items.AddRange(new object[] {
            resources.GetString("comboBoxSwitchToLowGasTemp.Items"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items1"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items2"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items3"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items4"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items5"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items6"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items7"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items8"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items9"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items10"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items11"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items12"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items13"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items14"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items15"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items16"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items17"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items18"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items19"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items20"),
            resources.GetString("comboBoxSwitchToLowGasTemp.Items21")});
            this.comboBoxSwitchToLowGasTemp.Name = "comboBoxSwitchToLowGasTemp";
            this.comboBoxSwitchToLowGasTemp.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSwitchToLowGasTemp_SelectionChangeCommitted);
            // 
            // comboBoxMinGasRPM
            // 
            resources.ApplyResources(this.comboBoxMinGasRPM, "comboBoxMinGasRPM");
            this.comboBoxMinGasRPM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMinGasRPM.FormattingEnabled = true;
            this.comboBoxMinGasRPM.Items.AddRange(new object[] {
            resources.GetString("comboBoxMinGasRPM.Items"),
            resources.GetString("comboBoxMinGasRPM.Items1")});
            this.comboBoxMinGasRPM.Name = "comboBoxMinGasRPM";
            this.comboBoxMinGasRPM.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMinGasRPM_SelectionChangeCommitted);
            // 
            // textBoxAutoadaptPress
            // 
            resources.ApplyResources(this.textBoxAutoadaptPress, "textBoxAutoadaptPress");
            this.textBoxAutoadaptPress.Name = "textBoxAutoadaptPress";
            this.textBoxAutoadaptPress.ReadOnly = true;
        }
        #endregion
    }
}
