using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalviVia.Chart
{
    /// <summary>
    /// How one series or legend label is drawn: pen colour, dash style and width, and whether it
    /// is drawn at all.
    /// </summary>
    public class DrawStyle
    {
        public DrawStyle()
        {
        }

        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        public DashStyle Style
        {
            get { return style; }
            set { style = value; }
        }

        public float Thickness
        {
            get { return thickness; }
            set { thickness = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        private Color color = Color.Black;
        private DashStyle style = DashStyle.Solid;
        private float thickness = 1f;
        private bool visible = true;
    }
}
