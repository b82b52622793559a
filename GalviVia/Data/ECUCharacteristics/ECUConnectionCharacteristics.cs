/*
 * Decides whether a connected controller matches the configured ECUType. The controller family is
 * taken from the low four bits of the hardware ID. IsSupported combines that family with the
 * driver ID and a minimum software version for each type.
 */
using System;

namespace GalviVia.Data.ECUCharacteristics
{
    /// <summary>
    /// Informacje na temat połączenia danej rodziny sterowników z danym programem diagnostycznym
    /// </summary>
    public class ECUConnectionCharacteristics
    {
        private ECUType type;
        private readonly byte SequelID = 6; // 0110bin mask
        private readonly byte MiniSecID = 5; // 0101bin mask
        private readonly byte SecEcoID = 4; // 0100bin mask

        public ECUConnectionCharacteristics()
        {
            this.Type = ECUType.Undefined;
        }

        public ECUConnectionCharacteristics(ECUType configuration)
        {
            this.Type = configuration;
        }

        public ECUType Type
        {
            get { return type; }
            set { type = value; }
        }

        public bool IsSequel(byte hardwareID)
        {
            // Only the low nibble is compared, so 0x36 and 0x06 both give 6 and both count as
            // Sequel.
            return ((hardwareID & 15) == SequelID);
        }

        public bool IsMiniSec(byte hardwareID)
        {
            return ((hardwareID & 15) == MiniSecID);
        }

        public bool IsSecEco(byte hardwareID)
        {
            return ((hardwareID & 15) == SecEcoID);
        }

        public bool IsSupported(int driverID, byte softwareID, byte hardwareID)
        {
            // Undefined accepts any non-negative driver ID whatever the other IDs are; the other
            // two types require driver ID 65535. Any ECUType value not listed falls through to
            // false.
            switch (type)
            {
                case ECUType.Undefined:
                    if (driverID >= 0)
                        return true;
                    break;
                case ECUType.SequelMiniSec:
                    if (driverID == 65535)
                    {
                        // Sequel needs software 52 or later and MiniSec needs 26 or later, so a
                        // MiniSec at version 30 passes where a Sequel at 30 does not.
                        if (this.IsSequel(hardwareID) && softwareID >= 52)
                            return true;
                        if (this.IsMiniSec(hardwareID) && softwareID >= 26)
                            return true;
                    }
                    break;
                case ECUType.SecEco:
                    if (driverID == 65535 && this.IsSecEco(hardwareID) && softwareID >= 1)
                        return true;
                    break;
            }

            return false;
        }
    }
}
