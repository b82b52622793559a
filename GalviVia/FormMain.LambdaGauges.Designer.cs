using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace GalviVia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Each segment is Colored from its StartValue to 100, e.g. 15+85=100.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalviVia.FormMain));
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions1 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions2 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions3 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions4 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions5 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions6 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions7 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions8 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions9 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions10 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions11 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions12 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions13 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions14 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions15 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions16 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions17 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions18 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions19 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions20 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions21 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions22 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions23 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions24 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions25 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions26 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions27 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions28 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions29 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions30 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions31 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions32 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions33 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions34 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions35 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions36 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions37 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions38 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions39 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions40 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();

            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent55)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent55.Name = "Indicator1";
            linearScaleStateIndicatorComponent55.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions1.IntervalLength = 95F;
            coloredStateImageOptions1.Name = "Colored";
            coloredStateImageOptions1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowFactored;
            coloredStateImageOptions1.StartValue = 5F;
            coloredStateImageOptions2.IntervalLength = 5F;
            coloredStateImageOptions2.Name = "Empty";
            coloredStateImageOptions2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent55.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions1,
            coloredStateImageOptions2});
            linearScaleStateIndicatorComponent55.ZOrder = 98;
            // 
            // linearScaleStateIndicatorComponent56
            // 
            linearScaleStateIndicatorComponent56.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 208F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent56)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent56.Name = "Indicator2";
            linearScaleStateIndicatorComponent56.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions3.IntervalLength = 90F;
            coloredStateImageOptions3.Name = "Colored";
            coloredStateImageOptions3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowFactored;
            coloredStateImageOptions3.StartValue = 10F;
            coloredStateImageOptions4.IntervalLength = 10F;
            coloredStateImageOptions4.Name = "Empty";
            coloredStateImageOptions4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent56.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions3,
            coloredStateImageOptions4});
            linearScaleStateIndicatorComponent56.ZOrder = 96;
            // 
            // linearScaleStateIndicatorComponent57
            // 
            linearScaleStateIndicatorComponent57.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 197F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent57)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent57.Name = "Indicator3";
            linearScaleStateIndicatorComponent57.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions5.IntervalLength = 85F;
            coloredStateImageOptions5.Name = "Colored";
            coloredStateImageOptions5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowFactored;
            coloredStateImageOptions5.StartValue = 15F;
            coloredStateImageOptions6.IntervalLength = 15F;
            coloredStateImageOptions6.Name = "Empty";
            coloredStateImageOptions6.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent57.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions5,
            coloredStateImageOptions6});
            linearScaleStateIndicatorComponent57.ZOrder = 94;
            // 
            // linearScaleStateIndicatorComponent58
            // 
            linearScaleStateIndicatorComponent58.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 186F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent58)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent58.Name = "Indicator4";
            linearScaleStateIndicatorComponent58.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions7.IntervalLength = 80F;
            coloredStateImageOptions7.Name = "Colored";
            coloredStateImageOptions7.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowFactored;
            coloredStateImageOptions7.StartValue = 20F;
            coloredStateImageOptions8.IntervalLength = 20F;
            coloredStateImageOptions8.Name = "Empty";
            coloredStateImageOptions8.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent58.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions7,
            coloredStateImageOptions8});
            linearScaleStateIndicatorComponent58.ZOrder = 92;
            // 
            // linearScaleStateIndicatorComponent59
            // 
            linearScaleStateIndicatorComponent59.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 98F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent59)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent59.Name = "Indicator12";
            linearScaleStateIndicatorComponent59.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions9.IntervalLength = 40F;
            coloredStateImageOptions9.Name = "Colored";
            coloredStateImageOptions9.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedNormal;
            coloredStateImageOptions9.StartValue = 60F;
            coloredStateImageOptions10.IntervalLength = 60F;
            coloredStateImageOptions10.Name = "Empty";
            coloredStateImageOptions10.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent59.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions9,
            coloredStateImageOptions10});
            linearScaleStateIndicatorComponent59.ZOrder = 90;
            // 
            // linearScaleStateIndicatorComponent60
            // 
            linearScaleStateIndicatorComponent60.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 142F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent60)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent60.Name = "Indicator8";
            linearScaleStateIndicatorComponent60.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions11.IntervalLength = 60F;
            coloredStateImageOptions11.Name = "Colored";
            coloredStateImageOptions11.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedNormal;
            coloredStateImageOptions11.StartValue = 40F;
            coloredStateImageOptions12.IntervalLength = 40F;
            coloredStateImageOptions12.Name = "Empty";
            coloredStateImageOptions12.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent60.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions11,
            coloredStateImageOptions12});
            linearScaleStateIndicatorComponent60.ZOrder = 88;
            // 
            // linearScaleStateIndicatorComponent61
            // 
            linearScaleStateIndicatorComponent61.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 131F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent61)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent61.Name = "Indicator9";
            linearScaleStateIndicatorComponent61.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions13.IntervalLength = 55F;
            coloredStateImageOptions13.Name = "Colored";
            coloredStateImageOptions13.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedNormal;
            coloredStateImageOptions13.StartValue = 45F;
            coloredStateImageOptions14.IntervalLength = 45F;
            coloredStateImageOptions14.Name = "Empty";
            coloredStateImageOptions14.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent61.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions13,
            coloredStateImageOptions14});
            linearScaleStateIndicatorComponent61.ZOrder = 86;
            // 
            // linearScaleStateIndicatorComponent62
            // 
            linearScaleStateIndicatorComponent62.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 120F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent62)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent62.Name = "Indicator10";
            linearScaleStateIndicatorComponent62.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions15.IntervalLength = 50F;
            coloredStateImageOptions15.Name = "Colored";
            coloredStateImageOptions15.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedNormal;
            coloredStateImageOptions15.StartValue = 50F;
            coloredStateImageOptions16.IntervalLength = 50F;
            coloredStateImageOptions16.Name = "Empty";
            coloredStateImageOptions16.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent62.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions15,
            coloredStateImageOptions16});
            linearScaleStateIndicatorComponent62.ZOrder = 84;
            // 
            // linearScaleStateIndicatorComponent63
            // 
            linearScaleStateIndicatorComponent63.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 76F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent63)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent63.Name = "Indicator14";
            linearScaleStateIndicatorComponent63.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions17.IntervalLength = 30F;
            coloredStateImageOptions17.Name = "Colored";
            coloredStateImageOptions17.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedThin;
            coloredStateImageOptions17.StartValue = 70F;
            coloredStateImageOptions18.IntervalLength = 70F;
            coloredStateImageOptions18.Name = "Empty";
            coloredStateImageOptions18.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent63.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions17,
            coloredStateImageOptions18});
            linearScaleStateIndicatorComponent63.ZOrder = 82;
            // 
            // linearScaleStateIndicatorComponent64
            // 
            linearScaleStateIndicatorComponent64.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 65F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent64)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent64.Name = "Indicator15";
            linearScaleStateIndicatorComponent64.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions19.IntervalLength = 25F;
            coloredStateImageOptions19.Name = "Colored";
            coloredStateImageOptions19.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedThin;
            coloredStateImageOptions19.StartValue = 75F;
            coloredStateImageOptions20.IntervalLength = 75F;
            coloredStateImageOptions20.Name = "Empty";
            coloredStateImageOptions20.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent64.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions19,
            coloredStateImageOptions20});
            linearScaleStateIndicatorComponent64.ZOrder = 80;
            // 
            // linearScaleStateIndicatorComponent65
            // 
            linearScaleStateIndicatorComponent65.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 54F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent65)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent65.Name = "Indicator16";
            linearScaleStateIndicatorComponent65.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions21.IntervalLength = 20F;
            coloredStateImageOptions21.Name = "Colored";
            coloredStateImageOptions21.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedThin;
            coloredStateImageOptions21.StartValue = 80F;
            coloredStateImageOptions22.IntervalLength = 80F;
            coloredStateImageOptions22.Name = "Empty";
            coloredStateImageOptions22.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent65.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions21,
            coloredStateImageOptions22});
            linearScaleStateIndicatorComponent65.ZOrder = 78;
            // 
            // linearScaleStateIndicatorComponent66
            // 
            linearScaleStateIndicatorComponent66.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 43F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent66)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent66.Name = "Indicator17";
            linearScaleStateIndicatorComponent66.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions23.IntervalLength = 15F;
            coloredStateImageOptions23.Name = "Colored";
            coloredStateImageOptions23.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedThin;
            coloredStateImageOptions23.StartValue = 85F;
            coloredStateImageOptions24.IntervalLength = 85F;
            coloredStateImageOptions24.Name = "Empty";
            coloredStateImageOptions24.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent66.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions23,
            coloredStateImageOptions24});
            linearScaleStateIndicatorComponent66.ZOrder = 76;
            // 
            // linearScaleStateIndicatorComponent67
            // 
            linearScaleStateIndicatorComponent67.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 175F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent67)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent67.Name = "Indicator5";
            linearScaleStateIndicatorComponent67.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions25.IntervalLength = 75F;
            coloredStateImageOptions25.Name = "Colored";
            coloredStateImageOptions25.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowFactored;
            coloredStateImageOptions25.StartValue = 25F;
            coloredStateImageOptions26.IntervalLength = 25F;
            coloredStateImageOptions26.Name = "Empty";
            coloredStateImageOptions26.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent67.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions25,
            coloredStateImageOptions26});
            linearScaleStateIndicatorComponent67.ZOrder = 92;
            // 
            // linearScaleStateIndicatorComponent68
            // 
            linearScaleStateIndicatorComponent68.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 164F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent68)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent68.Name = "Indicator6";
            linearScaleStateIndicatorComponent68.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions27.IntervalLength = 70F;
            coloredStateImageOptions27.Name = "Colored";
            coloredStateImageOptions27.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowFactored;
            coloredStateImageOptions27.StartValue = 30F;
            coloredStateImageOptions28.IntervalLength = 30F;
            coloredStateImageOptions28.Name = "Empty";
            coloredStateImageOptions28.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent68.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions27,
            coloredStateImageOptions28});
            linearScaleStateIndicatorComponent68.ZOrder = 94;
            // 
            // linearScaleStateIndicatorComponent69
            // 
            linearScaleStateIndicatorComponent69.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 109F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent69)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent69.Name = "Indicator11";
            linearScaleStateIndicatorComponent69.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions29.IntervalLength = 45F;
            coloredStateImageOptions29.Name = "Colored";
            coloredStateImageOptions29.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedNormal;
            coloredStateImageOptions29.StartValue = 55F;
            coloredStateImageOptions30.IntervalLength = 55F;
            coloredStateImageOptions30.Name = "Empty";
            coloredStateImageOptions30.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent69.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions29,
            coloredStateImageOptions30});
            linearScaleStateIndicatorComponent69.ZOrder = 84;
            // 
            // linearScaleStateIndicatorComponent70
            // 
            linearScaleStateIndicatorComponent70.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 153F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent70)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent70.Name = "Indicator7";
            linearScaleStateIndicatorComponent70.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions31.IntervalLength = 65F;
            coloredStateImageOptions31.Name = "Colored";
            coloredStateImageOptions31.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowFactored;
            coloredStateImageOptions31.StartValue = 35F;
            coloredStateImageOptions32.IntervalLength = 35F;
            coloredStateImageOptions32.Name = "Empty";
            coloredStateImageOptions32.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent70.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions31,
            coloredStateImageOptions32});
            linearScaleStateIndicatorComponent70.ZOrder = 96;
            // 
            // linearScaleStateIndicatorComponent71
            // 
            linearScaleStateIndicatorComponent71.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 87F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent71)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent71.Name = "Indicator13";
            linearScaleStateIndicatorComponent71.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions33.IntervalLength = 35F;
            coloredStateImageOptions33.Name = "Colored";
            coloredStateImageOptions33.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedNormal;
            coloredStateImageOptions33.StartValue = 65F;
            coloredStateImageOptions34.IntervalLength = 65F;
            coloredStateImageOptions34.Name = "Empty";
            coloredStateImageOptions34.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent71.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions33,
            coloredStateImageOptions34});
            linearScaleStateIndicatorComponent71.ZOrder = 90;
            // 
            // linearScaleStateIndicatorComponent72
            // 
            linearScaleStateIndicatorComponent72.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 32F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent72)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent72.Name = "Indicator18";
            linearScaleStateIndicatorComponent72.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions35.IntervalLength = 10F;
            coloredStateImageOptions35.Name = "Colored";
            coloredStateImageOptions35.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedThin;
            coloredStateImageOptions35.StartValue = 90F;
            coloredStateImageOptions36.IntervalLength = 90F;
            coloredStateImageOptions36.Name = "Empty";
            coloredStateImageOptions36.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent72.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions35,
            coloredStateImageOptions36});
            linearScaleStateIndicatorComponent72.ZOrder = 76;
            // 
            // linearScaleStateIndicatorComponent73
            // 
            linearScaleStateIndicatorComponent73.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 21F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent73)).IndicatorScale = linearScaleComponentLambda2;
            linearScaleStateIndicatorComponent73.Name = "Indicator19";
            linearScaleStateIndicatorComponent73.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions37.IntervalLength = 5F;
            coloredStateImageOptions37.Name = "Colored";
            coloredStateImageOptions37.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowReversedThin;
            coloredStateImageOptions37.StartValue = 95F;
            coloredStateImageOptions38.IntervalLength = 95F;
            coloredStateImageOptions38.Name = "Empty";
            coloredStateImageOptions38.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent73.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions37,
            coloredStateImageOptions38});
            linearScaleStateIndicatorComponent73.ZOrder = 76;
            // 
            // labelLambda2
            // 
            resources.ApplyResources(this.labelLambda2, "labelLambda2");
            this.labelLambda2.Name = "labelLambda2";
            this.labelLambda2.Visible = false;
            // 
            // labelLambda1
            // 
            resources.ApplyResources(this.labelLambda1, "labelLambda1");
            this.labelLambda1.Name = "labelLambda1";
            this.labelLambda1.Visible = false;
            // 
            // gaugeControlLambda1
            // 
            this.gaugeControlLambda1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControlLambda1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.gaugeControlLambda1, "gaugeControlLambda1");
            this.gaugeControlLambda1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.linearGauge2});
            this.gaugeControlLambda1.Name = "gaugeControlLambda1";
            this.gaugeControlLambda1.Visible = false;
            linearGauge2.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            linearScaleBackgroundLayerComponent2});
            linearGauge2.Bounds = new System.Drawing.Rectangle(6, 6, 70, 86);
            linearGauge2.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
                linearScaleStateIndicatorComponent1,
                linearScaleStateIndicatorComponent2,
                linearScaleStateIndicatorComponent3,
                linearScaleStateIndicatorComponent4,
                linearScaleStateIndicatorComponent5,
                linearScaleStateIndicatorComponent6,
                linearScaleStateIndicatorComponent7,
                linearScaleStateIndicatorComponent8,
                linearScaleStateIndicatorComponent9,
                linearScaleStateIndicatorComponent10,
                linearScaleStateIndicatorComponent11,
                linearScaleStateIndicatorComponent12,
                linearScaleStateIndicatorComponent13,
                linearScaleStateIndicatorComponent47,
                linearScaleStateIndicatorComponent48,
                linearScaleStateIndicatorComponent49,
                linearScaleStateIndicatorComponent50,
                linearScaleStateIndicatorComponent51,
                linearScaleStateIndicatorComponent52,
                linearScaleStateIndicatorComponent53});
            linearGauge2.Name = "linearGauge2";
            linearGauge2.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            linearScaleComponentLambda1});
            linearScaleBackgroundLayerComponent2.LinearScale = linearScaleComponentLambda1;
            linearScaleBackgroundLayerComponent2.Name = "bg1";
            linearScaleBackgroundLayerComponent2.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.1F);
            linearScaleBackgroundLayerComponent2.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.9F);
            linearScaleBackgroundLayerComponent2.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.ShapeNormal_01_01;
            linearScaleBackgroundLayerComponent2.ZOrder = 1000;
            // 
            // linearScaleComponentLambda1
            // 
            linearScaleComponentLambda1.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            linearScaleComponentLambda1.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 225F);
            linearScaleComponentLambda1.MajorTickCount = 2;
            linearScaleComponentLambda1.MajorTickmark.FormatString = "{0:F0}";
            linearScaleComponentLambda1.MajorTickmark.ShapeOffset = -20F;
            linearScaleComponentLambda1.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RingProgressBar;
            linearScaleComponentLambda1.MajorTickmark.ShowText = false;
            linearScaleComponentLambda1.MajorTickmark.ShowTick = false;
            linearScaleComponentLambda1.MajorTickmark.TextOffset = -32F;
            linearScaleComponentLambda1.MaxValue = 100F;
            linearScaleComponentLambda1.MinorTickCount = 0;
            linearScaleComponentLambda1.MinorTickmark.ShapeOffset = -14F;
            linearScaleComponentLambda1.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.ShapeType_9;
            linearScaleComponentLambda1.MinorTickmark.ShowTick = false;
            linearScaleComponentLambda1.Name = "scale1";
            linearScaleComponentLambda1.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 25F);
            linearScaleComponentLambda1.Value = 100F;
            linearScaleStateIndicatorComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5f, 230f);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent1)).IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent1.Name = "Indicator0";
            linearScaleStateIndicatorComponent1.Size = new System.Drawing.SizeF(100f, 6f);

            coloredStateImageOptions39.IntervalLength = 100F;
            coloredStateImageOptions39.Name = "Colored";
            coloredStateImageOptions39.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowFactored;
            coloredStateImageOptions39.StartValue = 0.01F;
            coloredStateImageOptions40.IntervalLength = 0F;
            coloredStateImageOptions40.Name = "Empty";
            coloredStateImageOptions40.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent1.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions39,
            coloredStateImageOptions40});
            linearScaleStateIndicatorComponent1.ZOrder = 100;
            // 
            // linearScaleStateIndicatorComponent2
            // 
            linearScaleStateIndicatorComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 219F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent2)).IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent2.Name = "Indicator1";
            linearScaleStateIndicatorComponent2.Size = new System.Drawing.SizeF(100f, 6f);

            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions41 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            coloredStateImageOptions41.IntervalLength = 95F;
            coloredStateImageOptions41.Name = "Colored";
            coloredStateImageOptions41.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowFactored;
            coloredStateImageOptions41.StartValue = 5F;
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions42 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            coloredStateImageOptions42.IntervalLength = 5F;
            coloredStateImageOptions42.Name = "Empty";
            coloredStateImageOptions42.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent2.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions41,
            coloredStateImageOptions42});
            linearScaleStateIndicatorComponent2.ZOrder = 98;
            // 
            // linearScaleStateIndicatorComponent3
            // 
            linearScaleStateIndicatorComponent3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 208F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent3)).IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent3.Name = "Indicator2";
            linearScaleStateIndicatorComponent3.Size = new System.Drawing.SizeF(100f, 6f);

            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions43 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            coloredStateImageOptions43.IntervalLength = 90F;
            coloredStateImageOptions43.Name = "Colored";
            coloredStateImageOptions43.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowFactored;
            coloredStateImageOptions43.StartValue = 10F;
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions44 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            coloredStateImageOptions44.IntervalLength = 10F;
            coloredStateImageOptions44.Name = "Empty";
            coloredStateImageOptions44.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent3.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions43,
            coloredStateImageOptions44});
            linearScaleStateIndicatorComponent3.ZOrder = 96;
            // 
            // linearScaleStateIndicatorComponent4
            // 
            linearScaleStateIndicatorComponent4.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 197F);
            ((DevExpress.XtraGauges.Core.Model.ScaleStateIndicator)(linearScaleStateIndicatorComponent4)).IndicatorScale = linearScaleComponentLambda1;
            linearScaleStateIndicatorComponent4.Name = "Indicator3";
            linearScaleStateIndicatorComponent4.Size = new System.Drawing.SizeF(100f, 6f);

            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions45 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            coloredStateImageOptions45.IntervalLength = 85F;
            coloredStateImageOptions45.Name = "Colored";
            coloredStateImageOptions45.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowFactored;
            coloredStateImageOptions45.StartValue = 15F;
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState coloredStateImageOptions46 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            coloredStateImageOptions46.IntervalLength = 15F;
            coloredStateImageOptions46.Name = "Empty";
            coloredStateImageOptions46.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.EqualizerEmpty;

            linearScaleStateIndicatorComponent4.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            coloredStateImageOptions45,
            coloredStateImageOptions46});
            linearScaleStateIndicatorComponent4.ZOrder = 94;
        }
    }
}
