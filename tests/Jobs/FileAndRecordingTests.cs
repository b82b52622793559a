/*
 * Tests FormMain's parameter file save and load and its driver recording and replay against the
 * shared ECU fixture, each test inside MainWindow.Run so FormMain lives on its own STA thread.
 * Record drives the newest FormRecordingParameters window to capture about 1.5 seconds and returns
 * the session folder, cut from the recorder's parameters path. Replays go through StartReadnig,
 * and Choose answers its folder dialog by picking the session under the Demo node. Each test puts
 * MIN_TR, the engine state or the port name back in finally blocks, and Delete removes the
 * session's three files and its folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using GalviVia.Communication.PortCommunication;
using GalviVia.Data.DataOperations;
using GalviVia.Forms;
using GalviVia.Tests.Ecu;
using Xunit;

namespace GalviVia.Tests.Jobs
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so the engine state that one test
    /// changes on the shared fixture never overlaps another test.
    /// </summary>
    [Collection("Ecu")]
    public class FileAndRecordingTests
    {
        /// <summary>
        /// Reaches the recording window's private instance members; Call adds Public to these flags
        /// when it looks up a method.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly EcuFixture ecu;

        public FileAndRecordingTests(EcuFixture ecu) => this.ecu = ecu;

        /// <summary>
        /// A saved file, after a change in the ECU, loads the saved value back into the ECU.
        /// </summary>
        [Fact]
        public void SavedParametersComeBackWhenLoaded()
        {
            string file = Path.GetTempFileName();
            try
            {
                MainWindow.Run(main =>
                {
                    // The parameters progress dialog gets null and is left to finish by itself.
                    // Other dialogs get OK when their type comes from System.Windows.Forms and
                    // Cancel when it does not.
                    main.Answer = dialog => dialog is FormLoadParametersProgress ? (DialogResult?)null
                        : dialog.GetType().Namespace == "System.Windows.Forms" ? DialogResult.OK : DialogResult.Cancel;
                    main.Get<SaveFileDialog>("saveFileDialog").FileName = file;
                    main.Click("toolStripMenuItemSaveParameters_Click");
                    // Changes the value only after the save, so the 35 read back below can only
                    // come from the loaded file.
                    main.Get<EepromEntity>("eeprom").MIN_TR = 50;
                    try
                    {
                        main.Get<OpenFileDialog>("openFileDialog").FileName = file;
                        main.Click("toolStripMenuItemLoadParameters_Click");

                        Assert.Equal(35, main.Get<NumericUpDown>("spinEditSwitchToGasTemp").Value);
                    }
                    finally
                    {
                        // Puts back the fixture's 35 even when the assertion fails, so later tests
                        // in the collection start from the same value.
                        main.Get<EepromEntity>("eeprom").MIN_TR = 35;
                    }
                });
            }
            finally
            {
                // GetTempFileName has already created the file, so it is removed here even when
                // Run throws.
                File.Delete(file);
            }
        }

        /// <summary>
        /// A session recorded with the engine idling replays on the gauges while the engine is
        /// stopped; the ECU's own settings stay in FormMain.
        /// </summary>
        [Fact]
        public void RecordsASessionAndReplaysIt()
        {
            string folder = null;
            try
            {
                MainWindow.Run(main =>
                {
                    folder = Record(main);
                    // Record builds the folder with backslashes, and they are turned into '/'
                    // before the existence check.
                    Assert.True(File.Exists(Path.Combine(folder.Replace('\\', '/'), "Visualization.dlh")));
                    // Changed after recording, so the check further down shows that the replay
                    // leaves FormMain's own settings alone.
                    main.Get<EepromEntity>("eeprom").MIN_TR = 50;
                    ecu.Engine("stop");
                    DigitalGauge rpm = main.Get<DigitalGauge>("digitalGaugeRPM");
                    // Rpm gives -1 for non-numeric text, so only a real reading of 0 ends this
                    // wait, and any rpm above 500 afterwards must come from the replay.
                    Assert.True(main.Pump(() => Rpm(rpm) == 0));

                    main.Answer = dialog => Choose(dialog, folder);
                    // StartReadnig returns true once the replay has begun; the folder dialog it
                    // opens is answered by Choose.
                    Assert.True((bool)Call(Player(), "StartReadnig", false));

                    try
                    {
                        Assert.True(main.Pump(() => Rpm(rpm) > 500, 3000));
                        Assert.Equal(50, main.Get<EepromEntity>("eeprom").MIN_TR);
                    }
                    finally
                    {
                        main.Get<EepromEntity>("eeprom").MIN_TR = 35;
                    }
                });
            }
            finally
            {
                // Puts the engine back to idle even if the stop or the replay failed; Delete
                // ignores a null folder when Record never returned.
                ecu.Engine("idle");
                Delete(folder);
            }
        }

        /// <summary>
        /// With no ECU answering, the Demo button replays a recording: its settings fill the
        /// tabs and its frames drive the gauges. (The dialog's port scan names the port it tries.)
        /// </summary>
        [Fact]
        public void DemoReplaysARecordingWithoutTheEcu()
        {
            // The port scan started by FormMain_Shown leaves the last port it tried in
            // PortSettings, so the name is saved here and restored in finally.
            string folder = null, port = PortSettings.PortName;
            try
            {
                // Records in a first, connected FormMain while the ECU still answers.
                MainWindow.Run(main => folder = Record(main));
                ecu.Engine("mute");
                MainWindow.Run(main =>
                {
                    // The autodetection dialog gets Yes. Every other dialog goes to Choose, which
                    // cancels any dialog that has no tree view.
                    main.Answer = dialog => dialog is FormPortAutodetection ? DialogResult.Yes : Choose(dialog, folder);
                    // MainWindow detached this Shown handler; calling it starts the scan that
                    // finds no ECU because the fixture is muted.
                    main.Invoke("FormMain_Shown", main.Form, EventArgs.Empty);

                    Assert.Equal(35, main.Get<NumericUpDown>("spinEditSwitchToGasTemp").Value);
                    Assert.True(main.Pump(() => Rpm(main.Get<DigitalGauge>("digitalGaugeRPM")) > 500, 3000));
                }, connect: false);
            }
            finally
            {
                PortSettings.PortName = port;
                ecu.Engine("unmute");
                Delete(folder);
            }
        }

        /// <summary>
        /// A recording whose parameters file is cut short is refused, with no exception.
        /// </summary>
        [Fact]
        public void ARecordingWithShortParametersIsRefused()
        {
            string folder = null;
            try
            {
                MainWindow.Run(main =>
                {
                    folder = Record(main);
                    string parameters = folder + "\\Parameters.dlh";
                    // Keeps only the first 100 bytes of the parameters file; Take keeps all of
                    // them if the file is already shorter.
                    File.WriteAllBytes(parameters, File.ReadAllBytes(parameters).Take(100).ToArray());
                    main.Answer = dialog => Choose(dialog, folder);

                    // A refusal must come back as false, because Call rethrows any exception from
                    // the method, and that would fail the test.
                    Assert.False((bool)Call(Player(), "StartReadnig", true));
                });
            }
            finally
            {
                Delete(folder);
            }
        }

        /// <summary>Records about a second through FormMain's recording window; returns the session folder.</summary>
        private static string Record(MainWindow main)
        {
            // Opens the recording window, which Player then finds as the most recent
            // FormRecordingParameters in Application.OpenForms.
            main.Invoke("ShowDriverPLayer");
            FormRecordingParameters player = Player();
            Call(player, "StartRecording");
            // Reads the recorder's parameters path from its private field while recording, because
            // the folder name is known only from it.
            string parameters = ((DriverRecorder)player.GetType().GetField("recorder", Members).GetValue(player)).parametersPath;
            // A condition that never holds makes Pump a 1.5 second wait that keeps pumping
            // messages, so the recording keeps running.
            main.Pump(() => false, 1500);
            Call(player, "StopAll");
            // Cuts off the trailing file name, so "...\\S1\\Parameters.dlh" becomes "...\\S1".
            return parameters.Substring(0, parameters.Length - "\\Parameters.dlh".Length);
        }

        /// <summary>
        /// Last throws when no recording window is open.
        /// </summary>
        private static FormRecordingParameters Player() =>
            Application.OpenForms.OfType<FormRecordingParameters>().Last();

        private static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Members | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the method's own exception instead of the reflection wrapper, so
                // assertions and failures show the real exception type.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Blank or non-numeric gauge text gives -1, so neither a test for 0 nor a test for more
        /// than 500 can pass on it.
        /// </summary>
        private static int Rpm(DigitalGauge gauge) => int.TryParse(gauge.Text, out int rpm) ? rpm : -1;

        /// <summary>In the folder dialog, opens Demo and picks the session as a user does, then OK.</summary>
        private static DialogResult? Choose(Form dialog, string folder)
        {
            // Dialogs without a tree view, which are not the folder dialog, are cancelled.
            TreeView tree = Controls(dialog).OfType<TreeView>().FirstOrDefault();
            if (tree == null)
                return DialogResult.Cancel;
            string name = folder.Substring(folder.LastIndexOf('\\') + 1);
            TreeNode demo = tree.SelectedNode;
            // Null leaves the dialog open and unanswered, so MainWindow's timer asks again on its
            // next tick until the Demo node is selected.
            if (demo == null || demo.Text != "Demo")
                return null;
            demo.Expand();
            // Single needs exactly one child node named after the session folder.
            tree.SelectedNode = demo.Nodes.Cast<TreeNode>().Single(node => node.Text == name);
            // The OK click closes the dialog, and returning null keeps MainWindow from also
            // setting a result.
            Controls(dialog).OfType<Button>().Single(button => button.Text == "OK").PerformClick();
            return null;
        }

        /// <summary>
        /// Flattens the control tree depth-first, each parent listed before its own children.
        /// </summary>
        private static IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Controls(child)));

        /// <summary>Deletes the session's three files and its folder, nothing else.</summary>
        private static void Delete(string folder)
        {
            // Folder is null when Record failed before returning.
            if (folder == null)
                return;
            foreach (string name in new[] { "Parameters.dlh", "Visualization.dlh", "Mapping.dlh" })
                File.Delete(folder + "\\" + name);
            // File.Delete ignores files that are missing, but Directory.Delete without recursion
            // throws if anything other than the three files is left in the folder.
            Directory.Delete(folder);
        }
    }
}
