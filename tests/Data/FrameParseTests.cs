using System.Linq;
using GalviVia.Data.DataOperations;
using GalviVia.Data.OBD.Hard;
using Xunit;
using InjectorState = TorriRia.State;

namespace GalviVia.Tests.Data
{
    public class FrameParseTests
    {
        [Fact]
        public void AdvancedMapReplyFillsRowsOfRpmColumns()
        {
            EcuReply.WithoutPort();
            AdvancedMapEntity map = new AdvancedMapEntity();
            byte[] image = Enumerable.Repeat((byte)100, 84).ToArray();
            image[2 * 7 + 5] = 100 + 12;   // row 2, column 5
            image[83] = 100 - 20;          // last row, last column

            map.GetAllData();
            Assert.True(map.OnDataReceived(EcuReply.Reversed(new byte[] { (byte)'H', 2 }, image), 88));

            Assert.Equal(12, map.GetValue(5, 2));
            Assert.Equal(-20, map.GetValue(6, 11));
            Assert.Equal(0, map.GetValue(2, 5));
            Assert.Equal(12, map.GetAllValues()[5, 2]);
        }

        [Fact]
        public void ReplyWithABadChecksumKeepsTheMap()
        {
            EcuReply.WithoutPort();
            DifferentialPressureEnrichmentMapEntity map = new DifferentialPressureEnrichmentMapEntity();
            byte[] image = new byte[24];
            image[3] = 40;                      // enrichment 3
            image[8 + 2 * 1] = 0xDC;            // shift 1 = 1500 thousandths
            image[8 + 2 * 1 + 1] = 0x05;
            byte[] reply = EcuReply.Reversed(new byte[] { (byte)'H', 9 }, image);

            map.GetAllData();
            map.OnDataReceived(reply, reply.Length);
            Assert.Equal(40, map.GetEnrichmentValue(3));
            Assert.Equal(1.5f, map.GetShiftValue(1));

            image[3] = 70;
            byte[] bad = EcuReply.Reversed(new byte[] { (byte)'H', 9 }, image);
            bad[bad.Length - 2]++;
            map.GetAllData();
            map.OnDataReceived(bad, bad.Length);
            Assert.Equal(40, map.GetEnrichmentValue(3));
        }

        [Fact]
        public void LiveFrameGivesRpmPressureAndInjectorStates()
        {
            EcuReply.WithoutPort();
            VisualizationEntity visualization = new VisualizationEntity();
            byte[] image = new byte[192];
            void Word(int word, ushort value) { image[2 * word] = (byte)value; image[2 * word + 1] = (byte)(value >> 8); }
            Word(17, 2500);          // rpm
            Word(22, 409);           // gas pressure
            Word(28, 0x0001);        // injector 1 switched off
            Word(31, 0x0003);        // injectors 1 and 2 on gas
            byte[] reply = EcuReply.Reversed(new byte[] { (byte)'V' }, image);

            visualization.GetAllData();
            Assert.True(visualization.OnDataReceived(reply, reply.Length));

            Assert.Equal(2500, visualization.Rpm(4));
            Assert.Equal(10000, visualization.Rpm(2));
            Assert.Equal(2.0f, visualization.PSYS_BIN, 2);
            Assert.Equal(InjectorState.Off, visualization.CheckInjectorState(0));
            Assert.Equal(InjectorState.Gas, visualization.CheckInjectorState(1));
            Assert.Equal(InjectorState.Petrol, visualization.CheckInjectorState(2));
        }

        /// <summary>
        /// The 'y' reply: the 128-byte OBD image from its last byte to its first; RxKwp2000 at
        /// bytes 0 to 63 and RecCharsKwp2000 at 100.
        /// </summary>
        private static byte[] HardObdReply(params byte[] kwpFrame)
        {
            byte[] image = new byte[128];
            kwpFrame.CopyTo(image, 0);
            image[100] = (byte)kwpFrame.Length;
            return EcuReply.Reversed(new byte[] { (byte)'y' }, image);
        }

        private static byte[] WithChecksum(params byte[] frame)
        {
            byte sum = 0;
            foreach (byte b in frame)
                sum += b;
            return frame.Concat(new[] { sum }).ToArray();
        }

        private static OBDEntity HardObd()
        {
            EcuReply.WithoutPort();
            OBDEntity obd = new OBDEntity(() => true, () => true, () => { }, () => { }, pid => { });
            // Sends the 'y' request (dropped with no port) and sets the expected reply.
            obd.GetAllData(false);
            return obd;
        }

        [Fact]
        public void HardObdFrameIsUnpackedIntoItsPid()
        {
            OBDEntity obd = HardObd();
            // Format 0x84: addresses follow, 4 data bytes; mode 01 reply for PID 0x0C (rpm).
            obd.OnDataReceived(HardObdReply(WithChecksum(0x84, 0xF1, 0x10, 0x41, 0x0C, 0x1A, 0xF8)), 131);

            Assert.True(obd.VerifyFrameType());
            Assert.Equal(1726, obd.GetEngineRPM(out bool result));
            Assert.True(result);
        }

        [Fact]
        public void HardObdFrameWithLengthByteCarriesErrorCodes()
        {
            OBDEntity obd = HardObd();
            // Format 0x80: addresses and then a length byte; mode 03 reply with one code.
            obd.OnDataReceived(HardObdReply(WithChecksum(0x80, 0xF1, 0x10, 0x07, 0x43, 0x01, 0x33, 0x00, 0x00, 0x00, 0x00)), 131);

            Assert.True(obd.VerifyFrameType());
            Assert.Equal(new[] { "P0133" }, obd.GetErrorCodes(out bool result));
        }

        [Fact]
        public void HardObdFrameIsRejectedOnChecksumOrTarget()
        {
            OBDEntity obd = HardObd();
            byte[] frame = WithChecksum(0x84, 0xF1, 0x10, 0x41, 0x0C, 0x1A, 0xF8);
            frame[frame.Length - 1]++;
            obd.OnDataReceived(HardObdReply(frame), 131);
            Assert.False(obd.VerifyFrameType());
            obd.GetEngineRPM(out bool result);
            Assert.False(result);

            obd.GetAllData(false);
            obd.OnDataReceived(HardObdReply(WithChecksum(0x84, 0x33, 0x10, 0x41, 0x0C, 0x1A, 0xF8)), 131);
            Assert.False(obd.VerifyFrameType());
        }
    }
}
