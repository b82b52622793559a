/*
 * Lays named fields over a block of 16-bit words so the same memory can be filled as raw words and
 * read by name, or the other way round. The explicit layout puts the fixed 96-word buffer at
 * offset 0. Every named field sits at an even byte offset from 0 to 102, two bytes after the one
 * before it, so the field at byte offset n is buffer element n/2. Every named field is volatile,
 * so its reads and writes have volatile semantics.
 */
using System.Runtime.InteropServices;

namespace GalviVia.Data.DataStructures
{
    [StructLayout(LayoutKind.Explicit)]
   public unsafe struct Visualization
    {
        /// <summary>
        /// Spans 192 bytes, but the named fields end at byte 103, so elements 52 to 95 have no
        /// named alias and can be reached only through this buffer.
        /// </summary>
        [FieldOffset(0)]
        public fixed ushort _buffer[96];

        /// <summary>
        /// The first sixteen words form two runs of eight: wB_1 to wB_8 at offsets 0 to 14, then
        /// wGv_1 to wGv_8 at 16 to 30. So wB_k is buffer element k-1 and wGv_k is element k+7.
        /// </summary>
        [FieldOffset(0)]
        public volatile ushort wB_1;
        [FieldOffset(2)]
        public volatile ushort wB_2;
        [FieldOffset(4)]
        public volatile ushort wB_3;
        [FieldOffset(6)]
        public volatile ushort wB_4;
        [FieldOffset(8)]
        public volatile ushort wB_5;
        [FieldOffset(10)]
        public volatile ushort wB_6;
        [FieldOffset(12)]
        public volatile ushort wB_7;
        [FieldOffset(14)]
        public volatile ushort wB_8;
        [FieldOffset(16)]
        public volatile ushort wGv_1;
        [FieldOffset(18)]
        public volatile ushort wGv_2;
        [FieldOffset(20)]
        public volatile ushort wGv_3;
        [FieldOffset(22)]
        public volatile ushort wGv_4;
        [FieldOffset(24)]
        public volatile ushort wGv_5;
        [FieldOffset(26)]
        public volatile ushort wGv_6;
        [FieldOffset(28)]
        public volatile ushort wGv_7;
        [FieldOffset(30)]
        public volatile ushort wGv_8;
        [FieldOffset(32)]
        public volatile ushort last_inj;
        [FieldOffset(34)]
        public volatile ushort rpm;
        /// <summary>
        /// TEMP_R is signed and the buffer is not, so the same bits read differently: a raw 0xFFFF
        /// stored in buffer element 18 reads back here as -1, and 0x8000 as -32768.
        /// </summary>
        [FieldOffset(36)]
        public volatile short TEMP_R;
        [FieldOffset(38)]
        public volatile short TEMP_G;
        [FieldOffset(40)]
        public volatile ushort LPG_PETROL;
        [FieldOffset(42)]
        public volatile ushort poziomFiltrowany;
        [FieldOffset(44)]
        public volatile ushort PSYS_BIN;
        [FieldOffset(46)]
        public volatile ushort Lambda2;
        [FieldOffset(48)]
        public volatile ushort Lambda1;
        [FieldOffset(50)]
        public volatile ushort SubPressure;
        [FieldOffset(52)]
        public volatile ERRORy _errors;
        [FieldOffset(54)]
        public volatile LastErrors _historyErrors;
        [FieldOffset(56)]
        public volatile OffInjectors _injectors;
        [FieldOffset(58)]
        public volatile ERRORinj _injectorsError;
        [FieldOffset(60)]
        public volatile PK _relays;
        [FieldOffset(62)]
        public volatile HardStates _hardStates;
        [FieldOffset(64)]
        public volatile ushort VDC_SUPPLY;
        [FieldOffset(66)]
        public volatile ushort KorektaDodatkowa;
        [FieldOffset(68)]
        public volatile BGV _BG;
        [FieldOffset(70)]
        public volatile short KorektaShort;
        [FieldOffset(72)]
        public volatile short KorektaLong;
        [FieldOffset(74)]
        public volatile ushort DeltaSysDec;
        [FieldOffset(76)]
        public volatile EnEmu _enEmu;
        [FieldOffset(78)]
        public volatile ushort DELAY_ZAL;
        [FieldOffset(80)]
        public volatile short SwitchingTemp;
        [FieldOffset(82)]
        public volatile ushort OBDData3;
        [FieldOffset(84)]
        public volatile ushort OffsetAdd;
        [FieldOffset(86)]
        public volatile ushort RichAdd;
        [FieldOffset(88)]
        public volatile short WzbogacanieRed;
        [FieldOffset(90)]
        public volatile ushort CutOffTimer;
        [FieldOffset(92)]
        public volatile ushort CutOffCyclesToG;
        [FieldOffset(94)]
        public volatile ushort CzasPowrotuZminRpm;
        [FieldOffset(96)]
        public volatile ushort CutOffTempCycles;
        [FieldOffset(98)]
        public volatile short OBDKorekcja;
        [FieldOffset(100)]
        public volatile short WskaznikPoziomL;
        /// <summary>
        /// Last named field, covering bytes 102 and 103, which is buffer element 51.
        /// </summary>
        [FieldOffset(102)]
        public volatile short WskaznikPoziomH;
    }
}
