/*
 * Overlays twelve signed 16-bit settings at bytes 0 to 0x17 with a raw _buffer of 16 shorts. With
 * no Size given, the struct takes the buffer's 32 bytes, so _buffer[12] to _buffer[15] lie past
 * the named fields.
 */
using System.Runtime.InteropServices;

namespace GalviVia.Data.DataStructures
{
    [StructLayout( LayoutKind.Explicit )]
    public struct Eeprom2
    {
        [FieldOffset(0)]  
        public unsafe fixed short _buffer [0x10]; 
        [FieldOffset(0)]  
        public short ProgLambdaH;
        [FieldOffset(2)]  
        public short ProgLambdaL;
        [FieldOffset( 4 )]
        public short MaxKor_;
        [FieldOffset( 6 )]
        public short MinKor_;
        [FieldOffset(8)]
        public short DtUp;   
        [FieldOffset(10)]
        public short DtDown;
        [FieldOffset( 0x000C )]
        public short TimeDown;
        [FieldOffset( 0x000E )]
        public short TimeUp;
        [FieldOffset( 0x0010 )]
        public short MinInjTime;
        [FieldOffset( 0x0012 )]
        public short MaxInjTime;
        [FieldOffset( 0x0014 )]
        public short MinRpm;
        [FieldOffset( 0x0016 )]
        public short MaxRpm;
    }
}
