// Stand-in for the ECU device (the gas-injection controller), together with the OBD interface
// adapter and the ECU's hard-OBD frame that share its serial link. It is not the device: it
// answers the program's serial protocol from the state it keeps (Ecu.cs), over the far end of a
// socat pseudo-terminal pair, so that the program can run without hardware.
//
//   mono EcuStandIn.exe <pty>                 serve the link; engine commands come on stdin
//   mono EcuStandIn.exe --write-lch <file>    write the first state as a parameter file (Reset.lch)
//
// Lines on stdin: run, idle, stop (ignition on, engine stopped), mute (link lost), unmute,
// noadapter (the OBD interface adapter unplugged), adapter, dtc (the car logs its trouble codes again),
// fault N (raise current fault N, 0-11, as the ECU codes them), fault off (clear them),
// blank (EEPROM erased: the ECU reads as not programmed until parameters are written).
// ECU_CYLINDERS=8 in the environment presents the 8-injector unit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace EcuStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "--write-lch")
            {
                File.WriteAllBytes(args[1], new Ecu().ParameterImage());
                return 0;
            }
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: EcuStandIn.exe <pty> | --write-lch <file>");
                return 2;
            }
            var ecu = new Ecu();
            new Thread(() => ReadCommands(ecu)) { IsBackground = true }.Start();
            using (var port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.Error.WriteLine("ecu: serving " + args[0]);
                Serve(port, ecu);
            }
            return 0;
        }

        static void ReadCommands(Ecu ecu)
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length > 0)
                    Console.Error.WriteLine(ecu.Control(line) ? "ecu: " + line : "ecu: unknown command " + line);
            }
        }

        /// <summary>
        /// Reads the link as a byte stream and answers each complete frame with one write, so a
        /// reply never arrives in pieces.
        /// </summary>
        static void Serve(Stream port, Ecu ecu)
        {
            var pending = new List<byte>();
            var chunk = new byte[1024];
            int n;
            while ((n = port.Read(chunk, 0, chunk.Length)) > 0)
            {
                for (int i = 0; i < n; i++)
                    pending.Add(chunk[i]);
                byte[] frame;
                while ((frame = NextFrame(pending)) != null)
                {
                    byte[] reply = ecu.Answer(frame);
                    if (reply == null)
                        continue;
                    port.Write(reply, 0, reply.Length);
                    port.Flush();
                }
            }
        }

        /// <summary>
        /// Takes one frame off the stream: a 6-byte ECU frame [c0 c1 c2 c3 sum ':'] or a 4-byte
        /// adapter frame [cmd arg 0x1A+sum '%']. Bytes that start neither are dropped one by one.
        /// </summary>
        static byte[] NextFrame(List<byte> b)
        {
            while (b.Count >= 4)
            {
                int length = 0;
                if (b.Count >= 6 && b[5] == 0x3A && b[4] == (byte)(b[0] + b[1] + b[2] + b[3]))
                    length = 6;
                else if (b[0] >= 0x50 && b[0] <= 0x53 && b[3] == 0x25 && b[2] == (byte)(0x1A + b[0] + b[1]))
                    length = 4;
                else if (b.Count < 6)
                    return null;
                if (length == 0)
                {
                    b.RemoveAt(0);
                    continue;
                }
                byte[] frame = b.GetRange(0, length).ToArray();
                b.RemoveRange(0, length);
                return frame;
            }
            return null;
        }
    }
}
