using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using GalviVia.Communication.PortCommunication;
using Xunit;

namespace GalviVia.Tests.Ecu
{
    /// <summary>
    /// Starts socat and the ECU stand-in (stubs/EcuStandIn) on a pseudo-terminal pair and points
    /// the program's port at its near end. The test host runs with stubs/ptyioctl preloaded
    /// (stubs/EcuTests.targets), which lets Mono's SerialPort open a pseudo-terminal.
    /// </summary>
    public sealed class EcuFixture : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ecu-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly Process standIn;
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the name from before
        /// the switch to the near end, and Dispose restores it.
        /// </summary>
        private readonly string previousPortName = PortSettings.PortName;

        public DateTime Started { get; } = DateTime.Now;

        public EcuFixture()
        {
            Directory.CreateDirectory(folder);
            string near = Path.Combine(folder, "near"), far = Path.Combine(folder, "far");
            socat = Start("socat", "pty,raw,echo=0,link=" + near + " pty,raw,echo=0,link=" + far);
            // Waits at most 50 × 100 ms, about 5 s, for socat to create both links, and then goes
            // on even if they are missing.
            for (int i = 0; i < 50 && !(File.Exists(near) && File.Exists(far)); i++)
                Thread.Sleep(100);
            standIn = Start("mono", "\"" + StandInPath() + "\" " + far);
            string line;
            while ((line = standIn.StandardError.ReadLine()) != null && !line.StartsWith("ecu: serving"))
            {
            }
            PortSettings.PortName = near;
            // Replaces any status callback on the shared port with one that does nothing.
            PortCom.Instance.StatusChanged = (status, portName) => { };
        }

        /// <summary>
        /// Changes the engine state (run, idle, stop, mute, unmute) and waits until the stand-in
        /// has taken it.
        /// </summary>
        public void Engine(string command)
        {
            standIn.StandardInput.WriteLine(command);
            standIn.StandardError.ReadLine();
        }

        public void Dispose()
        {
            PortCom.Instance.Close();
            PortSettings.PortName = previousPortName;
            foreach (Process process in new[] { standIn, socat })
            {
                try
                {
                    // Kill throws InvalidOperationException if the process has already exited. The
                    // catch skips the wait, but Dispose still runs.
                    process.Kill();
                    process.WaitForExit();
                }
                catch (InvalidOperationException)
                {
                }
                process.Dispose();
            }
            Directory.Delete(folder, true);
        }

        private static Process Start(string file, string arguments)
        {
            var info = new ProcessStartInfo(file, arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardError = true
            };
            return Process.Start(info);
        }

        private static string StandInPath()
        {
            var directory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test host's folder until a parent holds a "stubs" folder.
            while (!Directory.Exists(Path.Combine(directory.FullName, "stubs")))
                directory = directory.Parent;
            return Path.Combine(directory.FullName, "stubs", "EcuStandIn", "bin", "Debug", "net48", "EcuStandIn.exe");
        }
    }

    /// <summary>
    /// Every test class in the "Ecu" collection shares one EcuFixture, and xUnit does not run these
    /// classes in parallel.
    /// </summary>
    [CollectionDefinition("Ecu")]
    public class EcuCollection : ICollectionFixture<EcuFixture>
    {
    }
}
