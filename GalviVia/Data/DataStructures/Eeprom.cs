/*
 * Lays out a 256-byte block of 16-bit words that can be read as raw words through _buffer or as
 * named settings and flag words at fixed offsets. Most fields are single words at even offsets, so
 * a field's index into _buffer is its offset divided by two. RichRed spans eight words and
 * _NCData3 the last 24 words. The flag enums split several words into single bits and multi-bit
 * fields, and NCData1 and NCData2 pack small numbers into one word each. Because _buffer and the
 * named fields share the same bytes, writing one changes the other without any copying.
 */
using System.Runtime.InteropServices;

namespace GalviVia.Data.DataStructures
{
    /// <summary>
    /// Size 0x100 fixes the block at 256 bytes, exactly the 128 shorts of _buffer, and the named
    /// fields below all overlay part of that buffer.
    /// </summary>
    [StructLayout( LayoutKind.Explicit, Size = 0x100 )]
    public struct Eeprom
    {
        /// <summary>
        /// Raw view of the whole block; because the elements are signed, a word holding 0xFFFF
        /// reads as -1 here but as 65535 through a ushort field at the same offset.
        /// </summary>
        [FieldOffset( 0 )]
        public unsafe fixed short _buffer [128];
        /// <summary>
        /// Shares offset 0 with _buffer, so it always equals _buffer[0].
        /// </summary>
        [FieldOffset( 0 )]
        public short          FirstKomEep;
        /// <summary>
        /// Working mode bits (AUTO, PETROL, LPG), the same word as Visualization._BG.
        /// </summary>
        [FieldOffset( 2 )]
        public BGV _BG;
        /// <summary>
        /// The six FlagsInstal words sit back to back at offsets 4 to 14, which is _buffer[2] to
        /// _buffer[7]; test bits with the enum masks, for example (_flagsInstal &amp;
        /// FlagsInstal.SPORT) != 0.
        /// </summary>
        [FieldOffset( 4 )]
        public FlagsInstal    _flagsInstal;
        [FieldOffset(6)]
        public FlagsInstal2 _flagsInstal2;
        [FieldOffset(8)]
        public FlagsInstal3 _flagsInstal3;
        [FieldOffset(10)]
        public FlagsInstal4 _flagsInstal4;
        [FieldOffset(12)]
        public FlagsInstal5 _flagsInstal5;
        [FieldOffset(14)]
        public FlagsInstal6 _flagsInstal6;
        [FieldOffset(16)]
        public SelInjPrzes _selInjPrzes;
        /// <summary>
        /// The settings declared short (przesuniecie_G2, TempMrozRed, TempMrozLpg, przesuniecie_G,
        /// MIN_TR, and later TempHotLavel, SwitchingHot and SwitchingCold) can hold -32768 to
        /// 32767, while the ushort ones range from 0 to 65535.
        /// </summary>
        [FieldOffset( 18 )]
        public short          przesuniecie_G2;
        [FieldOffset(20)]
        public short TempMrozRed;
        [FieldOffset(22)]
        public short TempMrozLpg;
        [FieldOffset(24)]
        public short przesuniecie_G;
        [FieldOffset(26)]
        public short MIN_TR;
        /// <summary>
        /// Offsets rise by two with no gaps, so nachylenie_G at offset 28 is _buffer[14] and MaxInj
        /// at 38 is _buffer[19].
        /// </summary>
        [FieldOffset(28)]
        public ushort nachylenie_G;
        [FieldOffset(30)]
        public ushort MinLPGinj;
        [FieldOffset(32)]
        public ushort WspolneCykle;
        [FieldOffset(34)]
        public ushort PWM_MOD;
        [FieldOffset(36)]
        public ushort OPEN_Time;
        [FieldOffset(38)]
        public ushort MaxInj;
        [FieldOffset(40)]
        public ushort MinInj;
        [FieldOffset(42)]
        public ushort Min_Pres;
        [FieldOffset(44)]
        public ushort Max_Pres;
        [FieldOffset(46)]
        public ushort LPG_COR;
        [FieldOffset(48)]
        public ushort ON_DELAY;
        [FieldOffset(50)]
        public ushort rpm_switch;
        [FieldOffset(52)]
        public ushort DELTA;
        [FieldOffset(54)]
        public ushort Delay_PSYS_LPG;
        [FieldOffset(56)]
        public ushort PSYS_HIGH_OFF;
        [FieldOffset(58)]
        public ushort PSYS_LOW_OFF;
        [FieldOffset(60)]
        public ushort Del_PSYS_HIGH;
        [FieldOffset(62)]
        public ushort Del_PSYS_LOW;
        [FieldOffset(64)]
        public ushort COIL;
        [FieldOffset(66)]
        public ushort KorektaInjTime;
        [FieldOffset(68)]
        public ushort PsysBeep;
        [FieldOffset(70)]
        public ushort rezerwa;
        [FieldOffset(72)]
        public ushort Led1;
        [FieldOffset(74)]
        public ushort Led2;
        [FieldOffset(76)]
        public ushort Led3;
        [FieldOffset(78)]
        public ushort Led4;
        [FieldOffset(80)]
        public ushort poziomZeroJeden;
        [FieldOffset(82)]
        public ushort poziomJedenDwa;
        [FieldOffset(84)]
        public ushort poziomDwaTrzy;
        [FieldOffset(86)]
        public ushort poziomTrzyCztery;
        [FieldOffset(88)]
        public ushort RezRefTime;
        [FieldOffset(90)]
        public ushort PetrolTH;
        [FieldOffset(92)]
        public ushort PetrolTL;
        [FieldOffset(94)]
        public ushort LPGTH;
        [FieldOffset(96)]
        public ushort LPGTL;
        [FieldOffset(98)]
        public ushort MaxPetInj;
        [FieldOffset(100)]
        public ushort SwitchOnTime;
        [FieldOffset(102)]
        public ushort TempColdInj;
        [FieldOffset(104)]
        public ushort TimeColdInj;
        [FieldOffset(106)]
        public ushort ColdInjms;
        [FieldOffset(108)]
        public ushort MaxRpm;
        [FieldOffset(110)]
        public ushort InjBigFlow;
        [FieldOffset(112)]
        public ushort FiltrPsys;
        [FieldOffset(114)]
        public ushort FiltrInj;
        [FieldOffset(116)]
        public ushort FILdT;
        [FieldOffset(118)]
        public ushort FildTRpm;
        [FieldOffset(120)]
        public ushort FiLinTime;
        [FieldOffset(122)]
        public ushort RodzajSzkielkaRezerwy;
        [FieldOffset(124)]
        public ushort RodzajWtryskiwaczy;
        [FieldOffset(126)]
        public ushort ServiceTime;
        [FieldOffset(128)]
        public ushort PetrolInjectorWorkTime;
        [FieldOffset(130)]
        public ushort LubricationRepeatingTime;
        [FieldOffset(132)]
        public ushort ServiceCounter;
        [FieldOffset(134)]
        public ushort SekKol_1234;
        [FieldOffset(136)]
        public ushort SekKol_5678;
        [FieldOffset(138)]
        public ushort Lambda1;
        [FieldOffset(140)]
        public ushort Lambda2;
        [FieldOffset(142)]
        public ushort UstawieniaZaawMocno;
        [FieldOffset(144)]
        public ushort RozgrzewaniePower;
        [FieldOffset(146)]
        public ushort CisnienieSpuszczania;
        [FieldOffset(148)]
        public ushort MinRpm;
        [FieldOffset(150)]
        public ushort RpmSignal;
        [FieldOffset(152)]
        public ushort OBDKOR;
        [FieldOffset(154)]
        public ushort FilMaxInj;
        [FieldOffset(156)]
        public ushort PressureOnIdle;
        [FieldOffset(158)]
        public ushort MinRpmBack;
        [FieldOffset(160)]
        public ushort DelayTimeCold;
        [FieldOffset(162)]
        public ushort DelayTimeHot;
        [FieldOffset(164)]
        public short TempHotLavel;
        [FieldOffset(166)]
        public short SwitchingHot;
        [FieldOffset(168)]
        public short SwitchingCold;
        [FieldOffset(170)]
        public ushort LiczZgInj;
        [FieldOffset(172)]
        public ushort ErrorSeeTime;
        [FieldOffset(174)]
        public ushort NumerRamki;
        [FieldOffset(176)]
        public ushort OffsetPrzyPrzel;
        [FieldOffset(178)]
        public ushort OffsetSwDT;
        /// <summary>
        /// Eight signed words at offsets 180 to 195, which is _buffer[90] to _buffer[97];
        /// RichRed[i] reads byte 180 + 2*i. Keep i within 0 to 7: fixed buffers are not
        /// bounds-checked, so RichRed[8] would land on CzasCutOffu.
        /// </summary>
        [FieldOffset(180)]
        public unsafe fixed short RichRed [ 8 ];
        [FieldOffset(196)]
        public ushort CzasCutOffu;
        [FieldOffset( 198 )]
        public ushort         CutOffCycles;
        [FieldOffset( 200 )]
        public ushort         CzasPowrotuCutOff;
        [FieldOffset( 202 )]
        public ushort         CutOffRpmPetrolMode;
        /// <summary>
        /// _NCData1 and _NCData2 are packed words; read a field by masking with its enum member and
        /// shifting right by the position of its lowest bit.
        /// </summary>
        [FieldOffset( 204 )]
        public NCData1        _NCData1;
        [FieldOffset( 206 )]
        public NCData2        _NCData2;
        /// <summary>
        /// Its arrays occupy offsets 208 to 255, the last 24 words of the block, _buffer[104] to
        /// _buffer[127].
        /// </summary>
        [FieldOffset( 208 )]
        public NCData3        _NCData3;
    }
        /// <summary>
        /// Bits of the word at offset 4; bit 15 has no member. The alias members share values with
        /// earlier ones, so Enum.ToString or Enum.GetName may return either name for such a value;
        /// compare values, not names.
        /// </summary>
        [System.Flags]
        public enum FlagsInstal : System.UInt16
        {
            POD                                   = ( 1 << 0 ), //0x0001
            SPORT 		                          = ( 1 << 1 ), //0x0002
            sonda_1 		                      = ( 1 << 2 ), //0x0004
            sonda_2 		                      = ( 1 << 3 ), //0x0008
            RezLeft 		                      = ( 1 << 4 ),     //0x0010
            ColdInjectorEn                        = ( 1 << 5 ), //0x0020
            MaxRpmON                              = ( 1 << 6 ), //0x0040
            PsysRedPresent                        = ( 1 << 7 ),  //0x0080 
            EnObd                                 = ( 1 << 8 ),
            MapSelfCtrl                           = ( 1 << 9 ),  //0x0200
            MinRpmON                              = ( 1 << 10 ), //0x0400
            OBD_DATA_LAST                         = ( 1 << 11 ),//0x0800
            VacuumMapping                         = ( 1 << 12 ),
            UzywajKorektCisnieniaRoznicowego      = ( 1 << 13 ), //0x2000   
            RichReducer                           = ( 1 << 14 ),  //0x4000
            /// <summary>
            /// The names EepromEntity uses for the bits above.
            /// </summary>
            Pd = POD,
            Sport = SPORT,
            ColdEn = ColdInjectorEn,
            SportOn = MaxRpmON,
            MioEsEn = PsysRedPresent,
            KompSelf = MapSelfCtrl,
            RpmEn = MinRpmON,
            ObdLast = OBD_DATA_LAST,
            VacuumMap = VacuumMapping,
            GazB = RichReducer
        };
        /// <summary>
        /// Word at offset 6. MAP is a two-bit field over bits 2 and 3 (0x000C), and (value &amp;
        /// MAP) &gt;&gt; 2 gives 0 to 3. MapNoMap is the same mask. CNG is bit 15, 0x8000, which
        /// still fits the UInt16 base.
        /// </summary>
        [System.Flags]
        public enum FlagsInstal2 : System.UInt16
        {
            MrozRed 		    =  ( 1 << 0 ),
            MrozLpg             = ( 1 << 1 ),
            MAP1 		        =  ( 1 << 2 ),
            MAP2 		        =  ( 1 << 3 ),
            MAP                 = ( MAP2 | MAP1),
            BUZZ_OFF 		    =  ( 1 << 4 ), 
            NC                  = ( 1 << 5 ),
            KorektaTemp 		= ( 1 << 6 ), 
            IntegEnable		    = ( 1 << 7 ),
            IntegLambdaEn       =  ( 1 << 8 ),   // 0x0100
            IntegRPM 		    = ( 1 << 9),       // 0x0200
            IntegINJ 		    = ( 1 << 10 ),      // 0x0400
            KorektaWolnozmienna =  ( 1 << 11 ),       // 0x0800
            WylOdWtr 		    = ( 1 << 12 ),     // 0x1000
            CzTr			    = ( 1 << 13 ),      //0x2000
            TURBO	            =( 1 << 14 ),
            CNG                 = (1<<15),
            BuzzOff = BUZZ_OFF,
            MapNoMap = MAP,
            Turbo = TURBO
        };

        /// <summary>
        /// Word at offset 8; bits 14 and 15 have no member. RPM_POWER is the two-bit field 0x0300,
        /// so (value &amp; RPM_POWER) &gt;&gt; 8 yields 0 to 3. RpmPower768 is that mask, since 3
        /// &lt;&lt; 8 = 768.
        /// </summary>
        [System.Flags]
        public enum FlagsInstal3 : System.UInt16
        {
            PsysSpusc                       = ( 1 << 0 ),    //Bit 0 - 0x0001
            AutoAuto                        = ( 1 << 1 ),    //Bit 1 - 0x0002
            RPMonlyInj                      = (1 << 2),
            MAZDA 		                    = (1 << 3),   //Bit 3 - 0x0008
            JumpKor                         = ( 1 << 4 ),    //0x0010
            OdpalanieNaGazie                = ( 1 << 5 ),    //0x0020
            OgraniczenieNarastania          = ( 1 << 6 ),      //0x0040
            InteligentnaKorCisnie           = (1 << 7),      //0x0080
            RPM_POWER1                      = ( 1 << 8),     //0x0100
            RPM_POWER2                      = ( 1 << 9),       //0x0200
            RPM_POWER                       = (3<<8),        //0x0300 RPM_POWER1+RPM_POWER2  
            AdvancSwitching 	            = ( 1 << 10 ),    //0x0400
            PowrotNaAutoPoErrorze           = ( 1 << 11 ),   //0x0800 Powrot na AUTO po wystapieniu Bledu
            MinRpmZaworyOn 		            = ( 1 << 12),    //0x1000
            RezerwaBezEzaw 		            = ( 1 << 13),    //0x2000   
            Mazda = MAZDA,
            OnLpg = OdpalanieNaGazie,
            RpmPower768 = RPM_POWER
        };
        /// <summary>
        /// Word at offset 10. ObdTyp masks bits 1 to 5 (0x003E), a five-bit number read as (value
        /// &amp; ObdTyp) &gt;&gt; 1 with range 0 to 31. For 0x0046 this gives 0x0006 &gt;&gt; 1 =
        /// 3, with ObdEn (0x0040) also set. ObdTyp62 equals ObdTyp, since 0x3E is 62.
        /// </summary>
        [System.Flags]
        public enum FlagsInstal4 : System.UInt16
        {
            TXT_SAVED     = ( 1 << 0 ),
            ObdTyp1 	            = ( 1 << 1),                  // 0x0002
            ObdTyp2 	            = ( 1 << 2),                  // 0x0004
            ObdTyp3 	            = ( 1 << 3),                  // 0x0008
            ObdTyp4 	            = ( 1 << 4),                  // 0x0010
            ObdTyp5 	            = ( 1 << 5),
            ObdTyp = ( ObdTyp1 | ObdTyp2 | ObdTyp3 | ObdTyp4 | ObdTyp5 ),
            ObdEn                    = ( 1 << 6 ),
            ObdAutoEn              = (1<<7),
            TxtSaved = TXT_SAVED,
            ObdTyp62 = ObdTyp
        }
        /// <summary>
        /// Word at offset 12. PetrolPump covers bits 0 to 3 (0x000F), a value from 0 to 15 that
        /// needs no shift. ALGO_5 to ALGO_8 are bits 4 to 7, and bits 8 to 10 are single flags.
        /// </summary>
        [System.Flags]
        public enum FlagsInstal5 : System.UInt16
        {
            PetrolPump1 = ( 1 << 0 ),
            PetrolPump2 = ( 1 << 1 ),
            PetrolPump3 = ( 1 << 2 ),
            PetrolPump4 = ( 1 << 3 ),
            PetrolPump = ( PetrolPump1 | PetrolPump2 | PetrolPump3 | PetrolPump4 ),
            ALGO_5 = ( 1 << 4 ),
            ALGO_6 = ( 1 << 5 ),
            ALGO_7 = ( 1 << 6 ),
            ALGO_8 = ( 1 << 7 ),
            MaxInjOff = ( 1 << 8 ),
            Service = ( 1 << 9 ),
            Lubrication = ( 1 << 10 ),
            PompaPb = PetrolPump,
            Smarowanie = Lubrication
        };
        /// <summary>
        /// Word at offset 14. ST1 is the whole low byte (0x00FF), and STANSTEROWNIKA is the two-bit
        /// field 0x0300, read as (value &amp; STANSTEROWNIKA) &gt;&gt; 8 for 0 to 3.
        /// </summary>
        [System.Flags]
        public enum FlagsInstal6 : System.UInt16
        {
            ST1_1 = ( 1 << 0 ),
            ST1_2 = ( 1 << 1 ),
            ST1_3 = ( 1 << 2 ),
            ST1_4 = ( 1 << 3 ),
            ST1_5 = ( 1 << 4 ),
            ST1_6 = ( 1 << 5 ),
            ST1_7 = ( 1 << 6 ),
            ST1_8 = ( 1 << 7 ),
            ST1 = ST1_1|ST1_2|ST1_3|ST1_4|ST1_5|ST1_6|ST1_7|ST1_8,
            STANSTEROWNIKA1 = ( 1 << 8 ),//0x0100
            STANSTEROWNIKA2 = ( 1 << 9 ),//0x0200
            STANSTEROWNIKA = STANSTEROWNIKA1 | STANSTEROWNIKA2,
        }

        /// <summary>
        /// Packed word at offset 204. Rok is bits 0 to 5 (0 to 63), LiczbaCyl bits 6 to 8 (shift 6,
        /// 0 to 7), Dzien bits 9 to 13 (shift 9, 0 to 31), and UkladCyl bits 14 and 15 (shift 14, 0
        /// to 3). For 0x1E00, (value &amp; Dzien) &gt;&gt; 9 = 15 and the other fields are 0. To
        /// write one field, clear its mask first and then OR in the shifted value, so the
        /// neighbouring fields stay intact.
        /// </summary>
        [System.Flags]
        public enum NCData1 : System.UInt16
        {
            Rok1            = ( 1 << 0 ),
            Rok2            = ( 1 << 1 ),
            Rok3            = ( 1 << 2 ),
            Rok4            = ( 1 << 3 ),
            Rok5            = ( 1 << 4 ),
            Rok6            = ( 1 << 5 ),
            Rok             = ( Rok1 | Rok2 | Rok3 | Rok4 | Rok5 | Rok6 ),
            LiczbaCyl1      = ( 1 << 6 ),
            LiczbaCyl2      = ( 1 << 7 ),
            LiczbaCyl3      = ( 1 << 8 ),
            LiczbaCyl       = ( LiczbaCyl1 | LiczbaCyl2 | LiczbaCyl3 ),
            Dzien1          = ( 1 << 9 ),  //0x0200
            Dzien2          = ( 1 << 10 ), //0x0400
            Dzien3          = ( 1 << 11 ), //0x0800
            Dzien4          = ( 1 << 12 ), //0x1000
            Dzien5          = ( 1 << 13 ), //0x2000
            Dzien           = ( Dzien5 | Dzien4 | Dzien3 | Dzien2 | Dzien1 ),
            UkladCyl1       = ( 1 << 14 ),
            UkladCyl2       = ( 1 << 15 ),
            UkladCyl        = ( UkladCyl2 | UkladCyl1 ),
        };
        /// <summary>
        /// Packed word at offset 206. Miesiac is bits 0 to 3 (0 to 15), PojSilnika bits 4 to 10
        /// (0x07F0, shift 4, 0 to 127), and SrednDysz bits 11 to 15 (0xF800, shift 11, 0 to 31).
        /// For 0x0325, Miesiac is 5 and PojSilnika is 0x0320 &gt;&gt; 4 = 50.
        /// </summary>
        [System.Flags]
        public enum NCData2 : System.UInt16
        {
            Miesiac1        = ( 1 << 0 ),
            Miesiac2        = ( 1 << 1 ),
            Miesiac3        = ( 1 << 2 ),
            Miesiac4        = ( 1 << 3 ),
            Miesiac         = ( Miesiac4 | Miesiac3 | Miesiac2 | Miesiac1 ),
            PojSilnika1     = ( 1 << 4 ),
            PojSilnika2     = ( 1 << 5 ),
            PojSilnika3     = ( 1 << 6 ),
            PojSilnika4     = ( 1 << 7 ),
            PojSilnika5     = ( 1 << 8 ),
            PojSilnika6     = ( 1 << 9 ),
            PojSilnika7     = ( 1<<10 ),
            PojSilnika      = ( PojSilnika7 | PojSilnika6 | PojSilnika5 | PojSilnika4 | PojSilnika3 | PojSilnika2 | PojSilnika1 ),
            SrednDysz1      = ( 1 << 11 ),
            SrednDysz2      = ( 1 << 12 ),
            SrednDysz3      = ( 1 << 13 ),
            SrednDysz4      = ( 1 << 14 ),
            SrednDysz5      = ( 1 << 15 ),
            SrednDysz       = ( SrednDysz5 | SrednDysz4 | SrednDysz3 | SrednDysz2 | SrednDysz1 )
        };
        /// <summary>
        /// The four arrays hold 5, 5, 5 and 9 shorts; since KtoMontowal starts at byte 30, the data
        /// reaches byte 48.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 0x18)]
        public struct NCData3
        {
            [FieldOffset(0)]  //0
            public unsafe fixed short NrRejestracyjny[5];
            [FieldOffset(0xa)]  //0+0xa = 10
            public unsafe fixed short Marka[5];
            [FieldOffset(0x14)]//10+0xa = 20
            public unsafe fixed short Model[5];
            [FieldOffset(0x1e)]//20+0xa = 30
            public unsafe fixed short KtoMontowal[9];
        };
}
