/*
 * Connects the form to the driver and its OBD sources and keeps the screen in step with them. At
 * startup a port-detection dialog probes serial ports through CheckDriverOnPort. A found driver,
 * or demo mode, leads to StartReadingFromDriver, which loads every data block into the controls
 * and starts the visualization and oscilloscope workers. It then tries the OBD interface first and
 * falls back to hard OBD. Each OBD source has its own BackgroundWorker that polls every 200 ms and
 * hands each sample to the UI thread through ReportProgress. Its completion handler clears the OBD
 * data and reports a lost link; the autodetection methods stop that poller before they pick a new
 * protocol.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using GalviVia.ApplicationThreads;
using GalviVia.Communication.PortCommunication;
using GalviVia.Data.DataOperations;
using GalviVia.Data.OBD.Hard;
using GalviVia.Forms;
using HardOBDPid = GalviVia.Data.OBD.Hard.PIDCode;

namespace GalviVia
{
    public partial class FormMain : Form
    {
        #region Events

        /// <summary>
        /// Runs on the UI thread when the autoadaptation worker ends, and puts the tab back to its
        /// start state whether the run finished or not.
        /// </summary>
        private void AutoadaptationRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run must not leave injector emulation on, so the emulator mask is
            // rebuilt with every injector switched off.
            if (e.Cancelled)
            {
                // The loop works on a copy of the current mask, passed by ref, so the EEPROM is
                // written only when something actually changed.
                var enEmuWithoutInjector = visualization.EnEmu;

                // turn Off injectors emulation
                for (var injector = 0; injector <= eeprom.InjectorsCount; injector++)
                {
                    visualization.SwitchOnEmulators(injector, false, ref enEmuWithoutInjector);
                }

                // Comparing against visualization.EnEmu skips the EEPROM write, and the 200 ms
                // pause after it, when no injector emulator was on.
                if (enEmuWithoutInjector != visualization.EnEmu)
                {
                    eeprom.SetEmuOff(enEmuWithoutInjector);
                    Thread.Sleep(200);
                }

                textBoxAutodaptationHint.Text = Environment.NewLine + Environment.NewLine +
                                                resource.GetString("messageAutoadaptationFailed");
            }
            else
            {
                textBoxAutodaptationHint.Text = Environment.NewLine + Environment.NewLine +
                                                resource.GetString("messageAutoadaptationFinished");
            }

            // On both paths the car is switched back to petrol and the start button, label and
            // progress bar are reset before any worker error is rethrown.
            eeprom.TurnOnPetrol();
            buttonAutoadaptation.Text = resource.GetString("start");
            labelAutoadaptationStartStop.Text = resource.GetString("messageAutoadaptationStart");
            progressBarAutoadaptation.Value = 0;

            if (e.Error != null)
            {
                // The error is rethrown only after the UI has been restored, so the tab is usable
                // even though the exception escapes this handler.
                throw e.Error;
            }
        }

        // communication with OBD Hard
        private void HardOBDCommunicationDoWork(object sender, DoWorkEventArgs e)
        {
            // Polls hard OBD about every 200 ms until cancellation or loss of connection. Only the
            // connection-lost exit sets Result to 0, which the completion handler reads.
            while (true)
            {
                if (HardOBDVisualizationBW.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                // OBDCONNECT comes from the visualization data, so a dropped link is seen on the
                // next pass, and Result 0 marks it as lost rather than cancelled.
                if (!visualization.OBDCONNECT)
                {
                    e.Result = 0;
                    break;
                }

                // Reading happens on the worker thread; the controls are filled in the
                // ProgressChanged handler, which runs on the UI thread.
                hardOBD.GetAllData(true);

                HardOBDVisualizationBW.ReportProgress(0);
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Called once for each ReportProgress(0) from the hard OBD poller, so the controls refresh
        /// at the poll rate of about 200 ms.
        /// </summary>
        private void HardOBDCommunicationProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            FillHardOBDVisualizationControls();
        }

        // runworkerCompleted
        private void HardOBDCommunicationRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The cleanup runs on every exit, whether cancelled, lost or failed: the protocol is
            // set to 0, the data is dropped, the corrections are reread and the readings are
            // cleared.
            eeprom.ObdTyp = 0;
            hardOBD.CleanData();
            hardOBD.ReadOBDCorrections();
            // Clean OBD controls
            ClearOBDReadingsControls();
            if (e.Error != null)
            {
                throw e.Error;
            }
            // Result is cast only when the run was not cancelled, and a run that was not cancelled
            // and had no error can only have left the loop through the Result = 0 branch.
            if (!e.Cancelled && (int) e.Result == 0)
            {
                MessageBox.Show(
                    resource.GetString("messageHardOBDConnectionLost"), resource.GetString("messageAttention"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                // With Protocol.None neither KWP item is checked, but the menu stays visible so a
                // protocol can be chosen again by hand.
                LoadMenuHardOBD(Protocol.None);
            }
        }

        // communication with interface OBD
        private void InterfaceOBDCommunicationDoWork(object sender, DoWorkEventArgs e)
        {
            // Polls the OBD interface about every 200 ms. Any protocol state other than
            // ConnectionOk ends the loop with Result 0.
            var state = Data.OBD.Interface.ProtocolConnectionState.NoConnection;
            try
            {
                while (true)
                {
                    // The sleep comes before the cancellation check, so a cancel takes effect
                    // within about 200 ms and no read follows it.
                    Thread.Sleep(200);
                    if (InterfaceOBDVisualizationBW.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    // The protocol state is checked before every read, so PIDs are never read over
                    // a link that has already dropped.
                    state = interfaceOBD.CheckProtocolConnectionState();
                    if (state != Data.OBD.Interface.ProtocolConnectionState.ConnectionOk)
                    {
                        e.Result = 0;
                        break;
                    }
                    // Reads every PID marked for visualization. The values are shown by the
                    // ProgressChanged handler on the UI thread.
                    interfaceOBD.ReadAllVisualizationPIDs();
                    InterfaceOBDVisualizationBW.ReportProgress(0);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs on the UI thread for each interface sample and copies the values read by the poller
        /// into the controls.
        /// </summary>
        private void InterfaceOBDCommunicationProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            FillInterfaceOBDVisualizationControls();
        }

        // runworkerCompleted
        private void InterfaceOBDCommunicationRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The mapping worker is cancelled before the communication is closed, so it does not
            // keep using the interface after this point.
            if (OBDMappingBW.IsBusy)
            {
                OBDMappingBW.CancelAsync();
            }
            // Communication is closed and the data cleared on every completion, including the
            // deliberate cancel that the autodetection method waits for.
            interfaceOBD.CloseCommunication();
            interfaceOBD.CleanData();

            // Clean OBD controls
            ClearOBDReadingsControls();

            if (e.Error != null)
            {
                throw e.Error;
            }
            // As with hard OBD, Result 0 on a run that was not cancelled means the protocol
            // connection was lost.
            if (!e.Cancelled && (int) e.Result == 0)
            {
                MessageBox.Show(
                    resource.GetString("messageInterfaceOBDConnectionLost"),
                    resource.GetString("messageAttention"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If the interface itself no longer answers, the method returns before the menu is
                // reloaded.
                if (!interfaceOBD.CheckInterfaceConnection())
                {
                    return;
                }
                LoadMenuInterfaceOBD(Data.OBD.Interface.Protocol.None);
            }
        }

        #endregion Events

        /// <summary>
        /// Sets the form's starting state: oscilloscope options and mouse handlers, map tabs taken
        /// out of the tab control, list view columns, and the window title.
        /// </summary>
        private void InitializeMainForm()
        {
            comboBoxMiniSecLevelSensorType.Visible = false;
            comboBoxOscTemperatureDisplayOption.SelectedIndex = 0;
            // Index 4 selects the fifth time-base entry as the default for the oscilloscopes.
            comboBoxOscTimeBase.SelectedIndex = 4;

            ResetOscilloscopesSizeButtons();
            // Oscilloscope
            groupBoxOscPressure.MouseMove += PressureOscilloscopesMouseMove;
            groupBoxOscPressure.MouseLeave += PressureOscilloscopesMouseLeave;
            groupBoxOscPressure.Click += PressureOscilloscopeClick;

            groupBoxOscRevolutions.MouseMove += RevolutionsOscilloscopesMouseMove;
            groupBoxOscRevolutions.MouseLeave += RevolutionsOscilloscopesMouseLeave;
            groupBoxOscRevolutions.Click += RevolutionsOscilloscopeClick;

            groupBoxOscTemperature.MouseMove += TemperatureOscilloscopesMouseMove;
            groupBoxOscTemperature.MouseLeave += TemperatureOscilloscopesMouseLeave;
            groupBoxOscTemperature.Click += TemperatureOscilloscopeClick;

            groupBoxOscInjectors.MouseMove += InjectorsOscilloscopesMouseMove;
            groupBoxOscInjectors.MouseLeave += InjectorsOscilloscopesMouseLeave;
            groupBoxOscInjectors.Click += InjectorsOscilloscopeClick;

            // These pages are removed from the TabControl here; they reappear only if other code
            // adds them back.
            tabControl.TabPages.Remove(tabPageStandardMap);
            tabControl.TabPages.Remove(tabPageAdvancedMap);
            tabControl.TabPages.Remove(tabPageSimpleMap);
            tabControl.TabPages.Remove(tabPageVacuumMapping);
            tabControl.TabPages.Remove(tabPageOBDcorrection);

            FormsControlsMethods.SetControlDoubbleBufferedProperty(panelStandardMapChart, true);

            // A width of -2 makes WinForms size the column to its header text. The first column is
            // then set to width 0 to hide it, because each row puts an empty string there and its
            // text in the second column.
            listViewErrorHistory.Columns.Add(string.Empty, -2, HorizontalAlignment.Center);
            listViewErrorHistory.Columns.Add(resource.GetString("data"), -2, HorizontalAlignment.Center);
            listViewErrorHistory.Columns.Add(resource.GetString("opis"), -2, HorizontalAlignment.Center);
            listViewErrorHistory.Columns[0].Width = 0;
            listViewActualError.Columns.Add(string.Empty, 0,
                                            HorizontalAlignment.Center);
            listViewActualError.Columns.Add(resource.GetString("opis"),
                                            listViewActualError.Width,
                                            HorizontalAlignment.Center);
            listViewActualError.Columns[0].Width = 0;
            // Clear removes this list's columns as well as its items, so the columns added below
            // start from an empty list.
            listViewOBDErrors.Clear();
            listViewOBDErrors.Columns.Add(string.Empty, -2, HorizontalAlignment.Center);
            listViewOBDErrors.Columns.Add(resource.GetString("opis"), -2,
                                          HorizontalAlignment.Center);
            listViewOBDErrors.Columns[0].Width = 0;

            MinimizeAllAdvencedSettings();
            selectLanguageItem(Culture);
            Text = GlobalConst.ApplicationTitle;
        }

        /// <summary>
        /// Called by the port-detection dialog through its CheckPort event for each candidate port;
        /// it returns true only when a supported driver answers on that port.
        /// </summary>
        private bool CheckDriverOnPort(string portName)
        {
            // The port name is stored in PortSettings before _port.Open is called, and the checks
            // below are made only once the port reports IsOpen.
            PortSettings.PortName = portName;
            _port.Open();
            if (_port.IsOpen)
            {
                // Read all data
                eeprom.ReadSoftwareAndHardwareId();
                eeprom.ReadDriverId();
                if (eeprom.DriverFoundAndSupported())
                {
                    // On success the port stays open and connectedECU is set, so the rest of the
                    // startup talks to this driver over the same connection.
                    connectedECU = true;
                    return true;
                }
            }
            // Every failing path, including a port that would not open, closes the port and
            // returns false, so the dialog can try the next port.
            _port.Close();
            return false;
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // Under Mono no SizeChanged reaches the form when it is first shown, so the gauge
            // digits are placed here once.
            ChangeSizeIrregularControls();
            // A detected driver gets the port menu and a full read. Otherwise reading starts only
            // in demo mode, which PortAutodetection sets when the dialog returns Yes.
            if (PortAutodetection())
            {
                LoadMenuPort();
                StartReadingFromDriver(toolStripProgressBar);
            }
            else
            {
                if (demonstrationFlag)
                {
                    ShowDriverPLayer();
                    // demonstrationFlag is read again after ShowDriverPLayer, so the read starts
                    // only if the flag is still set once that call returns.
                    if (demonstrationFlag)
                    {
                        StartReadingFromDriver(toolStripProgressBar);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the port-detection dialog and turns its DialogResult into the form's flags. OK
        /// means a driver was found, Yes means demo mode, and Cancel clears both flags.
        /// </summary>
        private bool PortAutodetection()
        {
            var fromPortAutodetection = new FormPortAutodetection();
            fromPortAutodetection.CheckPort += CheckDriverOnPort;
            fromPortAutodetection.Owner = this;
            // Only OK returns true. Every other result falls through, is disposed at the end, and
            // returns false.
            if (fromPortAutodetection.ShowDialog() == DialogResult.OK)
            {
                fromPortAutodetection.Dispose();
                this.demonstrationFlag = false;
                return true;
            }

            if (fromPortAutodetection.DialogResult == DialogResult.Yes)
            {
                this.demonstrationFlag = true;
                // Demo mode has no EEPROM to read the injector count from, so a demo count is set
                // for the injector-related controls.
                this.eeprom.SetDemoInjectorsCount();
            }

            // Any result other than OK, Yes or Cancel leaves connectedECU and demonstrationFlag
            // unchanged.
            if (fromPortAutodetection.DialogResult == DialogResult.Cancel)
            {
                this.connectedECU = false;
                this.demonstrationFlag = false;
            }
            fromPortAutodetection.Dispose();
            return false;
        }

        /// <summary>
        /// Stops any running hard OBD poller, then lets the detection dialog find a protocol
        /// through the delegates wired below. Returns true and restarts polling when the dialog
        /// ends with OK.
        /// </summary>
        private bool HardOBDAutodetection(bool checkOBDEnabled, Protocol protocolToCheck)
        {
            this.hardOBD.CleanData();
            this.ClearOBDReadingsControls();
            if (this.HardOBDVisualizationBW.IsBusy)
            {
                this.HardOBDVisualizationBW.CancelAsync();
            }
            // The pause gives the cancel time to take effect; the loop below then pumps messages
            // until RunWorkerCompleted has cleared the old state.
            Thread.Sleep(200);
            // The completed handler runs on this thread, so messages are pumped until it has run.
            while (this.HardOBDVisualizationBW.IsBusy)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
            // With checkOBDEnabled set, detection is skipped when OBD is disabled in the EEPROM;
            // the wait above has still stopped any poller.
            if (checkOBDEnabled && !this.eeprom.ObdEn)
            {
                return false;
            }

            this.hardOBD.ReadOBDCorrections();
            var hardOBDAutodetection = new FormHardOBDAutodetection(protocolToCheck);
            hardOBDAutodetection.Owner = this;
            // The dialog calls back into eeprom and hardOBD only through these delegates, so
            // selecting a protocol or enabling OBD writes straight to the EEPROM object.
            hardOBDAutodetection.ChangeOBDProtocol = delegate(Protocol protocol)
            {
                this.eeprom.ObdTyp = (ushort) protocol;
            };
            hardOBDAutodetection.EnableOBD = delegate { this.eeprom.ObdEn =
                                                                         true; };
            hardOBDAutodetection.DisableOBD = delegate { this.eeprom.ObdEn =
                                                                          false; };
            hardOBDAutodetection.IsHardOBDConnected = delegate { return visualization.OBDCONNECT; };
            hardOBDAutodetection.VerifyFrame = () => hardOBD.VerifyFrameType();
            // Marks the ReadError PID and runs a read at once, so the error-code request goes out
            // before the dialog calls ReadErrorCodes.
            hardOBDAutodetection.MarkErrorCode = delegate { this.hardOBD.MarkPid(HardOBDPid.ReadError); this.hardOBD.ReadPids(); };
            hardOBDAutodetection.ReadErrorCodes = ReadHardOBDErrorCodes;
            hardOBDAutodetection.ReadCorrections = delegate { this.hardOBD.ReadOBDCorrections(); };
            if (hardOBDAutodetection.ShowDialog() == DialogResult.OK)
            {
                var errorCodes = hardOBDAutodetection.ErrorCodes;
                this.listViewOBDErrors.Items.Clear();
                // Each error code becomes a row with an empty hidden first column, matching the
                // column layout set in InitializeMainForm.
                for (var i = 0; i < errorCodes.Length; i++)
                {
                    this.listViewOBDErrors.Items.Add(new ListViewItem(new[] { string.Empty, errorCodes[i] }));
                }

                this.checkBoxOBDShortTermFuelBank1.Checked = true;
                this.checkBoxOBDLongTermFuelBank1.Checked = true;
                this.LoadMenuHardOBD(hardOBDAutodetection.ProtocolConnected);
                this.groupBoxOBDDiagnostics.Visible = true;
                this.groupBoxOBDCorrection.Visible = true;
                // Underscores in the enum name are shown as spaces, so KWP_2000_FAST is displayed
                // as "KWP 2000 FAST".
                this.labelOBDProtocol.Text = hardOBDAutodetection.ProtocolConnected.ToString().Replace("_", " ");
                if (!this.HardOBDVisualizationBW.IsBusy)
                {
                    // The poller is started only after the menu and labels are set, so its first
                    // samples reach controls that are already visible.
                    this.HardOBDVisualizationBW.RunWorkerAsync();
                }
                this.toolStripMenuItemOBDCommunication.Visible = true;
                hardOBDAutodetection.Dispose();
                return true;
            }
            // On failure the same reset is done as in HardOBDCommunicationRunWorkerCompleted:
            // protocol 0, data cleared, corrections reread.
            this.eeprom.ObdTyp = 0;
            this.hardOBD.CleanData();
            this.hardOBD.ReadOBDCorrections();
            hardOBDAutodetection.Dispose();
            this.LoadMenuHardOBD(hardOBDAutodetection.ProtocolConnected);
            return false;
        }

        /// <summary>
        /// Returns false only when the OBD interface does not answer. Once it answers, the method
        /// returns true whether or not the dialog found a protocol, so hard OBD detection is
        /// skipped at startup whenever an interface is connected.
        /// </summary>
        private bool InterfaceOBDAutodetection(Data.OBD.Interface.Protocol protocol)
        {
            interfaceOBD.CleanData();
            ClearOBDReadingsControls();

            // The old poller is stopped and waited for: its completion, handled on this thread,
            // closes the communication, so it must run before a new protocol is being found.
            if (InterfaceOBDVisualizationBW.IsBusy)
            {
                InterfaceOBDVisualizationBW.CancelAsync();
            }
            Thread.Sleep(200);
            while (InterfaceOBDVisualizationBW.IsBusy)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }

            // This check comes after the old poller has fully stopped, so it talks to the
            // interface over a link that is no longer being polled.
            if (!interfaceOBD.CheckInterfaceConnection())
            {
                return false;
            }

            if (!demonstrationFlag)
            {
                // The title is extended with the hardware ID and the interface software version
                // and build; the build value is shown as a character. This is skipped in demo
                // mode.
                Text += $@" [Interface H({eeprom.HardwareId}) SV({interfaceOBD.SofwareVersion}) SB({(char)interfaceOBD.SoftwareBuild})]";
            }
            var formInterfaceOBDAutodetection = new FormInterfaceOBDAutodetection(protocol);

            formInterfaceOBDAutodetection.Owner = this;
            // The dialog drives interfaceOBD only through these delegates: it sets a protocol,
            // checks the link, and marks or unmarks the PIDs to poll.
            formInterfaceOBDAutodetection.SetProtocol = interfaceOBD.SetProtocol;
            formInterfaceOBDAutodetection.CheckProtocolConnectionState =
                interfaceOBD.CheckProtocolConnectionState;
            formInterfaceOBDAutodetection.UnmarkPID = interfaceOBD.UnmarkPid;
            formInterfaceOBDAutodetection.CheckIsPIDSupported = interfaceOBD.CheckIsPIDSupported;
            formInterfaceOBDAutodetection.IsPIDSupported = interfaceOBD.IsPIDSupported;
            formInterfaceOBDAutodetection.MarkPID = interfaceOBD.MarkPid;

            if (formInterfaceOBDAutodetection.ShowDialog() == DialogResult.OK)
            {
                // The connection state is checked once more before the PID support lists are read
                // below.
                interfaceOBD.CheckProtocolConnectionState();

                // controlsAssociatedWithPIDs maps each PID to its controls. Unsupported PIDs have
                // their check boxes and text boxes disabled, and the text boxes say NOT SUPPORTED.
                foreach (var element in controlsAssociatedWithPIDs)
                {
                    if (!interfaceOBD.IsPIDSupported(element.Key))
                    {
                        for (var i = 0; i < element.Value.Count; i++)
                        {
                            if (element.Value[i] is CheckBox)
                            {
                                element.Value[i].Enabled = false;
                            }
                            if (element.Value[i] is TextBox)
                            {
                                element.Value[i].Enabled = false;
                                ((TextBox)element.Value[i]).Text = "NOT SUPPORTED";
                            }
                        }
                    }
                    else if (interfaceOBD.IsPIDMarked(element.Key))
                    {
                        // For a marked PID only the first CheckBox in its list is ticked; the loop
                        // stops there.
                        for (var i = 0; i < element.Value.Count; i++)
                        {
                            if (element.Value[i] is CheckBox)
                            {
                                ((CheckBox)element.Value[i]).Checked = true;
                                break;
                            }
                        }
                    }
                }

                bool answer;
                // The VIN box is updated only when the interface answered, so a failed request
                // leaves the old text in place.
                var vin = interfaceOBD.GetVIN(out answer);
                if (answer)
                {
                    textBoxOBDVIN.Text = vin;
                }

                listViewOBDErrors.Items.Clear();
                var errorCodes = interfaceOBD.GetErrorCodes(out answer);
                if (answer && errorCodes.Length > 0)
                {
                    // Each returned error code is used as a key into the OBDErrorCodes resource,
                    // so the list shows its text description.
                    var rm = new ResourceManager("GalviVia.OBDErrorCodes", GetType().Assembly);
                    for (var i = 0; i < errorCodes.Length; i++)
                    {
                        listViewOBDErrors.Items.Add(new ListViewItem(new[] { string.Empty, rm.GetString(errorCodes[i]) }));
                    }
                }
                else
                {
                    // A failed request and an empty reply both show the same single noErrors row.
                    listViewOBDErrors.Items.Add(new ListViewItem(new[] { string.Empty, resource.GetString("noErrors") }));
                }

                LoadMenuInterfaceOBD(formInterfaceOBDAutodetection.ProtocolConnected);
                groupBoxOBDDiagnostics.Visible = true;
                groupBoxOBDCorrection.Visible = true;
                labelOBDProtocol.Text = formInterfaceOBDAutodetection.ProtocolConnected.ToString().Replace("_", " ");
                if (!InterfaceOBDVisualizationBW.IsBusy)
                {
                    InterfaceOBDVisualizationBW.RunWorkerAsync();
                }
            }
            else
            {
                interfaceOBD.CloseCommunication();
                interfaceOBD.CleanData();
            }
            // The menu is loaded after both outcomes; after a cancelled dialog ProtocolConnected
            // decides which item, if any, is checked.
            LoadMenuInterfaceOBD(formInterfaceOBDAutodetection.ProtocolConnected);
            formInterfaceOBDAutodetection.Dispose();

            return true;
        }

        #region Menu Methods

        /// <summary>
        /// Loads ports to port menu and select port in eeprom
        /// </summary>
        private void LoadMenuPort()
        {
            // Index 0 of the drop-down is kept, and the port items are added after it. With ports
            // COM1, COM3 and COM4, items 1 to 3 hold ports[0] to ports[2], which is why the loop
            // index is offset by one.
            var ports = PortCom.GetAvaiblePorts();
            var firstEntry = toolStripMenuItemPort.DropDownItems[0];
            toolStripMenuItemPort.DropDownItems.Clear();
            toolStripMenuItemPort.DropDownItems.Add(firstEntry);
            for (var i = 1; i < ports.Length + 1; i++)
            {
                toolStripMenuItemPort.DropDownItems.Add(ports[i - 1]);
                toolStripMenuItemPort.DropDownItems[i].Click += MenuPortItemClick;
                // Only the port whose name matches PortSettings.PortName, the one the driver was
                // found on, is ticked.
                if (ports[i - 1] == PortSettings.PortName)
                {
                    ((ToolStripMenuItem) toolStripMenuItemPort.DropDownItems[i]).Checked = true;
                }
            }
        }

        /// <summary>
        /// Shows the seven protocol items the interface offers and ticks the one that matches
        /// protocol. Protocol.None matches no case, so nothing is ticked.
        /// </summary>
        private void LoadMenuInterfaceOBD(Data.OBD.Interface.Protocol protocol)
        {
            toolStripMenuItemOBDCommunication.Visible = true;
            // set protocols for interface OBD
            ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationCAN_500_11"])
                .Visible = true;
            ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationCAN_500_29"])
                .Visible = true;
            ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationCAN_250_11"])
                .Visible = true;
            ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationCAN_250_29"])
                .Visible = true;
            ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationKWP_2000_FAST"])
                .Visible = true;
            ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationKWP_2000_SLOW"])
                .Visible = true;
            ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationISO_9141_2"])
                .Visible = true;

            switch (protocol)
            {
                case Data.OBD.Interface.Protocol.CAN_500_11:

                    ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationCAN_500_11"])
                        .Checked = true;
                    break;

                case Data.OBD.Interface.Protocol.CAN_500_29:
                    ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationCAN_500_29"])
                        .Checked = true;
                    break;

                case Data.OBD.Interface.Protocol.CAN_250_11:
                    ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationCAN_250_11"])
                        .Checked = true;
                    break;

                case Data.OBD.Interface.Protocol.CAN_250_29:
                    ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationCAN_250_29"])
                        .Checked = true;
                    break;

                // The two J1850 items are ticked here but are not among the items this method
                // makes visible.
                case Data.OBD.Interface.Protocol.J1850_VPW:
                    ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationJ1850_VPW"])
                        .Checked = true;
                    break;

                case Data.OBD.Interface.Protocol.J1850_PWM:
                    ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationJ1850_PWM"])
                        .Checked = true;
                    break;

                case Data.OBD.Interface.Protocol.KWP_2000_FAST:
                    ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationKWP_2000_FAST"])
                        .Checked = true;
                    break;

                case Data.OBD.Interface.Protocol.KWP_2000_SLOW:
                    ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationKWP_2000_SLOW"])
                        .Checked = true;
                    break;

                case Data.OBD.Interface.Protocol.ISO_9141_2:
                    ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationISO_9141_2"])
                        .Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Hard OBD offers only the two KWP 2000 protocols, so only those two items are made
        /// visible here.
        /// </summary>
        private void LoadMenuHardOBD(Protocol protocol)
        {
            toolStripMenuItemOBDCommunication.Visible = true;
            // set protocols for hard OBD
            ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationKWP_2000_FAST"])
                .Visible = true;
            ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationKWP_2000_SLOW"])
                .Visible = true;

            switch (protocol)
            {
                case Protocol.KWP_2000_FAST:
                    ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationKWP_2000_FAST"])
                        .Checked = true;
                    break;

                case Protocol.KWP_2000_SLOW:
                    ((ToolStripMenuItem)toolStripMenuItemOBDCommunication.DropDownItems["toolStripMenuItemOBDCommunicationKWP_2000_SLOW"])
                        .Checked = true;
                    break;
            }
        }

        #endregion Menu Methods

        /// <summary>
        /// Reads every data block from the driver, or in demo mode only fills the controls, then
        /// starts the visualization, OBD and oscilloscope workers.
        /// </summary>
        private void StartReadingFromDriver(ToolStripProgressBar progressBar)
        {
            progressBar.Minimum = 0;
            // The counts give 280 in both modes. Live mode makes 13 steps of 20 plus one when the
            // visualization worker starts, 14 × 20 = 280. Demo mode makes 4 steps of 56 plus that
            // one, 5 × 56 = 280.
            progressBar.Maximum = 280;
            progressBar.Step = 20;
            progressBar.Value = progressBar.Minimum;
            progressBar.Visible = true;
            if (!demonstrationFlag)
            {
                eeprom.ReadFirstEepromCell();
                // For an unprogrammed device the user is asked whether to program it. Answering No
                // returns at once, and no worker is started.
                if (eeprom.DriverProgrammed == false)
                {
                    if (MessageBox.Show("(20062)Urządzenie jest niezaprogramowane.\nCzy chcesz je zaprogramować?", resource.GetString("messageError"),MessageBoxButtons.YesNo,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1)==DialogResult.Yes)
                    {
                        //programming driver
                        string path = Application.StartupPath + "\\Reset.lch";
                        // Programming happens only when Reset.lch is in the startup folder. After
                        // loading it the errors are deleted, petrol is turned on and the EEPROM is
                        // reread. Without the file, startup goes on with the normal read.
                        if (System.IO.File.Exists(path))
                        {
                            LoadDriverParameters(path);
                            eeprom.ResetWhoMount();
                            errors.DeleteErrors();
                            eeprom.TurnOnPetrol();
                            eeprom.GetAllData();
                            FillEepromControls();
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // Fill Data
                eeprom.GetAllData();
                progressBar.PerformStep();
                // If the EEPROM controls cannot be filled, the rest of the reading and all worker
                // starts are skipped.
                if (!FillEepromControls())
                {
                    return;
                }
                progressBar.PerformStep();
                eeprom2.GetAllData();
                mapCharacteristicPoints.GetAllData();
                progressBar.PerformStep();
                standardMap.GetAllData();
                progressBar.PerformStep();
                advancedMap.GetAllData();
                progressBar.PerformStep();
                FillEnrichmentControls();
                progressBar.PerformStep();
                gasTempEnrCharPoints.GetAllData();
                progressBar.PerformStep();
                gasTempEnrValues.GetAllData();
                progressBar.PerformStep();
                FillGasTemperatureEnrichmentControls();
                progressBar.PerformStep();
                differentialPressureEnrMap.GetAllData();
                progressBar.PerformStep();
                FillDifferentialPressureEnrichmentControls();
                progressBar.PerformStep();
                errors.GetAllData();
                progressBar.PerformStep();
                FillErrorsControls();
                progressBar.PerformStep();
            }
            else
            {
                progressBar.Step = 56;
                FillEepromControls();
                progressBar.PerformStep();
                FillEnrichmentControls();
                progressBar.PerformStep();
                FillGasTemperatureEnrichmentControls();
                progressBar.PerformStep();
                FillDifferentialPressureEnrichmentControls();
                FillErrorsControls();
                progressBar.PerformStep();
            }
            // The step for the visualization worker is taken only when that worker is started
            // here. If it is already running, the bar stops one step short.
            if (!VisualizationBW.IsBusy)
            {
                VisualizationBW.RunWorkerAsync();
                progressBar.PerformStep();
            }
            if (!demonstrationFlag)
            {
                // The interface is tried first. Hard OBD detection runs only when the interface
                // does not answer, and then only if OBD is enabled in the EEPROM. Neither is tried
                // in demo mode.
                if (InterfaceOBDAutodetection(Data.OBD.Interface.Protocol.None))
                {
                    // Index 1 of the connection combo box is selected when an OBD interface is
                    // connected.
                    this.comboBoxOBDConnection.SelectedIndex = 1;
                }
                else
                {
                    this.HardOBDAutodetection(true, Protocol.None);
                }
            }
            if (!OscilloscopesBW.IsBusy)
            {
                OscilloscopesBW.RunWorkerAsync();
            }
            progressBar.Visible = false;
        }
    }
}
