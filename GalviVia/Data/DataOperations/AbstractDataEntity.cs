using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using GalviVia.Communication.PortCommunication;
using GalviVia.AppDiagnostics;

namespace GalviVia.Data.DataOperations
{
    /// <summary>
    /// Entity managing specified data structures getting and setting in CYRIVIK process controller.
    /// </summary>
    /// <typeparam name="DataStructureType">Type of specified data structure. Must be a struct.</typeparam>
    public abstract class AbstractDataEntity<DataStructureType> : IDisposable where DataStructureType : struct
    {
        /// <summary>
        /// Device for serial communication
        /// </summary>
        readonly protected PortCom _port = PortCom.Instance;
        /// <summary>
        /// Synchronization mechanism.
        /// </summary>
        protected readonly object _structureLocker = new object();
        /// <summary>
        /// Delay in milliseconds between consecutive writes, used by subclasses with Thread.Sleep.
        /// </summary>
        protected readonly int portCommandDelay = 15;
        /// <summary>
        /// Stores current data structure.
        /// </summary>
        protected DataStructureType _dataStructure;
        /// <summary>
        /// Bytes to read from controller answer.
        /// </summary>
        protected UInt32 _bytesToRead;
        /// <summary>
        /// Bytes header to receive.
        /// </summary>
        byte[] headerToReceive;
        /// <summary>
        /// Header length
        /// </summary>
        protected int _commandHeaderLength;
        /// <summary>
        /// Internal reading buffer.
        /// </summary>
        protected List<Byte> _readBuffer;

        protected abstract void FillDataStructure();
        public abstract void GetAllData();

        /// <summary>
        /// Initialize internal variables.
        /// </summary>
        public AbstractDataEntity()
        {
            //variables init
            _readBuffer = new List<Byte>();
            _bytesToRead = 0;
            this.headerToReceive = null;
        }

        /// <summary>
        /// For IDisposable interface.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Converts values contained in data structure to byte array.
        /// </summary>
        public byte[] DataStructureToByteArray()
        {
            // Marshals through unmanaged memory so the bytes follow the struct's marshalled
            // layout, not its managed layout.
            int structureSize = Marshal.SizeOf(_dataStructure);
            IntPtr pointerToStructure = Marshal.AllocHGlobal(structureSize);
            byte[] values = new byte[structureSize];

            Marshal.StructureToPtr(_dataStructure, pointerToStructure, false);
            Marshal.Copy(pointerToStructure, values, 0, structureSize);
            Marshal.FreeHGlobal(pointerToStructure);

            return values;
        }
        
        /// <summary>
        /// Converts byte array to actual data structure.
        /// </summary>
        /// <param name="data">Byte array of values that will be placed in data structure.</param>
        public void DataStructureFromByteArray(byte[] data)
        {
            // data must hold at least SizeOf bytes; a shorter array makes Marshal.Copy throw and
            // the unmanaged block is then not freed.
            int structureSize = Marshal.SizeOf(_dataStructure);
            IntPtr pointerToStructure = Marshal.AllocHGlobal(structureSize);

            Marshal.Copy(data, 0, pointerToStructure, structureSize);
            _dataStructure = (DataStructureType)Marshal.PtrToStructure(pointerToStructure, typeof(DataStructureType));

            Marshal.FreeHGlobal(pointerToStructure);
        }

        /// <summary>
        /// Sends command to jumper and reads anwser into internal buffer.
        /// </summary>
        protected void RunCommandAndRead(byte[] command, byte[] headerToReceive)
        {
            // With no expected header nothing is sent at all.
            if(headerToReceive==null)
                return;
            this.headerToReceive = headerToReceive;
            RunCommand(command,true);
        }

        protected void RunCommandWithoutRead(byte[] command)
        {
            RunCommand(command,false);
        }

        private void RunCommand(byte[] command, bool read)
        {
            if (command == null)
                return;
            _readBuffer.Clear();
            
            // Low byte of the sum of the command bytes is sent as the checksum. Padding zeros do
            // not change it.
            int CRC = 0;
            foreach (byte c in command)
                CRC += c;          
            byte[] cmdBuff = new byte[Commands.BufferLength];
            Array.Copy(command, cmdBuff, command.Length);
            cmdBuff.SetValue((Byte)CRC, Commands.BufferLength - 2);
            cmdBuff.SetValue(Commands.ConfirmationChar, Commands.BufferLength - 1);
            if (!_port.IsOpen)
                    _port.Open();
            if (read)
                    _port.Send(cmdBuff, cmdBuff.Length, true, OnDataReceived, (int)_bytesToRead);
            else
                    _port.Send(cmdBuff, cmdBuff.Length, false, null, (int)_bytesToRead);
        }       
        
        public bool OnDataReceived(byte[] data, int size)
        {
            if (data != null)
            {
                for (int i = 0; i < size; i++)
                {
                    _readBuffer.Add(data[i]);
                }
                // Accepts only an exact byte count. CheckAndRepackData runs once, even if the
                // checks inside it reject the frame.
                if (_readBuffer.Count != 0 && _readBuffer.Count == _bytesToRead)
                {
                    CheckAndRepackData();
                    return true;
                }
            }
            return false;
        }
        
        private void CheckAndRepackData()
        {
            //sprawdzamy nagłówek odpowiedzi
            for (int i = 0; i < headerToReceive.Length; i++)
                if (_readBuffer[i] != headerToReceive[i])
                    return;
            //sprawdzamy ostatni bajt, ewentualnie daszek(sterownik nie podaje maski)
            if(_readBuffer[_readBuffer.Count - 1] != Commands.ConfirmationChar)
                return;

            //Sumowanie bajtów odpowiedzi i porównywanie z bajtem CRC (nie sumujemy nagłówka)
            Byte CRCData = 0;
            // Body bytes between header and checksum are summed, then CrcCnt is added. Since byte
            // addition wraps, the result matches the OBD variant.
            for (int i = headerToReceive.Length; i < _readBuffer.Count - 2; i++)
                CRCData += _readBuffer[i];
            CRCData += Commands.CrcCnt;
            if (CRCData != _readBuffer[_readBuffer.Count - 2])
                return;
            
            //wypełnianie struktury

            FillDataStructure();

            // Cleared only on success; a rejected frame stays buffered until RunCommand clears it.
            _readBuffer.Clear();
        }


    }
}
