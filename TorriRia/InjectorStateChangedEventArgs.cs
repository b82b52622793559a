/*
 * Event data carrying the number of an injector whose state changed; the constructor checks that
 * the number lies in 1–8.
 */
using System;

namespace TorriRia
{

    public class InjectorStateChangedEventArgs
                            : EventArgs
    {
        private int injectorNumber;

        public InjectorStateChangedEventArgs(int injectorNumber)
        {
            // Inclusive bounds, so 1 and 8 pass while 0 or 9 throw an ArgumentException naming the
            // parameter.
            if ((injectorNumber < 1) || (injectorNumber > 8))
            {
                throw new ArgumentException("Parametr musi zawierac sie w zakresie 1-8!", "injectorNumber");
            }

            this.injectorNumber = injectorNumber;
        }

        public int InjectorNumber
        {
            get { return this.injectorNumber; }
            set { this.injectorNumber = value; }
        }
    }

}
