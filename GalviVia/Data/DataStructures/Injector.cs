/*
 * Value type grouping one injector's timing and nozzle parameters as floats, with read-write
 * properties that pass straight through to private fields and two read-only sums. Nothing is
 * validated, so any float, including a negative value or NaN, is stored as given. Being a struct,
 * it is copied on assignment and when returned from a property or a collection indexer, so setting
 * a property on such a copy leaves the original unchanged.
 */
namespace GalviVia.Data.DataStructures
{
    public struct Injector
    {
        // pola
        private float maximumTime;           // maksymalny czas otwarcia
        private float minimumOpen;           // minimalne wypelnienie otwarcia wtryskiwacza
        private float fullOpen;              // pelne wypelnienie otwarcia wtryskiwacza
        private float percentageSustain;     // procentowe wydluzenie czasu otwarcia wtryskiwacza
        private float switchingOnDelayToPetrol;  // opoznienie wlaczania wtryskiwacza przy przechodzeniu na benzyne

        /// <summary>
        /// The four nozzle parameters are only used in pairs: NozzleMinimum and NozzleMaximum each
        /// add a first and a second value.
        /// </summary>
        private float nozzleMinimumFirstParameter;
        private float nozzleMinimumSecondParameter;
        private float nozzleMaximumFirstParameter;
        private float nozzleMaximumSecondParameter;

        /// <summary>
        /// Takes all nine values in field order; the implicit parameterless constructor instead
        /// leaves every field at 0.
        /// </summary>
        public Injector(float maximumTime, float minimumOpen, float fullOpen, float percentageSustain, float switchingOnDelayToPetrol, 
            float nozzleMinimumFirstParameter, float nozzleMinimumSecondParameter, float nozzleMaximumFirstParameter, 
            float nozzleMaximumSecondParameter)
        {
            this.maximumTime = maximumTime;
            this.minimumOpen = minimumOpen;
            this.fullOpen = fullOpen;
            this.percentageSustain = percentageSustain;
            this.switchingOnDelayToPetrol = switchingOnDelayToPetrol;
            this.nozzleMinimumFirstParameter = nozzleMinimumFirstParameter ;
            this.nozzleMinimumSecondParameter = nozzleMinimumSecondParameter;
            this.nozzleMaximumFirstParameter = nozzleMaximumFirstParameter;
            this.nozzleMaximumSecondParameter = nozzleMaximumSecondParameter;
        }

        // wlasciwosci
        public float MaximumTime
        {
            get { return maximumTime; }
            set { maximumTime = value; }
        }

        public float MinimumOpen
        {
            get { return minimumOpen; }
            set { minimumOpen = value; }
        }

        public float FullOpen
        {
            get { return fullOpen; }
            set { fullOpen = value; }
        }

        public float PercentageSustain
        {
            get { return percentageSustain; }
            set { percentageSustain = value; }
        }

        public float SwitchingOnDelayToPetrol
        {
            get { return switchingOnDelayToPetrol; }
            set { switchingOnDelayToPetrol = value; }
        }

        public float NozzleMinimumFirstParameter
        {
            get { return nozzleMinimumFirstParameter; }
            set { nozzleMinimumFirstParameter = value; }
        }

        public float NozzleMinimumSecondParameter
        {
            get { return nozzleMinimumSecondParameter; }
            set { nozzleMinimumSecondParameter = value; }
        }

        public float NozzleMaximumFirstParameter
        {
            get { return nozzleMaximumFirstParameter; }
            set { nozzleMaximumFirstParameter = value; }
        }

        public float NozzleMaximumSecondParameter
        {
            get { return nozzleMaximumSecondParameter; }
            set { nozzleMaximumSecondParameter = value; }
        }

        // pola wyliczane
        public float NozzleMinimum { get { return nozzleMinimumFirstParameter + nozzleMinimumSecondParameter; } }

        /// <summary>
        /// Like NozzleMinimum, this is computed on each read and never stored: with first 2.5 and
        /// second 0.5 it returns 3.0, and a NaN in either part makes the sum NaN.
        /// </summary>
        public float NozzleMaximum { get { return nozzleMaximumFirstParameter + nozzleMaximumSecondParameter; } }
    }
}
