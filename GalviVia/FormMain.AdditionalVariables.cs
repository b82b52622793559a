/*
 * Adds to the main form a nested holder for the enrichment map type and a helper that reads hard
 * OBD error codes.
 */
namespace GalviVia
{
    public partial class FormMain
    {
        #region MainAdditionalVariables class

        private class MainAdditionalVariables
        {
            #region EnrichmentMapType enum (Public)

            private MainAdditionalTypes.EnrichmentMapType enrichmentMapType;

            public MainAdditionalTypes.EnrichmentMapType EnrichmentMapType
            {
                get
                {
                    return enrichmentMapType;
                }
                set
                {
                    enrichmentMapType = value;
                }
            }

            #endregion // EnrichmentMapType enum (Public)
        }

        #endregion // MainAdditionalVariables class

        #region Private variables and object declaration

        #region Hard OBD variables and objects


        #endregion // Hard OBD variables and objects

        #endregion // Private variables and object declaration

        #region ReadHardOBDErrorCodes function

        /// <summary>
        /// Calls GetAllData(true) on hardOBD first, then returns the array from GetErrorCodes and
        /// passes its success flag through in result.
        /// </summary>
        private string[] ReadHardOBDErrorCodes(out bool result)
        {
            hardOBD.GetAllData(true);
            return hardOBD.GetErrorCodes(out result);
        }

        #endregion // ReadHardOBDErrorCodes function
    }
}
