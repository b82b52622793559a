using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalviVia.Chart
{
    /// <summary>
    /// Chart legend: a map from label text to draw style, plus the layout and colour settings used
    /// to measure and place it.
    /// </summary>
    public class Legend
    {
        #region Labels

        /// <summary>
        /// A Dictionary does not promise enumeration order, so the order labels are drawn in is not
        /// guaranteed to match the order they were added.
        /// </summary>
        private Dictionary<string, DrawStyle> labels = new Dictionary<string, DrawStyle>();
        public Dictionary<string, DrawStyle> Labels
        {
            get
            {
                return labels;
            }
            set
            {
                labels = value;
            }
        }

        /// <summary>
        /// Adds one label and it's draw parameters
        /// </summary>
        /// <param name="label">Label name</param>
        /// <param name="drawStyle">Draw style</param>
        public void AddLabel(string label, DrawStyle drawStyle)
        {
            // Adding a duplicate label is ignored, so the first style stays. Use Labels to replace
            // a style. A null label throws.
            if (labels.ContainsKey(label))
                return;
            else
                labels.Add(label, drawStyle);
        }

        /// <summary>
        /// Adds one kvp object to legend labels
        /// </summary>
        /// <param name="kvp">KeyValuePair of label and draw style</param>
        public void AddLabel(KeyValuePair<string, DrawStyle> kvp)
        {
            if (labels.ContainsKey(kvp.Key))
                return;
            else
                labels.Add(kvp.Key, kvp.Value);
        }

        /// <summary>
        /// Adds a range of labels y draw styles
        /// </summary>
        /// <param name="labels">List of labels</param>
        /// <param name="drawStyles">List of draw styles</param>
        public void AddRange(List<string> labels, List<DrawStyle> drawStyles)
        {
            // Does nothing at all if the list lengths differ. Duplicates, within the lists or
            // against existing labels, keep the first style.
            if (labels.Count == drawStyles.Count)
                for (int i = 0; i < labels.Count; i++)
                    if (!this.labels.ContainsKey(labels[i]))
                        this.labels.Add(labels[i], drawStyles[i]);
        }

        /// <summary>
        /// Removes label by name
        /// </summary>
        /// <param name="label">Label to remove</param>
        public void RemoveLabel(string label)
        {
            // Removing a label that is not present is a no-op.
            labels.Remove(label);
        }

        /// <summary>
        /// Clears label list
        /// </summary>
        public void Clear()
        {
            labels.Clear();
        }

        /// <summary>
        /// Returns max label size
        /// </summary>
        /// <param name="g">Labels graphics</param>
        /// <returns>Returns max length</returns>
        private float GetMaxLabelLength(Graphics g)
        {
            // Only visible labels count. With none visible the width is 0.
            SizeF maxLabelSize = new SizeF(0, 0);
            SizeF tmpLabelSize = new SizeF();
            foreach (KeyValuePair<string, DrawStyle> kvp in labels)
            {
                if (kvp.Value.Visible)
                {
                    // Measured with labelsFont, so changing LabelsFont changes the legend size.
                    tmpLabelSize = g.MeasureString(kvp.Key, labelsFont);
                    if (maxLabelSize.Width < tmpLabelSize.Width)
                        maxLabelSize = tmpLabelSize;
                }
            }
            return maxLabelSize.Width;
        }

        /// <summary>
        /// Builds legend image rectangle
        /// </summary>
        /// <param name="g">Labels graphics</param>
        /// <returns>Returns legend rectangle</returns>
        public Rectangle GetRectangle(Graphics g)
        {
            int numofVisibleLabels = 0;
            foreach (KeyValuePair<string, DrawStyle> kvp in labels)
                if (kvp.Value.Visible)
                    numofVisibleLabels += 1;
            float maxLabelLength = GetMaxLabelLength(g);
            // Width is three horizontal gaps plus the sample line and the widest label. Height
            // leaves one extra row. With the defaults, 2 visible labels and a 60-pixel label:
            // 15+30+60 = 105 by 10*3 = 30.
            Size labelsSize = new Size((int)(xSpacing * 3 + lineWidth + maxLabelLength), (int)(ySpacing * (numofVisibleLabels + 1)));
            return new Rectangle(leftTopCorner, labelsSize);
        }

        /// <summary>
        /// Gets visible labels count
        /// </summary>
        public int VisibleLabelsCount
        {
            get
            {
                int count = 0;
                // Same count as the loop in GetRectangle. Keep the two in step.
                foreach (DrawStyle drawStyle in labels.Values)
                    if (drawStyle.Visible)
                        count += 1;
                return count;
            }
        }

        #endregion // Labels

        #region Legend parameters

        /// <summary>
        /// Gets labels count
        /// </summary>
        public int Count
        {
            get
            {
                return labels.Count;
            }
        }

        /// <summary>
        /// Legend visibility
        /// </summary>
        private bool visible;
        /// <summary>
        /// Gets or sets legend visibility
        /// </summary>
        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                visible = value;
            }
        }

        /// <summary>
        /// Flags indicates if legend will be drawed with border or not
        /// </summary>
        private bool drawBorder = true;
        /// <summary>
        /// Gets or sets if legend will be drawed with border or not
        /// </summary>
        public bool DrawBorder
        {
            get
            {
                return drawBorder;
            }
            set
            {
                drawBorder = value;
            }
        }

        /// <summary>
        /// Flags indicates if legend is transparent or not
        /// </summary>
        private bool transparent;
        /// <summary>
        /// Gets or sets if legend is transparent or not
        /// </summary>
        public bool Transparent
        {
            get
            {
                return transparent;
            }
            set
            {
                transparent = value;
            }
        }

        /// <summary>
        /// Legend background color
        /// </summary>
        private Color backgroundColor = Color.White;
        /// <summary>
        /// Gets or sets legend background color
        /// </summary>
        public Color BackgroundColor
        {
            get
            {
                return backgroundColor;
            }
            set
            {
                backgroundColor = value;
            }
        }


        /// <summary>
        /// Legend border color
        /// </summary>

        private Color borderColor = Color.Black;
        /// <summary>
        /// Gets or sets legend border color
        /// </summary>
        public Color BorderColor
        {
            // Drawing is not part of this class, so these colours and flags take effect only where
            // the legend is drawn.
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
            }
        }

        /// <summary>
        /// Position of top left corner of legend
        /// </summary>
        private Point leftTopCorner = new Point(0, 0);
        /// <summary>
        /// Gets or sets position of top left corner of legend
        /// </summary>
        public Point LeftTopCorner
        {
            get
            {
                return leftTopCorner;
            }
            set
            {
                leftTopCorner = value;
            }
        }

        /// <summary>
        /// Horizontal spacing of legend elements
        /// </summary>
        private float xSpacing = (float)5.0;
        /// <summary>
        /// Gets or sets horizontal spacing of legend elements
        /// </summary>
        public float XSpacing
        {
            get
            {
                return xSpacing;
            }
            set
            {
                xSpacing = value;
            }
        }

        /// <summary>
        /// Vertical spacing of legend elements
        /// </summary>
        private float ySpacing = (float)10.0;
        /// <summary>
        /// Gets or sets vertical spacing of legend elements
        /// </summary>
        public float YSpacing
        {
            get
            {
                return ySpacing;
            }
            set
            {
                ySpacing = value;
            }
        }

        /// <summary>
        /// Line thickness of legend element line
        /// </summary>
        private float lineThickness = (float)2;
        /// <summary>
        /// Gets or sets line thickness of legend element line
        /// </summary>
        public float LineThickness
        {
            // Thickness of the sample line. It is not used in the size calculation, which uses
            // only LineWidth.
            get
            {
                return lineThickness;
            }
            set
            {
                lineThickness = value;
            }
        }

        /// <summary>
        /// Legend element line width
        /// </summary>
        private float lineWidth = (float)30;
        /// <summary>
        /// Gets or sets legend element line width
        /// </summary>
        public float LineWidth
        {
            get
            {
                return lineWidth;
            }
            set
            {
                lineWidth = value;
            }
        }

        /// <summary>
        /// Font for legend labels
        /// </summary>
        private Font labelsFont = new Font("Arial", (float)8, FontStyle.Regular);
        /// <summary>
        /// Gets or sets font of labels
        /// </summary>
        public Font LabelsFont
        {
            // The setter does not dispose the font it replaces.
            get
            {
                return labelsFont;
            }
            set
            {
                labelsFont = value;
            }
        }

        #endregion // Legend parameters
    }
}
