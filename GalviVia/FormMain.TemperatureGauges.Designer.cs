namespace GalviVia
{
    #region

    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraGauges.Core.Base;
    using DevExpress.XtraGauges.Core.Model;
    using DevExpress.XtraGauges.Win.Gauges.Circular;
    using DevExpress.XtraGauges.Win.Gauges.Linear;

    #endregion

    /// <summary>
    /// A form main.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Initializes a component part 5.
        /// </summary>
        private void InitializeComponentPart5()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            var indicatorState1 = new ScaleIndicatorState();
            var indicatorState2 = new ScaleIndicatorState();
            var indicatorState3 = new ScaleIndicatorState();
            var indicatorState4 = new ScaleIndicatorState();
            var indicatorState5 = new ScaleIndicatorState();
            var indicatorState6 = new ScaleIndicatorState();
            var indicatorState7 = new ScaleIndicatorState();
            var indicatorState8 = new ScaleIndicatorState();
            var indicatorState9 = new ScaleIndicatorState();
            var indicatorState10 = new ScaleIndicatorState();
            var indicatorState11 = new ScaleIndicatorState();
            var indicatorState12 = new ScaleIndicatorState();
            var indicatorState13 = new ScaleIndicatorState();
            var indicatorState14 = new ScaleIndicatorState();
            var indicatorState15 = new ScaleIndicatorState();
            var indicatorState16 = new ScaleIndicatorState();
            var indicatorState17 = new ScaleIndicatorState();
            var indicatorState18 = new ScaleIndicatorState();
            var indicatorState19 = new ScaleIndicatorState();
            var indicatorState20 = new ScaleIndicatorState();
            var indicatorState21 = new ScaleIndicatorState();
            var indicatorState22 = new ScaleIndicatorState();
            var indicatorState23 = new ScaleIndicatorState();
            var indicatorState24 = new ScaleIndicatorState();
            var indicatorState25 = new ScaleIndicatorState();
            var indicatorState26 = new ScaleIndicatorState();
            var indicatorState27 = new ScaleIndicatorState();
            var indicatorState28 = new ScaleIndicatorState();
            var indicatorState29 = new ScaleIndicatorState();
            var indicatorState30 = new ScaleIndicatorState();
            var indicatorState31 = new ScaleIndicatorState();
            var indicatorState32 = new ScaleIndicatorState();
            var label1 = new ScaleLabel();
            var range1 = new ArcScaleRange();
            var range2 = new ArcScaleRange();
            var range3 = new ArcScaleRange();

            // 
            // linearScaleStateIndicatorComponent5
            // 
            linearScaleStateIndicatorComponent5.Center = new PointF2D(62.5f, 186f);
            linearScaleStateIndicatorComponent5.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent5.Name = "Indicator4";
            linearScaleStateIndicatorComponent5.Size = new Size(100, 6);
            indicatorState1.IntervalLength = 80F;
            indicatorState1.Name = "Colored";
            indicatorState1.ShapeType = StateIndicatorShapeType.Hexagon;
            indicatorState1.StartValue = 20F;
            indicatorState2.IntervalLength = 20F;
            indicatorState2.Name = "Empty";
            indicatorState2.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent5.States.AddRange(new IIndicatorState[] { indicatorState1, indicatorState2 });
            linearScaleStateIndicatorComponent5.ZOrder = 92;

            // 
            // linearScaleStateIndicatorComponent6
            // 
            linearScaleStateIndicatorComponent6.Center = new PointF2D(62.5f, 98f);
            linearScaleStateIndicatorComponent6.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent6.Name = "Indicator12";
            linearScaleStateIndicatorComponent6.Size = new Size(100, 6);
            indicatorState3.IntervalLength = 40F;
            indicatorState3.Name = "Colored";
            indicatorState3.ShapeType = StateIndicatorShapeType.Triangular_Up;
            indicatorState3.StartValue = 60F;
            indicatorState4.IntervalLength = 60F;
            indicatorState4.Name = "Empty";
            indicatorState4.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent6.States.AddRange(new IIndicatorState[] { indicatorState3, indicatorState4 });
            linearScaleStateIndicatorComponent6.ZOrder = 90;

            // 
            // linearScaleStateIndicatorComponent7
            // 
            linearScaleStateIndicatorComponent7.Center = new PointF2D(62.5f, 142f);
            linearScaleStateIndicatorComponent7.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent7.Name = "Indicator8";
            linearScaleStateIndicatorComponent7.Size = new Size(100, 6);
            indicatorState5.IntervalLength = 60F;
            indicatorState5.Name = "Colored";
            indicatorState5.ShapeType = StateIndicatorShapeType.Triangular_Up;
            indicatorState5.StartValue = 40F;
            indicatorState6.IntervalLength = 40F;
            indicatorState6.Name = "Empty";
            indicatorState6.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent7.States.AddRange(new IIndicatorState[] { indicatorState5, indicatorState6 });
            linearScaleStateIndicatorComponent7.ZOrder = 88;

            // 
            // linearScaleStateIndicatorComponent8
            // 
            linearScaleStateIndicatorComponent8.Center = new PointF2D(62.5f, 131f);
            linearScaleStateIndicatorComponent8.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent8.Name = "Indicator9";
            linearScaleStateIndicatorComponent8.Size = new Size(100, 6);
            indicatorState7.IntervalLength = 55F;
            indicatorState7.Name = "Colored";
            indicatorState7.ShapeType = StateIndicatorShapeType.Triangular_Up;
            indicatorState7.StartValue = 45F;
            indicatorState8.IntervalLength = 45F;
            indicatorState8.Name = "Empty";
            indicatorState8.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent8.States.AddRange(new IIndicatorState[] { indicatorState7, indicatorState8 });
            linearScaleStateIndicatorComponent8.ZOrder = 86;

            // 
            // linearScaleStateIndicatorComponent9
            // 
            linearScaleStateIndicatorComponent9.Center = new PointF2D(62.5f, 120f);
            linearScaleStateIndicatorComponent9.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent9.Name = "Indicator10";
            linearScaleStateIndicatorComponent9.Size = new Size(100, 6);
            indicatorState9.IntervalLength = 50F;
            indicatorState9.Name = "Colored";
            indicatorState9.ShapeType = StateIndicatorShapeType.Triangular_Up;
            indicatorState9.StartValue = 50F;
            indicatorState10.IntervalLength = 50F;
            indicatorState10.Name = "Empty";
            indicatorState10.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent9.States.AddRange(new IIndicatorState[] { indicatorState9, indicatorState10 });
            linearScaleStateIndicatorComponent9.ZOrder = 84;

            // 
            // linearScaleStateIndicatorComponent10
            // 
            linearScaleStateIndicatorComponent10.Center = new PointF2D(62.5f, 76f);
            linearScaleStateIndicatorComponent10.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent10.Name = "Indicator14";
            linearScaleStateIndicatorComponent10.Size = new Size(100, 6);
            indicatorState11.IntervalLength = 30F;
            indicatorState11.Name = "Colored";
            indicatorState11.ShapeType = StateIndicatorShapeType.Triangular_Down;
            indicatorState11.StartValue = 70F;
            indicatorState12.IntervalLength = 70F;
            indicatorState12.Name = "Empty";
            indicatorState12.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent10.States.AddRange(new IIndicatorState[] { indicatorState11, indicatorState12 });
            linearScaleStateIndicatorComponent10.ZOrder = 82;

            // 
            // linearScaleStateIndicatorComponent11
            // 
            linearScaleStateIndicatorComponent11.Center = new PointF2D(62.5f, 65f);
            linearScaleStateIndicatorComponent11.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent11.Name = "Indicator15";
            linearScaleStateIndicatorComponent11.Size = new Size(100, 6);
            indicatorState13.IntervalLength = 25F;
            indicatorState13.Name = "Colored";
            indicatorState13.ShapeType = StateIndicatorShapeType.Triangular_Down;
            indicatorState13.StartValue = 75F;
            indicatorState14.IntervalLength = 75F;
            indicatorState14.Name = "Empty";
            indicatorState14.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent11.States.AddRange(new IIndicatorState[] { indicatorState13, indicatorState14 });
            linearScaleStateIndicatorComponent11.ZOrder = 80;

            // 
            // linearScaleStateIndicatorComponent12
            // 
            linearScaleStateIndicatorComponent12.Center = new PointF2D(62.5f, 54f);
            linearScaleStateIndicatorComponent12.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent12.Name = "Indicator16";
            linearScaleStateIndicatorComponent12.Size = new Size(100, 6);
            indicatorState15.IntervalLength = 20F;
            indicatorState15.Name = "Colored";
            indicatorState15.ShapeType = StateIndicatorShapeType.Triangular_Down;
            indicatorState15.StartValue = 80F;
            indicatorState16.IntervalLength = 80F;
            indicatorState16.Name = "Empty";
            indicatorState16.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent12.States.AddRange(new IIndicatorState[] { indicatorState15, indicatorState16 });
            linearScaleStateIndicatorComponent12.ZOrder = 78;

            // 
            // linearScaleStateIndicatorComponent13
            // 
            linearScaleStateIndicatorComponent13.Center = new PointF2D(62.5f, 43f);
            linearScaleStateIndicatorComponent13.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent13.Name = "Indicator17";
            linearScaleStateIndicatorComponent13.Size = new Size(100, 6);
            indicatorState17.IntervalLength = 15F;
            indicatorState17.Name = "Colored";
            indicatorState17.ShapeType = StateIndicatorShapeType.Triangular_Down;
            indicatorState17.StartValue = 85F;
            indicatorState18.IntervalLength = 85F;
            indicatorState18.Name = "Empty";
            indicatorState18.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent13.States.AddRange(new IIndicatorState[] { indicatorState17, indicatorState18 });
            linearScaleStateIndicatorComponent13.ZOrder = 76;

            // 
            // linearScaleStateIndicatorComponent47
            // 
            linearScaleStateIndicatorComponent47.Center = new PointF2D(62.5f, 175f);
            linearScaleStateIndicatorComponent47.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent47.Name = "Indicator5";
            linearScaleStateIndicatorComponent47.Size = new Size(100, 6);
            indicatorState19.IntervalLength = 75F;
            indicatorState19.Name = "Colored";
            indicatorState19.ShapeType = StateIndicatorShapeType.Hexagon;
            indicatorState19.StartValue = 25F;
            indicatorState20.IntervalLength = 25F;
            indicatorState20.Name = "Empty";
            indicatorState20.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent47.States.AddRange(new IIndicatorState[] { indicatorState19, indicatorState20 });
            linearScaleStateIndicatorComponent47.ZOrder = 92;

            // 
            // linearScaleStateIndicatorComponent48
            // 
            linearScaleStateIndicatorComponent48.Center = new PointF2D(62.5f, 164f);
            linearScaleStateIndicatorComponent48.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent48.Name = "Indicator6";
            linearScaleStateIndicatorComponent48.Size = new Size(100, 6);
            indicatorState21.IntervalLength = 70F;
            indicatorState21.Name = "Colored";
            indicatorState21.ShapeType = StateIndicatorShapeType.Hexagon;
            indicatorState21.StartValue = 30F;
            indicatorState22.IntervalLength = 30F;
            indicatorState22.Name = "Empty";
            indicatorState22.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent48.States.AddRange(new IIndicatorState[] { indicatorState21, indicatorState22 });
            linearScaleStateIndicatorComponent48.ZOrder = 94;

            // 
            // linearScaleStateIndicatorComponent49
            // 
            linearScaleStateIndicatorComponent49.Center = new PointF2D(62.5f, 109f);
            linearScaleStateIndicatorComponent49.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent49.Name = "Indicator11";
            linearScaleStateIndicatorComponent49.Size = new Size(100, 6);
            indicatorState23.IntervalLength = 45F;
            indicatorState23.Name = "Colored";
            indicatorState23.ShapeType = StateIndicatorShapeType.Triangular_Up;
            indicatorState23.StartValue = 55F;
            indicatorState24.IntervalLength = 55F;
            indicatorState24.Name = "Empty";
            indicatorState24.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent49.States.AddRange(new IIndicatorState[] { indicatorState23, indicatorState24 });
            linearScaleStateIndicatorComponent49.ZOrder = 84;

            // 
            // linearScaleStateIndicatorComponent50
            // 
            linearScaleStateIndicatorComponent50.Center = new PointF2D(62.5f, 153f);
            linearScaleStateIndicatorComponent50.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent50.Name = "Indicator7";
            linearScaleStateIndicatorComponent50.Size = new Size(100, 6);
            indicatorState25.IntervalLength = 65F;
            indicatorState25.Name = "Colored";
            indicatorState25.ShapeType = StateIndicatorShapeType.Hexagon;
            indicatorState25.StartValue = 35F;
            indicatorState26.IntervalLength = 35F;
            indicatorState26.Name = "Empty";
            indicatorState26.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent50.States.AddRange(new IIndicatorState[] { indicatorState25, indicatorState26 });
            linearScaleStateIndicatorComponent50.ZOrder = 96;

            // 
            // linearScaleStateIndicatorComponent51
            // 
            linearScaleStateIndicatorComponent51.Center = new PointF2D(62.5f, 87f);
            linearScaleStateIndicatorComponent51.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent51.Name = "Indicator13";
            linearScaleStateIndicatorComponent51.Size = new Size(100, 6);
            indicatorState27.IntervalLength = 35F;
            indicatorState27.Name = "Colored";
            indicatorState27.ShapeType = StateIndicatorShapeType.Triangular_Up;
            indicatorState27.StartValue = 65F;
            indicatorState28.IntervalLength = 65F;
            indicatorState28.Name = "Empty";
            indicatorState28.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent51.States.AddRange(new IIndicatorState[] { indicatorState27, indicatorState28 });
            linearScaleStateIndicatorComponent51.ZOrder = 90;

            // 
            // linearScaleStateIndicatorComponent52
            // 
            linearScaleStateIndicatorComponent52.Center = new PointF2D(62.5f, 32f);
            linearScaleStateIndicatorComponent52.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent52.Name = "Indicator18";
            linearScaleStateIndicatorComponent52.Size = new Size(100, 6);
            indicatorState29.IntervalLength = 10F;
            indicatorState29.Name = "Colored";
            indicatorState29.ShapeType = StateIndicatorShapeType.Triangular_Down;
            indicatorState29.StartValue = 90F;
            indicatorState30.IntervalLength = 90F;
            indicatorState30.Name = "Empty";
            indicatorState30.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent52.States.AddRange(new IIndicatorState[] { indicatorState29, indicatorState30 });
            linearScaleStateIndicatorComponent52.ZOrder = 76;

            // 
            // linearScaleStateIndicatorComponent53
            // 
            linearScaleStateIndicatorComponent53.Center = new PointF2D(62.5f, 21f);
            linearScaleStateIndicatorComponent53.IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent53.Name = "Indicator19";
            linearScaleStateIndicatorComponent53.Size = new Size(100, 6);
            indicatorState31.IntervalLength = 5F;
            indicatorState31.Name = "Colored";
            indicatorState31.ShapeType = StateIndicatorShapeType.Triangular_Down;
            indicatorState31.StartValue = 95F;
            indicatorState32.IntervalLength = 95F;
            indicatorState32.Name = "Empty";
            indicatorState32.ShapeType = StateIndicatorShapeType.Rectangular;
            linearScaleStateIndicatorComponent53.States.AddRange(new IIndicatorState[] { indicatorState31, indicatorState32 });
            linearScaleStateIndicatorComponent53.ZOrder = 76;

            // 
            // tableLayoutPanelRigthTemperature
            // 
            resources.ApplyResources(this.tableLayoutPanelRigthTemperature, "tableLayoutPanelRigthTemperature");
            this.tableLayoutPanelRigthTemperature.Controls.Add(this.gaugeControlGasTemperature, 1, 1);
            this.tableLayoutPanelRigthTemperature.Controls.Add(this.gaugeControlReducerTemp, 0, 1);
            this.tableLayoutPanelRigthTemperature.Controls.Add(this.labelReducer, 0, 0);
            this.tableLayoutPanelRigthTemperature.Controls.Add(this.labelGas, 1, 0);
            this.tableLayoutPanelRigthTemperature.Name = "tableLayoutPanelRigthTemperature";

            // 
            // gaugeControlGasTemperature
            // 
            this.gaugeControlGasTemperature.BackColor = Color.Transparent;
            this.gaugeControlGasTemperature.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.gaugeControlGasTemperature, "gaugeControlGasTemperature");
            this.gaugeControlGasTemperature.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {this.digitalGaugeGasTemperature});
            this.gaugeControlGasTemperature.Name = "gaugeControlGasTemperature";

            // 
            // digitalGaugeGasTemperature
            // 
            this.digitalGaugeGasTemperature.AppearanceOff.ContentBrush =
                new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#0FFF5000");
            this.digitalGaugeGasTemperature.AppearanceOn.ContentBrush =
                new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#FF5000");
            this.digitalGaugeGasTemperature.BackgroundLayers.AddRange(
                new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[]
                {
                    this.digitalBackgroundLayerComponent9
                });
            this.digitalGaugeGasTemperature.Bounds = new Rectangle(6, 6, 65, 32);
            this.digitalGaugeGasTemperature.DigitCount = 3;
            this.digitalGaugeGasTemperature.Name = "digitalGaugeGasTemperature";
            this.digitalGaugeGasTemperature.Text = "00,000";

            // 
            // digitalBackgroundLayerComponent9
            // 
            this.digitalBackgroundLayerComponent9.BottomRight = new PointF2D(163.8875f, 99.9625f);
            this.digitalBackgroundLayerComponent9.Name = "bg1";
            this.digitalBackgroundLayerComponent9.ShapeType =
                DigitalBackgroundShapeSetType.DefaultLargeElements;
            this.digitalBackgroundLayerComponent9.TopLeft = new PointF2D(20f, 0f);
            this.digitalBackgroundLayerComponent9.ZOrder = 1000;

            // 
            // gaugeControlReducerTemp
            // 
            this.gaugeControlReducerTemp.BackColor = Color.Transparent;
            this.gaugeControlReducerTemp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.gaugeControlReducerTemp, "gaugeControlReducerTemp");
            this.gaugeControlReducerTemp.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {this.digitalGaugeReducerTemperature});
            this.gaugeControlReducerTemp.Name = "gaugeControlReducerTemp";

            // 
            // digitalGaugeReducerTemperature
            // 
            this.digitalGaugeReducerTemperature.AppearanceOff.ContentBrush =
                new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#0FFF5000");
            this.digitalGaugeReducerTemperature.AppearanceOn.ContentBrush =
                new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#FF5000");
            this.digitalGaugeReducerTemperature.BackgroundLayers.AddRange(
                new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[]
                {
                    this.digitalBackgroundLayerComponent8
                });
            this.digitalGaugeReducerTemperature.Bounds = new Rectangle(6, 6, 64, 32);
            this.digitalGaugeReducerTemperature.DigitCount = 3;
            this.digitalGaugeReducerTemperature.Name = "digitalGaugeReducerTemperature";
            this.digitalGaugeReducerTemperature.Text = "00,000";

            // 
            // digitalBackgroundLayerComponent8
            // 
            this.digitalBackgroundLayerComponent8.BottomRight = new PointF2D(163.8875f, 99.9625f);
            this.digitalBackgroundLayerComponent8.Name = "bg1";
            this.digitalBackgroundLayerComponent8.ShapeType =
                DigitalBackgroundShapeSetType.DefaultLargeElements;
            this.digitalBackgroundLayerComponent8.TopLeft = new PointF2D(20f, 0f);
            this.digitalBackgroundLayerComponent8.ZOrder = 1000;

            // 
            // labelReducer
            // 
            resources.ApplyResources(this.labelReducer, "labelReducer");
            this.labelReducer.Name = "labelReducer";

            // 
            // labelGas
            // 
            resources.ApplyResources(this.labelGas, "labelGas");
            this.labelGas.Name = "labelGas";

            // 
            // gaugeControlPressure2
            // 
            this.gaugeControlPressure2.BackColor = Color.Transparent;
            this.gaugeControlPressure2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControlPressure2.Controls.Add(this.gaugeControlPressureDigital2);
            this.gaugeControlPressure2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {this.circularGauge4});
            resources.ApplyResources(this.gaugeControlPressure2, "gaugeControlPressure2");
            this.gaugeControlPressure2.Name = "gaugeControlPressure2";

            // 
            // gaugeControlPressureDigital2
            // 
            this.gaugeControlPressureDigital2.BackColor = Color.Transparent;
            this.gaugeControlPressureDigital2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControlPressureDigital2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {this.digitalGaugePressure2});
            resources.ApplyResources(this.gaugeControlPressureDigital2, "gaugeControlPressureDigital2");
            this.gaugeControlPressureDigital2.Name = "gaugeControlPressureDigital2";

            // 
            // digitalGaugePressure2
            // 
            this.digitalGaugePressure2.AppearanceOff.ContentBrush =
                new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#00FFFFFF");
            this.digitalGaugePressure2.AppearanceOn.ContentBrush =
                new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:WhiteSmoke");
            this.digitalGaugePressure2.BackgroundLayers.AddRange(
                new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[]
                {
                    this.digitalBackgroundLayerComponent2
                });
            this.digitalGaugePressure2.Bounds = new Rectangle(6, 6, 96, 38);
            this.digitalGaugePressure2.DigitCount = 3;
            this.digitalGaugePressure2.Name = "digitalGaugePressure2";
            this.digitalGaugePressure2.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(0, 20, 60, 20);
            this.digitalGaugePressure2.Text = "00,000";

            // 
            // digitalBackgroundLayerComponent2
            // 
            this.digitalBackgroundLayerComponent2.BottomRight = new PointF2D(143.8875f, 99.9625f);
            this.digitalBackgroundLayerComponent2.Name = "bg1";
            this.digitalBackgroundLayerComponent2.ShapeType =
                DigitalBackgroundShapeSetType.DefaultSmallElements;
            this.digitalBackgroundLayerComponent2.ZOrder = 1000;

            // 
            // circularGauge4
            // 
            this.circularGauge4.BackgroundLayers.AddRange(
                new ArcScaleBackgroundLayerComponent[] {this.arcScaleBackgroundLayerComponent4});
            this.circularGauge4.Bounds = new Rectangle(6, 6, 147, 150);
            this.circularGauge4.Name = "circularGauge4";
            this.circularGauge4.Needles.AddRange(new ArcScaleNeedleComponent[] {this.arcScaleNeedleComponent4});
            this.circularGauge4.Scales.AddRange(new ArcScaleComponent[] {this.arcScaleComponent4});

            // 
            // arcScaleBackgroundLayerComponent4
            // 
            this.arcScaleBackgroundLayerComponent4.ArcScale = this.arcScaleComponent4;
            this.arcScaleBackgroundLayerComponent4.Name = "bg1";
            this.arcScaleBackgroundLayerComponent4.ScaleCenterPos = new PointF2D(0.75f, 0.75f);
            this.arcScaleBackgroundLayerComponent4.ShapeType = BackgroundLayerShapeType.CircularFull05;
            this.arcScaleBackgroundLayerComponent4.ZOrder = 1000;

            // 
            // arcScaleComponent4
            // 
            this.arcScaleComponent4.AppearanceTickmarkText.Font = new Font("Tahoma", 20.25F);
            this.arcScaleComponent4.Center = new PointF2D(190f, 190f);
            this.arcScaleComponent4.EndAngle = -90f;

            // 
            // label1
            // 
            label1.AppearanceText.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            label1.FormatString = "{0} ";
            label1.Name = "Label0";
            label1.Position = new PointF2D(150f, 150f);
            label1.Size = new Size(65, 30);
            label1.Text = "[Bar]";
            this.arcScaleComponent4.Labels.AddRange(new ILabel[] { label1 });
            this.arcScaleComponent4.MajorTickCount = 5;
            this.arcScaleComponent4.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent4.MajorTickmark.ShapeOffset = -14f;
            this.arcScaleComponent4.MajorTickmark.ShapeScale = new FactorF2D(1.2f, 1.2f);
            this.arcScaleComponent4.MajorTickmark.ShapeType = TickmarkShapeType.RomanII;
            this.arcScaleComponent4.MajorTickmark.TextOffset = -35f;
            this.arcScaleComponent4.MajorTickmark.TextOrientation = LabelOrientation.TopBottomRightLeft;
            this.arcScaleComponent4.MaxValue = 4f;
            this.arcScaleComponent4.MinorTickCount = 3;
            this.arcScaleComponent4.MinorTickmark.ShapeScale = new FactorF2D(1.2f, 1.2f);
            this.arcScaleComponent4.MinorTickmark.ShapeType = TickmarkShapeType.Tick3;
            this.arcScaleComponent4.Name = "scale1";
            this.arcScaleComponent4.RadiusX = 172f;
            this.arcScaleComponent4.RadiusY = 172f;

            // 
            // range1
            // 
            range1.AppearanceRange.ContentBrush =
                new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Yellow");
            range1.EndValue = 1.3f;
            range1.Name = "Range0";
            range1.ShapeOffset = -60f;
            range1.StartThickness = 5f;

            // 
            // range2
            // 
            range2.AppearanceRange.ContentBrush =
                new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:MediumSeaGreen");
            range2.EndThickness = 15f;
            range2.EndValue = 2.5f;
            range2.Name = "Range1";
            range2.ShapeOffset = -60f;
            range2.StartValue = 1.3f;

            // 
            // range3
            // 
            range3.AppearanceRange.ContentBrush =
                new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Red");
            range3.EndThickness = 20f;
            range3.EndValue = 4f;
            range3.Name = "Range2";
            range3.ShapeOffset = -60f;
            range3.StartThickness = 15f;
            range3.StartValue = 2.5f;
            this.arcScaleComponent4.Ranges.AddRange(new IRange[]
                {
                    range1,
                    range2,
                    range3
                });
            this.arcScaleComponent4.StartAngle = -175f;
            this.arcScaleComponent4.Value = 4f;

            // 
            // arcScaleNeedleComponent4
            // 
            this.arcScaleNeedleComponent4.ArcScale = this.arcScaleComponent4;
            this.arcScaleNeedleComponent4.Name = "needle1";
            this.arcScaleNeedleComponent4.ShapeType = NeedleShapeType.Arrow01;
            this.arcScaleNeedleComponent4.StartOffset = -32.5f;
            this.arcScaleNeedleComponent4.ZOrder = -50;

            // 
            // gaugeControlRPM2
            // 
            this.gaugeControlRPM2.BackColor = Color.Transparent;
            this.gaugeControlRPM2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControlRPM2.Controls.Add(this.gaugeControlRPMDigital2);
            this.gaugeControlRPM2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {this.circularGauge1});
            resources.ApplyResources(this.gaugeControlRPM2, "gaugeControlRPM2");
            this.gaugeControlRPM2.Name = "gaugeControlRPM2";

            // 
            // gaugeControlRPMDigital2
            // 
            this.gaugeControlRPMDigital2.BackColor = Color.Transparent;
            this.gaugeControlRPMDigital2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControlRPMDigital2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {this.digitalGaugeRPM2});
            resources.ApplyResources(this.gaugeControlRPMDigital2, "gaugeControlRPMDigital2");
            this.gaugeControlRPMDigital2.Name = "gaugeControlRPMDigital2";
            this.digitalGaugeRPM2.AppearanceOff.ContentBrush =
                new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#00FFFFFF");
            this.digitalGaugeRPM2.AppearanceOn.ContentBrush =
                new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:WhiteSmoke");
            this.digitalGaugeRPM2.BackgroundLayers.AddRange(
                new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[]
                {
                    this.digitalBackgroundLayerComponent1
                });
            this.digitalGaugeRPM2.Bounds = new Rectangle(6, 6, 94, 38);
            this.digitalGaugeRPM2.DigitCount = 4;
            this.digitalGaugeRPM2.Name = "digitalGaugeRPM2";
            this.digitalGaugeRPM2.Text = "00,000";

            // 
            // digitalBackgroundLayerComponent1
            // 
            this.digitalBackgroundLayerComponent1.BottomRight = new PointF2D(211.85f, 99.9625f);
            this.digitalBackgroundLayerComponent1.Name = "bg1";
        }
    }
}
