/*
 * Holds one growing flag and four float values named for quarter steps up to full; the constructor
 * sets all five at once, and each property reads or writes its field with no range or order
 * checks.
 */
namespace GalviVia.Data.DataStructures
{
    public struct LevelSensor
    {
        /// <summary>
        /// A default-constructed instance has IsGrowing false and all four values zero.
        /// </summary>
        public LevelSensor(bool growing, float oneQuarter, float twoQuarter, float threeQuarter, float full)
        {
            isGrowing = growing;
            this.oneQuarter = oneQuarter;
            this.twoQuarter = twoQuarter;
            this.threeQuarter = threeQuarter;
            this.full = full;
        }

        private bool isGrowing;
        private float oneQuarter;
        private float twoQuarter;
        private float threeQuarter;
        private float full;

        public bool IsGrowing { get { return isGrowing; } set { isGrowing = value; } }
        public float OneQuarter { get { return oneQuarter; } set { oneQuarter = value; } }
        public float TwoQuarter { get { return twoQuarter; } set { twoQuarter = value; } }
        public float ThreeQuarter { get { return threeQuarter; } set { threeQuarter = value; } }
        public float Full { get { return full; } set { full = value; } }
    }
}
