using System.Drawing;
using GalviVia.Chart;
using Xunit;

namespace GalviVia.Tests.Chart
{
    public class OscilloscopeTests
    {
        [Fact]
        public void OscilloscopeDrawsItsSeriesInThePlotArea()
        {
            // Set up as FormMain.LiveWorkers.cs sets up the pressure oscilloscope.
            Oscilloscope oscilloscope = new Oscilloscope("Pressure");
            oscilloscope.ChartGraphicArea.ChartBackColor = Color.White;
            oscilloscope.ChartGraphicArea.Axis.SetConstraints(0, 0, 50, 4);
            oscilloscope.ChartGraphicArea.Axis.XUnit = 2.5f;
            oscilloscope.ChartGraphicArea.Axis.YUnit = 1f;
            PointsCollection points = new PointsCollection("Pressure");
            points.DrawStyle.Color = Color.Red;
            points.DrawStyle.Thickness = 3f;
            points.AddPoint(new PointF(0, 2));
            points.AddPoint(new PointF(50, 2));
            oscilloscope.ChartDataSet.AddPointsCollection(points);
            oscilloscope.ChartSize = new Size(200, 100);

            oscilloscope.DrawChart();

            using (Bitmap chart = oscilloscope.Chart)
            {
                Rectangle plot = oscilloscope.ChartGraphicArea.PlotArea;
                Assert.Equal(new Rectangle(0, 0, 190, 100), plot);
                Color middle = chart.GetPixel(95, 50);
                Assert.True(middle.R > 200 && middle.G < 80 && middle.B < 80, middle.ToString());
                Color background = chart.GetPixel(95, 20);
                Assert.Equal(Color.White.ToArgb(), background.ToArgb());
            }
        }
    }
}
