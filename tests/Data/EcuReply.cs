using System;
using System.Linq;
using GalviVia.Communication.PortCommunication;

namespace GalviVia.Tests.Data
{
    /// <summary>
    /// Builds controller replies as the entities expect them, and lets the entities run with no
    /// port: commands are dropped and only the crafted reply reaches OnDataReceived.
    /// </summary>
    static class EcuReply
    {
        public static void WithoutPort()
        {
            PortCom.Instance.StatusChanged = delegate { };
        }

        /// <summary>
        /// Header, the block image from its last byte to its first, the checksum of the payload
        /// and ':'.
        /// </summary>
        public static byte[] Reversed(byte[] header, byte[] image)
        {
            byte[] payload = Enumerable.Reverse(image).ToArray();
            byte sum = 0;
            foreach (byte b in payload)
                sum += b;
            return header.Concat(payload).Concat(new byte[] { sum, 0x3A }).ToArray();
        }
    }
}
