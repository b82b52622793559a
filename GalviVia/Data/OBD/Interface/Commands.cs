namespace GalviVia.Data.OBD.Interface
{
    /// <summary>
    /// Commands class.
    /// The class maps the commands used during the 
    /// communication to the OBD interface our space.
    /// </summary>
    public static class Commands
    {
        /// <summary>
        /// General static fiels.
        /// </summary>
        public readonly static byte BufferLength = 4;
        /// <summary>
        /// Byte values of the interface protocol; the controller interprets them, so they must not
        /// be renumbered.
        /// </summary>
        public readonly static byte ConfirmationChar = 0x25;
        public readonly static byte CrcCnt = 0x1A;
        public readonly static byte PIDSizeHeaderLength = 1;

        /// <summary>
        /// Constant mnemonics commands.
        /// </summary>
        public readonly static byte PCommand = 0x50;
        /// <summary>
        /// P, Q, R and S mnemonics are the ASCII codes of those letters, 0x50 to 0x53.
        /// </summary>
        public readonly static byte QCommand = 0x51;
        public readonly static byte RCommand = 0x52;
        public readonly static byte SCommand = 0x53;

        /// <summary>
        /// Defined static commands.
        /// </summary>
        public static readonly byte CloseCommunication = 0x00;
        /// <summary>
        /// Request codes start at 0x20, apart from CloseCommunication at 0x00.
        /// </summary>
        public static readonly byte CheckProtocolConnectionState = 0x20;
        public static readonly byte CheckInterfaceConnection = 0x21;
        public static readonly byte ReadUnderpressure = 0x22;
    }
}
