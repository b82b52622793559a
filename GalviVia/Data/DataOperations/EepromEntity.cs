/*
 * Keeps a cached copy of the LPG controller's EEPROM words in the Eeprom structure held by the
 * base class, and moves values between that cache and the device over the command channel. A read
 * sets one reading flag and _bytesToRead, calls RunCommandAndRead and clears the flag again;
 * FillDataStructure decodes the reply according to whichever flag is set, into one field or into
 * all 128 words of the buffer. Writes go the other way: almost every property setter updates its
 * cached field and then calls SaveEepromData, which erases the cell, writes it to EEPROM and
 * mirrors it into RAM, with a delay after each step. Bit flags change as whole words through the
 * write-only FlagsInstal…FlagsInstal5 and SelInjPrzes setters, and rpm values are encoded with the
 * current COIL. The family checks and InjectorsCount read the hardware id, so
 * ReadSoftwareAndHardwareId should run before them.
 */
using System;
using System.Threading;
using GalviVia.AppDiagnostics;
using GalviVia.Data.DataStructures;
using GalviVia.Data.ECUCharacteristics;
using GalviVia.Data.Injectors;
using GalviVia.Data.LevelSensors;
using InjectorState = TorriRia.State;

// ReSharper disable ConvertToAutoProperty
// ReSharper disable ConvertPropertyToExpressionBody

namespace GalviVia.Data.DataOperations
{
    /// <summary>
    /// _dataStructure, _readBuffer, _bytesToRead, _structureLocker, portCommandDelay and the
    /// RunCommand helpers are not declared in this class, so they come from
    /// AbstractDataEntity&lt;Eeprom&gt;.
    /// </summary>
    internal class EepromEntity : AbstractDataEntity<Eeprom>
    {
        /// <summary>
        /// Software id, taken from byte 2 of the id reply. ReadSoftwareAndHardwareId zeroes it
        /// before asking, so it reads 0 until a reply has been decoded. DriverFoundAndSupported
        /// passes it on together with the other two ids.
        /// </summary>
        private byte _softwareId;

        /// <summary>
        /// Hardware id, taken from byte 1 of the id reply. Its upper four bits give InjectorsCount,
        /// and IsSequel, IsMiniSec and IsSecEco all test it. Those answers therefore depend on
        /// ReadSoftwareAndHardwareId or SetDemoInjectorsCount having set it.
        /// </summary>
        private byte _hardwareId;

        /// <summary>
        /// Driver id, or -1 while none has been decoded; ReadDriverId resets it to -1 before
        /// sending. A decoded value comes from an unsigned 16-bit word, so it lies in 0..65535 and
        /// cannot be confused with -1.
        /// </summary>
        private int _driverId = -1;

        /// <summary>
        /// The four reading flags choose how FillDataStructure decodes the next reply. Each reader
        /// sets its own flag just before RunCommandAndRead and clears it right after, and
        /// FillDataStructure returns at the first flag it finds set. A reply read with all four
        /// flags clear is decoded as the full 260-byte dump.
        /// </summary>
        private bool _readingHardwareSoftwareId;

        private bool _readingDriverId;

        private bool _readingFirstEepromCell;

        private bool _readingSingleData;

        /// <summary>
        /// Word from the last single-cell read, exposed as SingleData. GetSingleEepromData zeroes
        /// it first, but the RAM and temporary-RAM readers do not, so after those the previous
        /// value remains if no reply is decoded.
        /// </summary>
        private ushort _singleData;

        /// <summary>
        /// Catalogue of preset level sensors. RodzajSzkielkaRezerwy takes entry value - 1 from it,
        /// unless the value equals CustomLevelSensorIndex.
        /// </summary>
        private readonly LevelSensorsParameters _levelSensors = new LevelSensorsParameters();
        /// <summary>
        /// Catalogue of preset injectors. RodzajWtryskiwaczy takes entry value - 1 from it on
        /// Sequel hardware, unless the value equals CustomInjectorIndex.
        /// </summary>
        private readonly InjectorsParameters _injectors = new InjectorsParameters();

        /// <summary>
        /// Decides which controller family a hardware id belongs to and whether an id combination
        /// is supported; the ECUType property reads and writes its Type.
        /// </summary>
        private readonly ECUConnectionCharacteristics ecuConnectionCharacteristics;

        /// <summary>
        /// Created without an ECU type; the ECUType property can assign one later.
        /// </summary>
        public EepromEntity()
        {
            ecuConnectionCharacteristics = new ECUConnectionCharacteristics();
        }

        public EepromEntity(ECUType type)
        {
            ecuConnectionCharacteristics = new ECUConnectionCharacteristics(type);
        }

        /// <summary>
        /// Requests the whole EEPROM image in one reply. The same command bytes serve as the
        /// request and as the expected response code. With no reading flag set, the reply lands in
        /// the full-dump branch of FillDataStructure.
        /// </summary>
        public override void GetAllData()
        {
            // FillDataStructure uses bytes 2 through 257 of this reply, which is 256 bytes or 128
            // words; the first two and the last two bytes are not copied into the structure.
            _bytesToRead = 260;
            RunCommandAndRead(Commands.GetAllEepromData, Commands.GetAllEepromData);
        }

        /// <summary>
        /// Decodes _readBuffer after a read. The flag branches come first and each returns early,
        /// so the bulk copy at the end runs only when no reading flag is set, which among the
        /// readers here means GetAllData. Every word in a reply is big-endian: the lower buffer
        /// index holds the high byte.
        /// </summary>
        protected override void FillDataStructure()
        {
            #region Reading Software & Hardware Id

            // Id reply layout: byte 1 is the hardware id and byte 2 the software id; the other
            // bytes of the 5-byte reply are not used here.
            if (_readingHardwareSoftwareId)
            {
                _hardwareId = _readBuffer[1];
                _softwareId = _readBuffer[2];
                return;
            }

            #endregion

            #region Reading Driver Id

            if (_readingDriverId)
            {
                // Builds the big-endian word from byte 2 (high) and byte 3 (low). BitConverter
                // follows host byte order, so on a little-endian host the low byte goes first in
                // the temporary array. Example: bytes 2 = 0x01 and 3 = 0x2C give 300 on either
                // kind of host.
                if (BitConverter.IsLittleEndian)
                {
                    _driverId = BitConverter.ToUInt16(new[] { _readBuffer[3], _readBuffer[2] }, 0);
                }
                else
                {
                    _driverId = BitConverter.ToUInt16(new[] { _readBuffer[2], _readBuffer[3] }, 0);
                }
                return;
            }
     
            #endregion

            #region Reading First Eeprom Cell

            // Same byte order as the driver id, but decoded as signed because FirstKomEep is a
            // short; DriverProgrammed compares this value with -21846.
            if (_readingFirstEepromCell)
            {
                if (BitConverter.IsLittleEndian)
                {
                    _dataStructure.FirstKomEep = BitConverter.ToInt16(new[] { _readBuffer[3], _readBuffer[2] }, 0);
                }
                else
                {
                    _dataStructure.FirstKomEep = BitConverter.ToInt16(new[] { _readBuffer[2], _readBuffer[3] }, 0);
                }
                return;
            }
     
            #endregion

            #region Reading Single Byte

            // Decodes the reply of GetSingleEepromData, GetSingleRamData or GetSingleTempRamData
            // into _singleData, using bytes 2 and 3 like the other single-word replies.
            if (_readingSingleData)
            {
                if (BitConverter.IsLittleEndian)
                {
                    _singleData = BitConverter.ToUInt16(new[] { _readBuffer[3], _readBuffer[2] }, 0);
                }
                else
                {
                    _singleData = BitConverter.ToUInt16(new[] { _readBuffer[2], _readBuffer[3] }, 0);
                }
                return;
            }

            #endregion

            #region Reading All Eeeprom Data

            // Full dump: 128 words in the structure's word order. The loop walks the reply
            // backwards two bytes at a time, starting with the pair at 256 and 257. Word 0
            // therefore comes from bytes 256–257, word 1 from 254–255, and word 127 from bytes
            // 2–3.
            var terporary = new byte[2];
            var word = new short[128];

            if (BitConverter.IsLittleEndian)
            {
                // i points at the low byte of the current pair and i - 1 at its high byte. After
                // 128 steps of -2 it ends at 1, having consumed exactly bytes 2..257.
                int i = 257;
                for (int j = 0; j < 128; j++)
                {
                    terporary[0] = _readBuffer[i];
                    terporary[1] = _readBuffer[i - 1];
                    word[j] = BitConverter.ToInt16(terporary, 0);
                    i -= 2;
                }
            }
            else
            {
                int i = 257;
                for (int j = 0; j < 128; j++)
                {
                    // Same byte pairs as the branch above, with the array order flipped for a
                    // big-endian host so that each word keeps the same value.
                    terporary[0] = _readBuffer[i - 1];
                    terporary[1] = _readBuffer[i];
                    word[j] = BitConverter.ToInt16(terporary, 0);
                    i -= 2;
                }
            }
                            
            // Copies the decoded words over the start of the structure's _buffer through a pinned
            // pointer, 128 shorts from index 0, so _buffer must hold at least that many. Only this
            // copy holds _structureLocker; the decoding into word happens before the lock is
            // taken.
            unsafe
            {
                lock (_structureLocker)
                {
                    fixed (short* p = &_dataStructure._buffer[0])
                    {
                        short* t = p;
                        foreach(short n in word)
                        {
                            *t++ = n;
                        }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Asks for the hardware and software ids, which come in a 5-byte reply. Both ids are
        /// zeroed first, so if nothing is decoded they stay 0 and InjectorsCount then reports 0.
        /// </summary>
        public void ReadSoftwareAndHardwareId()
        {
            _readingHardwareSoftwareId = true;
            _bytesToRead = 5;

            _softwareId = 0;
            _hardwareId = 0;
            RunCommandAndRead(Commands.ReadSoftwareAndHardwareId, Commands.ReadSoftwareAndHardwareId);

            _readingHardwareSoftwareId = false;
        }

        /// <summary>
        /// Reads the driver id. Unlike the id read and the dump read, the expected response code
        /// here differs from the command sent.
        /// </summary>
        public void ReadDriverId()
        {
            _readingDriverId = true;
            _bytesToRead = 6; //czytam ID + suma kontrola
            
            _driverId = -1;
            RunCommandAndRead(Commands.ReadDriverId, Commands.DriverIdResponse);
            
            _readingDriverId = false;
        }

        /// <summary>
        /// <para>Tylko do uzgadniania legalnosci Miniseca</para>
        /// </summary>
        public void ReadFirstEepromCell()
        {
            // Two-byte request: byte 0 is the opcode copied from the first byte of the chosen
            // command template, and byte 1 is the cell number. SecEco hardware is asked through
            // the RAM-read opcode and other families through the EEPROM one; the matching template
            // is passed as the expected response.
            var command = new byte[2];

            // IsSecEco depends on _hardwareId, so the ids must already have been read for this
            // choice to match the connected controller.
            if (IsSecEco)
            {
                Array.Copy(Commands.GetSingleRamData, 0, command, 0, 1);
            }
            else
            {
                Array.Copy(Commands.GetSingleEepromData, 0, command, 0, 1);
            }

            command[1] = 0; //memory cell 0

            // Ustawic zmienne pobierajace i ilosc bajtow do przeczytania
            _readingFirstEepromCell = true;

            // Clearing the cached cell first means that a read which decodes nothing leaves
            // FirstKomEep at 0, and DriverProgrammed then reports false.
            _dataStructure.FirstKomEep = 0;
            _bytesToRead = 6;
            if (IsSecEco)
            {
                RunCommandAndRead(command, Commands.GetSingleRamData);
            }
            else
            {
                RunCommandAndRead(command, Commands.GetSingleEepromData);
            }
            
            _readingFirstEepromCell = false;
        }
        
        /// <summary>
        /// Reads one EEPROM cell into SingleData; memoryCell is the cell number placed in byte 1 of
        /// the two-byte request.
        /// </summary>
        public void GetSingleEepromData(byte memoryCell)
        {
            var command = new byte[2];
            Array.Copy(Commands.GetSingleEepromData, 0, command, 0, 1);
            // Array.SetValue boxes the byte and stores it at index 1, which has the same effect as
            // command[1] = memoryCell.
            command.SetValue(memoryCell, 1); //memory cell 
            
            _readingSingleData = true;
            _singleData = 0;
            _bytesToRead = 6;
            
            RunCommandAndRead(command, Commands.GetSingleEepromData);

            _readingSingleData = false;
        }

        /// <summary>
        /// Reads one RAM cell into SingleData using the RAM-read opcode. _singleData is not cleared
        /// first; GetDriverWorkTime reads it straight after each call.
        /// </summary>
        public void GetSingleRamData(byte memoryCell)
        {
            var command = new byte[2];
            Array.Copy(Commands.GetSingleRamData, 0, command, 0, 1);
            command.SetValue(memoryCell, 1); //memory cell 

            _readingSingleData = true;
            _bytesToRead = 6;

            RunCommandAndRead(command, Commands.GetSingleRamData);
            
            _readingSingleData = false;
        }
        
        /// <summary>
        /// Same as GetSingleRamData but with the temporary-RAM opcode, which serves both as the
        /// request and as the expected response.
        /// </summary>
        public void GetSingleTempRamData(byte memoryCell)
        {
            var command = new byte[2];
            Array.Copy(Commands.GetSingleTempRamData, 0, command, 0, 1);
            command.SetValue(memoryCell, 1); //memory cell 

            _readingSingleData = true;
            _bytesToRead = 6;

            RunCommandAndRead(command, Commands.GetSingleTempRamData);

            _readingSingleData = false;
        }
        
        /// <summary>
        /// Wloacza tryb pracy jednopaliwowej na benzynie.
        /// </summary>
        public void TurnOnPetrol()
        {
            // The AUTO, PETROL and LPG setters change only the cached _BG bits and save nothing,
            // so the controller learns the mode from the command alone. Setting one bit and
            // clearing the other two leaves exactly one mode bit on in the cache.
            PETROL = true;
            AUTO = false;
            LPG = false;
            _bytesToRead = 0;
            RunCommandWithoutRead(Commands.TurnOnPetrol);
        }

        /// <summary>
        /// Wloacza tryb pracy automatycznej.
        /// </summary>
        public void TurnOnAuto()
        {
            AUTO = true;
            PETROL = false;
            LPG = false;
            _bytesToRead = 0;
            RunCommandWithoutRead(Commands.TurnOnAuto);
        }

        /// <summary>
        /// Wlacza tryb pracy jednopaliwowej na gazie.
        /// </summary>
        public void TurnOnGas()
        {
            LPG = true;
            PETROL = false;
            AUTO = false;
            _bytesToRead = 0;
            RunCommandWithoutRead(Commands.TurnOnGas);
        }

        /// <summary>
        /// Starts a test of one gas injector. The command begins as a copy of the InjectorTest
        /// template, and the injector index is written into byte 3, replacing what the template had
        /// there. Nothing is read back.
        /// </summary>
        public void RunGasInjectorTest(byte index)
        {
            // An index greater than GlobalConst.MaximumInjectorsCount is logged silently and
            // nothing is sent.
            if (index > GlobalConst.MaximumInjectorsCount)
            {
                string error = "Indeks jest poza zakresem(" + index + ")!";
                Logger.LogTraceMessage(error, NotificationType.Silent, true);
                return;
            }

            // The command array is two bytes shorter than Commands.BufferLength; any byte not
            // filled below stays zero.
            var command = new byte[Commands.BufferLength - 2];

            Array.Copy(Commands.InjectorTest, command, Commands.InjectorTest.Length);
            command.SetValue(index, 3);
            RunCommandWithoutRead(command);
        }

        /// <summary>
        /// Wylacza wybrane wtryskiwacze. 
        /// </summary>
        /// <param name="data"></param>
        private void SetOffInjectors(ushort data)
        {
            // Sends the injector switch-off mask. The ushort goes out big-endian in bytes 2 and 3;
            // byte 0 is the opcode and byte 1 stays zero. Example: data 0x0104 gives byte 2 = 0x01
            // and byte 3 = 0x04.
            byte[] valueToSend = BitConverter.GetBytes(data);
            
            // GetBytes follows host byte order, so on a little-endian host the two bytes are
            // reversed to put the high byte first.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(valueToSend);
            }
            var command = new byte[Commands.BufferLength - 2];
            
            Array.Copy(Commands.SetOffInjectors, 0, command, 0, 1);
            command.SetValue(valueToSend[0], 2);
            command.SetValue(valueToSend[1], 3);
            
            RunCommandWithoutRead(command);
        }

        /// <summary>
        /// Wlacza lub wylacza poszczegolne funkcje sterownika LPG (zawory, buzzer itd.).
        /// Stosuje zmiany od razu po wykonaniu komendy, ale ich nie zapisuje do pamieci FLASH
        /// </summary>
        /// <param name="data">Definicja wlaczonych funkcji sterownika</param>
        public void SetEmuOff(ushort data)
        {
            // Same frame as SetOffInjectors but with the SetEmuOff opcode: byte 1 is zero and the
            // mask goes big-endian into bytes 2 and 3. SwitchInjectorState, EnableBuzzer,
            // EnableValves and ChangeClipsState all end here with a complete mask built from the
            // caller's current value.
            byte[] valueToSend = BitConverter.GetBytes(data);

            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(valueToSend);
            }

            var command = new byte[Commands.BufferLength - 2];
            // Ostatnie 2 bajty w tablicy Commands:.BufferLength

            Array.Copy(Commands.SetEmuOff, 0, command, 0, 1);
            command.SetValue(valueToSend[0], 2);
            command.SetValue(valueToSend[1], 3);

            RunCommandWithoutRead(command); //wykonuje metode open i close na porcie

        }

        /// <summary>
        /// Przysykladowo po ustawieniu funkcji ZAWÓR LPG bez wykonania tej funkcji
        /// funkcja Off1 = true nie zostanie zapisana i wykonana np. na sviftach
        /// </summary>
        public void SaveFlashMemory()
        {
            // Sends the flash-save command, then blocks the calling thread for one second before
            // returning, so no following command goes out during that second.
            RunCommandWithoutRead(Commands.SaveFlashMemmory);
            
            Thread.Sleep(1000);
        }

        /// <summary>
        /// kasuje w eepromie jedna komorke
        /// </summary>
        /// <param name="memoryCell">adres komorki eepromu do skasowania</param>
        private void DeleteEepromData(byte memoryCell)
        {
            // Erases one cell: the opcode goes in byte 0 and the cell number in byte 1, with bytes
            // 2 and 3 left zero. SaveEepromData calls this before writing the same cell.
            var command = new byte[Commands.BufferLength - 2];

            Array.Copy(Commands.DeleteEepromData, 0, command, 0, 1);
            command.SetValue(memoryCell, 1);

            RunCommandWithoutRead(command);

            // Every single-cell command here is followed by portCommandDelay, so the commands
            // issued by SaveEepromData are spaced out on the port.
            Thread.Sleep(portCommandDelay);
        }

        /// <summary>
        /// zapisuje w eepromie jedna komorke
        /// </summary>
        /// <param name="memoryCell">adres komorki eepromu do zapisania</param>
        /// <param name="data">dane</param>
        private void SetEepromData(byte memoryCell, ushort data)
        {
            // Writes one EEPROM cell as opcode, cell, high byte, low byte. Example: cell 10 and
            // data 300 give the frame opcode, 10, 0x01, 0x2C.
            byte[] valueToSend = BitConverter.GetBytes(data);

            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(valueToSend);
            }

            var command = new byte[Commands.BufferLength - 2];

            Array.Copy(Commands.SetEepromData, 0, command, 0, 1);
            command.SetValue(memoryCell, 1);
            command.SetValue(valueToSend[0], 2);
            command.SetValue(valueToSend[1], 3);

            RunCommandWithoutRead(command);

            Thread.Sleep(portCommandDelay);
        }

        private void SetRamData(byte memoryCell, ushort data)
        {
            // Same frame layout as SetEepromData but with the RAM-write opcode, so the cell is
            // written to RAM as well.
            byte[] valueToSend = BitConverter.GetBytes(data);

            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(valueToSend);
            }

            var command = new byte[Commands.BufferLength - 2];

            Array.Copy(Commands.SetRamData, 0, command, 0, 1);
            command.SetValue(memoryCell, 1);
            command.SetValue(valueToSend[0], 2);
            command.SetValue(valueToSend[1], 3);

            RunCommandWithoutRead(command);

            Thread.Sleep(portCommandDelay);

        }

        /// <summary>
        /// Zapisuje komorke Flasha pod adresem offsetu nazwy pola struktury Eeprom
        /// </summary>
        /// <param name="fieldName">nazwa pola struktury</param>
        /// <param name="data">dana</param>
        /// <param name="offset">offset adresu</param>
        public void SaveEepromData(string fieldName, ushort data, byte offset)
        {
            // Writes one word to the controller at the cell given by fieldName plus offset. With a
            // name, the cell is the field's offset within Eeprom as Conversions.FieldOffset
            // reports it. With a null or empty name it is the offset alone, which is how SaveAll
            // addresses cells by their word index in _buffer. RichRed and ResetWhoMount combine
            // both forms to reach elements of an array field.
            byte memoryCell = 0;

            if (!String.IsNullOrEmpty(fieldName))
            {
                memoryCell = (byte)Conversions.FieldOffset<Eeprom>(fieldName);
            }

            memoryCell += offset;

            //dla DriverType i BurstEnable i FirstKom nie powinno byc RAM - EEPROM tylko EEPROM - no chyba, ze dla SEC/ECO - finalnie czyli po ZAPISIE _flagsInstal4 software i tak laduje wartosci do eepromu

            DeleteEepromData(memoryCell);
            // Erase, EEPROM write, then RAM write, each followed by portCommandDelay. One save
            // therefore costs three commands and at least three delays, and a setter that saves
            // several fields multiplies this.
            SetEepromData(memoryCell, data);
            SetRamData(memoryCell, data); 
        }

        /// <summary>
        /// Zapisuje dane z pamieci podrecznej do pamieci flash sterownika
        /// </summary>
        public unsafe void SaveAll(Delegate UpdateStatus)
        {
            // A null delegate is only logged; the save still runs, just without progress
            // callbacks.
            if (UpdateStatus == null)
            {
                Logger.LogTraceMessage("Delegat nie wskazuje na zadna metode!", NotificationType.Silent, true);
            }

            lock (_structureLocker)
            {
                // TXT_SAVED is read before the loop and assigned back after it. That setter
                // rewrites its flag word only when the cached bit differs from the value captured
                // here.
                bool temporaryTextSavedValue = TXT_SAVED;
                fixed (short* p = &_dataStructure._buffer[0])
                {
                    short* t = p;
                    // Walks word indexes from the last word of Eeprom down to 1, so word 0 is not
                    // written here. Each pass runs a full SaveEepromData plus one more delay, four
                    // portCommandDelay waits per word; a 256-byte structure would mean 127 words.
                    // _structureLocker is held for the whole run.
                    for (int i = sizeof(Eeprom) / sizeof(ushort) - 1; i > 0; --i)
                    {
                        // The cached word is sent as it is, with the short reinterpreted as a
                        // ushort, so -1 goes out as 0xFFFF.
                        SaveEepromData(string.Empty, (ushort)t[i], (byte)i);
                        if (UpdateStatus != null)
                        {
                            // DynamicInvoke is called with no arguments, so the delegate must take
                            // no parameters. It runs once per word, while the lock is held.
                            UpdateStatus.DynamicInvoke();
                        }
                        Thread.Sleep(portCommandDelay);
                    }
                }
                TXT_SAVED = temporaryTextSavedValue;
            }
        }

        public ECUType ECUType
        {
            get { return ecuConnectionCharacteristics.Type; }
            set { ecuConnectionCharacteristics.Type = value; }
        }
      
        public byte HardwareId
        {
            get { return this._hardwareId; }
        }

        public byte SoftwareId
        {
            get { return this._softwareId; }
        }

        public bool IsSequel
        {
            // IsSequel, IsMiniSec and IsSecEco all pass the cached hardware id to
            // ecuConnectionCharacteristics; before any id read that id is 0.
            get { return ecuConnectionCharacteristics.IsSequel(_hardwareId); }
        }

        public bool IsMiniSec
        {
            get { return ecuConnectionCharacteristics.IsMiniSec(_hardwareId); }
        }

        public bool IsSecEco
        {
            get { return ecuConnectionCharacteristics.IsSecEco(_hardwareId); }
        }

        public byte InjectorsCount
        {
            // Upper four bits of the hardware id. Example: 0x46 gives 4, and the demo value 128
            // gives 8.
            get { return (byte)(_hardwareId >> 4); }
        }

        public bool DriverProgrammed
        {
            // True only when the cached FirstKomEep equals -21846. ReadFirstEepromCell fills that
            // field, and any other value, including the 0 it sets before reading, gives false.
            get { return FirstKomEep == -21846; }
        }

        public bool DriverFoundAndSupported()
        {
            // Passes the driver, software and hardware ids as they are cached. Run ReadDriverId
            // and ReadSoftwareAndHardwareId first; otherwise -1 and zeros are what gets checked.
            return ecuConnectionCharacteristics.IsSupported(_driverId, _softwareId, _hardwareId);
        }

        public ushort SingleData
        {
            get { return this._singleData; }
        }

        public LevelSensorsParameters LevelSensors
        {
            get
            {
                return this._levelSensors;
            }
        }

        public InjectorsParameters Injectors
        {
            get
            {
                return this._injectors;
            }
        }

        #region Eeprom main part

        public short FirstKomEep
        {
            get
            {
                return _dataStructure.FirstKomEep;
            }
            set
            {
                _dataStructure.FirstKomEep = value;
                // Setting FirstKomEep stores the value and writes it to its own cell at once,
                // without comparing it to the old value.
                SaveEepromData("FirstKomEep", (ushort)value, 0);
            }
        }

        public ushort BG
        {
            set
            {
                // Write-only: replaces the whole cached _BG word and saves it. The private AUTO,
                // PETROL and LPG properties read and change bits of this same word without saving.
                _dataStructure._BG = (BGV)value;
                SaveEepromData("_BG", value, 0);
            }
        }

        /// <summary>
        /// Tryb auto  (BG & 64 = 0x40)
        /// </summary>
        private bool AUTO
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._BG & BGV.AUTO);
            }
            // Changes only the cached bit. TurnOnAuto and its siblings set these bits before
            // sending their mode command.
            set
            {
                if (AUTO == value)
                {
                    return;
                }

                if (value)
                {
                    _dataStructure._BG |= BGV.AUTO;
                }
                else
                {
                    _dataStructure._BG &= ~BGV.AUTO;
                }
            }
        }

        /// <summary>
        /// Tryb pb (BG & 128 = 0x80)
        /// </summary>
        private bool PETROL
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._BG & BGV.PETROL);
            }
            set
            {
                if (PETROL == value)
                {
                    return;
                }

                if (value)
                {
                    _dataStructure._BG |= BGV.PETROL;
                }
                else
                {
                    _dataStructure._BG &= ~BGV.PETROL;
                }
            }
        }

        /// <summary>
        /// Tryb gaz (BG & 256 = 0x100)
        /// </summary>
        private bool LPG
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._BG & BGV.LPG);
            }
            set
            {
                if (LPG == value)
                {
                    return;
                }

                if (value)
                {
                    _dataStructure._BG |= BGV.LPG;
                }
                else
                {
                    _dataStructure._BG &= ~BGV.LPG;
                }
            }
        }

        /// <summary>
        /// Write-only sink for the first flag word: it stores the word and saves it. Each bool flag
        /// property below builds a new word from the cached one with one bit set or cleared and
        /// assigns it here, so changing one flag rewrites the whole word in the controller.
        /// </summary>
        public ushort FlagsInstal
        {
            set
            {
                _dataStructure._flagsInstal = (FlagsInstal)value;
                SaveEepromData("_flagsInstal", value, 0);
            }
        }

        /// <summary>
        /// Podłączone czujniki dwustanowe ciśnienia - POD (_flagsInstal & 1 = 0x1)
        /// </summary>
        public bool POD
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.Pd);
            }
            // Switching POD also assigns PSYS_LOW_OFF: 0.5 when the flag turns on and 1.5 when it
            // turns off. That property saves its own cell if the value differs enough, and this
            // happens before the flag word is written.
            set
            {
                if (POD == value)
                {
                    return;
                }

                if (value)
                {
                    PSYS_LOW_OFF = 0.5f;
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.Pd);
                }
                else
                {
                    PSYS_LOW_OFF = 1.5f;
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.Pd);
                }
            }
        }

        /// <summary>
        /// SPORT - tryb sprtowy (_flagsInstal & 2 = 0x2)
        /// </summary>
        public bool SPORT
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.Sport);
            }
            set
            {
                if (SPORT == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.Sport);
                }
                else
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.Sport);
                }
            }
        }
    
        /// <summary>
        /// czy ustawiony jest czujnik MapEs os 5 bar - czties zawsze true
        /// (flagsInstal & MIO$EN = 0x80)
        /// </summary>
        public bool PsysRedPresent
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.MioEsEn);
            }
            set
            {
                if (PsysRedPresent == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.MioEsEn);
                }
                else
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.MioEsEn);
                }
            }
        }

        /// <summary>
        /// flagsInstal + COLD$EN = 0x20 - awaryjne wtryskiwanie gazu
        /// </summary>
        public bool ColdInjectorEn
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.ColdEn);
            }
            set
            {
                if (ColdInjectorEn == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.ColdEn);
                }
                else
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.ColdEn);
                }
            }
        }
        
        // nie mozna zmodyfikowac _flagsInstal tak jak jest w kodzie oryginalnym bo ta flaga jest uzywana jako zmienna pomocnicza nie tylko w kodzie glownym, ale np w funkcji TestFiltr.c - patrz to w oryginalnym kodzie - sa'dwie

        /// <summary>
        /// Wlaczenie regulacji minimum obrotow (flagsInstal & 1024 = 0x400)
        /// USTAWIC RECZNIE W Eepromie: nie moze byc uzywane w menu programowania(RAM zmiast EEPROM)
        /// </summary>
        public bool MinRpmON
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.RpmEn);
            }
            set
            {
                if (MinRpmON == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.RpmEn);
                }
                else
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.RpmEn);
                }
            }
        }


        /// <summary>
        /// Czy jest włączona regulacja ograniczenia (flagsInstal & 64 = 0x40)
        /// USTAWIC RĘCZNIE W Eepromie: nie może być używane w menu programowania (RAM zmiast EEPROM)
        /// </summary>
        public bool MaxRpmON
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.SportOn);
            }
            set
            {
                if (MaxRpmON == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.SportOn);
                }
                else
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.SportOn);
                }
            }
        }

        public bool MapSelfCtrl
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.KompSelf);
            }
            set
            {
                if (MapSelfCtrl == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.KompSelf);
                }
                else
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.KompSelf);
                }
            }
        }

        /// <summary>
        /// Regulacja ilości gazu – użycie takich czujników jak LPG Server (flagsInstal & 16 = 0x10)
        /// </summary>
        public bool RezLeft
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.RezLeft);
            }
            set
            {
                if (RezLeft == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.RezLeft);
                }
                else
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.RezLeft);
                }
            }
        }

        /// <summary>
        /// mapowanie podci?nieniowe SEQUEL ( flagsInstal & VACMAP !!! = 0x1000 )
        /// </summary>
        public bool VacuumMapping
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.VacuumMap);
            }
            set
            {
                if (VacuumMapping == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.VacuumMap);
                }
                else
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.VacuumMap);
                }
            }
        }

        public bool UzywajKorektCisnieniaRoznicowego
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.UzywajKorektCisnieniaRoznicowego);
            }
            set
            {
                if (UzywajKorektCisnieniaRoznicowego == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.UzywajKorektCisnieniaRoznicowego);
                }
                else
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.UzywajKorektCisnieniaRoznicowego);
                }
            }
        }

        /// <summary>
        /// flagsInstal & GazB (0x4000)
        /// </summary>
        public bool RichReducer
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.GazB);
            }
            set
            {
                if (RichReducer == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.GazB);
                }
                else
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.GazB);
                }
            }
        }

        /// <summary>
        /// OBD danych ostatnich wlonczenie (FlagsInstal000 & OBD_DATA_LAST)
        /// </summary>
        public bool OBD_DATA_LAST
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal & DataStructures.FlagsInstal.ObdLast);
            }
            set
            {
                if (OBD_DATA_LAST == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal | DataStructures.FlagsInstal.ObdLast);
                }
                else
                {
                    FlagsInstal = (ushort)(_dataStructure._flagsInstal & ~DataStructures.FlagsInstal.ObdLast);
                }
            }
        }



        /// <summary>
        /// Same sink pattern as FlagsInstal, for the second flag word used by the properties from
        /// MrozLpg down to CzTr.
        /// </summary>
        public ushort FlagsInstal2
        {
            set
            {
                _dataStructure._flagsInstal2 = (FlagsInstal2)value;
                SaveEepromData("_flagsInstal2", value, 0);
            }
        }

        /// <summary>
        /// mróz na gazie - FlagsInstal2 & 0x2
        /// </summary>
        public bool MrozLpg
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal2 & DataStructures.FlagsInstal2.MrozLpg);
            }
            set
            {
                if (MrozLpg == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 | DataStructures.FlagsInstal2.MrozLpg);
                }
                else
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 & ~DataStructures.FlagsInstal2.MrozLpg);
                }
            }
        }


        public bool KorektaTemp
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal2 & DataStructures.FlagsInstal2.KorektaTemp);
            }
            set
            {
                if (KorektaTemp == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 | DataStructures.FlagsInstal2.KorektaTemp);
                }
                else
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 & ~DataStructures.FlagsInstal2.KorektaTemp);
                }
            }
        }

        public bool TURBO
        {
            get
            {
                // Reading TURBO also copies the bit into GlobalConst.TurboEngine, so every read
                // brings that global in line with the cached flag.
                return GlobalConst.TurboEngine = Convert.ToBoolean(_dataStructure._flagsInstal2 & DataStructures.FlagsInstal2.Turbo);
            }
            set
            {
                if (TURBO == value)
                {
                    return;
                }

                // The global is updated before the flag word is built and saved.
                GlobalConst.TurboEngine = value;

                if (value)
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 | DataStructures.FlagsInstal2.Turbo);
                }
                else
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 & ~DataStructures.FlagsInstal2.Turbo);
                }
            }
        }

        public bool CNG
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal2 & DataStructures.FlagsInstal2.CNG);
            }
            set
            {
                if (CNG == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 | DataStructures.FlagsInstal2.CNG);
                }
                else
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 & ~DataStructures.FlagsInstal2.CNG);
                }
            }
        }

        public ushort MAP
        {
            get
            {
                // CheckFlagValue is given the masked MapNoMap bits and the mask; the getter then
                // swaps 1 and 2 in its result. Example: a stored field value of 2 is reported as 1
                // and a stored 1 as 2, while 0 or any other value passes through unchanged.
                ushort i = Conversions.CheckFlagValue((ushort)(_dataStructure._flagsInstal2 & DataStructures.FlagsInstal2.MapNoMap), (ushort)DataStructures.FlagsInstal2.MapNoMap);

                if (i == 2)
                {
                    return 1;
                }
                if (i == 1)
                {
                    return 2;
                }

                return i;
            }

            set
            {
                // The comparison is made in reported terms, before the swap below is applied.
                var map1Map2NoMapFlagValue = this.MAP;

                if (map1Map2NoMapFlagValue == value) //nie zmieniamy w eepromie wartosc jesli jest ta sama
                {
                    return;
                }

                // Undoes the getter's swap so the stored field stays consistent: setting MAP to 1
                // stores 2. SetFlagValue then places that value under the MapNoMap mask of the
                // cached word, and the result goes to FlagsInstal2.
                if (value == 2)
                {
                    value = 1;
                }
                else if (value == 1)
                {
                    value = 2;
                }

                FlagsInstal2 = Conversions.SetFlagValue((ushort)_dataStructure._flagsInstal2, (ushort)DataStructures.FlagsInstal2.MapNoMap, value);
            }
        }

        /// <summary>
        /// flagsInstal2 & BUZZOFF (0x10)
        /// </summary>
        public bool BUZZ_OFF
        {
            get
            {
                // Inverted: true when the BuzzOff bit is clear, and setting it to true clears the
                // bit.
                return !Convert.ToBoolean(_dataStructure._flagsInstal2 & DataStructures.FlagsInstal2.BuzzOff);
            }
            set
            {
                if (BUZZ_OFF == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 & ~DataStructures.FlagsInstal2.BuzzOff);
                }
                else
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 | DataStructures.FlagsInstal2.BuzzOff);
                }
            }
        }

        /// <summary>
        /// FlagsInstal2 & WYLODWTR (0x1000)
        /// </summary>
        public bool WylOdWtr
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal2 & DataStructures.FlagsInstal2.WylOdWtr);
            }
            set
            {
                if (WylOdWtr == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 | DataStructures.FlagsInstal2.WylOdWtr);
                }
                else
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 & ~DataStructures.FlagsInstal2.WylOdWtr);
                }
            }
        }

        /// <summary>
        ///  flagsInstal2 & CZTR (0x2000)
        /// </summary>
        public bool CzTr
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal2 & DataStructures.FlagsInstal2.CzTr);
            }
            set
            {
                if (CzTr == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 | DataStructures.FlagsInstal2.CzTr);
                }
                else
                {
                    FlagsInstal2 = (ushort)(_dataStructure._flagsInstal2 & ~DataStructures.FlagsInstal2.CzTr);
                }
            }
        }
      
        /// <summary>
        /// Same sink pattern for the third flag word, used by MAZDA, JumpKor, RPM_POWER and
        /// OdpalanieNaGazie.
        /// </summary>
        public ushort FlagsInstal3
        {
            set
            {
                _dataStructure._flagsInstal3 = (FlagsInstal3)value;
                SaveEepromData("_flagsInstal3", value, 0);
            }
        }

        /// <summary>
        /// Sterownik jezdzi na benzynie gdy MAZDA$ = 1 - comander komunikat CAN - flagsInstal3 & MAZDA$ (0x8)
        /// </summary>
        public bool MAZDA
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal3 & DataStructures.FlagsInstal3.Mazda);
            }
            set
            {
                if (MAZDA == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal3 = (ushort)(_dataStructure._flagsInstal3 | DataStructures.FlagsInstal3.Mazda);
                }
                else
                {
                    FlagsInstal3 = (ushort)(_dataStructure._flagsInstal3 & ~DataStructures.FlagsInstal3.Mazda);
                }

            }
        }
      
        /// <summary>
        /// flagsInstal3 & JUMP$KOR (0x10)
        /// </summary>
        public bool JumpKor
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal3 & DataStructures.FlagsInstal3.JumpKor);
            }
            set
            {
                if (JumpKor == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal3 = (ushort)(_dataStructure._flagsInstal3 | DataStructures.FlagsInstal3.JumpKor);
                }
                else
                {
                    FlagsInstal3 = (ushort)(_dataStructure._flagsInstal3 & ~DataStructures.FlagsInstal3.JumpKor);
                }
            }
        }

        /// <summary>
        /// flagsInstal3 & 768
        /// </summary>
        public ushort RPM_POWER
        {
            get
            {
                // Multi-bit field: CheckFlagValue receives the bits masked with RpmPower768 and
                // the mask itself. The setter writes the field back with SetFlagValue and saves
                // only when the reported value changes. ObdTyp and PetrolPump follow the same
                // scheme in their own flag words.
                return Conversions.CheckFlagValue((ushort)(_dataStructure._flagsInstal3 & DataStructures.FlagsInstal3.RpmPower768), (ushort)DataStructures.FlagsInstal3.RpmPower768);
            }
            set
            {
                if (RPM_POWER == value) // nie zmieniamy w eepromie wartosci jesli sa te same
                {
                    return;
                }

                FlagsInstal3 = Conversions.SetFlagValue((ushort)_dataStructure._flagsInstal3, (ushort)DataStructures.FlagsInstal3.RpmPower768, value);
            }
        }

        /// <summary>
        /// OdpalanieNaGazie ON_LPG$ = 1
        /// flagsInstal3 & ON_LPG$ (0x20)
        /// </summary>
        public bool OdpalanieNaGazie
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal3 & DataStructures.FlagsInstal3.OnLpg);
            }
            set
            {
                if (OdpalanieNaGazie == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal3 = (ushort)(_dataStructure._flagsInstal3 | DataStructures.FlagsInstal3.OnLpg);
                }
                else
                {
                    FlagsInstal3 = (ushort)(_dataStructure._flagsInstal3 & ~DataStructures.FlagsInstal3.OnLpg);
                }
            }
        }



        /// <summary>
        /// Same sink pattern for the fourth flag word, which also holds the TXT_SAVED bit that
        /// SaveAll captures and restores.
        /// </summary>
        public ushort FlagsInstal4
        {
            set
            {
                _dataStructure._flagsInstal4 = (FlagsInstal4)value;
                SaveEepromData("_flagsInstal4", value, 0);
            }
        }

        public bool TXT_SAVED
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal4 & DataStructures.FlagsInstal4.TxtSaved);
            }
            set
            {
                if (TXT_SAVED == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal4 = (ushort)(_dataStructure._flagsInstal4 | DataStructures.FlagsInstal4.TxtSaved);
                }
                else
                {
                    FlagsInstal4 = (ushort)(_dataStructure._flagsInstal4 & ~DataStructures.FlagsInstal4.TxtSaved);
                }
            }
        }

        /// <summary>
        /// flagsInstal4 & obd_typ - 62
        /// </summary>
        public ushort ObdTyp
        {
            get
            {
                return Conversions.CheckFlagValue((ushort)(_dataStructure._flagsInstal4 & DataStructures.FlagsInstal4.ObdTyp62), (ushort)DataStructures.FlagsInstal4.ObdTyp62);
            }
            set
            {
                if (ObdTyp == value) // nie zmieniamy w eepromie wartosci jesli sa te same
                {
                    return;
                }

                FlagsInstal4 = Conversions.SetFlagValue((ushort)_dataStructure._flagsInstal4, (ushort)DataStructures.FlagsInstal4.ObdTyp62, value);
            }
        }

        public bool ObdEn
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal4 & DataStructures.FlagsInstal4.ObdEn);
            }
            set
            {
                if (ObdEn == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal4 = (ushort)(_dataStructure._flagsInstal4 | DataStructures.FlagsInstal4.ObdEn);
                }
                else
                {
                    FlagsInstal4 = (ushort)(_dataStructure._flagsInstal4 & ~DataStructures.FlagsInstal4.ObdEn);
                }
            }
        }



        /// <summary>
        /// Same sink pattern for the fifth flag word, used by PetrolPump, Service and Lubrication.
        /// </summary>
        public ushort FlagsInstal5
        {
            set
            {
                _dataStructure._flagsInstal5 = (FlagsInstal5)value;
                SaveEepromData("_flagsInstal5", value, 0);
            }
        }

        /// <summary>
        /// flagsInstal5 & PompaPb (0xf) (4 b)
        /// </summary>
        public ushort PetrolPump
        {
            get
            {
                return Conversions.CheckFlagValue((ushort)(_dataStructure._flagsInstal5 & DataStructures.FlagsInstal5.PompaPb), (ushort)DataStructures.FlagsInstal5.PompaPb);
            }
            set
            {
                if (PetrolPump == value)
                {
                    return;
                }

                FlagsInstal5 = Conversions.SetFlagValue((ushort)_dataStructure._flagsInstal5, (ushort)DataStructures.FlagsInstal5.PompaPb, value);
            }
        }

        /// <summary>
        /// flagsInstal5 & Service (0x200)
        /// </summary>
        public bool Service
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal5 & DataStructures.FlagsInstal5.Service);
            }
            set
            {
                if (Service == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal5 = (ushort)(_dataStructure._flagsInstal5 | DataStructures.FlagsInstal5.Service);
                }
                else
                {
                    FlagsInstal5 = (ushort)(_dataStructure._flagsInstal5 & ~DataStructures.FlagsInstal5.Service);
                }
            }
        }

        /// <summary>
        /// flagsInstal5 & Smarowanie (0x400)
        /// </summary>
        public bool Lubrication
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._flagsInstal5 & DataStructures.FlagsInstal5.Smarowanie);
            }
            set
            {
                if (Lubrication == value)
                {
                    return;
                }

                if (value)
                {
                    FlagsInstal5 = (ushort)(_dataStructure._flagsInstal5 | DataStructures.FlagsInstal5.Smarowanie);
                }
                else
                {
                    FlagsInstal5 = (ushort)(_dataStructure._flagsInstal5 & ~DataStructures.FlagsInstal5.Smarowanie);
                }
            }
        }


        /// <summary>
        /// Write-only sink for the injector selection word. Off1..Off8 are its bits 0 to 7, the
        /// same bits that CheckCorrOnSelectedInj and SetCorrOnSelectedInj address by index, so Off1
        /// and index 0 are one flag.
        /// </summary>
        public ushort SelInjPrzes
        {
            set
            {
                _dataStructure._selInjPrzes = (SelInjPrzes)value;
                SaveEepromData("_selInjPrzes", value, 0);
            }
        }
        
        #region Wylaczenia wtryskiwaczy

        /// <summary>
        /// SelInjPrzes & Off1 (0x1):29...36
        /// </summary>
        public bool Off1
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._selInjPrzes & DataStructures.SelInjPrzes.Off1);
            }
            set
            {
                if (Off1 == value)
                {
                    return;
                }

                if (value)
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes | DataStructures.SelInjPrzes.Off1);
                }
                else
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes & ~DataStructures.SelInjPrzes.Off1);
                }
            }
        }

        /// <summary>
        /// SelInjPrzes & Off2 (0x2):29...36
        /// </summary>
        public bool Off2
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._selInjPrzes & DataStructures.SelInjPrzes.Off2);
            }
            set
            {
                if (Off2 == value)
                {
                    return;
                }

                if (value)
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes | DataStructures.SelInjPrzes.Off2);
                }
                else
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes & ~DataStructures.SelInjPrzes.Off2);
                }
            }
        }

        /// <summary>
        /// SelInjPrzes & Off3 (0x4):29...36
        /// </summary>
        public bool Off3
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._selInjPrzes & DataStructures.SelInjPrzes.Off3);
            }
            set
            {
                if (Off3 == value)
                {
                    return;
                }

                if (value)
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes | DataStructures.SelInjPrzes.Off3);
                }
                else
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes & ~DataStructures.SelInjPrzes.Off3);
                }
            }
        }

        /// <summary>
        /// SelInjPrzes & Off4 (0x8):29...36
        /// </summary>
        public bool Off4
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._selInjPrzes & DataStructures.SelInjPrzes.Off4);
            }
            set
            {
                if (Off4 == value)
                {
                    return;
                }

                if (value)
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes | DataStructures.SelInjPrzes.Off4);
                }
                else
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes & ~DataStructures.SelInjPrzes.Off4);
                }
            }
        }

        /// <summary>
        /// SelInjPrzes & Off5 (0x10):29...36
        /// </summary>
        public bool Off5
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._selInjPrzes & DataStructures.SelInjPrzes.Off5);
            }
            set
            {
                if (Off5 == value)
                {
                    return;
                }

                if (value)
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes | DataStructures.SelInjPrzes.Off5);
                }
                else
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes & ~DataStructures.SelInjPrzes.Off5);
                }
            }
        }

        /// <summary>
        /// SelInjPrzes & Off6 (0x20):29...36
        /// </summary>
        public bool Off6
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._selInjPrzes & DataStructures.SelInjPrzes.Off6);
            }
            set
            {
                if (Off6 == value)
                {
                    return;
                }

                if (value)
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes | DataStructures.SelInjPrzes.Off6);
                }
                else
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes & ~DataStructures.SelInjPrzes.Off6);
                }
            }
        }

        /// <summary>
        /// SelInjPrzes & Off7 (0x40):29...36
        /// </summary>
        public bool Off7
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._selInjPrzes & DataStructures.SelInjPrzes.Off7);
            }
            set
            {
                if (Off7 == value)
                {
                    return;
                }

                if (value)
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes | DataStructures.SelInjPrzes.Off7);
                }
                else
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes & ~DataStructures.SelInjPrzes.Off7);
                }
            }
        }

        /// <summary>
        /// SelInjPrzes & Off8 (0x80):29...36
        /// </summary>
        public bool Off8
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._selInjPrzes & DataStructures.SelInjPrzes.Off8);
            }
            set
            {
                if (Off8 == value)
                {
                    return;
                }

                if (value)
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes | DataStructures.SelInjPrzes.Off8);
                }
                else
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes & ~DataStructures.SelInjPrzes.Off8);
                }
            }
        }
       
        /// <summary>
        /// SelInjPrzes & Off9 (0x100)
        /// </summary>
        public bool CorrOnSelectedInj
        {
            get
            {
                return Convert.ToBoolean(_dataStructure._selInjPrzes & DataStructures.SelInjPrzes.Off9);
            }
            set
            {
                if (CorrOnSelectedInj == value)
                {
                    return;
                }

                if (value)
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes | DataStructures.SelInjPrzes.Off9);
                }
                else
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes & ~DataStructures.SelInjPrzes.Off9);
                }
            }
        }

        /// <summary>
        /// SelInjPrzes & Off11 (0x200)
        /// </summary>
        public bool ExtraInjFiltering
        {
            get
            {
                // Inverted like BUZZ_OFF: true when the Off11 bit is clear, and setting it to true
                // clears the bit.
                return !Convert.ToBoolean(_dataStructure._selInjPrzes & DataStructures.SelInjPrzes.Off11);
            }
            set
            {
                if (ExtraInjFiltering == value)
                {
                    return;
                }

                if (value)
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes & ~DataStructures.SelInjPrzes.Off11);
                }
                else
                {
                    SelInjPrzes = (ushort)(_dataStructure._selInjPrzes | DataStructures.SelInjPrzes.Off11);
                }
            }
        }

        #endregion

        public float przesuniecie_G2
        {
            // Signed time: SignedIntToMiliseconds converts the stored short, so negative offsets
            // survive the round trip.
            get { return Conversions.SignedIntToMiliseconds(_dataStructure.przesuniecie_G2); }
            set
            {
                if (przesuniecie_G2 == value)
                {
                    return;
                }

                // A change of 0.1 or less from the current value is ignored entirely, and neither
                // the cache nor the controller is updated. Example: current 0.05 and new 0.12
                // differ by 0.07, so nothing happens.
                if (Math.Abs((value - przesuniecie_G2)) > 0.1F) // przez forme blednego software'u w eepromie jest 0xfe80 (-384. co daje -0,1us) zamiast 0x00
                {
                    _dataStructure.przesuniecie_G2 = Conversions.MilisecondsToSignedInt(value);
                    SaveEepromData("przesuniecie_G2", (ushort)_dataStructure.przesuniecie_G2, 0);
                }
            }
        }

        public short TempMrozLpg
        {
            get
            {
                return _dataStructure.TempMrozLpg;
            }
            set
            {
                if (TempMrozLpg == value)
                {
                    return;
                }

                _dataStructure.TempMrozLpg = value;
                SaveEepromData("TempMrozLpg", (ushort)value, 0);
            }
        }

        /// <summary>
        /// przesuniecie gaz - rozmieszczenie czasu wtrysku miedzy wtryski
        /// wartosci ujemne zwiekszaja przestrzen 2-go wtrysku
        /// wartosci dodatnie zwiekszaja przestrzen 1-go wtrysku
        /// </summary>
        public float przesuniecie_G
        {
            get { return Conversions.SignedIntToMiliseconds(_dataStructure.przesuniecie_G); }
            set
            {
                if (przesuniecie_G == value)
                {
                    return;
                }

                // Unlike przesuniecie_G2 there is no tolerance here; any different value is
                // converted and saved.
                _dataStructure.przesuniecie_G = Conversions.MilisecondsToSignedInt(value);
                SaveEepromData("przesuniecie_G", (ushort)_dataStructure.przesuniecie_G, 0);
            }
        }

        /// <summary>
        /// Wartosc ograniczajaca width z czuunika lub z mapy. Wplywa na za male czasy wtrysk (min dawka gazu)
        /// </summary>
        public short MIN_TR
        {
            get
            {
                return _dataStructure.MIN_TR;
            }
            set
            {
                if (_dataStructure.MIN_TR == value)
                {
                    return;
                }

                _dataStructure.MIN_TR = value;

                SaveEepromData("MIN_TR", (ushort)value, 0);
            }
        }

        /// <summary>
        /// usrednienie dopasowania paliwowej w stosunku do gazowej
        /// wartosc ujemna  (minus ) to wiecej gaz
        /// wartosc dodatnia (plus ) to wiekej benzyna
        /// </summary>
        public short nachylenie_G
        {
            get
            {
                return (short)(_dataStructure.nachylenie_G - 100);
            }
            set
            {
                // The value is clamped to GasEnrichmentMinimum..GasEnrichmentMaximum() before the
                // equality test, so an out-of-range request that clamps to the current value saves
                // nothing.
                if (value < GlobalConst.GasEnrichmentMinimum)
                {
                    value = (short)GlobalConst.GasEnrichmentMinimum;
                }
                else if (value > GlobalConst.GasEnrichmentMaximum())
                {
                    value = (short)GlobalConst.GasEnrichmentMaximum();
                }

                if (nachylenie_G == value)
                {
                    return;
                }
                // Stored with an offset of 100, which the getter subtracts again. Example: -5 is
                // stored as 95, and a stored 120 reads as 20.
                _dataStructure.nachylenie_G = (ushort)(value + 100);

                SaveEepromData("nachylenie_G", _dataStructure.nachylenie_G, 0);
            }
        }

        public float MinLPGinj
        {
            get
            {
                return Conversions.UnsignedIntToMiliseconds(_dataStructure.MinLPGinj);
            }
            set
            {
                if (value == MinLPGinj)
                {
                    return;
                }

                // Converted to the controller's unsigned time count by MilisecondsToUnsignedInt.
                // OPEN_Time, MaxInj, ON_DELAY, ColdInjms, FiltrInj, FILdT and FiLinTime use the
                // same conversion pair.
                _dataStructure.MinLPGinj = Conversions.MilisecondsToUnsignedInt(value);
                SaveEepromData("MinLPGinj", _dataStructure.MinLPGinj, 0);
            }
        }

        /// <summary>
        /// OPEN_Time podzielony przez 15
        /// </summary>
        public float PWM_MOD
        {
            get
            {
                // Stored as fifteen times the property value. The setter's cast truncates, so 2.5
                // is stored as 37 and reads back as about 2.467.
                return ((float)_dataStructure.PWM_MOD) / ((float)15);
            }
            set
            {
                if (value == PWM_MOD)
                {
                    return;
                }
                _dataStructure.PWM_MOD = (ushort)(value * 15);

                SaveEepromData("PWM_MOD", _dataStructure.PWM_MOD, 0);
            }
        }

        public float OPEN_Time
        {
            get
            {
                return Conversions.UnsignedIntToMiliseconds(_dataStructure.OPEN_Time);
            }
            set
            {
                if (value == OPEN_Time)
                {
                    return;
                }
                _dataStructure.OPEN_Time = Conversions.MilisecondsToUnsignedInt(value);

                SaveEepromData("OPEN_Time", _dataStructure.OPEN_Time, 0);
            }
        }

        public float MaxInj
        {
            get
            {
                return Conversions.UnsignedIntToMiliseconds(_dataStructure.MaxInj);
            }
            set
            {
                if (value == MaxInj)
                {
                    return;
                }

                _dataStructure.MaxInj = Conversions.MilisecondsToUnsignedInt(value);
                SaveEepromData("MaxInj", _dataStructure.MaxInj, 0);
            }
        }

        /// <summary>
        /// Gasmistrz% ( LPG_COR - 100 + File (wartosci od -100% do 165% korekcja progresywna :D kazdy procent wiecej to +1% wiecej gazu )
        /// </summary>
        public ushort LPG_COR
        {
            get
            {
                // Stored with +100 like nachylenie_G, but unsigned; a stored 115 reads as 15.
                return (ushort)(_dataStructure.LPG_COR - 100);
            }
            set
            {
                if (LPG_COR == value)
                {
                    return;
                }

                _dataStructure.LPG_COR = (ushort)(value + 100);

                SaveEepromData("LPG_COR", _dataStructure.LPG_COR, 0);
            }
        }

        public float ON_DELAY
        {
            get
            {
                return Conversions.UnsignedIntToMiliseconds(_dataStructure.ON_DELAY);
            }
            set
            {
                if (value == ON_DELAY)
                {
                    return;
                }

                _dataStructure.ON_DELAY = Conversions.MilisecondsToUnsignedInt(value);
                
                SaveEepromData("ON_DELAY", _dataStructure.ON_DELAY, 0);
            }
        }

        /// <summary>
        /// rpm_switch - przelaczanie miedzy benzyna, a gazem
        /// suwak na touarnej "SR" ardziej w lewo zmniejsza wartosc sterownika
        /// </summary>
        public ushort rpm_switch
        {
            get
            {
                // IntToRpm and RpmToInt both take COIL, so a stored count means something only
                // together with the current COIL. The COIL setter re-encodes every rpm field for
                // this reason; MaxRpm, MinRpm, MinRpmBack and FildTRpm use the same conversion.
                return Conversions.IntToRpm(_dataStructure.rpm_switch, _dataStructure.COIL);
            }
            set
            {
                if (value == rpm_switch)
                {
                    return;
                }
                _dataStructure.rpm_switch = Conversions.RpmToInt(value, _dataStructure.COIL);

                SaveEepromData("rpm_switch", _dataStructure.rpm_switch, 0);
            }
        }

        /// <summary>
        /// Opoznienie dojscia gazu w sekundach - np. Delay_PSYS_LPG = 0,2s
        /// Ustawiając na zero może zdążyć dojść w korkach i zacznie wtryskiwać szalone dawki
        /// </summary>
        public float Delay_PSYS_LPG
        {
            get
            {
                // Stored in milliseconds and shown in seconds: a stored 200 reads as 0.2. The
                // setter multiplies by 1000 and truncates.
                return ((float)_dataStructure.Delay_PSYS_LPG / (float)1000);
            }
            set
            {
                if (Delay_PSYS_LPG == value)
                {
                    return;
                }
                _dataStructure.Delay_PSYS_LPG = (ushort)(value * 1000);

                SaveEepromData("Delay_PSYS_LPG", _dataStructure.Delay_PSYS_LPG, 0);
            }
        }

        public float PSYS_LOW_OFF
        {
            get
            {
                // The pressure conversion depends on POD, so the same stored count reads
                // differently once POD is switched.
                return Conversions.IntToPressure(_dataStructure.PSYS_LOW_OFF, POD);
            }
            set
            {
                if (value == PSYS_LOW_OFF)
                {
                    return;
                }

                // A change of 0.02 or less is ignored and the cache is left unchanged too;
                // PsysBeep uses the same tolerance.
                if (Math.Abs((value - PSYS_LOW_OFF)) > 0.02F)
                {
                    _dataStructure.PSYS_LOW_OFF = Conversions.PressureToInt(value, POD);

                    SaveEepromData("PSYS_LOW_OFF", _dataStructure.PSYS_LOW_OFF, 0);
                }
            }
        }

        public ushort Del_PSYS_LOW
        {
            get
            {
                // Stored in tens: the getter multiplies by 10 and the setter divides by 10 with
                // integer truncation. Setting 25 therefore stores 2 and reads back as 20.
                return (ushort)(_dataStructure.Del_PSYS_LOW * 10);
            }
            set
            {
                if (Del_PSYS_LOW == value)
                {
                    return;
                }
                _dataStructure.Del_PSYS_LOW = (ushort)(value / 10);
                
                SaveEepromData("Del_PSYS_LOW", _dataStructure.Del_PSYS_LOW, 0);
            }
        }

        public ushort COIL
        {
            get
            {
                return _dataStructure.COIL;
            }
            set
            {
                if (value == COIL)
                {
                    return;
                }
                
                // reset wartosci obrotow, bo inaczej przy zmianie cewki wartosc wzrasta 16 krotnie
                
                ushort temporaryRpm_switch = rpm_switch;
                // All five rpm values are read in rpm using the old COIL before it changes.
                // Reading them after the assignment would decode the stored counts with the new
                // coil.
                ushort temporaryMaxRpm = MaxRpm;
                ushort temporaryMinRpm = MinRpm;
                ushort temporaryMinRpmBack = MinRpmBack;
                ushort temporaryFildTRpm = FildTRpm;
                
                // COIL changes in the cache first, so the RpmToInt calls below and any later
                // getters use the new value.
                _dataStructure.COIL = value;

                // Re-encodes each captured rpm with the new COIL, so the rpm shown to the user
                // stays the same while the stored counts change.
                _dataStructure.rpm_switch = Conversions.RpmToInt(temporaryRpm_switch, value);
                _dataStructure.MaxRpm = Conversions.RpmToInt(temporaryMaxRpm, value);
                _dataStructure.MinRpm = Conversions.RpmToInt(temporaryMinRpm, value);
                _dataStructure.MinRpmBack = Conversions.RpmToInt(temporaryMinRpmBack, value);
                _dataStructure.FildTRpm = Conversions.RpmToInt(temporaryFildTRpm, value);

                // Six saves in a row, COIL first, each with its own erase, write and RAM write.
                SaveEepromData("COIL", value, 0);
                SaveEepromData("rpm_switch", _dataStructure.rpm_switch, 0);
                SaveEepromData("MaxRpm", _dataStructure.MaxRpm, 0);
                SaveEepromData("MinRpm", _dataStructure.MinRpm, 0);
                SaveEepromData("MinRpmBack", _dataStructure.MinRpmBack, 0);
                SaveEepromData("FildTRpm", _dataStructure.FildTRpm, 0);
            }
        }

        public ushort KorektaInjTime
        {
            get
            {
                return _dataStructure.KorektaInjTime;
            }
            set
            {
                if (KorektaInjTime == value)
                {
                    return;
                }

                _dataStructure.KorektaInjTime = value;
                SaveEepromData("KorektaInjTime", value, 0);
            }
        }

        /// <summary>
        /// Maksymalny bezpieczny limit ciśnienia w zbiorniku gazu. Po przekroczeniu - włącza sie beep, świeci kontrolka 3 (na niebiesko)
        /// </summary>
        public float PsysBeep
        {
            get
            {
                return Conversions.IntToPressure(_dataStructure.PsysBeep, POD);
            }
            set
            {
                if (value == PsysBeep)
                {
                    return;
                }

                if (Math.Abs((value - PsysBeep)) > 0.02F)
                {
                    _dataStructure.PsysBeep = Conversions.PressureToInt(value, POD);
                    SaveEepromData("PsysBeep", _dataStructure.PsysBeep, 0);
                }
            }
        }

        /// <summary>
        /// Poprzedni stan reduktora - usuasrednianie pomiarow rownaj do nachylenia w czasie
        /// </summary>
        public float poziomZeroJeden
        {
            get
            {
                // Level thresholds are stored as counts of 0.0012: a stored 1000 reads as 1.2. The
                // setter divides by 0.0012 and truncates. poziomJedenDwa, poziomDwaTrzy and
                // poziomTrzyCztery use the same scale.
                return _dataStructure.poziomZeroJeden * 0.0012f;
            }
            set
            {
                if (value == poziomZeroJeden)
                {
                    return;
                }
                _dataStructure.poziomZeroJeden = (ushort)(value / 0.0012f);

                SaveEepromData("poziomZeroJeden", _dataStructure.poziomZeroJeden, 0);
            }
        }
        
        public float poziomJedenDwa
        {
            get
            {
                return _dataStructure.poziomJedenDwa * 0.0012f;
            }
            set
            {
                if (value == poziomJedenDwa)
                {
                    return;
                }

                _dataStructure.poziomJedenDwa = (ushort)(value / 0.0012f);

                SaveEepromData("poziomJedenDwa", _dataStructure.poziomJedenDwa, 0);
            }
        }
     
        public float poziomDwaTrzy
        {
            get
            {
                return _dataStructure.poziomDwaTrzy * 0.0012f;
            }
            set
            {
                if (value == poziomDwaTrzy)
                {
                    return;
                }

                _dataStructure.poziomDwaTrzy = (ushort)(value / 0.0012f);

                SaveEepromData("poziomDwaTrzy", _dataStructure.poziomDwaTrzy, 0);
            }
        }
        
        public float poziomTrzyCztery
        {
            get
            {
                return _dataStructure.poziomTrzyCztery * 0.0012f;
            }
            set
            {
                if (value == poziomTrzyCztery)
                {
                    return;
                }

                _dataStructure.poziomTrzyCztery = (ushort)(value / 0.0012f);

                SaveEepromData("poziomTrzyCztery", _dataStructure.poziomTrzyCztery, 0);
            }
        }
     
        /// <summary>
        /// Podzielone przez 100
        /// </summary>
        public ushort RezRefTime
        {
            get
            {
                // Stored in hundreds: the getter divides by 100 with truncation, so a stored 550
                // reads as 5, and setting 5 stores 500.
                return (ushort)(_dataStructure.RezRefTime / 100);
            }
            set
            {
                if (RezRefTime == value)
                {
                    return;
                }

                _dataStructure.RezRefTime = (ushort)(value * 100);

                SaveEepromData("RezRefTime", _dataStructure.RezRefTime, 0);
            }
        }

        public float SwitchOnTime
        {
            get
            {
                return ((float)_dataStructure.SwitchOnTime);
            }
            set
            {
                if (_dataStructure.SwitchOnTime == value)
                {
                    return;
                }

                _dataStructure.SwitchOnTime = (ushort)(value * 100);

                SaveEepromData("SwitchOnTime", _dataStructure.SwitchOnTime, 0);
            }
        }

        public ushort TempColdInj
        {
            get
            {
                return _dataStructure.TempColdInj;
            }
            set
            {
                if (_dataStructure.TempColdInj == value)
                {
                    return;
                }

                _dataStructure.TempColdInj = value;

                SaveEepromData("TempColdInj", value, 0);
            }
        }

        public ushort TimeColdInj
        {
            get
            {
                return _dataStructure.TimeColdInj;
            }
            set
            {
                if (_dataStructure.TimeColdInj == value)
                {
                    return;
                }

                _dataStructure.TimeColdInj = value;

                SaveEepromData("TimeColdInj", value, 0);
            }
        }

        /// <summary>
        /// Czas wtrysków przy zimnym silniku (wyłączone czujniki PODu)
        /// </summary>
        public float ColdInjms
        {
            get
            {
                return Conversions.UnsignedIntToMiliseconds(_dataStructure.ColdInjms);
            }
            set
            {
                if (value == ColdInjms)
                {
                    return;
                }

                // A change of 0.1 or less is ignored, so neither the cache nor the controller is
                // updated.
                if (Math.Abs((value - ColdInjms)) > 0.1F)
                {
                    _dataStructure.ColdInjms = Conversions.MilisecondsToUnsignedInt(value);
                    SaveEepromData("ColdInjms", _dataStructure.ColdInjms, 0);
                }
            }
        }

        /// <summary>
        /// Szybkie ograniczniki(nie uzywamy)
        /// </summary>
        public ushort MaxRpm
        {
            get
            {
                return Conversions.IntToRpm(_dataStructure.MaxRpm, _dataStructure.COIL);
            }
            set
            {
                if (MaxRpm == value)
                {
                    return;
                }

                _dataStructure.MaxRpm = Conversions.RpmToInt(value, _dataStructure.COIL);
                SaveEepromData("MaxRpm", _dataStructure.MaxRpm, 0);
            }
        }

        public float FiltrInj
        {
            get
            {
                return Conversions.UnsignedIntToMiliseconds(_dataStructure.FiltrInj);
            }
            set
            {
                if (value == FiltrInj)
                {
                    return;
                }

                // The tolerance here is 0.5, wider than the 0.1 used by FILdT and FiLinTime;
                // smaller changes leave both the cache and the controller untouched.
                if (Math.Abs((value - FiltrInj)) > 0.5F)
                {
                    _dataStructure.FiltrInj = Conversions.MilisecondsToUnsignedInt(value);
                    SaveEepromData("FiltrInj", _dataStructure.FiltrInj, 0);
                }
            }
        }

        /// <summary>
        /// width_FIL/FILdT - współczynnik filtracji szybkości otwarcia przepustnicy - wartość domyślna 0 (filtr wyłączony)
        /// </summary>
        public float FILdT
        {
            get
            {
                return Conversions.UnsignedIntToMiliseconds(_dataStructure.FILdT);
            }
            set
            {
                if (value == FILdT)
                {
                    return;
                }

                if (Math.Abs((value - FILdT)) > 0.1F)
                {
                    _dataStructure.FILdT = Conversions.MilisecondsToUnsignedInt(value);
                    SaveEepromData("FILdT", _dataStructure.FILdT, 0);
                }
            }
        }

        public ushort FildTRpm
        {
            get
            {
                return Conversions.IntToRpm(_dataStructure.FildTRpm, _dataStructure.COIL);
            }
            set
            {
                if (FildTRpm == value)
                {
                    return;
                }

                _dataStructure.FildTRpm = Conversions.RpmToInt(value, _dataStructure.COIL);
                SaveEepromData("FildTRpm", _dataStructure.FildTRpm, 0);
            }
        }

        /// <summary>
        /// Filtracja wtrysków
        /// </summary>
        public float FiLinTime
        {
            get
            {
                return Conversions.UnsignedIntToMiliseconds(_dataStructure.FiLinTime);
            }
            set
            {
                if (value == FiLinTime)
                {
                    return;
                }

                if (Math.Abs((value - FiLinTime)) > 0.1F)
                {
                    _dataStructure.FiLinTime = Conversions.MilisecondsToUnsignedInt(value);
                    SaveEepromData("FiLinTime", _dataStructure.FiLinTime, 0);
                }
            }
        }

        /// <summary>
        /// 0 - Normal , 1 - rezerwa , 2 - mały sport , 3 - duży sport , 4 - wlasny
        /// </summary>
        public ushort RodzajSzkielkaRezerwy
        {
            get
            {
                return _dataStructure.RodzajSzkielkaRezerwy;
            }
            set
            {
                if (_dataStructure.RodzajSzkielkaRezerwy == value)
                {
                    return;
                }

                _dataStructure.RodzajSzkielkaRezerwy = value;
                
                SaveEepromData("RodzajSzkielkaRezerwy", value, 0);

                // For a preset kind, the five level-sensor fields are then copied from catalogue
                // entry value - 1. Each goes through its own property, so each is saved separately
                // when it differs. Example: kind 2 uses _levelSensors[1]. The custom kind keeps
                // whatever thresholds are already set.
                if (value == _levelSensors.CustomLevelSensorIndex) // Dla czujnika niestandardowego nie ustawiamy reszty parametrow
                {
                    return;
                }

                RezLeft = _levelSensors[value - 1].IsGrowing;
                poziomZeroJeden = _levelSensors[value - 1].OneQuarter;
                poziomJedenDwa = _levelSensors[value - 1].TwoQuarter;
                poziomDwaTrzy = _levelSensors[value - 1].ThreeQuarter;
                poziomTrzyCztery = _levelSensors[value - 1].Full;
            }
        }

        public ushort RodzajWtryskiwaczy
        {
            get
            {
                return _dataStructure.RodzajWtryskiwaczy;
            }
            set
            {
                if (_dataStructure.RodzajWtryskiwaczy == value)
                {
                    return;
                }
                _dataStructure.RodzajWtryskiwaczy = value;

                SaveEepromData("RodzajWtryskiwaczy", value, 0);

                // Only Sequel hardware gets the injector preset values; on other families only the
                // kind itself is saved.
                if (!IsSequel)
                {
                    return;
                }

                if (value == _injectors.CustomInjectorIndex) // Dla wtryskiwacza niestandardowego nie ustawiamy reszty parametrow
                {
                    return;
                }

                // Entry value - 1 of the injector catalogue supplies five timing fields. They are
                // assigned through their properties, so each saves itself if it changed.
                MaxInj = _injectors[value - 1].MaximumTime;
                MinLPGinj = _injectors[value - 1].MinimumOpen;
                OPEN_Time = _injectors[value - 1].FullOpen;
                PWM_MOD = _injectors[value - 1].PercentageSustain;
                ON_DELAY = _injectors[value - 1].SwitchingOnDelayToPetrol;
            }
        }


        public ushort ServiceTime
        {
            get
            {
                return _dataStructure.ServiceTime;
            }
            set
            {
                if (ServiceTime == value)
                {
                    return;
                }

                _dataStructure.ServiceTime = value;
                
                SaveEepromData("ServiceTime", _dataStructure.ServiceTime, 0);
            }
        }

        /// <summary>
        /// Czas pracy benzyny w godzinach, sterownik ma to dzielone przez 100
        /// </summary>
        public ushort PetrolInjectorWorkTime
        {
            // Stored in hundreds of hours: the getter multiplies by 100 and the setter divides
            // with truncation, so setting 250 stores 2 and reads back as 200.
            get
            {
                return (ushort)(_dataStructure.PetrolInjectorWorkTime * 100);
            }
            set
            {
                if (PetrolInjectorWorkTime == value)
                {
                    return;
                }
                //podzielnik
                _dataStructure.PetrolInjectorWorkTime = (ushort)(value / 100);
                
                SaveEepromData("PetrolInjectorWorkTime", _dataStructure.PetrolInjectorWorkTime, 0);
            }
        }

        public ushort LubricationRepeatingTime
        {
            get
            {
                return _dataStructure.LubricationRepeatingTime;
            }
            set
            {
                if (LubricationRepeatingTime == value)
                {
                    return;
                }

                _dataStructure.LubricationRepeatingTime = value;
                
                SaveEepromData("LubricationRepeatingTime", value, 0);
            }
        }

        public ushort ServiceCounter
        {
            get
            {
                return _dataStructure.ServiceCounter;
            }
            set
            {
                if (ServiceCounter == value)
                {
                    return;
                }

                _dataStructure.ServiceCounter = value;
                
                SaveEepromData("ServiceCounter", _dataStructure.ServiceCounter, 0);
            }
        }
               
        public ushort Lambda1
        {
            get
            {
                return _dataStructure.Lambda1;
            }
            set
            {
                if (_dataStructure.Lambda1 == value)
                {
                    return;
                }
                
                _dataStructure.Lambda1 = value;
                
                SaveEepromData("Lambda1", value, 0);
            }
        }

        public ushort Lambda2
        {
            get
            {
                return _dataStructure.Lambda2;
            }
            set
            {
                if (_dataStructure.Lambda2 == value)
                {
                    return;
                }

                _dataStructure.Lambda2 = value;
                
                SaveEepromData("Lambda2", value, 0);
            }
        }
        
        public ushort UstawieniaZaawMocno
        {
            get
            {
                return _dataStructure.UstawieniaZaawMocno;
            }
            set
            {
                if (_dataStructure.UstawieniaZaawMocno == value)
                {
                    return;
                }

                _dataStructure.UstawieniaZaawMocno = value;
                
                SaveEepromData("UstawieniaZaawMocno", value, 0);
            }
        }
        
        public ushort RozgrzewaniePower
        {
            get
            {
                return _dataStructure.RozgrzewaniePower;
            }
            set
            {
                if (_dataStructure.RozgrzewaniePower == value)
                {
                    return;
                }
                _dataStructure.RozgrzewaniePower = value;
                
                SaveEepromData("RozgrzewaniePower", value, 0);

                // Levels 1 to 4 preset both cold-injection fields; for example, level 3 sets
                // TimeColdInj to 200 and ColdInjms to 3.0. Any other level saves only
                // RozgrzewaniePower.
                switch (value)
                {
                    case 1:
                        TimeColdInj = 100;
                        ColdInjms = 1.0F;
                        break;
                    case 2:
                        TimeColdInj = 140;
                        ColdInjms = 2.0F;
                        break;
                    case 3:
                        TimeColdInj = 200;
                        ColdInjms = 3.0F;
                        break;
                    case 4:
                        TimeColdInj = 250;
                        ColdInjms = 4.0F;
                        break;
                    default:
                        return;
                }
            }
        }
       
       /// <summary>
       /// Cisnienie mozliwe podczas spuszczania paliwa z listwy gazu
       /// </summary>
        public ushort CisnienieSpuszczania
        {
            get
            {
                return _dataStructure.CisnienieSpuszczania;
            }
            set
            {
                if (CisnienieSpuszczania == value)
                {
                    return;
                }

                _dataStructure.CisnienieSpuszczania = value;

                SaveEepromData("CisnienieSpuszczania", value, 0);
            }
        }

        /// <summary>
        /// Utrzymuje zadane obroty na gazie w trybie jednopaliwowym.
        /// </summary>
        public ushort MinRpm
        {
            get
            {
                return Conversions.IntToRpm(_dataStructure.MinRpm, _dataStructure.COIL);
            }
            set
            {
                if (MinRpm == value)
                {
                    return;
                }

                _dataStructure.MinRpm = Conversions.RpmToInt(value, _dataStructure.COIL);
                
                SaveEepromData("MinRpm", _dataStructure.MinRpm, 0);
            }
        }

        /// <summary>
        /// Przelicznik sygnalu rpm
        /// </summary>
        public ushort RpmSignal
        {
            get
            {
                return _dataStructure.RpmSignal;
            }
            set
            {
                if (RpmSignal == value)
                {
                    return;
                }

                _dataStructure.RpmSignal = value;
                
                SaveEepromData("RpmSignal", value, 0);
            }
        }

        public ushort OBDKOR
        {
            get
            {
                return _dataStructure.OBDKOR;
            }
            set
            {
                if (OBDKOR == value)
                {
                    return;
                }

                _dataStructure.OBDKOR = value;

                SaveEepromData("OBDKOR", value, 0);
            }
        }

        public float PressureOnIdle
        {
            get
            {
                return Conversions.IntToPressure(_dataStructure.PressureOnIdle, POD);
            }
            set
            {
                if (value == PressureOnIdle)
                {
                    return;
                }

                // A change of 0.2 or less is ignored and the cached value stays as it was;
                // AutoadaptationMixtureEnrichment then works from that unchanged value.
                if (Math.Abs((PressureOnIdle - value)) > 0.2F)
                {
                    _dataStructure.PressureOnIdle = Conversions.PressureToInt(value, POD);
                    SaveEepromData("PressureOnIdle", _dataStructure.PressureOnIdle, 0);
                }
            }
        }

        public ushort MinRpmBack
        {
            get
            {
                return Conversions.IntToRpm(_dataStructure.MinRpmBack, _dataStructure.COIL);
            }
            set
            {
                if (MinRpmBack == value)
                {
                    return;
                }

                _dataStructure.MinRpmBack = Conversions.RpmToInt(value, _dataStructure.COIL);
                
                SaveEepromData("MinRpmBack", _dataStructure.MinRpmBack, 0);
            }
        }

        public ushort LiczZgInj
        {
            get
            {
                return _dataStructure.LiczZgInj;
            }
            set
            {
                if (LiczZgInj == value)
                {
                    return;
                }

                _dataStructure.LiczZgInj = value;

                SaveEepromData("LiczZgInj", value, 0);
            }
        }

        public ushort NumerRamki
        {
            get
            {
                return _dataStructure.NumerRamki;
            }
            set
            {
                if (_dataStructure.NumerRamki == value)
                {
                    return;
                }
                _dataStructure.NumerRamki = value;
                
                SaveEepromData("NumerRamki", value, 0);
            }
        }

        #endregion

        #region Methods

        public bool CheckCorrOnSelectedInj(int index)
        {
            // Indexes 0 to 7 map to bits 0 to 7 of the selection word; any other index is logged
            // silently and reported as false.
            if (index > 7 || index < 0)
            {
                string error = "Indeks jest poza zakresem(" + index + ")!";
                Logger.LogTraceMessage(error, NotificationType.Silent, true);
                return false;
            }

            // Example: index 3 tests the mask 1u << 3 = 8 against the cached word.
            return Convert.ToBoolean((ushort)_dataStructure._selInjPrzes & (1u << index));
        }

        public void SetCorrOnSelectedInj(int index, bool value)
        {
            if (index > 7 || index < 0)
            {
                string error = "Indeks jest poza zakresem(" + index + ")!";
                Logger.LogTraceMessage(error, NotificationType.Silent, true);
                return;
            }

            // Returning when the bit already matches avoids rewriting the whole selection word.
            if (CheckCorrOnSelectedInj(index) == value)
            {
                return;
            }

            uint changedBit = 1u << index;
            // SetFlagValue gets the one-bit mask and 0 or 1 from Convert.ToUInt16, and the new
            // word goes through SelInjPrzes, which caches and saves it. Example: index 2 with true
            // uses mask 4.
            SelInjPrzes = Conversions.SetFlagValue((ushort)_dataStructure._selInjPrzes, (ushort)changedBit, Convert.ToUInt16(value));
        }

        /// <summary>
        /// Maps the stored SwitchOnTime count to a list position. Counts up to 60 give the count
        /// divided by 10 and rounded up, so 25 gives 3. Larger counts fall into steps of hundreds
        /// starting at 6, so 61 and 100 give 6 and 250 gives 8.
        /// </summary>
        public int GetSwitchOnTimeIndex()
        {
            ushort i = 0;

            for (i = 0; i < 7; i++)
            {
                if (_dataStructure.SwitchOnTime <= i * 10)
                {
                    return i;
                }
            }

            for (i = 1; i < 12; i++)
            {
                if (_dataStructure.SwitchOnTime <= i * 100)
                {
                    return (ushort)(i + 5);
                }
            }

            return 15;
        }

        /// <summary>
        /// RichRed - korekcja gazu w szkielku reduktora wyrazona typu INT - uzupełniane programem Stolik i zlaczem / usb
        /// </summary>
        public unsafe short RichRed(uint index)
        {
            if (index < 0 || index > 7)
            {
                string error = "Indeks jest poza zakresem(" + index + ")!";
                Logger.LogTraceMessage(error, NotificationType.Silent, true);
            }
              
            if (index < 0)
            {
                index = 0;
            }
            if (index > 7)
            {
                index = 8;
            }

            // Reads the element from the RichRed fixed array of the cached structure through a
            // pinned pointer; nothing is read from the controller.
            fixed (short* t = &_dataStructure.RichRed[0])
           {
               return t[index];
            }
        }

        /// <summary>
        /// Sets one RichRed element. An index outside 0..7 is logged and ignored, and a value equal
        /// to the cached one returns before the range clamp below.
        /// </summary>
        public unsafe void RichRed(uint index, short value)
        {
            if (index < 0 || index > 7) //techniczne - to by sie glupio dzialo - nie moze nastapic
            {
                string error = "Indeks jest poza zakresem(" + index + ")!";
                Logger.LogTraceMessage(error, NotificationType.Silent, true);
                return;
            }
            if (RichRed(index) == value)
            {
                return;
            }

            // Clamps the value to ReducerEnrichmentMinimum..ReducerEnrichmentMaximum before it
            // reaches the cache.
            if (value > GlobalConst.ReducerEnrichmentMaximum)
            {
                value = (short)GlobalConst.ReducerEnrichmentMaximum;
            }
            else if(value < GlobalConst.ReducerEnrichmentMinimum)
            {
                value = (short)GlobalConst.ReducerEnrichmentMinimum;
            }

            fixed (short* t = &_dataStructure.RichRed[0])
            {
                t[index] = value;
            }

            // The eight elements sit in consecutive cells: the cell is the offset of the RichRed
            // field plus index, so index 3 goes to that field's cell + 3.
            SaveEepromData("RichRed", (ushort)value, (byte)index);
        }
        
        public LevelSensor GetLevelSensorSettings()
        {
            // Builds a LevelSensor from the current cached thresholds and direction flag, the same
            // five values that RodzajSzkielkaRezerwy copies from a preset.
            return new LevelSensor { IsGrowing = RezLeft, OneQuarter = poziomZeroJeden, TwoQuarter = poziomJedenDwa, ThreeQuarter = poziomDwaTrzy, Full = poziomTrzyCztery };
        }

        public void SetLevelSensorSetings(LevelSensor customLevelSensor)
        {
            // Assigns each value through its property, so every field that differs is saved on its
            // own, and unchanged fields cost no command.
            RezLeft = customLevelSensor.IsGrowing;
            poziomZeroJeden = customLevelSensor.OneQuarter;
            poziomJedenDwa = customLevelSensor.TwoQuarter;
            poziomDwaTrzy = customLevelSensor.ThreeQuarter;
            poziomTrzyCztery = customLevelSensor.Full;
        }

        public Injector GetInjectorSettings()
        {
            // Injector counterpart of GetLevelSensorSettings, built from the five timing
            // properties that RodzajWtryskiwaczy fills from a preset.
            return new Injector { MaximumTime = MaxInj, MinimumOpen = MinLPGinj, FullOpen = OPEN_Time, PercentageSustain = PWM_MOD, SwitchingOnDelayToPetrol = ON_DELAY };
        }

        public void SetInjectorSetings(Injector customInjector)
        {
            // As with SetLevelSensorSetings, each assignment saves only its own field, and only
            // when that field differs.
            MaxInj = customInjector.MaximumTime;
            MinLPGinj = customInjector.MinimumOpen;
            OPEN_Time = customInjector.FullOpen;
            PWM_MOD = customInjector.PercentageSustain;
            ON_DELAY = customInjector.SwitchingOnDelayToPetrol;
        }

        public void AutoadaptationMixtureEnrichment(float pressure)
        {
            // This assignment may be dropped by the 0.2 tolerance of PressureOnIdle, so the code
            // below reads the property back instead of using pressure directly.
            PressureOnIdle = pressure;
            
            // Below 1.3 the cut-off is fixed at 1.05; otherwise it is set 0.25 below the idle
            // pressure. Example: an idle pressure of 1.8 gives 1.55, and 1.2 gives 1.05.
            if (PressureOnIdle < 1.3F)
            {
                const float podOffPressure = 1.05f;
                PSYS_LOW_OFF = podOffPressure;
                return;
            }

            PSYS_LOW_OFF = PressureOnIdle - 0.25F;
        }

        /// <summary>
        /// Acce[pted: Off / Petrol / Gas
        /// </summary>
        /// <param name="emulators">Current value</param>
        /// <param name="injectorsEnabled">Current value</param>
        /// <param name="newState">Off / Petrol / Gas</param>
        /// <param name="index">Indeks of injector (0-7)</param>
        public void SwitchInjectorState(ushort emulators, ushort injectorsEnabled, int index, InjectorState newState)
        {
            // An index outside 0..MaximumInjectorsCount - 1 is dropped without a log message.
            if(index < 0 || index > GlobalConst.MaximumInjectorsCount - 1)
            {
                return;
            }

            // Each state sets two bits at the injector's index, one in each mask. Off clears the
            // emulator bit and sets the injector bit, Petrol sets both, and Gas clears both.
            // Example: switching index 2 to Petrol ORs 4 into both masks.
            switch (newState)
            {
                case InjectorState.Off:
                    emulators = (ushort)(emulators & ~(1 << index));
                    injectorsEnabled = (ushort)(injectorsEnabled | (1 << index));
                    break;
                case InjectorState.Petrol:
                    emulators = (ushort)(emulators | (1 << index));
                    injectorsEnabled = (ushort)(injectorsEnabled | (1 << index));
                    break;
                case InjectorState.Gas:
                    emulators = (ushort)(emulators & ~(1 << index));
                    injectorsEnabled = (ushort)(injectorsEnabled & ~(1 << index));
                    break;
                default:
                    return;
            }

            // Both masks are sent, emulators first. They are built from the values the caller
            // passes in, not read back from the controller.
            SetEmuOff(emulators);
            SetOffInjectors(injectorsEnabled);
        }

        public void EnableBuzzer(ushort emulators, bool value)
        {
            if (value)
            {
                // The buzzer is bit 12 of the emulator mask, 1 << 12 = 4096; EnableValves below
                // uses bit 8 (256) the same way. Both send the full mask built from the caller's
                // value.
                SetEmuOff((ushort)(emulators | (1 << 12)));
                return;
            }
            
            SetEmuOff((ushort)(emulators & ~(1 << 12)));
        }

        public void EnableValves(ushort emulators, bool value)
        {
            if (value)
            {
                SetEmuOff((ushort)(emulators | (1 << 8)));
                return;
            }

            SetEmuOff((ushort)(emulators & ~(1 << 8)));
        }

        /// <summary>
        /// Reserve - wymaga reduktora z czujnikami dwustanowymi. Wlacza podswietlenia i synch filtr.
        /// Normal - resetuje wszystkie 'podwojne' bity.
        /// Full - wlacza podswietlenie, wylancza multi clips i aktywuje multi wire.
        /// </summary>
        /// <param name="emulators">Current value</param>
        /// <param name="newState">Reserve / Full / Normal</param>
        public void ChangeClipsState(ushort emulators, ClipsState newState)
        {
            // Kept so that the command can be skipped when the requested state is already in the
            // mask.
            var orginalEmulatorsValue = emulators;

            // Clip states use bits 9, 10 and 11. Reserve sets 9 and 10 and clears 11, Normal
            // clears all three, and Full sets 9 and 11 and clears 10. 65535 ^ (1 << n) is a mask
            // with only bit n clear.
            switch (newState)
            {
                case ClipsState.Reserve:
                    emulators |= (1 << 9);
                    emulators |= (1 << 10);
                    emulators = (ushort)(emulators & (65535 ^ (1 << 11)));
                    break;
                case ClipsState.Normal:
                    emulators = (ushort)(emulators & (65535 ^ (1 << 9)));
                    emulators = (ushort)(emulators & (65535 ^ (1 << 10)));
                    emulators = (ushort)(emulators & (65535 ^ (1 << 11)));
                    break;
                case ClipsState.Full:
                    emulators |= (1 << 9);
                    emulators = (ushort)(emulators & (65535 ^ (1 << 10)));
                    emulators |= (1 << 11);
                    break;
                default:
                    return;
            }

            if (orginalEmulatorsValue != emulators)
            {
                SetEmuOff(emulators);
            }
        }

        public void GetDriverWorkTime(out TimeSpan gasWorkTime, out TimeSpan petrolWorkTime)
        {
            byte memoryCell = 0;
            // Four RAM reads, one per word. Each result is copied from SingleData into the cache,
            // and each cell number is the field's offset inside Eeprom.
            memoryCell = (byte)Conversions.FieldOffset<Eeprom>("PetrolTH");
            GetSingleRamData(memoryCell);
            _dataStructure.PetrolTH = _singleData;

            memoryCell = (byte)Conversions.FieldOffset<Eeprom>("PetrolTL");
            GetSingleRamData(memoryCell);
            _dataStructure.PetrolTL = _singleData;

            memoryCell = (byte)Conversions.FieldOffset<Eeprom>("LPGTH");
            GetSingleRamData(memoryCell);
            _dataStructure.LPGTH = _singleData;

            memoryCell = (byte)Conversions.FieldOffset<Eeprom>("LPGTL");
            GetSingleRamData(memoryCell);
            _dataStructure.LPGTL = _singleData;

            // Each total is the high word × 32767 plus the low word, in seconds. Example: LPGTH 2
            // and LPGTL 100 give 65,634 seconds.
            gasWorkTime = TimeSpan.FromSeconds((_dataStructure.LPGTH * 32767 + _dataStructure.LPGTL));
            petrolWorkTime = TimeSpan.FromSeconds((_dataStructure.PetrolTH * 32767 + _dataStructure.PetrolTL));
        }

        public unsafe void ResetWhoMount()
        {
            // Clears nine consecutive words of KtoMontowal in the cached nested _NCData3 structure
            // and saves each one.
            fixed (short* t = &_dataStructure._NCData3.KtoMontowal[0])
            {
                short* p = t;
                int memoryCell = Conversions.FieldOffset<NCData3>("KtoMontowal");

                for (int i = 0; i < 9; i++)
                {
                    *p++ = 0;
                    // The cell is the offset of _NCData3 within Eeprom, plus the offset of
                    // KtoMontowal within NCData3, plus i, so the nine words go to nine consecutive
                    // cells.
                    SaveEepromData("_NCData3", 0, (byte)(memoryCell + i));
                }

            }
        }

        public void SetDemoInjectorsCount()
        {
            // Forces the hardware id to 128, which InjectorsCount reads as 8; IsSequel, IsMiniSec
            // and IsSecEco then also work from this value.
            _hardwareId = 128;
        }

        #endregion
    }
}
