using System.Collections.Generic;
using GalviVia.Data.DataStructures;
using System;

namespace GalviVia.Data.Injectors
{
    /// <summary>
    /// Injectors parameters class
    /// </summary>
    public class InjectorsParameters
    {
        #region List for storing injector parameters

        /// <summary>
        /// List for storing injector parameters
        /// </summary>
        private readonly List<Injector> injectorsParameters = new List<Injector>();

        #endregion // List for storing injector parameters

        #region Custom injector index

        /// <summary>
        /// Custom injector index
        /// </summary>
        private readonly int customInjectorIndex;

        #endregion // Custom injector index

        #region Constructors

        /// <summary>
        /// Injectors parameters class constructor
        /// </summary>
        public InjectorsParameters()
        {
            // Presets are found by list position, so the order of these lines is part of the
            // contract. Append new ones at the end instead of inserting.
            Injector inj0 = new Injector(35, 1.5f, 3.1f, 33, 1, 2.2f, -1.1f, 7.5f, 4); // Cambera 1-2-3-4
            Injector inj1 = new Injector(35, 2.6f, 3.5f, 33, 1.9f, 3.2f, -1.1f, 7.5f, 4); // Delphi 188cc
            Injector inj2 = new Injector(35, 2.7f, 4, 35, 1, 3.3f, -1.1f, 7.5f, 4); // Delphi 188cc FY10
            Injector inj3 = new Injector(35, 2.8f, 4.5f, 36, 2, 3.4f, -1.1f, 7.5f, 4); // Delphi 199 cc
            Injector inj4 = new Injector(35, 1.9f, 4.5f, 35, 0.6f, 2.9f, -1.1f, 7.5f, 4); // Bosch 230cc fleet
            Injector inj5 = new Injector(35, 2.3f, 4.2f, 38, 1.5f, 3, -1.1f, 7.5f, 4); // Delphi 205cc
            Injector inj6 = new Injector(35, 2.4f, 3.3f, 37, 1.6f, 3.1f, -1.1f, 7.5f, 4); // Delphi 188cc factory new
            Injector inj7 = new Injector(35, 2, 3.5f, 35, 1, 3, -1.1f, 7.5f, 4); // Siemens/VDO 180cc
            Injector inj8 = new Injector(35, 2.5f, 3.5f, 38, 2, 3.2f, -1.1f, 7.5f, 4); // Siemens/VDO 199cc
            Injector inj9 = new Injector(35, 2.8f, 4.0f, 36, 2, 3.5f, -1.1f, 7.5f, 4); // Siemens/VDO 199cc FW12
            Injector inj10 = new Injector(35, 3.3f, 4.5f, 40, 1, 3.5f, -1.1f, 7.5f, 4); // Mitsuba MMC120D
            Injector inj11 = new Injector(35, 1.5f, 4, 35, .8f, 2.9f, -1.1f, 7.5f, 4); // Bosch Motronic 1.0 120cc
            Injector inj12 = new Injector(35, 2.5f, 4, 40, 1, 3.3f, -1.1f, 7.5f, 4); // Bosch Motronic 1.0 220cc
            Injector inj13 = new Injector(35, 2.5f, 4, 40, 1.5f, 3.1f, -1.1f, 7.5f, 4); // Bosch Motronic 1.5 220cc
            Injector inj14 = new Injector(35, 3.3f, 4.8f, 25, 0.8f, 3.3f, -1.1f, 7.5f, 4); // Bosch Motronic 1.5 160cc
            Injector inj15 = new Injector(35, 1.6f, 4, 38, 0.5f, 2.7f, -1.1f, 7.5f, 4); // Bosch Motronic 1.5 130cc
            Injector inj16 = new Injector(35, 1.7f, 4.5f, 40, 0.4f, 2.8f, -1.1f, 7.5f, 4); // Bosch Motronic AFL8P9.K 0280150120
            Injector inj17 = new Injector(35, 2.3f, 2.5f, 16, 0.8f, 3.1f, -1.1f, 7.5f, 4); // Siemens Deka
            Injector inj18 = new Injector(35, 2.8f, 3.0f, 25, 0.6f, 3.2f, -1.1f, 7.5f, 4); // Siemens red and blue Deka ( "peanut butter caps” )
            Injector inj19 = new Injector(35, 2.0f, 4, 40, 1, 2.8f, -1.1f, 7.5f, 4); // Bosch motronic 1.7 180cc
            Injector inj20 = new Injector(35, 1.8f, 4, 35, 0.6f, 2.6f, -1.1f, 7.5f, 4); // Bosch motronic 1.7 140cc
            Injector inj21 = new Injector(40, 3.3f, 4.5f, 35, 2, 2.6f, -1.1f, 7.5f, 4); // Bosch motronic 1.8
            Injector inj22 = new Injector(35, 2.4f, 3.3f, 25, 2, 2.8f, -1.1f, 7.5f, 4); // Bosch motronic 2.2 ev1
            Injector inj23 = new Injector(35, 3, 4, 32, 2.6f, 2.8f, -1.1f, 7.5f, 4); // Bosch motronic 2.2


            // Adds new parameters
            injectorsParameters.Add(inj0);
            // Each Add sets that preset's index, which is its position in the list: inj0 is 0 and
            // inj23 is 23. Removing or reordering one moves every index after it.
            injectorsParameters.Add(inj1);
            injectorsParameters.Add(inj2);
            injectorsParameters.Add(inj3);
            injectorsParameters.Add(inj4);
            injectorsParameters.Add(inj5);
            injectorsParameters.Add(inj6);
            injectorsParameters.Add(inj7);
            injectorsParameters.Add(inj8);
            injectorsParameters.Add(inj9);
            injectorsParameters.Add(inj10);
            injectorsParameters.Add(inj11);
            injectorsParameters.Add(inj12);
            injectorsParameters.Add(inj13);
            injectorsParameters.Add(inj14);
            injectorsParameters.Add(inj15);
            injectorsParameters.Add(inj16);
            injectorsParameters.Add(inj17);
            injectorsParameters.Add(inj18);
            injectorsParameters.Add(inj19);
            injectorsParameters.Add(inj20);
            injectorsParameters.Add(inj21);
            injectorsParameters.Add(inj22);
            injectorsParameters.Add(inj23);
        }

        #endregion // Constructors

        #region Get injector parameters by injector index

        /// <summary>
        /// Gets injector parameters by injector index
        /// </summary>
        /// <param name="i">Injector index</param>
        /// <returns>Returns injector parameters</returns>
        public Injector this[int i]
        {
            // Turns List's ArgumentOutOfRangeException into an ArgumentException named "i", so
            // callers handle one exception type. The original error is kept as the inner
            // exception.
            get
            {
                try
                {
                    return injectorsParameters[i];
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    throw new ArgumentException("Index is out of range!", "i", ex);
                }
            }
        }

        #endregion // Get injector parameters by injector index

        #region Custom injector index

        /// <summary>
        /// Custom injector index
        /// </summary>
        public int CustomInjectorIndex
        {
            // This field is never assigned in the shown code, so it reads as 0, the same index as
            // the first preset.
            get
            {
                return customInjectorIndex;
            }
        }

        #endregion // Custom injector index
    }
}
