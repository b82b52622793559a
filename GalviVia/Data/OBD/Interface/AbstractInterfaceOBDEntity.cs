/*
 * Base for OBD interface entities that send short checksummed commands over a shared port and
 * collect the reply in readBuffer. RunCommandAndRead builds the frame and registers OnDataReceived
 * or OnNotFixedDataReceived as the port callback. After Send returns, it hands back the buffer
 * only if CheckAndRepackData has set correctDataReceived. The sender and the callbacks share
 * readBuffer, bytesToRead, headerToReceive and the flags through fields, so one exchange must
 * finish before the next starts; RunCommandAndRead holds sync for that. Connection and sensor
 * states are read-only to callers; only this class and subclasses can set them.
 */
using System;
using System.Collections.Generic;
using GalviVia.Communication.PortCommunication;

namespace GalviVia.Data.OBD.Interface
{
    /// <summary>
    /// Interface OBD entity
    /// </summary>
    public abstract class AbstractInterfaceOBDEntity
    {
        #region Synchronystion object

        /// <summary>
        /// Lock held by RunCommandAndRead so that only one command and reply exchange at a time
        /// uses the shared buffer and flags.
        /// </summary>
        protected readonly object sync;

        #endregion // Synchronystion object

        #region Communication variables

        /// <summary>
        /// Number of bytes to read
        /// </summary>
        private uint bytesToRead = 0;
        /// <summary>
        /// Command to send
        /// </summary>
        protected byte[] command = null;
        /// <summary>
        /// Header for detecting if received data is need
        /// </summary>
        protected byte[] headerToReceive = null;
        /// <summary>
        /// Read buffer
        /// </summary>
        protected List<byte> readBuffer;
        /// <summary>
        /// Port command delays
        /// </summary>
        protected readonly int portCommandDelay = 5;
        /// <summary>
        /// Flag indicates if data is correct
        /// </summary>
        protected bool correctDataReceived = false;
        /// <summary>
        /// Flag indicates if analog data is needed
        /// </summary>
        protected bool readingUnderpressure = false;
        /// <summary>
        /// Flag indicates if we need to read some more data
        /// </summary>
        protected bool readMore = false;

        #endregion // Communication variables

        #region Vacuum sensor state

        protected bool vacuumSensorConnected;

        #endregion // Vacuum sensor state

        #region Interface state

        protected bool interfaceConnected;

        #endregion // Interface state

        #region Protocol connection state

        protected ProtocolConnectionState protocolConnectionState;

        #endregion // Protocol connection state

        #region Communication port

        /// <summary>
        /// Port taken from PortCom.Instance; each send opens it first if it is closed.
        /// </summary>
        protected readonly PortCom _port = PortCom.Instance;

        #endregion // Communication port

        #region Constructor

        /// <summary>
        /// Interface OBD entity data
        /// </summary>
        public AbstractInterfaceOBDEntity()
        {
            sync = new object();

            readBuffer = new List<byte>();
            bytesToRead = 0;
            command = null;
            headerToReceive = null;

            correctDataReceived = false;
            readingUnderpressure = false;
            readMore = false;

            interfaceConnected = false;
        }

        #endregion // Constructor

        #region Vacuum sensor state

        public bool VacuumSensorConnected
        {
            get
            {
                return vacuumSensorConnected;
            }
        }

        #endregion // Vacuum sensor state

        #region Interface state

        /// <summary>
        /// Returns interface status
        /// </summary>
        public bool InterfaceConnected
        {
            get
            {
                return interfaceConnected;
            }
        }

        #endregion // Interface state

        #region Protocol connection state

        public ProtocolConnectionState ProtocolConnectionState
        {
            get
            {
                return protocolConnectionState;
            }
        }

        #endregion //Protocol connectionState

        #region Methods

        /// <summary>
        /// Runs command without reading data
        /// </summary>
        /// <param name="command">Command to send</param>
        protected void RunCommandWithoutRead(byte[] command)
        {
            this.command = null;
            this.command = new byte[command.Length];
            Array.Copy(command, this.command, command.Length);

            // The checksum is the sum of the command bytes plus Commands.CrcCnt, and the (byte)
            // cast keeps only the low 8 bits, so a total of 0x110 is sent as 0x10.
            int crc = Commands.CrcCnt;
            foreach (byte b in command)
                crc += b;

            byte[] bufferToSend = new byte[Commands.BufferLength];
            // The command bytes go at the start of the frame, the checksum in the second-to-last
            // slot and the confirmation char last, so any command byte past BufferLength - 2 is
            // overwritten by them.
            Array.Copy(command, bufferToSend, command.Length);
            bufferToSend.SetValue((byte)crc, Commands.BufferLength - 2);
            bufferToSend.SetValue(Commands.ConfirmationChar, Commands.BufferLength - 1);
            
            if (!_port.IsOpen)
                _port.Open();
            // Sends with no callback and without taking sync; the read count passed is whatever
            // bytesToRead the last exchange left.
            _port.Send(bufferToSend, bufferToSend.Length, false, null, (int)bytesToRead);
        }

        /// <summary>
        /// Runs command with data reading
        /// </summary>
        /// <param name="bytesToRead">Number of bytes to read</param>
        /// <param name="command">Command to send</param>
        /// <param name="dataToReturn">Received data</param>
        /// <param name="headerToReceive">Header of received data</param>
        protected void RunCommandAndRead(uint bytesToRead, byte[] command, out byte[] dataToReturn, byte[] headerToReceive, bool fixedSizeBuffer)
        {
            lock (sync)
            {
                // These fields are reset under the lock because the callbacks read and change them
                // while Send runs.
                this.bytesToRead = bytesToRead;
                correctDataReceived = false;
                readBuffer.Clear();

                this.command = null;
                this.command = new byte[command.Length];
                Array.Copy(command, this.command, command.Length);

                int crc = Commands.CrcCnt;
                foreach (byte b in this.command)
                    crc += b;

                byte[] bufferToSend = new byte[Commands.BufferLength];
                Array.Copy(command, bufferToSend, command.Length);
                bufferToSend.SetValue((byte)crc, Commands.BufferLength - 2);
                bufferToSend.SetValue(Commands.ConfirmationChar, Commands.BufferLength - 1);

                if (!_port.IsOpen)
                    _port.Open();
                readMore = false;
                // The header is copied into a new array; a null header throws here.
                this.headerToReceive = new byte[headerToReceive.Length];
                Array.Copy(headerToReceive, this.headerToReceive, headerToReceive.Length);
                // fixedSizeBuffer picks the callback: either exactly bytesToRead bytes, or a frame
                // length taken from the reply's second byte.
                if (fixedSizeBuffer)
                    _port.Send(bufferToSend, bufferToSend.Length, true, OnDataReceived, (int)(bytesToRead));
                else
                    _port.Send(bufferToSend, bufferToSend.Length, true, OnNotFixedDataReceived, (int)(bytesToRead));

                // Checked right after Send returns, so only validation that has already run
                // counts; otherwise the caller gets null.
                if (correctDataReceived)
                    dataToReturn = readBuffer.ToArray();
                else
                    dataToReturn = null;

                readBuffer.Clear();
                // A true readingUnderpressure set before the call applies to this exchange only.
                readingUnderpressure = false;
            }
        }

        /// <summary>
        /// Indicates if data was received for fixed buffer
        /// </summary>
        /// <returns>Returns true or false upon the result</returns>
        public bool OnDataReceived(byte[] data, int size)
        {
            if (data != null)
            {
                for (int i = 0; i < size; i++)
                    readBuffer.Add(data[i]);

                // Completes only when the count equals bytesToRead exactly. True is returned
                // whether or not validation passes, and the outcome is left in
                // correctDataReceived.
                if (readBuffer.Count != 0 && readBuffer.Count == bytesToRead)
                {
                    CheckAndRepackData();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Indicates if data was received for not fixed buffer
        /// </summary>
        /// <returns>Returns true or false upon the result</returns>
        public bool OnNotFixedDataReceived(byte[] data, int size)
        {
            if (data != null)
            {
                for (int i = 0; i < size; i++)
                    readBuffer.Add(data[i]);

                if (readBuffer.Count >= bytesToRead)
                {
                    // Byte 1 holds a length, and the full frame is that plus 4 bytes. With
                    // bytesToRead 4 and byte 1 = 6 the frame is 10 bytes, so 6 more are requested.
                    // The first bytesToRead must be at least 2 so that index 1 exists.
                    if ((readBuffer[1] + 4) > bytesToRead)
                    {
                        // readMore allows one extension per exchange; a second oversize length
                        // returns true without validation.
                        if (readMore)
                            return true;
                        readMore = true;
                        bytesToRead = (uint)readBuffer[1] + 4;
                        // uint minus int is evaluated as long, so the difference can be negative
                        // and this test still holds.
                        if ((bytesToRead - readBuffer.Count) > 0)
                        {
                            // The same callback is registered for the rest. On that call the
                            // length no longer exceeds bytesToRead, so the frame goes on to
                            // validation.
                            _port.Read(OnNotFixedDataReceived, (int)(bytesToRead - readBuffer.Count));
                            return true;
                        }
                    }

                    if (readBuffer.Count == bytesToRead)
                    {
                        CheckAndRepackData();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if received data contains correct header and in correct order
        /// </summary>
        void CheckAndRepackData()
        {
            int i = 0;
            for (i = 0; i < headerToReceive.Length; i++)
            {
                // Any header byte that does not match leaves correctDataReceived false.
                if (readBuffer[i] != headerToReceive[i])
                    return;
            }

            // A normal frame ends with the confirmation char, with the checksum just before it. In
            // underpressure mode there is no terminator and the checksum is the last byte.
            if ((!readingUnderpressure) && (readBuffer[readBuffer.Count - 1] != Commands.ConfirmationChar))
                return;

            // Byte addition wraps, the same as the checksum on the send side.
            byte crc = Commands.CrcCnt;
            if (!readingUnderpressure)
            {
                for (i = 0; i < readBuffer.Count - 2; i++)
                    crc += readBuffer[i];

                if (crc != readBuffer[readBuffer.Count - 2])
                    return;
            }
            else
            {
                for (i = 0; i < readBuffer.Count - 1; i++)
                    crc += readBuffer[i];

                if (crc != readBuffer[readBuffer.Count - 1])
                    return;
            }
            // Only sets the flag; readBuffer itself is left unchanged.
            correctDataReceived = true;
        }

        #endregion // Methods
    }
}
