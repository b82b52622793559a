namespace GalviVia.Data.OBD.Hard
{
    /// <summary>
    /// Framing constants and command bytes for the hard OBD link. Every outgoing frame is
    /// BufferLength bytes: the command, then the checksum, then ConfirmationChar.
    /// </summary>
    public static class Commands
    {
        #region Command constants

        /// <summary>
        /// Length of cmd buffer
        /// </summary>
        public static readonly byte BufferLength = 6;

        /// <summary>
        /// Confirmation chars
        /// </summary>
        public static readonly byte ConfirmationChar = 0x3A; // ':'

        /// <summary>
        /// Starting value of the additive checksum. With 0 the checksum is just the byte sum modulo
        /// 256, for example 0x79 alone gives 0x79.
        /// </summary>
        public static readonly byte CrcCnt = 0x00;

        #endregion // Command constants

        #region Read commands

        /// <summary>
        /// Reads hard OBD visualization data
        /// </summary>
        public static readonly byte[] ReadHardOBDVisualization =
        {
            0x79, // 'y' - Visualization
        };

        #endregion // Read commands

        #region Set commands

        /// <summary>
        /// Sets hard OBD data
        /// </summary>
        public static readonly byte[] SetHardOBDData =
        {
            0x59, // 'Y' - Starts data input
        };

        #endregion // Set commands
    }
}
