/*
 * Reads the device's stored error log and turns each entry into a DatedError with a code, an
 * injector number for injector faults, and an estimated date. GetAllData sets _bytesToRead and
 * runs the read. FillDataStructure then uses that same count to copy the reply, reversed, into the
 * structure's buffer, which GetError, GetCode and GetDate index by entry number. Dates are worked
 * out from the life-time counter and the current clock, so they are estimates made at the time of
 * reading.
 */
using System;
using System.Collections.Generic;
using GalviVia.Data.DataStructures;
using GalviVia.Data.Errors;
using GalviVia.AppDiagnostics;

namespace GalviVia.Data.DataOperations
{
    internal class ErrorsEntity : AbstractDataEntity<DataStructures.Errors>
    {
        public override void GetAllData()
        {
            // FillDataStructure uses this count both for how many bytes it copies and for where in
            // the reply it starts.
            _bytesToRead = 304;
            RunCommandAndRead(Commands.GetAllErrors, Commands.GetAllErrors);
        }

        protected override unsafe void FillDataStructure()
        {
            fixed (byte* p_buffer = &_dataStructure._buffer[0])
            {
                byte* p_helpBuffer = p_buffer;
                // Copies _bytesToRead - 4 bytes in reverse order. With 304, destination bytes 0 to
                // 299 take reply bytes 301 down to 2, so reply bytes 0, 1, 302 and 303 are left
                // out.
                for (int i = 0; i < _bytesToRead - 4; i++)
                {
                    *p_helpBuffer++ = _readBuffer[(int)_bytesToRead - 3 - i];
                }
            }
        }
        public void DeleteErrors()
        {
            // Zero because this command is run without reading a reply.
            _bytesToRead=0;
            RunCommandWithoutRead(Commands.DeleteErrors);
        }

        public unsafe DatedError GetError(int index)
        {
            if (index >= _dataStructure.LiczbaZapisanychBledow || index<0)
            {
                string msg = "Indeks jest poza zakresem(indeks:" + index.ToString() + 
                             ",liczba bledow:"+_dataStructure.LiczbaZapisanychBledow.ToString()+")!";
                Logger.LogTraceMessage(msg, NotificationType.Silent, true);
                
            }
            // After the log, an out-of-range index is clamped, not rejected. With zero stored
            // errors the clamp gives -1, and an empty error is returned.
            if (index >= _dataStructure.LiczbaZapisanychBledow)
            {
                index = _dataStructure.LiczbaZapisanychBledow - 1;
            }
            else if (index < 0)
                index = 0;
            if (index < 0)
                return new DatedError();

            DatedError error = new DatedError();
            error.Code = GetCode(index);
            if (error.Code == ErrorCode.GasInjectorError)
            {
                
                fixed (byte* p_numbers = &_dataStructure.ErrorNumber[0])
                {
                    byte* p_helpNumbers = p_numbers;

                    // Injector fault codes run from 11 to 18 (see GetCode), so subtracting 11
                    // gives injector numbers 0 to 7.
                    error.InjectorNo = (int)(p_helpNumbers[index] - 11);
                }

            }
            error.Date= GetDate(index);
            return error;
        }
        public List<DatedError> ErrorsList
        {
            get
            {
                List<DatedError> errors = new List<DatedError>();
               // Every index here is below the stored count, so GetError neither logs nor clamps
               // on this path.
               for (int i = 0; i < _dataStructure.LiczbaZapisanychBledow; i++)
                {
                    errors.Add(GetError(i));
                }
               return errors;
            }
        }

        private unsafe ErrorCode GetCode(int index)
        {
            fixed (byte* p_numbers = &_dataStructure.ErrorNumber[0])
            {
                byte* p_helpNumbers = p_numbers;
                switch (p_helpNumbers[index])
                {
                    case 1:
                        return ErrorCode.RegulatorPressToLow;
                    case 2:
                        return ErrorCode.RegulatorPressToHigh;
                    case 3:
                        return ErrorCode.PressureeSensorShortCircuited;
                    case 4:
                        return ErrorCode.PressureSensorDisconnOrRegulatorPressToHigh;
                    case 5:
                        return ErrorCode.RegulatorTempSensorShortCircuited;
                    case 6:
                        return ErrorCode.RegulatorTempSensorDisconn;
                    case 7:
                        return ErrorCode.LpgTempSensorShortCircuited;
                    case 8:
                        return ErrorCode.LpgTempSensorDisconn;
                    case 9:
                        return ErrorCode.GasTempToLow;
                    case 10:
                        return ErrorCode.RegulatorTempToLow;
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                    case 18:
                        return ErrorCode.GasInjectorError;
                    default:
                        return ErrorCode.None;

                }
            }
        }

        private unsafe DateTime GetDate(int index)
        {
            int h24 = 0;
            fixed (byte* p_h24 = &_dataStructure.ErrorTimeH24[0])
            {
                byte* p_helpH24 = p_h24;
                // One counter is built from three bytes at offsets 64 apart. BitConverter reads in
                // machine order, so on a little-endian machine the byte at index+128 is the low
                // byte and the byte at index is the high one.
                byte[] intByte = 
                {
                    *(p_helpH24+index+128),
                    *(p_helpH24+index+64),
                    *(p_helpH24+index),
                    0
                };
                h24 = BitConverter.ToInt32(intByte, 0);

            }
            // The entry's age is the life time minus its stored counter, taken as minutes. A life
            // time of 1000 and a counter of 940 give a date 60 minutes before now.
            return DateTime.Now.Subtract(new TimeSpan(0, DriverLifeTime - h24, 0));
        }
        private int DriverLifeTime
        {
            get
            {
                // The three life-time bytes are joined low to high with a zero top byte (on a
                // little-endian machine), so the value never exceeds 16777215.
                byte[] intValue = {_dataStructure.LifeTimeL8,
                                   _dataStructure.LifeTimeH16,
                                   _dataStructure.LifeTimeH24,
                                   0};
                return BitConverter.ToInt32(intValue, 0);
            }
        }
    }
}
