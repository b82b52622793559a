/*
 * Keeps an ordered list of PointsCollection objects for one chart and finds or removes them by
 * their Name. A collection whose Name equals String.Empty is given a name built from the data set
 * name and the current count. For example, in the data set "Rpm" holding two collections, the next
 * unnamed one becomes "Rpm collection no 2". Names are never checked for uniqueness, so lookup and
 * removal act on the first match in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalviVia.Chart
{
    public class ChartDataSet
    {
        private String dataSetName;
        private List<PointsCollection> dataSet = new List<PointsCollection>();
        /// <summary>
        /// Private, so a data set can only be built with a name, which the generated collection
        /// names depend on.
        /// </summary>
        private ChartDataSet()
        { }
        public ChartDataSet(String name)
        {
            dataSetName = name;
        }

        public void AddPointsCollection(PointsCollection pointsCollection)
        {
            if (pointsCollection.Name == String.Empty)
            {
                pointsCollection.Name = dataSetName + " collection no " + dataSet.Count.ToString();
            }
            this.dataSet.Add(pointsCollection);
        }
        public void Insert(int index, PointsCollection pointsCollection)
        {
            try
            {
                if (pointsCollection.Name == String.Empty)
                {
                    pointsCollection.Name = dataSetName + " collection no " + dataSet.Count.ToString();
                }
                // An index below zero or above Count appends at the end instead of failing; an
                // index equal to Count also lands at the end through List.Insert.
                if (index < 0 || index > this.dataSet.Count)
                {
                    this.dataSet.Add(pointsCollection);
                    return;
                }
                else
                {
                    this.dataSet.Insert(index, pointsCollection);
                }
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentException("Index is out of range!", "index", e);
            }
        }

        public void RemoveAll()
        {
            if (this.dataSet != null)
                this.dataSet.Clear();
        }

        public void RemovePointsCollection(String name)
        {
            if (this.dataSet == null)
                return;

            // Returning right after Remove stops the foreach from going on over the changed list,
            // and it means only the first matching collection is removed.
            foreach (PointsCollection item in this.dataSet)
            {
                if (item.Name == name)
                {
                    this.dataSet.Remove(item);
                    return;
                }
            }
        }

        public PointsCollection GetPointsCollection(String name)
        {
            foreach (PointsCollection item in this.dataSet)
            {
                if (item.Name == name)
                {
                    return item;
                }
            }

            return null;
        }
        public List<PointsCollection> DataSet
        {
            get { return dataSet; }
            set { dataSet = value; }
        }
    }
}
