/*
 * Shared byte values for OBD framing: the target byte, response codes for PID data, error data and
 * errors, and a maximum frame length of 64 bytes.
 */
namespace GalviVia.Data.OBD.Hard.ProtocolsConst
{
    public static class AllProtocols
    {
        #region Target

        public static readonly byte  Target = 0xF1;

        #endregion

        #region Received

        public static readonly byte CorrectPidDataReceived = 0x41;
        public static readonly byte CorrectErrorsDataReceived = 0x43;
        public static readonly byte ErrorReceived = 0x7F;

        #endregion
   
        #region Frame

        public static readonly byte FrameMaxLength = 0x40;

        #endregion
    }
}
