/*
 * Renders charts with GDI+. TwoDimChart draws each visible points collection of a ChartDataSet as
 * a polyline or as dots, scaled into the GraphicArea's plot area by its Axis, and adds a legend
 * and point labels. Oscilloscope builds a moving trace on top of it. ActualPoint turns elapsed
 * wall-clock time into an X value, RemoveOutOfXScalePoints trims points that fell left of the X
 * range, and DrawChart renders a fresh off-screen bitmap that Chart hands out as a copy. Size
 * changes are debounced through a one-shot timer, and a vertical mouse line either follows the
 * cursor or stays pinned to an X value.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Timers;

namespace GalviVia.Chart
{
    /// <summary>
    /// TwoDimChart.
    /// The class is a wrap for data received from analyzed and saved in oscilloscope chart.
    /// </summary>
    public class TwoDimChart
    {
        /// <summary>
        /// Source of every drawn series; while it is null, DrawLine and DrawPoints draw nothing at
        /// all, not even the legend.
        /// </summary>
        protected ChartDataSet chartDataSet;
        /// <summary>
        /// A null or hidden legend makes DrawLegend return before drawing anything.
        /// </summary>
        protected Legend legend;
        /// <summary>
        /// Holds the plot rectangle and the Axis that every drawing method uses to convert data
        /// coordinates into pixels.
        /// </summary>
        protected GraphicArea chartGraphicArea = new GraphicArea();


        /// <summary>
        /// Leaves chartDataSet null; subclasses or the ChartDataSet setter must supply one before
        /// anything is drawn.
        /// </summary>
        protected TwoDimChart()
        {
        }


        public TwoDimChart(ChartDataSet dataSet)
        {
            chartDataSet = dataSet;
        }

        /// <summary>
        /// Joins consecutive points of each visible collection with straight segments, using one
        /// pen per collection built from its DrawStyle colour, thickness and dash style.
        /// </summary>
        public void DrawLine(Graphics g)
        {
            if (chartDataSet != null)
            {
                foreach (PointsCollection points in chartDataSet.DataSet)
                {
                    if (points.DrawStyle.Visible)
                    {
                        Pen linePen = new Pen(points.DrawStyle.Color, points.DrawStyle.Thickness);
                        linePen.DashStyle = points.DrawStyle.Style;
                        // Starting at 1 lets each step join point i-1 to point i, so 3 points give
                        // 2 segments and a collection with 0 or 1 points draws no segment.
                        for (int i = 1; i < points.Points.Count; i++)
                            g.DrawLine(linePen,
                                chartGraphicArea.Axis.ScalePoint(points.Points[i - 1], chartGraphicArea.PlotArea),
                                chartGraphicArea.Axis.ScalePoint(points.Points[i], chartGraphicArea.PlotArea));
                        linePen.Dispose();
                    }
                }
                // The legend is drawn after the series so it sits on top of them.
                DrawLegend(g);
            }
        }

        /// <summary>
        /// Marks every point of each visible collection with a filled circle 8 pixels across in the
        /// collection colour.
        /// </summary>
        public void DrawPoints(Graphics g)
        {
            if (chartDataSet != null)
            {
                foreach (PointsCollection points in chartDataSet.DataSet)
                {
                    if (points.DrawStyle.Visible)
                    {
                        Pen linePen = new Pen(points.DrawStyle.Color, points.DrawStyle.Thickness);
                        linePen.DashStyle = points.DrawStyle.Style;
                        for (int i = 0; i < points.Points.Count; i++)
                            DrawPoint(g, points.Points[i], points.DrawStyle.Color, 8);
                        linePen.Dispose();
                    }
                }
                DrawLegend(g);
            }
        }

        /// <summary>
        /// Lays out one row per visible legend entry, each with a short sample line in the entry's
        /// style followed by its label.
        /// </summary>
        public void DrawLegend(Graphics g)
        {
            if (legend == null)
                return;
            if (!legend.Visible)
                return;

            // The height of one line of text in the legend font, used to centre each label
            // vertically on its sample line.
            float stringHeight = g.MeasureString("A", legend.LabelsFont).Height;
            // The legend is re-anchored to the plot area's top-left corner on every call,
            // overriding any position set earlier.
            legend.LeftTopCorner = new Point(chartGraphicArea.PlotArea.X, chartGraphicArea.PlotArea.Y);
            Rectangle r = legend.GetRectangle(g);

            SolidBrush brush = new SolidBrush(legend.BackgroundColor);
            Pen linePen = new Pen(legend.BorderColor);

            if (!legend.Transparent)
                g.FillRectangle(brush, r);
            if (legend.DrawBorder)
                g.DrawRectangle(linePen, r);

            linePen.Width = legend.LineThickness;
            int i = 0;
            // Rows are placed YSpacing apart starting one YSpacing below the corner; with the
            // corner at Y 10 and YSpacing 15, the first visible entry sits at Y 25 and the second
            // at Y 40.
            foreach (KeyValuePair<string, DrawStyle> KVP in legend.Labels)
            {
                if (KVP.Value.Visible)
                {
                    linePen.Color = KVP.Value.Color;
                    linePen.DashStyle = KVP.Value.Style;
                    brush.Color = KVP.Value.Color;
                    Point dp = legend.LeftTopCorner;
                    PointF p1 = new PointF(dp.X + legend.XSpacing,
                               (legend.LeftTopCorner.Y + ((i + 1) * legend.YSpacing)));
                    PointF p2 = new PointF(p1.X + legend.LineWidth, p1.Y);
                    g.DrawLine(linePen, p1, p2);
                    g.DrawString(KVP.Key, legend.LabelsFont, brush, new PointF(p2.X + legend.XSpacing, p2.Y - stringHeight / 2));
                    // The row counter only advances for visible entries, so hidden entries leave
                    // no gap.
                    i++;
                }
            }
            linePen.Dispose();
        }

        /// <summary>
        /// Converts the data point to pixels and draws a circle of diameter size centred on it,
        /// outline first and then fill.
        /// </summary>
        public void DrawPoint(Graphics g, PointF point, Color color, float size)
        {
            SolidBrush brush = new SolidBrush(color);
            Pen pen = new Pen(brush, 1);
            point = chartGraphicArea.Axis.ScalePoint(point, chartGraphicArea.PlotArea);
            g.DrawEllipse(pen, point.X - size / 2, point.Y - size / 2, size, size);
            g.FillEllipse(brush, point.X - size / 2, point.Y - size / 2, size, size);
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Draws a label at a data point, keeping it inside the plot area on the right and bottom
        /// edges.
        /// </summary>
        public void DrawString(Graphics g, PointF point, string label, Font font, Color color)
        {
            point = chartGraphicArea.Axis.ScalePoint(point, chartGraphicArea.PlotArea);
            SizeF size = g.MeasureString(label, font);
            StringFormat format = new StringFormat();
            // Far alignment at a point origin makes the text end at the point, so a label that
            // would cross the right edge is drawn to the left of its point instead.
            if (point.X + size.Width >= chartGraphicArea.PlotArea.Right)
                format.Alignment = StringAlignment.Far;
            else
                format.Alignment = StringAlignment.Near;
            // A label that would cross the bottom edge is lifted by its own height so it ends at
            // the point.
            if (point.Y + size.Height >= chartGraphicArea.PlotArea.Bottom)
                point.Y -= size.Height;
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.DrawString(label, font, brush, point, format);
            }
        }

        public GraphicArea ChartGraphicArea
        {
            get { return chartGraphicArea; }
            set { chartGraphicArea = value; }
        }
        public ChartDataSet ChartDataSet
        {
            get { return chartDataSet; }
            set { chartDataSet = value; }
        }
        public Legend Legend
        {
            get { return legend; }
            set { legend = value; }
        }
    }


    /// <summary>
    /// Oscilloscope - the class is oscilloscope implementation class.
    /// The class gets the data from chart dataset and build appefing line at the chart
    /// making the movie.
    /// </summary>
    public class Oscilloscope : TwoDimChart
    {
#region _private fields
        /// <summary>
        /// The last finished frame; DrawChart replaces it and disposes the frame it replaces.
        /// </summary>
        private Bitmap chart = null;
        /// <summary>
        /// chartSize is the size DrawChart renders at, while newChartSize holds a pending size
        /// until the debounce timer copies it over.
        /// </summary>
        private Size chartSize;
        private Size newChartSize;
        private string name = string.Empty;
        /// <summary>
        /// Milliseconds accumulated by ActualPoint reads since the last Reset.
        /// </summary>
        private float actualPoint;
        /// <summary>
        /// Milliseconds between the last two ActualPoint reads.
        /// </summary>
        private float difference;
        /// <summary>
        /// False after construction or Reset, so the next ActualPoint read restarts the time base
        /// instead of adding time.
        /// </summary>
        private bool actualPointUpdated = false;
        private System.DateTime actualPointTimeValue = new System.DateTime();
        /// <summary>
        /// Divisor that turns milliseconds into X units; 1000 gives seconds.
        /// </summary>
        private float timeBase = 1000;
        /// <summary>
        /// One-shot timer behind ChangeChartSizeWithDelay; each call restarts it.
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer();
        private bool resetNeeded = false;
        private bool visible = true;
        private Color minPointColor = Color.Blue;
        private Color maxPointColor = Color.Red;
        private Font minMaxPointFont = new Font("Arial", 7, FontStyle.Bold);
        private float minMaxPointSize = 5;
        private string minMaxPointFormat = "F0";
        private bool fullScreen = false;
        private bool mouseLineVisible = true;
        /// <summary>
        /// X value under the mouse line; when the line is pinned, this value decides where the line
        /// is drawn.
        /// </summary>
        private float mousePointValue;
        private bool mousePositionPinned = false;
        private bool mouseCursorInside = false;
        /// <summary>
        /// Starts at (-1, -1), so no mouse line appears until a position inside the plot area is
        /// set.
        /// </summary>
        private Point mousePosition = new Point(-1, -1);
#endregion

        public Oscilloscope()
        {
        }

        /// <summary>
        /// Creates a named dataset, turns on axis labels and sets the plot area's top, bottom and
        /// left offsets to 0.
        /// </summary>
        public Oscilloscope(string name)
            : this()
        {
            this.name = name;
            chartDataSet = new ChartDataSet(name + " DataSet");
            chartGraphicArea.Axis.LabelsVisible = true;
            chartGraphicArea.Axis.UnitFont = new Font("Arial", 7, FontStyle.Regular);
            // A 50 ms timer without AutoReset fires once per Start, which ChangeChartSizeWithDelay
            // relies on for debouncing.
            timer.Interval = 50;
            timer.AutoReset = false;
            timer.Elapsed += new ElapsedEventHandler(TimerTick);
            chartGraphicArea.TopOffset = 0;
            chartGraphicArea.BottomOffset = 0;
            chartGraphicArea.LeftOffset = 0;
        }

        /// <summary>
        /// DrawChart - Drawingof one chart using chart's GraphicsArea class instance.
        /// </summary>
        public void DrawChart()
        {
            // A local copy keeps the bitmap and ChartArea at one size even if TimerTick changes
            // chartSize while the frame is being drawn.
            Size s = chartSize;
            // A Bitmap cannot be created with a zero dimension, so a zero-sized or hidden chart
            // keeps its previous frame.
            if (visible && s.Width != 0 && s.Height != 0)
            {
                Bitmap c = new Bitmap(s.Width, s.Height);
                Graphics g = Graphics.FromImage(c);
                chartGraphicArea.ChartArea = new Rectangle(0, 0, c.Width, c.Height);
                // Giving the border the background colour makes it blend into the chart.
                chartGraphicArea.ChartBorderColor = chartGraphicArea.ChartBackColor;
                chartGraphicArea.PrepareGraphics(g);
                DrawLine(g);
                DrawMinMax(g);
                DrawLegend(g);
                // The new frame is published before the old one is disposed, so chart never refers
                // to a disposed bitmap.
                Bitmap previous = chart;
                chart = (Bitmap)c.Clone();
                if (previous != null)
                    previous.Dispose();
                g.Dispose();
                c.Dispose();
            }
        }

        /// <summary>
        /// Reset.
        /// </summary>
        public void Reset()
        {
            // Restarts the time base and empties every points collection; the following
            // ActualPoint read then calls this again and returns 0.
            actualPoint = (float)0;
            difference = (float)0;
            actualPointUpdated = false;
            foreach (PointsCollection points in chartDataSet.DataSet)
                points.RemoveAll();
            resetNeeded = false;
        }

        /// <summary>
        /// Marks the Minimum and Maximum of each visible collection that has FindMinMax set with a
        /// coloured dot and a label.
        /// </summary>
        public void DrawMinMax(Graphics g)
        {
            foreach (PointsCollection points in chartDataSet.DataSet)
            {
                if (points.DrawStyle.Visible && points.FindMinMax)
                {
                    // The format is applied to the Y value; with "F0" a minimum of 12.6 is
                    // labelled "Min 13".
                    string s1 = string.Format("Min {0:" + minMaxPointFormat + "}", points.Minimum.Y);
                    DrawPoint(g, points.Minimum, minPointColor, minMaxPointSize);
                    DrawString(g, points.Minimum, s1, minMaxPointFont, points.DrawStyle.Color);

                    string s2 = string.Format("Max {0:" + minMaxPointFormat + "}", points.Maximum.Y);
                    DrawPoint(g, points.Maximum, maxPointColor, minMaxPointSize);
                    DrawString(g, points.Maximum, s2, minMaxPointFont, points.DrawStyle.Color);
                }
            }
        }


        /// <summary>
        /// Draws a vertical line through the plot area at the mouse X and updates mousePointValue
        /// to match.
        /// </summary>
        public void DrawMouseLine(Graphics g)
        {
            if (!mouseLineVisible)
                return;

            bool lineShouldNotBeDrawn = false;
            Point lineXPosition = mousePosition;
            // When pinned, the X pixel comes from the stored data value, so the line follows that
            // value across rescaling, and mousePosition is moved to it.
            if (mousePositionPinned)
            {
                lineXPosition.X = (int)chartGraphicArea.Axis.ScaleValueToAxis(mousePointValue, true, chartGraphicArea.PlotArea);
                mousePosition.X = lineXPosition.X;
            }
            // The line is drawn only strictly inside the plot area, using the current mouse Y for
            // the vertical test.
            if (lineXPosition.X > chartGraphicArea.PlotArea.Left
                && lineXPosition.X < chartGraphicArea.PlotArea.Right
                && lineXPosition.Y > chartGraphicArea.PlotArea.Top
                && lineXPosition.Y < chartGraphicArea.PlotArea.Bottom)
            {
                Pen pen = new Pen(Color.Black, 1);
                pen.DashStyle = DashStyle.Solid;
                g.DrawLine(pen, lineXPosition.X, chartGraphicArea.PlotArea.Top, lineXPosition.X, chartGraphicArea.PlotArea.Bottom);
                // Only a free line reads its value back from the pixel; a pinned line keeps its
                // stored value.
                if (!mousePositionPinned)
                    mousePointValue = ScaleMousePosition(lineXPosition.X);
                pen.Dispose();
            }
            else
                lineShouldNotBeDrawn = true;

            // Outside the plot area the value becomes NaN and any pin is released.
            if (lineShouldNotBeDrawn)
            {
                mousePointValue = float.NaN;
                if (mousePositionPinned)
                    mousePositionPinned = false;
            }
        }
        /// <summary>
        /// Maps an X pixel linearly onto the axis range; with Left 50, Width 400, XMin 0 and XMax
        /// 10, pixel 250 gives 200 * 10 / 400 + 0 = 5.
        /// </summary>
        private float ScaleMousePosition(int mouseXPosition)
        {
            float scaledPosition = ((mouseXPosition - chartGraphicArea.PlotArea.Left)
                                      * (chartGraphicArea.Axis.XMax - chartGraphicArea.Axis.XMin)
                                      / (chartGraphicArea.PlotArea.Width)
                                      + chartGraphicArea.Axis.XMin);
            return scaledPosition;
        }
        /// <summary>
        /// Restamps the reference time, so the next ActualPoint read adds only the time that passes
        /// after this call.
        /// </summary>
        public void SaveActualPointTimeValue()
        {
            actualPointTimeValue = System.DateTime.Now;
        }

        /// <summary>
        /// Runs when the debounce timer expires and applies the last size requested.
        /// </summary>
        private void TimerTick(object sender, System.Timers.ElapsedEventArgs e)
        {
            chartSize = newChartSize;
        }

        /// <summary>
        /// Calls at 0, 30 and 60 ms restart the timer each time, so only the size from the 60 ms
        /// call is applied, at about 110 ms.
        /// </summary>
        public void ChangeChartSizeWithDelay(Size newSize)
        {
            timer.Stop();
            newChartSize = newSize;
            timer.Start();
        }

        /// <summary>
        /// Counts the leading points with X below XMin and removes them from the front, stopping at
        /// the first point in range, so points are expected in ascending X order.
        /// </summary>
        public void RemoveOutOfXScalePoints()
        {
            // Usuwamy punkty, ktore przekroczyly skale X
            for (int j = 0; j < chartDataSet.DataSet.Count; j++)
            {
                int pointsCount = chartDataSet.DataSet[j].Points.Count;
                int pointsToRemoveCount = 0;
                for (int i = 0; i < pointsCount; i++)
                {
                    if (chartDataSet.DataSet[j].Points[i].X < ChartGraphicArea.Axis.XMin)
                    {
                        pointsToRemoveCount++;
                    }
                    else
                    {
                        // With X values 1, 2, 5, 6 and XMin 3, the loop reaches 5 with a count of
                        // 2 and removes the first two points.
                        chartDataSet.DataSet[j].RemoveRange(0, pointsToRemoveCount);
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Returns a copy, so a caller may dispose what it gets without affecting the stored frame.
        /// </summary>
        public Bitmap Chart
        {
            // Null before the first frame is drawn (a hidden or zero-sized chart draws none).
            get { return chart == null ? null : (Bitmap)chart.Clone(); }
        }
        /// <summary>
        /// Applies a size at once, without the timer delay.
        /// </summary>
        public Size ChartSize
        {
            set { chartSize = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// The first read after a reset clears the data, stamps the time and returns 0; later reads
        /// add the milliseconds since the previous read and return the total divided by timeBase.
        /// </summary>
        public float ActualPoint
        {
            get
            {
                if (actualPointUpdated == false)
                {
                    Reset();
                    actualPointUpdated = true;
                    actualPointTimeValue = System.DateTime.Now;
                    return 0;
                }

                System.DateTime currentTime = System.DateTime.Now;
                System.TimeSpan timeDifference = currentTime.Subtract(actualPointTimeValue);
                actualPointTimeValue = currentTime;
                actualPointTimeValue.Add(timeDifference);
                // Only the elapsed time since the previous read is added, so the total counts time
                // between reads with no gaps.
                difference = (float)timeDifference.TotalMilliseconds;
                actualPoint += difference;
                // With timeBase 1000 and reads 250 ms apart, four reads after the first return
                // 0.25, 0.5, 0.75 and 1.0.
                return (actualPoint / timeBase);
            }
        }
        public float TimeBase
        {
            get { return timeBase; }
            set { timeBase = value; }
        }
        /// <summary>
        /// The last step in X units; a 250 ms step with timeBase 1000 gives 0.25.
        /// </summary>
        public float Difference
        {
            get { return difference / timeBase; }
        }
        /// <summary>
        /// Reset clears this flag; nothing in this class sets it.
        /// </summary>
        public bool ResetNeeded
        {
            get { return resetNeeded; }
            set { resetNeeded = value; }
        }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }
        public Color MinPointColor
        {
            get { return minPointColor; }
            set { minPointColor = value; }
        }
        public Color MaxPointColor
        {
            get { return maxPointColor; }
            set { maxPointColor = value; }
        }
        public Font MinMaxPointFont
        {
            set { minMaxPointFont = value; }
        }
        public float MinMaxPointSize
        {
            set { minMaxPointSize = value; }
        }
        public string MinMaxPointFormat
        {
            set { minMaxPointFormat = value; }
        }
        public bool FullScreen
        {
            get { return fullScreen; }
            set { fullScreen = value; }
        }
        public bool MouseLineVisible
        {
            get { return mouseLineVisible; }
            set { mouseLineVisible = value; }
        }
        public Point MousePosition
        {
            get { return mousePosition; }
            set { mousePosition = value; }
        }
        public float MousePointValue
        {
            get { return mousePointValue; }
            set { mousePointValue = value; }
        }
        public bool MousePositionPinned
        {
            get { return mousePositionPinned; }
            set { mousePositionPinned = value; }
        }
        public bool MouseCursorInside
        {
            get { return mouseCursorInside; }
            set { mouseCursorInside = value; }
        }
    }
}
