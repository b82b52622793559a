/*
 * Sends a command through the shared PortCom instance and assembles the reply for a subclass.
 * RunCommand packs the command into a fixed-size frame with a checksum and confirmation byte, and
 * opens the port if needed. When reading, PortCom passes each received chunk to OnDataReceived,
 * which collects bytes until exactly bytesToRead are held. CheckAndRepackData then checks the
 * header, last byte and checksum before calling FillDataStructure, so subclasses must set
 * bytesToRead before calling RunCommand.
 */
using System;
using System.Collections.Generic;


using GalviVia.Communication.PortCommunication;
using GalviVia.AppDiagnostics;

using GalviVia.Data.OBD.Interface;

namespace GalviVia.Data.OBD.Hard
{
    public abstract class AbstractHardOBDEntity
    {
        readonly protected PortCom _port = PortCom.Instance;
        /// <summary>
        /// Synchronization object.
        /// </summary>
        protected readonly Object sync;
        protected OBDVisualization dataStructure;
        protected UInt32 bytesToRead;
        protected Byte[] command;
        protected Byte[] headerToReceive;
        protected List<Byte> readBuffer;
        protected readonly int portCommandDelay;


        protected abstract void FillDataStructure();
        public abstract void GetAllData(bool repackFrame);


        public AbstractHardOBDEntity()
        {
            //variables init
            sync = new Object();
            dataStructure = new OBDVisualization();
            readBuffer = new List<Byte>();
            bytesToRead = 0;
            command = null;
            headerToReceive = null;
            portCommandDelay = 50;
        }


        /// <summary>
        /// Sends command to jumper and reads anwser into internal buffer.
        /// </summary>
        protected void RunCommand(byte[] command, bool read, byte[] headerToReceive)
        {
            // Clearing first keeps bytes left from an earlier, rejected reply out of this one.
            readBuffer.Clear();
            this.command = null;

            this.command = new byte[command.Length];
            Array.Copy(command, this.command, command.Length);

            // The sum is kept as an int and only its low byte is sent: bytes 0x80 and 0x90 give
            // 0x110, which is stored as 0x10.
            int CRC = 0;
            foreach (byte c in command)
                CRC += c;          
            // The command must fit in the first BufferLength - 2 bytes, because the last two bytes
            // hold the checksum and the confirmation byte.
            byte[] cmdBuff = new byte[Commands.BufferLength];
            Array.Copy(command, cmdBuff, command.Length);
            cmdBuff.SetValue((Byte)CRC, Commands.BufferLength - 2);
            cmdBuff.SetValue(Commands.ConfirmationChar, Commands.BufferLength - 1);
            if (!_port.IsOpen)
                _port.Open();
            if (read)
            {
                // The header is copied only for reads, so a read needs a non-null header.
                this.headerToReceive = new byte[headerToReceive.Length];
                Array.Copy(headerToReceive,this.headerToReceive,headerToReceive.Length);
                _port.Send(cmdBuff, cmdBuff.Length, read, OnDataReceived, (int)bytesToRead);
            }
            else
            {
                _port.Send(cmdBuff, cmdBuff.Length, read, null, (int)bytesToRead);
            }
        }
        
        public bool OnDataReceived(byte[] data, int size)
        {
            if (data != null)
            {
                for (int i = 0; i < size; i++)
                {
                    readBuffer.Add(data[i]);
                }
                // Returning true ends PortCom's read loop, while false makes it read another
                // chunk; with bytesToRead at zero this never returns true.
                if (readBuffer.Count != 0 && readBuffer.Count == bytesToRead)
                {
                    CheckAndRepackData();
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Each failed check returns without calling FillDataStructure, so the data structure keeps
        /// its previous values.
        /// </summary>
        private void CheckAndRepackData()
        {
            //sprawdzamy nagłówek odpowiedzi
            for (int i = 0; i < headerToReceive.Length; i++)
                if (readBuffer[i] != headerToReceive[i])
                    return;
            //sprawdzamy ostatni bajt, ewentualnie daszek(sterownik nie podaje maski)
            if(readBuffer[readBuffer.Count - 1] != Commands.ConfirmationChar)
                return;

            //Sumowanie bajtów odpowiedzi i porównywanie z bajtem CRC (nie sumujemy nagłówka)

            Byte CRCData = Commands.CrcCnt;
            // Byte addition wraps modulo 256, and the sum skips the header and the last two bytes,
            // starting from Commands.CrcCnt.
            for (int i = headerToReceive.Length; i < readBuffer.Count - 2; i++)
                CRCData += readBuffer[i];
            if (CRCData != readBuffer[readBuffer.Count - 2])
                return;
            
            //wypełnianie struktury

            FillDataStructure();

            readBuffer.Clear();
        }


    }
}
