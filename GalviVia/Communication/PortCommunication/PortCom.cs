using System;
using System.Linq;
using System.IO.Ports;
using System.Threading;

namespace GalviVia.Communication.PortCommunication
{
    /// <summary>
    /// Handles with data communication between sensors and application.
    /// </summary>
    public sealed class PortCom
    {
        #region Singleton
        /// <summary>
        /// Double-checked lock: the volatile field keeps a second thread from seeing a reference
        /// before construction finishes; the lock ensures only one PortCom is ever built.
        /// </summary>
        private static volatile PortCom _instance;
        private static object _sync = new object();

        public static PortCom Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_sync)
                    {
                        if (_instance == null)
                            _instance = new PortCom();
                    }
                }
                return _instance;
            }
        }
        #endregion
        
        private SerialPort _port;
        /// <summary>
        /// Volatile because IsReading may be polled from another thread while Close clears it under
        /// the lock.
        /// </summary>
        private volatile bool _keepReading = false;



        /// <summary>
        /// The delegate that is used to handle bytes received by the serial port.
        /// </summary>
        /// <param name="array">Received bytes.</param>
        /// <param name="count">Number of received bytes.</param>
        public delegate bool DataReceivedHandler(byte[] array, int count);
        /// <summary>
        /// The delegate that is used to notify about serial port settings change.
        /// </summary>
        /// <param name="status">Description: PortStatus</param>
        /// <param name="portName">Description: String</param>
        public delegate void StatusChangedHandler(PortStatus status, string portName);

        /// <summary>
        /// Read overwrites this field with the delegate passed for each read, so an outside
        /// subscription does not survive a read.
        /// </summary>
        public DataReceivedHandler DataReceived;
        /// <summary>
        /// Invoked without a null check in Close and Open, so a handler must be assigned before
        /// either is called.
        /// </summary>
        public StatusChangedHandler StatusChanged;

        private readonly object _locker= new object();
        private int errorsCount = 0;


        private PortCom()
        {
            _port = new SerialPort();
            _keepReading = false;
        }

        /// <summary>
        /// Checks if port is open.
        /// </summary>
        public bool IsOpen
        {
            get { return _port.IsOpen; }
        }

        /// <summary>
        /// Checks if port is reading.
        /// </summary>
        public bool IsReading
        {
            get { return _keepReading; }
        }

        /// <summary>
        /// Each read timeout adds one to the counter; only Close resets it, so the limit holds
        /// across commands until the port is closed.
        /// </summary>
        public bool ErrorsLimitReached
        {
            get { return errorsCount >= 20; }
        }

        /// <summary>
        /// Closes the serial port.
        /// </summary>
        public void Close()
        {          
            // Shares the lock with Send, so closing waits for an exchange in progress to finish.
            lock (_locker)
            {
                errorsCount = 0;
                _keepReading = false;
                if (_port.IsOpen == true)
                    _port.Close();
                StatusChanged(PortStatus.Closed, _port.PortName);
            }
        }

        /// <summary>
        /// Opens the serial port.
        /// </summary>
        public void Open()
        {
            // Close raises a Closed notice and resets the error count before every reopen, even
            // when the port was not open.
            Close();

            //if port is open - close it
            if (_port.IsOpen == true) _port.Close();
            // Every failure is reported through StatusChanged and nothing is thrown, so callers
            // must check IsOpen afterwards.
            try
            {
                //PortNameProperty         
                _port.PortName = PortSettings.PortName;
                //BaudRate         
                _port.BaudRate = PortSettings.BaudRate;
                //DataBits              
                _port.DataBits = PortSettings.DataBits;
                //StopBits              
                _port.StopBits = PortSettings.StopBits;
                //Handshake         
                _port.Handshake = PortSettings.Handshake;
                // Parity 
                _port.Parity = PortSettings.Parity;
                //ReadTimeout               
                _port.ReadTimeout = PortSettings.ReadTimeout;
                //WriteTimeout              
                _port.WriteTimeout = PortSettings.WriteTimeout;
                //BufferSize                
                _port.ReadBufferSize = PortSettings.ReadBufferSize;
                //open the port
                _port.Open();

                //Connected
                StatusChanged(PortStatus.Connected, _port.PortName);
            }
            catch (System.IO.IOException)
            {
                //NotExist
                StatusChanged(PortStatus.NotExist, _port.PortName);
            }
            catch (System.UnauthorizedAccessException)
            {
                //InUse
                StatusChanged(PortStatus.InUse, _port.PortName);
            }
            catch
            {
                //Unknown
                StatusChanged(PortStatus.Unknown, _port.PortName);
            }
        }

        /// <summary>
        /// Sends to the serial port command that should be executed in device.
        /// </summary>
        /// <param name="data">Array of bytes that are going to be sent to serial port. For details see Commands.</param>
        /// <param name="size">Number of bytes to send.</param>
        /// <param name="read">True if data send is read operation, False if its write operation.</param>
        /// <param name="dataReceivedDelegate">Action which should process received data.</param>
        /// <param name="bytesToRead">Number of bytes to read.</param>
        public void Send(byte[] data, int size, bool read, DataReceivedHandler dataReceivedDelegate, int bytesToRead)
        {
            // The lock keeps one command and its reply together; a second sender waits until the
            // whole read loop ends.
            lock (_locker)
            {
                if (_port.IsOpen == true)
                {
                    // When the port is closed the command is dropped silently and no read or
                    // callback happens.
                    _port.Write(data, 0, size);

                    if (read == true)
                        Read(dataReceivedDelegate, bytesToRead);
                }
            }
        }

        /// <summary>
        /// Reads received answer from serial port if action is specified.
        /// </summary>
        /// <param name="dataReceivedDelegate">Action which should process received data.</param>
        /// <param name="bytesToRead">Number of bytes to read.</param>
        public void Read(DataReceivedHandler dataReceivedDelegate, int bytesToRead)
        {
            // Loops until the handler accepts a frame or the bytes read reach bytesToRead. A
            // single timeout ends the whole read.
            int numBytes = 0;
            int readedBytes = 0;

            do
            {
                try
                {
                    // Buffer is one byte larger than the port buffer, so one Read call can return
                    // everything buffered.
                    byte[] cacheBuffer = new byte[_port.ReadBufferSize+1];
                    DataReceived = null;
                    if (dataReceivedDelegate != null)
                    {
                        DataReceived += dataReceivedDelegate;
                        numBytes = _port.Read(cacheBuffer, 0, cacheBuffer.Length);
                        // continue in a do-while still tests the condition, so zero bytes with
                        // bytesToRead above zero reads again.
                        if(numBytes == 0)
                            continue;
                        readedBytes += numBytes;
                        // false means the frame is not complete yet, so reading goes on until the
                        // total reaches bytesToRead.
                        if (DataReceived(cacheBuffer, numBytes)==false)
                            continue;
                        break;
                    }
                    // With no handler the reply is never read; the loop exits at once.
                    break;
                }
                catch (TimeoutException)
                {
                    // The pause gives the device time before the next command; the timeout counts
                    // toward ErrorsLimitReached.
                    Thread.Sleep(50);
                    errorsCount++;
                    break;
                }
            } while (readedBytes < bytesToRead);
        }

        /// <summary>
        /// Gets all available ports.
        /// </summary>
        /// <returns>Array of avaible ports.</returns>
        public static string[] GetAvaiblePorts()
        {
            return System.IO.Ports.SerialPort.GetPortNames();
        }
    }
}
