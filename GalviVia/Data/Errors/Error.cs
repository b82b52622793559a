/*
 * Describes one controller fault by an ErrorCode and, for injector faults, an injector number, and
 * turns it into a localized message. Message looks up the text for the code in the resources tied
 * to the FormMain type. Equality uses the code, the injector number and the exact runtime type.
 */
using System;
using System.Text;
using System.Resources;

namespace GalviVia.Data.Errors
{
    public class Error
    {
        protected ErrorCode code = ErrorCode.None;
        /// <summary>
        /// -1 means no injector, so a new Error holds ErrorCode.None and -1.
        /// </summary>
        protected int injectorNo = -1;
        /// <summary>
        /// A ResourceManager is built for each instance from FormMain's resources and is used only
        /// by Message.
        /// </summary>
        ResourceManager resource =
                new ResourceManager(typeof(FormMain));

        public Error()
        {
        }
        public override bool Equals(object objectToCompare)
        {
            // Requires the exact same runtime type, so an Error never equals a DatedError even
            // when the code and injector match.
            if (objectToCompare == null || GetType() != objectToCompare.GetType())
                return false;
            Error e = (Error)objectToCompare;
            return (code == e.Code && injectorNo == e.injectorNo);
        }

        public string Message
        {
            get
            {
                switch (code)
                {
                    case ErrorCode.None:
                        return resource.GetString("noErrors");
                    case ErrorCode.RegulatorPressToLow:
                        return resource.GetString("driverError01");
                    case ErrorCode.RegulatorPressToHigh:
                        return resource.GetString("driverError02");
                    case ErrorCode.PressureeSensorShortCircuited:
                        return resource.GetString("driverError03");
                    case ErrorCode.PressureSensorDisconnOrRegulatorPressToHigh:
                        return resource.GetString("driverError04");
                    case ErrorCode.RegulatorTempSensorShortCircuited:
                        return resource.GetString("driverError05");
                    case ErrorCode.RegulatorTempSensorDisconn:
                        return resource.GetString("driverError06");
                    case ErrorCode.LpgTempSensorShortCircuited:
                        return resource.GetString("driverError07");
                    case ErrorCode.LpgTempSensorDisconn:
                        return resource.GetString("driverError08");
                    case ErrorCode.GasTempToLow:
                        return resource.GetString("driverError09");
                    case ErrorCode.RegulatorTempToLow:
                        return resource.GetString("driverError10");
                    case ErrorCode.GasInjectorError:
                        // injectorNo is zero-based but shown one-based: injector 0 prints as 1,
                        // and the default -1 would print as 0.
                        return resource.GetString("driverError11") + " " + (injectorNo + 1);
                    case ErrorCode.PetrolInjectorError:
                        return resource.GetString("driverError12") + " " + (injectorNo + 1);
                    // Codes without a case here give an empty string instead of resource text.
                    default:
                        return String.Empty;
                }
            }
        }

        public ErrorCode Code
        {
            get { return code; }
            set { code = value; }
        }

        public int InjectorNo
        {
            get { return injectorNo; }
            set { injectorNo = value; }
        }
    }
}
