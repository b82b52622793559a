/*
 * Draws the background layer of a chart with GDI+: it fills and frames the chart rectangle,
 * centres the title, then draws dashed grid lines and unit labels for both axes, the axis name
 * labels and the plot-area frame. The plot rectangle is derived from the chart rectangle and the
 * offsets whenever one of them is set, and again at the start of PrepareGraphics. Unit values come
 * from GetUnitValues and are turned into pixels by Axis.ScaleValueToAxis against the current plot
 * rectangle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalviVia.Chart
{
    /// <summary>
    /// The background of a chart: the chart area with its colours and title, and inside it the
    /// plot area (the chart area less the offsets) with the grid and the axis labels taken from
    /// Axis. TwoDimChart scales its points into PlotArea after PrepareGraphics.
    /// </summary>
    public class GraphicArea
    {
        public GraphicArea()
        {
        }

        /// <summary>
        /// Fills the chart area, draws the border, the title, the grid and the unit labels, so the
        /// series can be drawn on top.
        /// </summary>
        public void PrepareGraphics(Graphics g)
        {
            // Recomputed first so the grid, the labels and any later scaling into PlotArea all use
            // the rectangle for the current chart area and offsets.
            UpdatePlotArea();
            g.SmoothingMode = SmoothingMode.AntiAlias;

            using (SolidBrush backBrush = new SolidBrush(chartBackColor))
            {
                g.FillRectangle(backBrush, chartArea);
            }
            using (Pen borderPen = new Pen(chartBorderColor))
            {
                // Width and height less one keep the right and bottom border lines inside the
                // chart area, since DrawRectangle covers one pixel more than the given size.
                g.DrawRectangle(borderPen, chartArea.X, chartArea.Y, chartArea.Width - 1, chartArea.Height - 1);
            }

            if (titleVisible && !string.IsNullOrEmpty(title))
            {
                using (SolidBrush titleBrush = new SolidBrush(axis.LabelsFontColor))
                {
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    // Centred on the middle of the chart area and two pixels below its top, so the
                    // title lands in the band left by the top offset.
                    g.DrawString(title, axis.LabelsFont, titleBrush, chartArea.X + chartArea.Width / 2f, chartArea.Y + 2, format);
                }
            }

            using (Pen gridPen = new Pen(Color.LightGray, 1))
            using (SolidBrush unitBrush = new SolidBrush(axis.UnitFontColor))
            {
                gridPen.DashStyle = DashStyle.Dash;
                // A label that would overlap the previous one is left out.
                float lastLabelRight = float.MinValue;
                // lastLabelRight starts at float.MinValue, so the first label is always drawn;
                // each later label is compared only with the last one actually drawn.
                foreach (float x in GetUnitValues(true))
                {
                    float px = axis.ScaleValueToAxis(x, true, plotArea);
                    if (xGridLinesVisible)
                        g.DrawLine(gridPen, px, plotArea.Top, px, plotArea.Bottom);
                    if (axis.LabelsVisible)
                    {
                        // The infinity sign replaces the number only when DrawInfinityPoint is set
                        // and the value equals InfinityPoint exactly.
                        string label = axis.DrawInfinityPoint && x == axis.InfinityPoint ? "\u221E" : x.ToString(axis.XUnitDisplayFormat);
                        SizeF size = g.MeasureString(label, axis.UnitFont);
                        // A label goes just below the plot area if it fits above the chart's
                        // bottom edge, otherwise it is raised inside the plot area; for example a
                        // plot bottom of 80, a chart bottom of 100 and a label height of 14 give
                        // 94, which fits, so y is 80.
                        float py = plotArea.Bottom + size.Height <= chartArea.Bottom ? plotArea.Bottom : plotArea.Bottom - size.Height;
                        // Labels are centred on their grid line; with the previous right edge at
                        // 60, a label of width 24 at px 70 starts at 58 and is skipped.
                        if (px - size.Width / 2 > lastLabelRight)
                        {
                            g.DrawString(label, axis.UnitFont, unitBrush, px - size.Width / 2, py);
                            lastLabelRight = px + size.Width / 2;
                        }
                    }
                }
                foreach (float y in GetUnitValues(false))
                {
                    float py = axis.ScaleValueToAxis(y, false, plotArea);
                    if (yGridLinesVisible)
                        g.DrawLine(gridPen, plotArea.Left, py, plotArea.Right, py);
                    if (axis.LabelsVisible)
                    {
                        string label = y.ToString(axis.YUnitDisplayFormat);
                        SizeF size = g.MeasureString(label, axis.UnitFont);
                        // Y labels end at the plot area's left edge when the left offset has room
                        // for them, otherwise they start at that edge; either way they are centred
                        // vertically on their grid line.
                        float px = plotArea.Left - size.Width >= chartArea.Left ? plotArea.Left - size.Width : plotArea.Left;
                        g.DrawString(label, axis.UnitFont, unitBrush, px, py - size.Height / 2);
                    }
                }
            }

            using (SolidBrush labelBrush = new SolidBrush(axis.LabelsFontColor))
            {
                if (!string.IsNullOrEmpty(axis.XAxisLabel))
                {
                    SizeF size = g.MeasureString(axis.XAxisLabel, axis.LabelsFont);
                    g.DrawString(axis.XAxisLabel, axis.LabelsFont, labelBrush, plotArea.Right - size.Width, plotArea.Bottom - size.Height);
                }
                if (!string.IsNullOrEmpty(axis.YAxisLabel))
                    g.DrawString(axis.YAxisLabel, axis.LabelsFont, labelBrush, plotArea.Left, plotArea.Top);
            }

            using (Pen axisPen = new Pen(Color.Gray, 1))
            {
                // Drawn last so the frame lies over the ends of the grid lines.
                g.DrawRectangle(axisPen, plotArea);
            }
        }

        /// <summary>
        /// The explicit unit points when the axis has them, else every XUnit (YUnit) from the
        /// minimum up to the maximum.
        /// </summary>
        private List<float> GetUnitValues(bool xAxis)
        {
            List<float> values = new List<float>();
            // Explicit points are returned in their given order and bypass the minimum, maximum
            // and unit; only the X axis gets the infinity point appended, and only when it is not
            // already present.
            if (xAxis ? axis.IsConstantXUnit : axis.IsConstantYUnit)
            {
                values.AddRange(xAxis ? axis.XUnitPoints : axis.YUnitPoints);
                if (xAxis && axis.DrawInfinityPoint && !values.Contains(axis.InfinityPoint))
                    values.Add(axis.InfinityPoint);
                return values;
            }
            float min = xAxis ? axis.XMin : axis.YMin;
            float max = xAxis ? axis.XMax : axis.YMax;
            float unit = xAxis ? axis.XUnit : axis.YUnit;
            // A non-positive unit, an empty or inverted range, or more than 1000 steps give an
            // empty list, so that axis gets no grid lines or labels.
            if (unit <= 0 || max <= min || (max - min) / unit > 1000)
                return values;
            // The extra unit/1000 keeps the last step when float rounding pushes it just past max;
            // with min 0, max 1 and unit 0.1 this yields the eleven values 0 to 1.
            for (int i = 0; min + i * unit <= max + unit / 1000; i++)
                values.Add(min + i * unit);
            return values;
        }

        private void UpdatePlotArea()
        {
            // Width and height are held at 1 or more so a chart area smaller than its offsets
            // still gives a usable rectangle; the default 100 by 100 area gives a plot area at
            // (40, 25) of 50 by 55.
            plotArea = new Rectangle(chartArea.X + leftOffset, chartArea.Y + topOffset,
                Math.Max(1, chartArea.Width - leftOffset - rightOffset),
                Math.Max(1, chartArea.Height - topOffset - bottomOffset));
        }

        public Axis Axis
        {
            get { return axis; }
            set { axis = value; }
        }

        public Rectangle ChartArea
        {
            get { return chartArea; }
            // Setting the chart area recalculates the plot area at once, so PlotArea is current
            // even before the next PrepareGraphics.
            set
            {
                chartArea = value;
                UpdatePlotArea();
            }
        }

        public Rectangle PlotArea
        {
            get { return plotArea; }
        }

        public Color ChartBackColor
        {
            get { return chartBackColor; }
            set { chartBackColor = value; }
        }

        public Color ChartBorderColor
        {
            get { return chartBorderColor; }
            set { chartBorderColor = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public bool TitleVisible
        {
            get { return titleVisible; }
            set { titleVisible = value; }
        }

        public bool XGridLinesVisible
        {
            get { return xGridLinesVisible; }
            set { xGridLinesVisible = value; }
        }

        public bool YGridLinesVisible
        {
            get { return yGridLinesVisible; }
            set { yGridLinesVisible = value; }
        }

        public int TopOffset
        {
            get { return topOffset; }
            set { topOffset = value; UpdatePlotArea(); }
        }

        public int BottomOffset
        {
            get { return bottomOffset; }
            set { bottomOffset = value; UpdatePlotArea(); }
        }

        public int LeftOffset
        {
            get { return leftOffset; }
            set { leftOffset = value; UpdatePlotArea(); }
        }

        private Axis axis = new Axis();
        private Rectangle chartArea = new Rectangle(0, 0, 100, 100);
        private Rectangle plotArea;
        private Color chartBackColor = Color.White;
        private Color chartBorderColor = Color.Black;
        private string title = string.Empty;
        private bool titleVisible = true;
        private bool xGridLinesVisible;
        private bool yGridLinesVisible;
        private int topOffset = 25;
        private int bottomOffset = 20;
        private int leftOffset = 40;
        private int rightOffset = 10;
    }
}
