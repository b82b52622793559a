/*
 * Overlays a 128-byte raw buffer with named KWP2000 fields: a 64-byte receive area at 0, a 32-byte
 * transmit area at 64 and a 4-byte init table at 96. Single fields follow from byte 100 to 116,
 * and bytes 117 to 127 are reachable only through the buffer.
 */
using System.Runtime.InteropServices;

namespace GalviVia.Data.OBD.Hard
{
	[StructLayout(LayoutKind.Explicit)]
	public unsafe struct OBDVisualization
	{
		[FieldOffset(0)]
		public fixed byte _buffer[128];


		[FieldOffset(0)]
		public fixed byte RxKwp2000[64];

		[FieldOffset(64)]
		public fixed byte TxKwp2000[32];
		[FieldOffset(96)]
		public fixed byte KWPinitTable[4];

		[FieldOffset(100)]
		public volatile byte RecCharsKwp2000;
		[FieldOffset(101)]
		public volatile byte OBD2init;
		[FieldOffset(102)]
		public volatile byte Obd2Protokol;
		[FieldOffset(103)]
		public volatile byte CrcKwp2000;
		[FieldOffset(104)]
		public volatile byte OBD_RECIVE_ENABLE;
		/// <summary>
		/// Sits at odd offset 105 and covers bytes 105 and 106, so it is not two-byte aligned;
		/// MainTimerKwp2000_TEMP at 111 likewise covers 111 and 112.
		/// </summary>
		[FieldOffset(105)]
		public volatile ushort MainTimerKwp2000;
		[FieldOffset(107)]
		public volatile byte TransmitTxBytes;
		[FieldOffset(108)]
		public volatile byte TransmitTxBytesTemp;
		[FieldOffset(109)]
		public volatile byte KwpTimer;
		[FieldOffset(110)]
		public volatile byte TransEndWait;
		[FieldOffset(111)]
		public volatile short MainTimerKwp2000_TEMP;
		[FieldOffset(113)]
		public volatile byte InitKwpSlow1;
		[FieldOffset(114)]
		public volatile byte InitKwpSlow2;
		[FieldOffset(115)]
		public volatile byte InitKwpSlow3;
		[FieldOffset(116)]
		public volatile byte InitKwpSlowSend;
	}
}
