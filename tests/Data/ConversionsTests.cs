using System;
using GalviVia.Data.DataOperations;
using GalviVia.Data.DataStructures;
using Xunit;

namespace GalviVia.Tests.Data
{
    public class ConversionsTests
    {
        private static EepromEntity EepromWith(params (int word, ushort value)[] words)
        {
            EcuReply.WithoutPort();
            byte[] image = new byte[256];
            foreach (var (word, value) in words)
            {
                image[2 * word] = (byte)value;
                image[2 * word + 1] = (byte)(value >> 8);
            }
            EepromEntity eeprom = new EepromEntity();
            eeprom.DataStructureFromByteArray(image);
            return eeprom;
        }

        private static ushort Word(EepromEntity eeprom, int word)
        {
            return BitConverter.ToUInt16(eeprom.DataStructureToByteArray(), 2 * word);
        }

        [Fact]
        public void RpmValuesStayWhenTheIgnitionKindChanges()
        {
            // COIL is word 32, rpm_switch word 25, MaxRpm word 54.
            EepromEntity eeprom = EepromWith((32, 4), (25, 1500), (54, 6000));
            Assert.Equal(1500, eeprom.rpm_switch);

            eeprom.COIL = 2;

            Assert.Equal(1500, eeprom.rpm_switch);
            Assert.Equal(6000, eeprom.MaxRpm);
            Assert.Equal(375, Word(eeprom, 25));
            Assert.Equal(16 * 375, (int)Conversions.IntToRpm(375, 0));
        }

        [Fact]
        public void InjectionTimesAreTimerTicks()
        {
            // The stored 0xFE80 (-384) that the comment on przesuniecie_G2 reads as -0.1 ms.
            EepromEntity eeprom = EepromWith((9, 0xFE80));
            Assert.Equal(-0.1f, eeprom.przesuniecie_G2, 4);

            // The injector presets' 35 ms, well inside one word.
            eeprom.MaxInj = 35f;

            Assert.Equal(16800, Word(eeprom, 19));
            Assert.Equal(35f, eeprom.MaxInj);
        }

        [Fact]
        public void PressureThresholdsFollowPod()
        {
            // PSYS_LOW_OFF is word 29; POD is bit 0 of flagsInstal (word 2).
            EepromEntity plain = EepromWith((29, 307));
            EepromEntity pod = EepromWith((29, 307), (2, 0x0001));
            Assert.Equal(1.5f, plain.PSYS_LOW_OFF, 2);
            Assert.Equal(0.5f, pod.PSYS_LOW_OFF, 2);

            pod.PSYS_LOW_OFF = 0.8f;

            Assert.Equal(0.8f, pod.PSYS_LOW_OFF, 2);
            Assert.Equal(368, Word(pod, 29));
        }

        [Fact]
        public void MultiBitFieldsChangeOnlyTheirBits()
        {
            // flagsInstal2 (word 3) with everything but the MAP field set; flagsInstal4 (word 5)
            // with TXT_SAVED and ObdEn.
            EepromEntity eeprom = EepromWith((3, 0xFFF3), (5, 0x0041));

            eeprom.MAP = (ushort)MapType.AdvancedMap;
            eeprom.ObdTyp = 5;

            Assert.Equal(0xFFF7, Word(eeprom, 3));
            Assert.Equal((ushort)MapType.AdvancedMap, eeprom.MAP);
            Assert.Equal(0x0041 | (5 << 1), Word(eeprom, 5));
            Assert.Equal(5, eeprom.ObdTyp);
        }

        [Fact]
        public void FieldOffsetIsTheWordCell()
        {
            Assert.Equal(47, Conversions.FieldOffset<Eeprom>("LPGTH"));
            // ResetWhoMount clears cells 119 to 127.
            Assert.Equal(119, Conversions.FieldOffset<Eeprom>("_NCData3") + Conversions.FieldOffset<NCData3>("KtoMontowal"));
        }
    }
}
