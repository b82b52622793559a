/*
 * Byte codes for the commands exchanged with the controller, grouped by the data they touch. Most
 * commands are one ASCII character. The bulk reads all use 'H' and differ only in a second
 * selector byte. The set, delete and single-read codes are one byte that callers copy to the front
 * of a longer frame before adding an index and data. The fields are readonly references only, so
 * any code can still change an array's elements, and every user of the field would see the change.
 */
using System;
using GalviVia.AppDiagnostics;
using GalviVia.Communication.PortCommunication;
using GalviVia.Data.Errors;

namespace GalviVia.Data.DataOperations
{
    public static class Commands
    {

        /// <summary>
        /// Kody komend
        /// </summary>
        public static readonly byte BufferLength = 6;
        public static readonly byte ConfirmationChar = 58;
        public static readonly byte CrcCnt = 0;

        public static readonly byte[] ReadSoftwareAndHardwareId = { Convert.ToByte('I') };  // odczyt danych o numerze wersji programu i sprzetu
        /// <summary>
        /// Two-byte command: 0xAA belongs to the code itself, unlike the one-byte set and delete
        /// codes that StandardMapEntity copies with a one-byte Array.Copy.
        /// </summary>
        public static readonly byte[] ReadDriverId = { Convert.ToByte('$'), 0xAA };         // odczyt numeru identyfikacyjnego sterownika
        /// <summary>
        /// Holds the same byte value as GetSingleEepromData, so the two cannot be told apart by
        /// their bytes alone.
        /// </summary>
        public static readonly byte[] DriverIdResponse = { Convert.ToByte('e') };

        /// <summary>
        /// Bulk read with selector 0; the other 'H' commands below use selectors 1 to 7 and 9, and
        /// no selector 8 is defined in this class.
        /// </summary>
        public static readonly byte[] GetAllEepromData = { Convert.ToByte('H'), (byte)0 }; // dane wyswietlane dla kierowcy
        public static readonly byte[] SetEepromData = { Convert.ToByte('E') };
        public static readonly byte[] SetRamData = { Convert.ToByte('D') };
        public static readonly byte[] DeleteEepromData = { Convert.ToByte('K') };
        /// <summary>
        /// Like ReadDriverId, this is a two-byte code, so its second byte is part of the command.
        /// </summary>
        public static readonly byte[] SaveFlashMemmory = { Convert.ToByte('Y'), 0xBA };     // zapis pamieci eeprom bez asydacji danych

        /// <summary>
        /// Single-cell reads use lowercase letters, while the writes to the same areas (E, D) use
        /// the uppercase ones.
        /// </summary>
        public static readonly byte[] GetSingleEepromData = { Convert.ToByte('e') };
        public static readonly byte[] GetSingleRamData = { Convert.ToByte('d') };
        public static readonly byte[] GetSingleTempRamData = { Convert.ToByte('t') };

        public static readonly byte[] GetVizualizationData = { Convert.ToByte('V') };


        public static readonly byte[] GetAllEeprom2Data = { Convert.ToByte('H'), (byte)1 }; // dane niewyswietlane dla kierowcy
        public static readonly byte[] SetEeprom2Data = { Convert.ToByte('Q') };

        public static readonly byte[] GetAllErrors = { Convert.ToByte('H'), (byte)7 };
        public static readonly byte[] DeleteErrors = { Convert.ToByte('X') };

        public static readonly byte[] GetAllDifferentialMapData = { Convert.ToByte('H'), (byte)9 }; // dane z mapy korekcji ciśnienia różnicowego

        public static readonly byte[] GetAllMapCharacteristicPoints = { Convert.ToByte('H'), (byte)4 }; // punkty charakterystyczne dla mapy korekcji ciśnienia w kolektorze dolotowym
        public static readonly byte[] SetRamMapCharacteristicPoints = { Convert.ToByte(']') };

        public static readonly byte[] GetAllAdvancedMapData = { Convert.ToByte('H'), (byte)2 }; // dane zaawansowanej mapy korekcji ciśnienia w kolektorze dolotowym
        public static readonly byte[] SetAdvancedMapRamData = { Convert.ToByte('F') };
        public static readonly byte[] DeleteAdvancedMapData = { Convert.ToByte('>') };
        public static readonly byte[] SetAdvancedMapData = { Convert.ToByte('_') };

        /// <summary>
        /// Selector 3 fetches the standard map that StandardMapEntity reads as a 16-byte reply; the
        /// three codes after it are the delete, RAM write and EEPROM write that its
        /// SetStandardMapData sends in that order.
        /// </summary>
        public static readonly byte[] GetAllStandardMapData = { Convert.ToByte('H'), (byte)3 }; // dane standardowej mapy korekcji ciśnienia w kolektorze dolotowym
        public static readonly byte[] SetRamStandardMapData = { Convert.ToByte('!') };
        public static readonly byte[] DeleteStandardMapData = { Convert.ToByte('4') };
        public static readonly byte[] SetEepromStandardMapData = { Convert.ToByte('7') };

        public static readonly byte[] GetGasTempMapCharPoints = { Convert.ToByte('H'), (byte)6 }; // punkty charakterystyczne dla mapy korekcji zaplonow wg temperatury gazu
        public static readonly byte[] SetRamGasTempMapCharPoints = { Convert.ToByte('%') };

        public static readonly byte[] GetGasTempMapValues = { Convert.ToByte('H'), (byte)5 }; // dane z mapy korekcji zaplonow wg temperatury gazu
        public static readonly byte[] SetRamGasTempMapValues = { Convert.ToByte('^') };

        public static readonly byte[] SetDiffPressureMapData = { Convert.ToByte('(') };

        public static readonly byte[] GetGasVacuumMap = { Convert.ToByte('p') };
        public static readonly byte[] GetPetrolVacuumMap = { Convert.ToByte('P') };
        public static readonly byte[] DeleteGasVacuumMapValues = { Convert.ToByte('c') };
        public static readonly byte[] DeletePetrolVacuumMapValues = { Convert.ToByte('C') };

        /// <summary>
        /// Mode commands: each array holds a single byte with no payload.
        /// </summary>
        public static readonly byte[] TurnOnPetrol = { Convert.ToByte('B') };
        public static readonly byte[] TurnOnAuto = { Convert.ToByte('A') };
        public static readonly byte[] TurnOnGas = { Convert.ToByte('G') };
        public static readonly byte[] SetOffInjectors = { Convert.ToByte('O') };
        public static readonly byte[] SetEmuOff = { Convert.ToByte('n') };

        /// <summary>
        /// BeeperTest is a one-byte prefix of InjectorTest; only the extra byte 1 tells the
        /// injector test apart.
        /// </summary>
        public static readonly byte[] BeeperTest = { Convert.ToByte('8') }; // test pisków
        public static readonly byte[] InjectorTest = { Convert.ToByte('8'), (byte)1 }; // test wtryskiwaczy: zasilanie wtryskiwaczy na 0.5sek
    }
}
