/*
 * Builds a fixed, ordered list of eight preset level sensors and serves them by index. Each preset
 * is a LevelSensor made from a flag and four float values; in every preset the values never
 * decrease when the flag is true and never increase when it is false. The indexer turns a bad
 * index into an ArgumentException.
 */
using System;
using System.Collections.Generic;

namespace GalviVia.Data.LevelSensors
{
    public class LevelSensorsParameters
    {
        private readonly int customLevelSensorIndex;
        private readonly List<DataStructures.LevelSensor> levelSensors = new List<DataStructures.LevelSensor>();

        /// <summary>
        /// The order of the Add calls fixes each preset's index, so inserting or reordering presets
        /// changes what every stored index selects.
        /// </summary>
        public LevelSensorsParameters()
        {
            DataStructures.LevelSensor f01_07_6 = new DataStructures.LevelSensor(true, 0.08f, 0.14f, 0.28f, 0.36f);
            DataStructures.LevelSensor f08 = new DataStructures.LevelSensor(false, 4.5f, 4.08f, 3.72f, 2.64f);
            DataStructures.LevelSensor flyin = new DataStructures.LevelSensor(false, 4.78f, 4.68f, 4.56f, 4.04f);
            DataStructures.LevelSensor honda_k20 = new DataStructures.LevelSensor(false, 0.24f, 0.24f, 0.24f, 0.24f);
            DataStructures.LevelSensor honda_isuzu = new DataStructures.LevelSensor(true, 0.24f, 0.24f, 0.24f, 0.24f);
            DataStructures.LevelSensor rama41_3 = new DataStructures.LevelSensor(false, 4.86f, 4.76f, 4.64f, 4.14f);
            DataStructures.LevelSensor scania = new DataStructures.LevelSensor(false, 0.28f, 0.19f, 0.13f, 0.05f);
            DataStructures.LevelSensor focus1_8_90 = new DataStructures.LevelSensor(true, 2.95f, 3.40f, 3.80f, 4.20f);

            levelSensors.Add(f01_07_6);
            levelSensors.Add(f08);
            levelSensors.Add(flyin);
            levelSensors.Add(honda_k20);
            levelSensors.Add(honda_isuzu);
            levelSensors.Add(rama41_3);
            levelSensors.Add(scania);
            levelSensors.Add(focus1_8_90);
        }


        public DataStructures.LevelSensor this[int i]
        {
            get
            {
                // An index of -1 or 8 throws an ArgumentException that names the parameter "i" and
                // carries the original exception as its inner exception.
                try
                {
                    return levelSensors[i];
                }
                catch (ArgumentOutOfRangeException ae)
                {
                    throw new ArgumentException("Index is out of range!", "i", ae);
                }
            }
        }

        /// <summary>
        /// Never assigned, so it is always 0: the sensor type's first choice, the custom sensor.
        /// The presets follow it, so a preset's list index is its stored type less 1.
        /// </summary>
        public int CustomLevelSensorIndex
        {
            get
            {
                return customLevelSensorIndex;
            }
        }
    }
}
