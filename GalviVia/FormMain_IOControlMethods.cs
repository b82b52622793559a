/*
 * Fills the main form's panels from data the form already holds: live OBD values, the enrichment
 * maps, the gas-temperature and differential-pressure correction settings, and the error lists. It
 * also stops the background workers when the form closes. FillInterfaceOBDVisualizationControls
 * walks the PIDs that interfaceOBD marks for display and writes each reading into its own text
 * box, list or buttons. FillEnrichmentControls calls the four map fillers, which read from eeprom,
 * mapCharacteristicPoints, standardMap and advancedMap, and then calls ChangeMapType. On closing,
 * FormMain_FormClosing detaches resize handlers and runs StopReadingFromDriver, which cancels the
 * workers, waits a bounded time and resets the title; FormMain_FormClosed then closes _port and
 * exits.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Reflection;
using GalviVia.Forms;
using GalviVia.Data.Errors;
using GalviVia.Data.OBD.Interface;
using System.Windows.Forms;
using System.Threading;
using GalviVia.Chart;
using System.Drawing;
using GalviVia.Data.OBD.Hard;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using PIDCode = GalviVia.Data.OBD.Interface.PIDCode;

namespace GalviVia
{
    partial class FormMain
    {

        /// <summary>
        /// Metoda wq³¹czaj¹ca i wype³niaj¹ca dane w elementach wizualizacji danych przejœciowych VI
        /// </summary>
        private void FillInterfaceOBDVisualizationControls()
        { try
            {
                // One flag serves as the out result for every case. When a getter reports the PID
                // as not active, that box is not written and keeps the text from an earlier pass.
                bool _isPidActive;
                // Written into a PID's boxes whenever interfaceOBD reports that PID as
                // unsupported.
                string _notSupported = "NOT SUPPORTED";

                // The loop reads Count again on every pass, so the bound always follows the list's
                // current length.
                List<PIDCode> _pidsMarkedToVisualization = interfaceOBD.VisualizationMarkedPIDs;

                // Each marked PID goes through the switch once per call. A PID with no matching
                // case is passed over without any change to the form.
                for (int i = 0; i < _pidsMarkedToVisualization.Count; i++)
                {
                    // Inside this switch, break only leaves the switch. A continue in a case skips
                    // straight to the next PID in the for loop.
                    switch (_pidsMarkedToVisualization[i])
                    {
                        // Fuel system status fills two boxes. Passing true to the getter supplies
                        // the text for box 1 and passing false supplies the text for box 2. Each
                        // box has its own active check, so one can update while the other keeps
                        // its old text.
                        case PIDCode.FuelSystemStatus:
                        {
                            // Support is checked again on every pass. If a PID is unsupported, its
                            // boxes are overwritten with the not-supported text on every call.
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // The second argument selects which status to return; true maps to
                                // textBoxOBDFuelSystemStatus1.
                                string _text = interfaceOBD.GetFuelSystemStatus(out _isPidActive, true);
                                if (_isPidActive)
                                    this.textBoxOBDFuelSystemStatus1.Text = _text;

                                _text = interfaceOBD.GetFuelSystemStatus(out _isPidActive, false);
                                if (_isPidActive)
                                    this.textBoxOBDFuelSystemStatus2.Text = _text;
                            }
                            else
                            {
                                // When the PID is unsupported, both status boxes get the marker,
                                // so neither is left showing an old value.
                                this.textBoxOBDFuelSystemStatus1.Text = _notSupported;
                                this.textBoxOBDFuelSystemStatus2.Text = _notSupported;
                            }
                            break;
                        }
                        // Floats are shown with two decimals. For example, a load of 37.254 is
                        // shown as "37.25".
                        case PIDCode.CalculatedEngineLoadValue:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // The value is written only when the getter sets _isPidActive.
                                // Otherwise an inactive reading would overwrite the last good
                                // value.
                                float _val = interfaceOBD.GetCalculatedEngineLoadValue(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDCalculatedEngineLoadValue.Text = _val.ToString("F2");
                            }
                            else
                                this.textBoxOBDCalculatedEngineLoadValue.Text = _notSupported;

                            break;
                        }
                        case PIDCode.EngineCoolantTemperature:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // Integer readings are shown with ToString and no format, so 90
                                // becomes "90".
                                int _val = interfaceOBD.GetEngineCoolantTemperature(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDEngineCoolantTemperature.Text = _val.ToString();
                            }
                            else
                                this.textBoxOBDEngineCoolantTemperature.Text = _notSupported;

                            break;
                        }
                        case PIDCode.ShortTermFuelBank1:
                        {
                            // While interfaceOBD.IsReadingCorrections is set, continue skips this
                            // PID for the whole pass, so even the not-supported marker is not
                            // written. The same guard is on all four fuel-trim cases.
                            if (interfaceOBD.IsReadingCorrections) continue;

                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                float _val = interfaceOBD.GetShortTermFuelBank1(out _isPidActive);
                                if (_isPidActive)
                                {
                                    // Short-term trim for bank 1 goes to two boxes: its own
                                    // reading box and textBoxOBDShortCorrection. Both get the same
                                    // two-decimal text.
                                    this.textBoxOBDShortTermFuelBank1.Text = _val.ToString("F2");
                                    textBoxOBDShortCorrection.Text = _val.ToString("F2");
                                }
                            }
                            else
                                this.textBoxOBDShortTermFuelBank1.Text = _notSupported;

                            break;
                        }
                        case PIDCode.LongTermFuelBank1:
                        {
                            // Same guard as the short-term case: no fuel-trim box is touched while
                            // corrections are being read.
                            if (interfaceOBD.IsReadingCorrections) continue;

                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                float _val = interfaceOBD.GetLongTermFuelBank1(out _isPidActive);
                                if (_isPidActive)
                                {
                                    // Long-term trim for bank 1 is mirrored in the same way into
                                    // textBoxOBDLongCorrection.
                                    this.textBoxLongTermFuelBank1.Text = _val.ToString("F2");
                                    textBoxOBDLongCorrection.Text = _val.ToString("F2");
                                }
                            }
                            else
                                this.textBoxLongTermFuelBank1.Text = _notSupported;

                            break;
                        }
                        case PIDCode.ShortTermFuelBank2:
                        {
                            if (interfaceOBD.IsReadingCorrections) continue;

                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // Bank 2 trims go only to their own boxes. No correction box is
                                // mirrored for bank 2.
                                float _val = interfaceOBD.GetShortTermFuelBank2(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDShortTermFuelBank2.Text = _val.ToString("F2");
                            }
                            else
                                this.textBoxOBDShortTermFuelBank2.Text = _notSupported;

                            break;
                        }
                        case PIDCode.LongTermFuelBank2:
                        {
                            if (interfaceOBD.IsReadingCorrections) continue;

                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                float _val = interfaceOBD.GetLongTermFuelBank2(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDLongTermFuelBank2.Text = _val.ToString("F2");
                            }
                            else
                                this.textBoxOBDLongTermFuelBank2.Text = _notSupported;

                            break;
                        }
                        case PIDCode.FuelPressure:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // Fuel pressure is an integer reading, shown without formatting.
                                int _val = interfaceOBD.GetFuelPressure(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDFuelPressure.Text = _val.ToString();
                            }
                            else
                                this.textBoxOBDFuelPressure.Text = _notSupported;

                            break;
                        }
                        case PIDCode.IntakeManifoldAbsPressure:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // Intake manifold absolute pressure is shown as a plain integer.
                                int _val = interfaceOBD.GetIntakeManifoldAbsPressure(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDIntakeManifoldAbsPressure.Text = _val.ToString();
                            }
                            else
                                this.textBoxOBDIntakeManifoldAbsPressure.Text = _notSupported;

                            break;
                        }
                        case PIDCode.EngineRPM:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // RPM is an integer, so 2150 is shown as "2150".
                                int _val = interfaceOBD.GetEngineRPM(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDEngineRPM.Text = _val.ToString();
                            }
                            else
                                this.textBoxOBDEngineRPM.Text = _notSupported;

                            break;
                        }
                        case PIDCode.VehicleSpeed:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // Vehicle speed is shown as a plain integer.
                                int _val = interfaceOBD.GetVehicleSpeed(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDVehicleSpeed.Text = _val.ToString();
                            }
                            else
                                this.textBoxOBDVehicleSpeed.Text = _notSupported;

                            break;
                        }
                        case PIDCode.TimingAdvance:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // Timing advance is a float and is shown with two decimals, like
                                // the other float readings.
                                float _val = interfaceOBD.GetTimingAdvance(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDTimingAdvance.Text = _val.ToString("F2");
                            }
                            else
                                this.textBoxOBDTimingAdvance.Text = _notSupported;

                            break;
                        }
                        case PIDCode.IntakeAirTemperature:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // Intake air temperature is an integer and is shown without
                                // formatting.
                                int _val = interfaceOBD.GetIntakeAirTemperature(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDIntakeAirTemperature.Text = _val.ToString();
                            }
                            else
                                this.textBoxOBDIntakeAirTemperature.Text = _notSupported;

                            break;
                        }
                        case PIDCode.MAFAirFlowRate:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // The MAF flow rate is shown with two decimals, so 3.456 becomes
                                // "3.46".
                                float _val = interfaceOBD.GetMAFAirFlowRate(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDMAFAirFlowRate.Text = _val.ToString("F2");
                            }
                            else
                                this.textBoxOBDMAFAirFlowRate.Text = _notSupported;

                            break;
                        }
                        case PIDCode.ThrottlePosition:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // Throttle position is a float and is shown with two decimals.
                                float _val = interfaceOBD.GetThrottlePosition(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDThrottlePosition.Text = _val.ToString("F2");
                            }
                            else
                                this.textBoxOBDThrottlePosition.Text = _notSupported;

                            break;
                        }
                        case PIDCode.CommandedSecondaryAirStatus:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // Secondary air status comes back as ready text and is shown
                                // unchanged.
                                string _val = interfaceOBD.GetCommandedSecondaryAirStatus(out _isPidActive);
                                if (_isPidActive)
                                    this.textBoxOBDCommandedSecondaryAirStatus.Text = _val;
                            }
                            else
                                this.textBoxOBDCommandedSecondaryAirStatus.Text = _notSupported;

                            break;
                        }
                        case PIDCode.OxygenSensorBank1Sensor1:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                // The oxygen-sensor getters work the other way round from the
                                // others. They return the active flag and pass both readings
                                // through out parameters.
                                float _val1;
                                float _val2;
                                // _val1 goes to the voltage box and _val2 goes to the short-term
                                // box for this sensor.
                                _isPidActive = interfaceOBD.GetOxygenSensorBank1Sensor1(out _val1, out _val2);
                                if (_isPidActive)
                                {
                                    // "{0:F2}" gives the same two-decimal text as ToString("F2")
                                    // in the other cases.
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor1.Text = String.Format("{0:F2}", _val1);
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor1.Text = String.Format("{0:F2}", _val2);
                                }
                            }
                            else
                            {
                                // When the sensor is unsupported, both its boxes get the marker.
                                this.textBoxOBDOxygenSensorBank1VoltageSensor1.Text = _notSupported;
                                this.textBoxOBDOxygenSensorBank1ShortTermSensor1.Text = _notSupported;
                            }
                            break;
                        }
                        case PIDCode.OxygenSensorBank1Sensor2:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                float _val1;
                                float _val2;
                                // Bank 1 sensor 2 follows the same pattern as sensor 1: the flag
                                // is returned and the voltage and short-term values come through
                                // out parameters.
                                _isPidActive = interfaceOBD.GetOxygenSensorBank1Sensor2(out _val1, out _val2);
                                if (_isPidActive)
                                {
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor2.Text = String.Format("{0:F2}", _val1);
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor2.Text = String.Format("{0:F2}", _val2);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank1VoltageSensor2.Text = _notSupported;
                                this.textBoxOBDOxygenSensorBank1ShortTermSensor2.Text = _notSupported;
                            }

                            break;
                        }
                        case PIDCode.OxygenSensorBank1Sensor3:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                float _val1;
                                float _val2;
                                // Bank 1 sensor 3 uses the same return-flag pattern.
                                _isPidActive = interfaceOBD.GetOxygenSensorBank1Sensor3(out _val1, out _val2);
                                if (_isPidActive)
                                {
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor3.Text = String.Format("{0:F2}", _val1);
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor3.Text = String.Format("{0:F2}", _val2);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank1VoltageSensor3.Text = _notSupported;
                                this.textBoxOBDOxygenSensorBank1ShortTermSensor3.Text = _notSupported;
                            }

                            break;
                        }
                        case PIDCode.OxygenSensorBank1Sensor4:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                float _val1;
                                float _val2;
                                // Bank 1 sensor 4 uses the same return-flag pattern.
                                _isPidActive = interfaceOBD.GetOxygenSensorBank1Sensor4(out _val1, out _val2);
                                if (_isPidActive)
                                {
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor4.Text = String.Format("{0:F2}", _val1);
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor4.Text = String.Format("{0:F2}", _val2);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank1VoltageSensor4.Text = _notSupported;
                                this.textBoxOBDOxygenSensorBank1ShortTermSensor4.Text = _notSupported;
                            }

                            break;
                        }
                        case PIDCode.OxygenSensorBank2Sensor1:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                float _val1;
                                float _val2;
                                // Bank 2 sensors use the same pattern. Their values are written
                                // only into the Bank2 boxes.
                                _isPidActive = interfaceOBD.GetOxygenSensorBank2Sensor1(out _val1, out _val2);
                                if (_isPidActive)
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor1.Text = String.Format("{0:F2}", _val1);
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor1.Text = String.Format("{0:F2}", _val2);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank2VoltageSensor1.Text = _notSupported;
                                this.textBoxOBDOxygenSensorBank2ShortTermSensor1.Text = _notSupported;
                            }
                            
                            break;
                        }
                        case PIDCode.OxygenSensorBank2Sensor2:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                float _val1;
                                float _val2;
                                // Bank 2 sensor 2 uses the same return-flag pattern.
                                _isPidActive = interfaceOBD.GetOxygenSensorBank2Sensor2(out _val1, out _val2);
                                if (_isPidActive)
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor2.Text = String.Format("{0:F2}", _val1);
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor2.Text = String.Format("{0:F2}", _val2);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank2VoltageSensor2.Text = _notSupported;
                                this.textBoxOBDOxygenSensorBank2ShortTermSensor2.Text = _notSupported;
                            }

                            break;
                        }
                        case PIDCode.OxygenSensorBank2Sensor3:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                float _val1;
                                float _val2;
                                // Bank 2 sensor 3 uses the same return-flag pattern.
                                _isPidActive = interfaceOBD.GetOxygenSensorBank2Sensor3(out _val1, out _val2);
                                if (_isPidActive)
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor3.Text = String.Format("{0:F2}", _val1);
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor3.Text = String.Format("{0:F2}", _val2);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank2VoltageSensor3.Text = _notSupported;
                                this.textBoxOBDOxygenSensorBank2ShortTermSensor3.Text = _notSupported;
                            }

                            break;
                        }
                        case PIDCode.OxygenSensorBank2Sensor4:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                float _val1;
                                float _val2;
                                // Bank 2 sensor 4 uses the same return-flag pattern.
                                _isPidActive = interfaceOBD.GetOxygenSensorBank2Sensor4(out _val1, out _val2);
                                if (_isPidActive)
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor4.Text = String.Format("{0:F2}", _val1);
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor4.Text = String.Format("{0:F2}", _val2);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank2VoltageSensor4.Text = _notSupported;
                                this.textBoxOBDOxygenSensorBank2ShortTermSensor4.Text = _notSupported;
                            }

                            break;
                        }
                        // Error codes are read once per request. After an active result, or after
                        // the PID is found unsupported, it is unmarked and removed from the queue.
                        // If the result is not active, the PID stays marked and is tried again on
                        // the next call.
                        case PIDCode.ReadError:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                string[] _errorCodes = interfaceOBD.GetErrorCodes(out _isPidActive);
                                if (_isPidActive)
                                {
                                    // The list is cleared first, so it shows only the codes from
                                    // this read and never adds to earlier rows.
                                    this.listViewOBDErrors.Items.Clear();
                                    // An empty code array shows one row with the localized
                                    // "noErrors" text. The first column is left blank, as it is in
                                    // every row here.
                                    if (_errorCodes.Length == 0)
                                        this.listViewOBDErrors.Items.Add(new ListViewItem(new string[] { "", this.resource.GetString("noErrors") }));
                                    else
                                    {
                                        // A ResourceManager for GalviVia.OBDErrorCodes is created
                                        // on each read. Each code string is used as the resource
                                        // name, and the text found under it is shown.
                                        ResourceManager _errorsTexts = new System.Resources.ResourceManager("GalviVia.OBDErrorCodes", GetType().Assembly);
                                        for (int j = 0; j < _errorCodes.Length; j++)
                                            this.listViewOBDErrors.Items.Add(new ListViewItem(new string[] { "", _errorsTexts.GetString(_errorCodes[j]) }));
                                    }

                                    // The PID is unmarked only inside the active branch, so a read
                                    // that is not yet active is retried.
                                    interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.ReadError);
                                }
                            }
                            else
                            {
                                // An unsupported error read still puts one marker row in the list.
                                // It then unmarks the PID so it is not asked for again.
                                this.listViewOBDErrors.Items.Clear();
                                this.listViewOBDErrors.Items.Add(new ListViewItem(new string[] { "", _notSupported }));

                                interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.ReadError);
                            }

                            break;
                        }
                        // ReadAllFreezeFrames is called on every pass until it returns true. Only
                        // then are the three OBD buttons enabled and the PID unmarked. While it
                        // returns false, nothing on the form changes.
                        case PIDCode.FreezeFrames:
                        {
                            if (interfaceOBD.IsPIDSupported(_pidsMarkedToVisualization[i]))
                            {
                                if (interfaceOBD.ReadAllFreezeFrames())
                                {
                                    // The readings, clear-errors and read-errors buttons become
                                    // usable here, once freeze frames are done.
                                    this.buttonOBDReadings.Enabled = true;
                                    this.buttonOBDClearErrors.Enabled = true;
                                    this.buttonOBDReadErrors.Enabled = true;

                                    interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.FreezeFrames);
                                }
                            }
                            else
                            {
                                // When freeze frames are unsupported, the form ends in the same
                                // state as after a finished read: the buttons are enabled and the
                                // PID is unmarked.
                                this.buttonOBDReadings.Enabled = true;
                                this.buttonOBDClearErrors.Enabled = true;
                                this.buttonOBDReadErrors.Enabled = true;

                                interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.FreezeFrames);
                            }
                            
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The bare throw rethrows the same exception with its stack trace, so the caller
                // sees it unchanged. The other methods here use the same catch.
                throw;
            }
        }
        /// <summary>
        /// Metoda uzupe³niaj¹ca kontrolki w panelu wzbogacania (Enrichment)
        /// </summary>
        private void FillEnrichmentControls()
        {
            try
            {
                // The four map grids are filled first. ChangeMapType then runs on the filled
                // controls.
                FillStandardMapControls();
                FillVacuumMapControls();
                FillOBDcorrectionMapControls();
                FillAdvancedMapControls();

                // eeprom.MAP is cast to EnrichmentMapType to choose the active map type. The three
                // false arguments are passed as they are.
                ChangeMapType((MainAdditionalTypes.EnrichmentMapType)eeprom.MAP, false, false, false);

                // przesuniecie_G is converted to float first and then to decimal for the spin
                // editor.
                this.spinEditMixtureEnrichmentIdleGearTimeCorr.Value = (decimal)(float)eeprom.przesuniecie_G;
                // The maximum comes from GlobalConst.GasEnrichmentMaximum and is set before the
                // value. This order means the value is written against the new limit.
                this.spinEditSimpleMapEnrichmentValue.Properties.MaxValue = (decimal)GlobalConst.GasEnrichmentMaximum();
                this.spinEditSimpleMapEnrichmentValue.Value = (decimal)eeprom.nachylenie_G;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Metoda uzupe³niaj¹ca kontrolki w panelu wzbogacania mapy podciœnieniowej (VacuumMap)
        /// </summary>
        private void FillVacuumMapControls()
        {
            try
            {
                // The layout is one row of 12 columns. Columns 0 to 10 are named after the
                // characteristic Y points. Column 11 takes column 10's name with a "+" in front,
                // so a last point named 2.5 gives a final column "+2.5".
                dataGridViewVacuumMap.RowCount = 1;
                dataGridViewVacuumMap.ColumnCount = 12;
                for (int i = 0; i < 11; i++)
                {
                    // Names use one decimal, so 0.25 is shown as "0.3" with the usual rounding of
                    // the F1 format.
                    dataGridViewVacuumMap.Columns[i].Name = String.Format("{0:F1}", mapCharacteristicPoints.GetMapYValue(i));
                    // Sorting is turned off so that clicking a header cannot reorder the map cells
                    // against their labels.
                    dataGridViewVacuumMap.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // Column 11 is named only after column 10 has its name, because its label is built
                // from that name.
                dataGridViewVacuumMap.Columns[11].Name = "+" + dataGridViewVacuumMap.Columns[10].Name;
                dataGridViewVacuumMap.Columns[11].SortMode = DataGridViewColumnSortMode.NotSortable;

                //wype³nienie danymi
                for (int i = 0; i < 12; i++)
                {
                    // All 12 cells, indices 0 to 11, are read from standardMap.GetValue in column
                    // order.
                    dataGridViewVacuumMap[i, 0].Value = standardMap.GetValue(i);
                }

                // The grid's height is set to one row plus 3 pixels.
                dataGridViewVacuumMap.Height = dataGridViewVacuumMap.Rows[0].Height + 3;
                // Removes the default selection of the first cell, so no cell shows as
                // highlighted.
                dataGridViewVacuumMap.ClearSelection();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Metoda uzupe³niaj¹ca kontrolki w panelu wzbogacania mapy podciœnieniowej (OBDcorrectionMap)
        /// </summary>
        private void FillOBDcorrectionMapControls()
        {
            try
            {
                //w zaleznosci od stanu EEPROM pokaznanie buttona lub chartu
                if (visualization.OBDCONNECT && eeprom.ObdEn)
                {
                    // The chart panel is shown only when visualization.OBDCONNECT and eeprom.ObdEn
                    // are both set. In that case the start button is hidden.
                    panelOBDcorrectionMapChart.Visible = true;
                    buttonOBDcorrStart.Visible = false;
                }
                else
                {
                    // When OBD is not connected and enabled, the start button is shown, but only
                    // while OBDMappingBW is idle. During a run, the current visibility is left
                    // unchanged.
                    if (!OBDMappingBW.IsBusy)
                    {
                        panelOBDcorrectionMapChart.Visible = false;
                        buttonOBDcorrStart.Visible = true;
                    }
                }
                
                // This grid has the same 1 by 12 layout and the same labels as the vacuum and
                // standard grids.
                dataGridViewOBDCorrection.RowCount = 1;
                dataGridViewOBDCorrection.ColumnCount = 12;
                for (int i = 0; i < 11; i++)
                {
                    dataGridViewOBDCorrection.Columns[i].Name = String.Format("{0:F1}", mapCharacteristicPoints.GetMapYValue(i));
                    dataGridViewOBDCorrection.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // The "+" column is built from column 10's name, just as in the other map grids.
                dataGridViewOBDCorrection.Columns[11].Name = "+" + dataGridViewOBDCorrection.Columns[10].Name;
                dataGridViewOBDCorrection.Columns[11].SortMode = DataGridViewColumnSortMode.NotSortable;

                //wype³nienie danymi
                for (int i = 0; i < 12; i++)
                {
                    // The cells are filled from standardMap.GetValue for indices 0 to 11.
                    dataGridViewOBDCorrection[i, 0].Value = standardMap.GetValue(i);
                }

                // The height is set to one row plus 3 pixels.
                dataGridViewOBDCorrection.Height = dataGridViewOBDCorrection.Rows[0].Height + 3;
                dataGridViewOBDCorrection.ClearSelection();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Metoda uzupe³niaj¹ca kontrolki w panelu wzbogacania mapy standardowej (standardowa mapa wtrysku gazu)
        /// </summary>
        private void FillStandardMapControls()
        {
            try
            {
                // Same 1 by 12 layout: 11 labelled points and a trailing "+" column.
                dataGridViewStandardMap.RowCount = 1;
                dataGridViewStandardMap.ColumnCount = 12;
                for (int i = 0; i < 11; i++)
                {
                    dataGridViewStandardMap.Columns[i].Name = String.Format("{0:F1}", mapCharacteristicPoints.GetMapYValue(i));
                    dataGridViewStandardMap.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                dataGridViewStandardMap.Columns[11].Name = "+" + dataGridViewStandardMap.Columns[10].Name;
                dataGridViewStandardMap.Columns[11].SortMode = DataGridViewColumnSortMode.NotSortable;

                //wype³nienie danymi
                for (int i = 0; i < 12; i++)
                {
                    // The grid holds all 12 map values.
                    dataGridViewStandardMap[i, 0].Value = standardMap.GetValue(i);
                }

                dataGridViewStandardMap.Height = dataGridViewStandardMap.Rows[0].Height + 3;
                dataGridViewStandardMap.ClearSelection();

                //wype³nienie wykresu aktualn¹ map¹ standardow¹
                standardMapChart.ChartDataSet.RemoveAll();
                // The current standard map is drawn as a solid red line, 5 units thick.
                PointsCollection _addedMap = new PointsCollection("StandardMapPCName");
                _addedMap.DrawStyle.Color = Color.Red;
                _addedMap.DrawStyle.Thickness = 5f;
                _addedMap.DrawStyle.Style = DashStyle.Solid;
                // The chart plots only indices 0 to 10. The twelfth grid value has no
                // characteristic X position and is not drawn.
                for (int i = 0; i < 11; i++)
                {
                    // Each point uses the characteristic Y value as the horizontal coordinate and
                    // the map value as the vertical one.
                    _addedMap.AddPoint(new PointF(mapCharacteristicPoints.GetMapYValue(i), standardMap.GetValue(i)));
                }

                standardMapChart.ChartDataSet.AddPointsCollection(_addedMap);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Metoda uzupe³niaj¹ca kontrolki w panelu wzbogacania mapy zaawansowanej (advanced compensation map)
        /// </summary>
        private void FillAdvancedMapControls()
        {
            try
            {
                // Columns 0 to 5 take their names from GetMapXValue with eeprom.COIL, so the
                // header labels change with that setting. Column 6 is the "+" overflow column.
                dataGridViewAdvancedMap.ColumnCount = 7;
                for (int i = 0; i < 6; i++)
                {
                    dataGridViewAdvancedMap.Columns[i].Name = mapCharacteristicPoints.GetMapXValue(i, eeprom.COIL).ToString();
                    dataGridViewAdvancedMap.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                dataGridViewAdvancedMap.Columns[6].Name = "+" + dataGridViewAdvancedMap.Columns[5].Name;
                dataGridViewAdvancedMap.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;

                //uzupe³neienie osi Y - level map (podciœnienie)
                dataGridViewAdvancedMap.RowCount = 12;
                for (int i = 0; i < 11; i++)
                {
                    dataGridViewAdvancedMap.Rows[i].HeaderCell.Value = String.Format("{0:F1}", mapCharacteristicPoints.GetMapYValue(i));
                }
                // Row 10's header must already be set, or ToString on its null value would throw.
                dataGridViewAdvancedMap.Rows[11].HeaderCell.Value = "+" + dataGridViewAdvancedMap.Rows[10].HeaderCell.Value.ToString();

                //wype³nienienie danymi map
                sbyte[,] _map = advancedMap.GetAllValues();

                for (int i = 0; i < 12; i++)
                {
                    for (int j = 0; j < 7; j++)
                    {
                        // The cell at column j and row i takes _map[j, i], so no transposing is
                        // needed.
                        dataGridViewAdvancedMap[j, i].Value = _map[j, i];
                    }
                }

                dataGridViewAdvancedMap.ClearSelection();

                // Resizing runs after the headers and data are in place, so the sizing sees the
                // final content.
                this.dataGridViewAdvencedMapResize();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Metoda uzupe³niaj¹ca kontrolki w panelu korekty wzbogacania w zlaeznoœci od temperatury gazu (correction to gas temperature)
        /// </summary>
        private void FillGasTemperatureEnrichmentControls()
        {
            try
            {
                // eeprom.KorektaTemp goes through Convert.ToBoolean: zero gives false and any
                // non-zero value gives true.
                this.checkBoxAdvCorrToGasTemperatureActive.Checked = Convert.ToBoolean(eeprom.KorektaTemp);
                // The checkbox label shows the localized on or off text to match its checked
                // state.
                if (this.checkBoxAdvCorrToGasTemperatureActive.Checked)
                    this.checkBoxAdvCorrToGasTemperatureActive.Text = this.resource.GetString("messageOn");
                else
                    this.checkBoxAdvCorrToGasTemperatureActive.Text = this.resource.GetString("messageOff");

                // Five temperature spin editors are found by name, Temp0 to Temp4, inside the
                // settings panel. The names must exist there, or the cast result is null and
                // setting Value throws.
                for (int i = 0; i < 5; i++)
                    ((SpinEdit)this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls[String.Format("spinEditAdvCorrToGasTemperatureTemp{0}", i)]).Value = (decimal)gasTempEnrCharPoints.GetValue(i);

                // Six correction editors, Corr0 to Corr5, are filled from gasTempEnrValues. There
                // is one more correction than there are temperature points.
                for (int i = 0; i < 6; i++)
                    ((SpinEdit)this.tableLayoutPanelAdvCorrToGasTemperatureSettings.Controls[String.Format("spinEditAdvCorrToGasTemperatureCorr{0}", i)]).Value = (decimal)gasTempEnrValues.GetValue(i);

                // The panel's controls are enabled or disabled to follow the checkbox. When
                // correction is off, its settings cannot be edited.
                FormsControlsMethods.EnableContainerControls(this.tableLayoutPanelAdvCorrToGasTemperatureSettings, this.checkBoxAdvCorrToGasTemperatureActive.Checked);

                // The checkbox is enabled last, after the panel state has been applied.
                this.checkBoxAdvCorrToGasTemperatureActive.Enabled = true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Metoda uzupe³niaj¹ca kontrolki w panelu korekty wzbogacania w zlaeznoœci od ciœnienia ró¿nicowego (correction of enrichment to differential pressure)
        /// </summary>
        private void FillDifferentialPressureEnrichmentControls()
        {
            try
            {
                // eeprom.UzywajKorektCisnieniaRoznicowego is used directly as the checked state.
                // Its label is switched between on and off in the same way as the gas-temperature
                // checkbox.
                this.checkBoxPressureSensorEnrichmentActive.Checked = eeprom.UzywajKorektCisnieniaRoznicowego;
                if (this.checkBoxPressureSensorEnrichmentActive.Checked)
                    this.checkBoxPressureSensorEnrichmentActive.Text = this.resource.GetString("messageOn");
                else
                    this.checkBoxPressureSensorEnrichmentActive.Text = this.resource.GetString("messageOff");

                // When the correction is off, the settings panel is disabled.
                FormsControlsMethods.EnableContainerControls(this.tableLayoutPanelPressureSensorEnrichmentSettings, this.checkBoxPressureSensorEnrichmentActive.Checked);

                this.checkBoxPressureSensorEnrichmentActive.Enabled = true;

                //enrichments
                this.spinEditPressureSensorEnrichmentEnrichment0.Value = (decimal)differentialPressureEnrMap.GetEnrichmentValue(0);
                this.spinEditPressureSensorEnrichmentEnrichment1.Value = (decimal)differentialPressureEnrMap.GetEnrichmentValue(1);
                this.spinEditPressureSensorEnrichmentEnrichment2.Value = (decimal)differentialPressureEnrMap.GetEnrichmentValue(2);
                this.spinEditPressureSensorEnrichmentEnrichment3.Value = (decimal)differentialPressureEnrMap.GetEnrichmentValue(3);
                this.spinEditPressureSensorEnrichmentEnrichment4.Value = (decimal)differentialPressureEnrMap.GetEnrichmentValue(4);
                this.spinEditPressureSensorEnrichmentEnrichment5.Value = (decimal)differentialPressureEnrMap.GetEnrichmentValue(5);
                this.spinEditPressureSensorEnrichmentEnrichment6.Value = (decimal)differentialPressureEnrMap.GetEnrichmentValue(6);
                this.spinEditPressureSensorEnrichmentEnrichment7.Value = (decimal)differentialPressureEnrMap.GetEnrichmentValue(7);

                //shifts
                this.spinEditPressureSensorEnrichmentShift0.Value = (decimal)(float)differentialPressureEnrMap.GetShiftValue(0);
                // Each shift is converted to float and then to decimal before it is assigned.
                this.spinEditPressureSensorEnrichmentShift1.Value = (decimal)(float)differentialPressureEnrMap.GetShiftValue(1);
                this.spinEditPressureSensorEnrichmentShift2.Value = (decimal)(float)differentialPressureEnrMap.GetShiftValue(2);
                this.spinEditPressureSensorEnrichmentShift3.Value = (decimal)(float)differentialPressureEnrMap.GetShiftValue(3);
                this.spinEditPressureSensorEnrichmentShift4.Value = (decimal)(float)differentialPressureEnrMap.GetShiftValue(4);
                this.spinEditPressureSensorEnrichmentShift5.Value = (decimal)(float)differentialPressureEnrMap.GetShiftValue(5);
                this.spinEditPressureSensorEnrichmentShift6.Value = (decimal)(float)differentialPressureEnrMap.GetShiftValue(6);
                this.spinEditPressureSensorEnrichmentShift7.Value = (decimal)(float)differentialPressureEnrMap.GetShiftValue(7);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Metoda uzupe³niaj¹ca kontrolki w panelu Error
        /// </summary>
        private void FillErrorsControls()
        {
            try
            {
                // The history list is filled first. The current-error list is then replaced by a
                // single row.
                ReadErrorsHistory();

                this.listViewActualError.Items.Clear();
                // The row text is the Message of a newly built Error.
                this.listViewActualError.Items.Add(new ListViewItem(new string[] { "", new Error().Message }));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// CancelAsync only asks a worker to stop. Each worker has to notice the request itself, so
        /// the wait loop below checks when they actually finish.
        /// </summary>
        private void StopReadingFromDriver()
        {
            //zatrzymanie pobierania danych wizualizacyjnych ze sterownika
            if (VisualizationBW.IsBusy)
                VisualizationBW.CancelAsync();
            //zatrzymanie pobierania danych do mapowania podciœnieniowego
            if (VacuumMappingBW.IsBusy)
                VacuumMappingBW.CancelAsync();
            // The OBD mapping worker is cancelled the same way, and only when it is running.
            if (OBDMappingBW.IsBusy)
                OBDMappingBW.CancelAsync();
            //zatrzymanie procesu pobierania danych z czujnika obrotów do mapowania
            if (DriverCPUMappingBW.IsBusy)
                DriverCPUMappingBW.CancelAsync();
            //zatrzymanie procesu pobierania danych do autoadapatacji
            if (AutoadaptationBW.IsBusy)
                AutoadaptationBW.CancelAsync();
            // Oscilloscope capture is cancelled only when it is running.
            if (OscilloscopesBW.IsBusy)
                OscilloscopesBW.CancelAsync();
            //zatrzymanie procesu komunikacji i pobierania danych z interfejsu OBD
            if (InterfaceOBDVisualizationBW.IsBusy)
            {
                // After the cancel request there is a 300 ms pause. Only then is OBD communication
                // closed and its data cleaned, which gives the worker time to stop using the
                // interface first.
                InterfaceOBDVisualizationBW.CancelAsync();

                Thread.Sleep(300);

                interfaceOBD.CloseCommunication();
                interfaceOBD.CleanData();
            }
            //zatrzymanie procesu wczytywania danych z interfejsu HARD OBD
            if (HardOBDVisualizationBW.IsBusy)
            {
                // The hardware OBD worker is handled the same way: cancel, pause 300 ms, then
                // clean hardOBD and clear eeprom.OBD_DATA_LAST.
                HardOBDVisualizationBW.CancelAsync();

                Thread.Sleep(300);

                // Czyszczenie struktury sprzêtowego interfejsu OBD.
                hardOBD.CleanData();

                // Ustawienie flagi OBD_DATA_LAST na false.
                eeprom.OBD_DATA_LAST = false;
            }

            // Wait at most about 2.7 s for the workers to finish: the counter is checked before
            // the increment, so the loop runs 27 sleeps of 100 ms while any worker is still busy.
            // After that the form is cleared even if a worker is still running, so closing never
            // hangs on a stuck worker. A worker stays busy until its completion, posted to this
            // thread, is handled, so the loop lets it be handled; else a restart right after
            // (Port menu, reconnect) finds the worker busy and starts no polling.
            int _toExit = 0;
            do
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
            while (_toExit++ <= 25 && (VisualizationBW.IsBusy || VacuumMappingBW.IsBusy || OBDMappingBW.IsBusy || AutoadaptationBW.IsBusy || DriverCPUMappingBW.IsBusy
                || OscilloscopesBW.IsBusy || InterfaceOBDVisualizationBW.IsBusy || HardOBDVisualizationBW.IsBusy));

            // The title is reset only after the wait, whether or not every worker has stopped.
            ClearMainForm();
        }

        /// <summary>
        /// Puts the window title back to GlobalConst.ApplicationTitle.
        /// </summary>
        private void ClearMainForm()
        {
            this.Text = GlobalConst.ApplicationTitle;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The resize handlers of the three lists are detached before the stop routine. That
            // routine pumps messages while it waits, so none of these handlers runs during
            // shutdown.
            listViewActualError.Resize -= new EventHandler(listViewActualError_Resize);
            listViewErrorHistory.Resize -= new EventHandler(listViewErrorHistory_Resize);
            listViewOBDErrors.Resize -= new EventHandler(listViewOBDErrors_Resize);

            // Background work is stopped before the form closes. This also resets the window
            // title.
            StopReadingFromDriver();
        }
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The port is closed after the form has closed and the workers were stopped during
            // closing. Application.Exit then ends the message loop.
            _port.Close();
            Application.Exit();
        }

    }
}
