using System.Drawing;
using System.Collections.Generic;
using System.Linq;



namespace GalviVia.Chart
{
    /// <summary>
    /// Container for collection of points.
    /// </summary>
    public class PointsCollection 
    {
        /// <summary>
        /// When set, minimum and maximum are updated on every add. Comparisons use only Y.
        /// </summary>
        private bool findMinMax;

        PointF minimum, maximum;
        private List<PointF> points = new List<PointF>();
        private DrawStyle drawStyle = new DrawStyle();
        private string collectionName = string.Empty;
        private PointF defaultMinimum = new PointF(0f, 0f);
        private PointF defaultMaximum = new PointF(0f, 0f);

        /// <summary>
        /// Initializes empty collection.
        /// </summary>
        public PointsCollection()
        {
            minimum = defaultMinimum;
            maximum = defaultMaximum;
        }

        /// <summary>
        /// Initizalizes empty collection with specified name.
        /// </summary>
        /// <param name="name">Name of collection.</param>
        public PointsCollection(string name)
            : this()
        {
            this.collectionName = name;
        }


        /// <summary>
        /// Adds specified point to collection.
        /// </summary>
        /// <param name="point">New element.</param>
        public void AddPoint(PointF point)
        {
            points.Add(point);
            if (findMinMax)
                CheckPoint(point, true, true);
        }

        /// <summary>
        /// Inserts point at index.
        /// </summary>
        /// <param name="index">Zero-based index at which item should be inserted.</param>
        /// <param name="point">New element.</param>
        public void InsertPoint(int index, PointF point)
        {
            try
            {
                points.Insert(index, point);
                if (findMinMax)
                    CheckPoint(point, true, true);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                // Out-of-range index is rethrown as ArgumentException with the first exception
                // kept as inner.
                throw new System.ArgumentException("Index is out of range!", "index", ex);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds collection of elements.
        /// </summary>
        /// <param name="pointsList">List of elements.</param>
        public void AddRange(List<PointF> pointsList)
        {
            bool wasEmpty = points.Count == 0;
            points.AddRange(pointsList);
            if (findMinMax)
            {
                if (wasEmpty && pointsList.Count > 0)
                {
                    minimum = pointsList[0];
                    maximum = pointsList[0];
                }
                for (int i=0;i<pointsList.Count;i++)
                    CheckPoint(pointsList[i], true, true);
            }
        }

        /// <summary>
        /// Removes all elements from collection.
        /// </summary>
        public void RemoveAll()
        {
            if(points != null)
                points.Clear();
            minimum = defaultMinimum;
            maximum = defaultMaximum;
        }

        /// <summary>
        /// Remoevs element at specified position.
        /// </summary>
        /// <param name="index">Index of element to remove.</param>
        public void RemoveAt(int index)
        {
            try
            {
                PointF v = points[index];
                points.RemoveAt(index);
                if (findMinMax)
                {
                    // Only a removed point equal to the current extreme triggers a rescan. Other
                    // removals keep both cached values.
                    if (minimum.Equals(v))
                        FindMinimum();
                    if (maximum.Equals(v))
                        FindMaximum();
                }
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                throw new System.ArgumentException("Index is out of range!", "index", ex);
            }
        }

        /// <summary>
        /// Removes a range of elements from list.
        /// </summary>
        /// <param name="index">Index of element to remove.</param>
        /// <param name="count">Count of elements to remove.</param>
        public void RemoveRange(int index, int count)
        {
            if (count <= 0)
                return;
            try
            {
                List<PointF> p = points.GetRange(index, count);
                points.RemoveRange(index, count);
                if (findMinMax)
                {
                    if (p.Contains(minimum))
                        FindMinimum();
                    if (p.Contains(maximum))
                        FindMaximum();
                }
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                throw new System.ArgumentException("Index is out of range!", "index",ex);
            }
        }

        private void FindMaximum()
        {
            // The rescan starts from the first point. The default is the result only when the
            // collection is empty.
            maximum = points.Count > 0 ? points[0] : defaultMaximum;
            for (int i = 0; i < points.Count; i++)
                CheckPoint(points[i], false, true);
        }

        private void FindMinimum()
        {
            minimum = points.Count > 0 ? points[0] : defaultMinimum;
            for (int i = 0; i < points.Count; i++)
                CheckPoint(points[i], true, false);
        }

        private void CheckPoint(PointF point, bool findMinimum, bool findMaximum)
        {
            // A single point sets both extremes directly, so the defaults cannot win over it.
            if (points.Count == 1)
            {
                if(findMinimum)
                    minimum = point;
                if(findMaximum)
                    maximum = point;
                return;
            }
            // Ties move the extreme to the later point. <= and >= make the last of equal Y values
            // win.
            if((findMinimum) && (point.Y <= minimum.Y))
                minimum = point;
            if ((findMaximum) && (point.Y >= maximum.Y))
                maximum = point;
        }

        /// <summary>
        /// Step lookup: returns Y of the last point in list order with X strictly below the given
        /// value. For example, with X 0,10,20, 15 gives Y at 10. NaN when none.
        /// </summary>
        public float FindValueAtPoint(float point)
        {
            List<PointF> temp = new List<PointF>(points);
            int index = temp.FindLastIndex(delegate(PointF pointInCollection)
            {
                if (pointInCollection.X < point)
                    return true;
                else
                    return false;
            });
            if (index > -1)
                return temp[index].Y;
            return float.NaN;
        }

        /// <summary>
        /// Gets or sets collection of elements.
        /// </summary>
        public List<PointF> Points
        {
            get { return points; }
            // Replacing the list does not recompute minimum and maximum.
            set { points = value; }
        }
        /// <summary>
        /// Gets or sets draw style.
        /// </summary>
        public DrawStyle DrawStyle
        {
            get { return drawStyle; }
            set { drawStyle = value; }
        }
        /// <summary>
        /// Gets or sets name of collection.
        /// </summary>
        public string Name
        {
            get { return collectionName; }
            set { collectionName = value; }
        }

        public bool FindMinMax
        {
            get { return findMinMax; }
            set
            {
                findMinMax = value;
                // Turning this on rebuilds both extremes from the current points. Turning it off
                // leaves the old values.
                if (value == true)
                {
                    FindMaximum();
                    FindMinimum();
                }
            }
        }

        public PointF DefaultMinimum
        {
            get { return defaultMinimum; }
            set { defaultMinimum = value; }
        }
        public PointF DefaultMaximum
        {
            get { return defaultMaximum; }
            set { defaultMaximum = value; }
        }
        public PointF Minimum
        {
            get { return minimum; }
        }
        public PointF Maximum
        {
            get { return maximum; }
            set { maximum = value; }
        }
  
    }
}
