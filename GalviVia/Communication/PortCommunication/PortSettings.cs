/*
 * Default serial-line settings held as public static fields rather than constants, so any code can
 * reassign them and every later reader sees the new values.
 */
using System.IO.Ports;

namespace GalviVia.Communication.PortCommunication
{
    static class PortSettings
    {
        public static string PortName = "COM1";
        public static int BaudRate = 57600;
        public static int DataBits = 8;
        public static Parity Parity = Parity.None;
        public static StopBits StopBits = StopBits.One;
        public static Handshake Handshake = Handshake.None;
        public static int ReadTimeout = 50;
        public static int WriteTimeout = 50;
        public static int ReadBufferSize = 1024;
    }
}
