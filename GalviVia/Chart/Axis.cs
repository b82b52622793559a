/*
 * Stores one chart's axis ranges, labels, fonts, tick lists and number formats, and maps data
 * values to pixel positions inside a plot rectangle. The range can be set in three ways: through
 * SetConstraints or the min/max properties, through XUnitPoints/YUnitPoints (first and last
 * entries), or, for xMax only, through InfinityPoint; whichever is written last wins. ScalePoint
 * and ScaleValueToAxis use the same linear mapping: values outside the range turn into NaN, and Y
 * is measured upward from the rectangle's bottom edge because screen Y grows downward.
 */
using System.Collections.Generic;


using System.Drawing;

namespace GalviVia.Chart
{
    public class Axis
    {
        #region Constructors

        public Axis ()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// No ordering check is made, so keep each min below its max; if a min equals its max, the
        /// scaling methods divide by zero.
        /// </summary>
        public void SetConstraints ( float xMin, float yMin, float xMax, float yMax )
        {
            this.xMin = xMin;
            this.yMin = yMin;
            this.xMax = xMax;
            this.yMax = yMax;
        }

        /// <summary>
        /// If either coordinate is out of range, both are set to NaN, and NaN carries through the
        /// arithmetic, so the result is (NaN, NaN). Example with the default range -10..10 and
        /// plotArea (0,0,200,100): point (0,5) gives X = 0 + 10*200/20 = 100 and Y = 100 -
        /// 15*100/20 = 25.
        /// </summary>
        public PointF ScalePoint ( PointF point, Rectangle plotArea )
        {
            if ( point.X < this.xMin || point.X > this.xMax ||
                point.Y < this.yMin || point.Y > this.yMax )
            {
                point.X = float.NaN;
                point.Y = float.NaN;
            }

            // XMin and YMin are the properties over the same fields, so they read the same values
            // as xMin and yMin.
            return new PointF(
                plotArea.X + ( point.X - this.XMin ) * plotArea.Width / ((float)( this.xMax - this.xMin )),
                ( plotArea.Bottom -
                ( ( point.Y - this.YMin ) * plotArea.Height / ((float)( this.yMax - this.yMin )) )));
        }

        /// <summary>
        /// Does the same mapping as ScalePoint for a single coordinate; xAxis chooses between the
        /// horizontal mapping from plotArea.X and the vertical mapping from plotArea.Bottom.
        /// </summary>
        public float ScaleValueToAxis( float value, bool xAxis, Rectangle plotArea )
        {
            if ( xAxis )
            {
                if ( value < this.xMin || value > this.xMax )
                {
                    value = float.NaN;
                }
                return plotArea.X + ( value - this.XMin ) * plotArea.Width / ( (float) ( this.xMax - this.xMin ) );
            }

            // Reached only when xAxis is false; the value is handled as a Y coordinate.
            if ( value < this.yMin || value > this.yMax )
            {
                value = float.NaN;
            }
            return plotArea.Bottom - ( ( value - this.YMin ) * plotArea.Height / ((float)( this.yMax - this.yMin )));
        }

        #endregion

        #region Properties

        public float XMin
        {
            get { return xMin; }
            set { this.xMin = value; }
        }

        public float YMin
        {
            get { return yMin; }
            set { this.yMin = value; }
        }

        public float XMax
        {
            get { return xMax; }
            set { this.xMax = value; }
        }

        public float YMax
        {
            get { return yMax; }
            set { this.yMax = value; }
        }

        public string XAxisLabel
        {
            get { return xAxisLabel; }
            set { this.xAxisLabel = value; }
        }

        public string YAxisLabel
        {
            get { return yAxisLabel; }
            set { this.yAxisLabel = value; }
        }

        public bool LabelsVisible
        {
            get { return labelsVisible; }
            set { this.labelsVisible = value; }
        }

        public bool XAxisVisible
        {
            get { return xAxisVisible; }
            set { this.xAxisVisible = value; }
        }

        public bool YAxisVisible
        {
            get { return yAxisVisible; }
            set { this.yAxisVisible = value; }
        }

        public Font UnitFont
        {
            get { return unitFont; }
            set { this.unitFont = value; }
        }

        public Color UnitFontColor
        {
            get { return unitFontColor; }
            set { this.unitFontColor = value; }
        }

        public float XUnit
        {
            get { return xUnit; }
            set { this.xUnit = value; }
        }

        public float YUnit
        {
            get { return yUnit; }
            set { this.yUnit = value; }
        }

        /// <summary>
        /// The getter hands out the internal list itself, so changing it in place does not update
        /// xMin or xMax.
        /// </summary>
        public List<float> XUnitPoints
        {
            get { return xUnitPoints; }
            set
            {
                // The setter copies the values into the existing list, then takes xMin from the
                // first entry and xMax from the last, so the input should be in ascending order.
                // An empty list throws on value[0], and a null one throws in AddRange.
                xUnitPoints.Clear();
                xUnitPoints.AddRange(value);
                xMin = value[ 0 ];
                xMax = value[ value.Count - 1 ];
            }
        }

        public List<float> YUnitPoints
        {
            get { return yUnitPoints; }
            set 
            {
                // Same copying as XUnitPoints, but it sets yMin and yMax.
                yUnitPoints.Clear();
                yUnitPoints.AddRange(value);
                yMin = value[ 0 ];
                yMax = value[ value.Count - 1 ];
            }
        }

        public bool IsConstantXUnit
        {
            // Returns true when any tick points have been assigned and false when the list is
            // empty.
            get 
            {
                if (xUnitPoints.Count != 0)
                {
                    return true;    
                }

                return false;
            }
        }

        public bool IsConstantYUnit
        {
            get
            {
                if (yUnitPoints.Count != 0)
                {
                    return true;
                }

                return false;
            }
        }

        public bool DrawInfinityPoint
        {
            get { return drawInfinityPoint; }
            set { drawInfinityPoint = value; }
        }

        public float InfinityPoint
        {
            get { return infinityPoint; }
            // The setter moves xMax to the same value, so the X mapping reaches out to this point.
            // A later SetConstraints call or XUnitPoints assignment replaces xMax again.
            set
            {
                this.xMax = this.infinityPoint = value;
            }
        }

        public string XUnitDisplayFormat
        {
            get { return xUnitDisplayFormat; }
            set { xUnitDisplayFormat = value; }
        }

        public string YUnitDisplayFormat
        {
            get { return yUnitDisplayFormat; }
            set { yUnitDisplayFormat = value; }
        }

        public Font LabelsFont
        {
            get { return _labelsFont; }
            set { _labelsFont = value; }
        }

        public Color LabelsFontColor
        {
            get { return _labelsFontColor; }
            set { _labelsFontColor = value; }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Until something sets the range, both axes default to -10..10.
        /// </summary>
        private float xMin = -10;
        private float yMin = -10;

        private float xMax = 10;
        private float yMax = 10;

        private string xAxisLabel = "";
        private string yAxisLabel = "";

        private bool labelsVisible = true;

        private bool xAxisVisible;
        private bool yAxisVisible;

        /// <summary>
        /// Each Axis creates its own Font objects.
        /// </summary>
        private Font unitFont = new Font("Arial", 8, FontStyle.Regular);
        private Color unitFontColor = Color.Black;

        private float xUnit = 1f;
        private float yUnit = 1f;

        private List<float> xUnitPoints = new List<float>();
        private List<float> yUnitPoints = new List<float>();

        private bool drawInfinityPoint;
        /// <summary>
        /// The default of 12 lies beyond the default xMax of 10, but xMax changes only when the
        /// InfinityPoint setter runs.
        /// </summary>
        private float infinityPoint = 12f;

        /// <summary>
        /// "F1" is the standard fixed-point format with one decimal place.
        /// </summary>
        private string xUnitDisplayFormat = "F1";
        private string yUnitDisplayFormat = "F1";

        private Font _labelsFont = new Font( "Arial", 10, FontStyle.Regular );
        private Color _labelsFontColor = Color.Black;
        #endregion
    }
}
