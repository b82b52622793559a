/*
 * Takes the one OBD parameter that the hardOBD reader currently has selected and writes its latest
 * value into the matching text boxes, or into the error-code list, on the main form. Each call
 * first checks whether the reader supports that parameter. It then reads the value through a
 * success flag and writes either the formatted value, "--" for a failed read, or "NOT SUPPORTED".
 * While hardOBD reports that it is reading corrections, only the two bank 1 fuel trim parameters
 * get through. The error-code branch ends by ticking the two bank 1 trim checkboxes and invoking
 * the reader's ReadOBDCorrections delegate, which links the error display to the correction
 * readings.
 */
namespace GalviVia
{
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using GalviVia.Data.OBD.Hard;

    public partial class FormMain : Form
    {
        #region Utils

        #region Gauges Utils

        #region Hard OBD Gague

        /// <summary>
        /// Updates the controls for exactly one parameter per call, namely
        /// hardOBD.ActualPIDSelected. Every handled case returns or breaks after writing its own
        /// controls, so controls for other parameters keep whatever text they had before. To
        /// refresh the whole panel, the caller must call this once for each selected parameter in
        /// turn. A parameter code with no case here leaves the form untouched.
        /// </summary>
        private void FillHardOBDVisualizationControls()
        {
            try
            {
                // This gate means that while IsReadingCorrections is true, only ShortTermFuelBank1
                // and LongTermFuelBank1 update the form. Every other code returns here without
                // touching any control, including ReadError. For example, if EngineRPM is selected
                // during a correction read, the RPM box keeps its previous text.
                if (this.hardOBD.IsReadingCorrections && ((this.hardOBD.ActualPIDSelected != PIDCode.ShortTermFuelBank1) && (this.hardOBD.ActualPIDSelected != PIDCode.LongTermFuelBank1)))
                {
                    return;
                }
                // Each case below assigns this before reading it. The single-value reads set it
                // through their out parameter, and the oxygen sensor reads set it from their
                // return value.
                bool ok;
                // This text means the vehicle does not report the parameter at all, while "--"
                // means the parameter is supported but this particular read failed. Keeping the
                // two apart lets the user tell an absent sensor from a lost reading.
                string strSupport = "NOT SUPPORTED";
                // Dispatches on the selected parameter code. Float readings are shown with two
                // decimals using "F2" in the current culture, and integer readings are shown
                // without decimals.
                switch (this.hardOBD.ActualPIDSelected)
                {
                    case PIDCode.FuelSystemStatus: {
                            // The support check runs before any read, so an unsupported parameter
                            // is never queried. Both status boxes then show the same NOT SUPPORTED
                            // text.
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // With the second argument false, the result goes to the first
                                // status box. A failed read shows "--" instead of any partial
                                // text.
                                string fuelSysyemState = this.hardOBD.GetFuelSystemStatus(out ok, false);
                                if (!ok)
                                {
                                    this.textBoxOBDFuelSystemStatus1.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDFuelSystemStatus1.Text = fuelSysyemState;
                                }
                                // This second call passes true and fills the second status box. It
                                // is a separate read with its own success flag, so one box can
                                // show a status while the other shows "--".
                                fuelSysyemState = this.hardOBD.GetFuelSystemStatus(out ok, true);
                                if (!ok)
                                {
                                    this.textBoxOBDFuelSystemStatus2.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDFuelSystemStatus2.Text = fuelSysyemState;
                                }
                            }
                            else
                            {
                                this.textBoxOBDFuelSystemStatus1.Text = strSupport;
                                this.textBoxOBDFuelSystemStatus2.Text = strSupport;
                            }
                            // Returning here ends the method, so no other control is touched in
                            // this call.
                            return;
                        }
                    case PIDCode.CalculatedEngineLoadValue: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // The float is shown with two decimals. For example, 7.5 becomes
                                // "7.50" and 0.4567 becomes "0.46".
                                float engineLoadValue = this.hardOBD.GetCalculatedEngineLoadValue(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDCalculatedEngineLoadValue.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDCalculatedEngineLoadValue.Text = engineLoadValue.ToString("F2");
                                }
                            }
                            else
                            {
                                this.textBoxOBDCalculatedEngineLoadValue.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.EngineCoolantTemperature: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // The integer goes in as is. For example, 90 is shown as "90", and
                                // a negative value keeps its minus sign.
                                int engineCoolanTemperature = this.hardOBD.GetEngineCoolantTemperature(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDEngineCoolantTemperature.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDEngineCoolantTemperature.Text = engineCoolanTemperature.ToString();
                                }
                            }
                            else
                            {
                                this.textBoxOBDEngineCoolantTemperature.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.ShortTermFuelBank1: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // This is one of the two cases allowed through the correction gate
                                // at the top. The result feeds both the regular trim box and the
                                // short correction box.
                                float shortTermFuelBank1 = this.hardOBD.GetShortTermFuelBank1(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDShortTermFuelBank1.Text = "--";
                                    // On a failed read, both boxes are reset so the correction box
                                    // never keeps a stale value.
                                    this.textBoxOBDShortCorrection.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDShortTermFuelBank1.Text = shortTermFuelBank1.ToString("F2");
                                    // The same two-decimal text goes to both boxes. For example,
                                    // -3.25 is shown as "-3.25" in each.
                                    this.textBoxOBDShortCorrection.Text = shortTermFuelBank1.ToString("F2");
                                }
                            }
                            else
                            {
                                this.textBoxOBDShortTermFuelBank1.Text = strSupport;
                                // The correction box gets "--" here, not NOT SUPPORTED. So only
                                // the trim box reports that the parameter is missing.
                                this.textBoxOBDShortCorrection.Text = "--";
                            }
                            return;
                        }
                    case PIDCode.LongTermFuelBank1: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // This mirrors the short-term bank 1 case. The long-term trim
                                // fills both its own box and the long correction box, and this
                                // parameter also passes the correction gate.
                                float longTermFuelBank1 = this.hardOBD.GetLongTermFuelBank1(out ok);
                                if (!ok)
                                {
                                    this.textBoxLongTermFuelBank1.Text = "--";
                                    this.textBoxOBDLongCorrection.Text = "--";
                                }
                                else
                                {
                                    this.textBoxLongTermFuelBank1.Text = longTermFuelBank1.ToString("F2");
                                    this.textBoxOBDLongCorrection.Text = longTermFuelBank1.ToString("F2");
                                }
                            }
                            else
                            {
                                this.textBoxLongTermFuelBank1.Text = strSupport;
                                // As with the short-term trim, the correction box shows "--"
                                // rather than the unsupported text.
                                this.textBoxOBDLongCorrection.Text = "--";
                            }
                            return;
                        }
                    case PIDCode.ShortTermFuelBank2: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // Unlike bank 1, the bank 2 trim has only one box and no
                                // correction mirror. It is also blocked by the gate while
                                // corrections are being read.
                                float shortTermFuelBank2 = this.hardOBD.GetShortTermFuelBank2(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDShortTermFuelBank2.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDShortTermFuelBank2.Text = shortTermFuelBank2.ToString("F2");
                                }
                            }
                            else
                            {
                                this.textBoxOBDShortTermFuelBank2.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.LongTermFuelBank2: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // The long-term bank 2 trim follows the same single-box pattern as
                                // the short-term bank 2 trim.
                                float longTermFuelBank2 = this.hardOBD.GetLongTermFuelBank2(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDLongTermFuelBank2.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDLongTermFuelBank2.Text = longTermFuelBank2.ToString("F2");
                                }
                            }
                            else
                            {
                                this.textBoxOBDLongTermFuelBank2.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.FuelPressure: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // An integer reading, shown without decimals.
                                int fuelPressure = this.hardOBD.GetFuelPressure(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDFuelPressure.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDFuelPressure.Text = fuelPressure.ToString();
                                }
                            }
                            else
                            {
                                this.textBoxOBDFuelPressure.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.IntakeManifoldAbsPressure: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // An integer reading, shown without decimals. Support and failure
                                // are handled the same way as in the other single-box cases.
                                int intakePressure = this.hardOBD.GetIntakeManifoldAbsPressure(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDIntakeManifoldAbsPressure.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDIntakeManifoldAbsPressure.Text = intakePressure.ToString();
                                }
                            }
                            else
                            {
                                this.textBoxOBDIntakeManifoldAbsPressure.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.EngineRPM: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // The reader returns RPM as an int, so any fraction has already
                                // been dropped before this point and the box shows whole numbers
                                // only.
                                int enginRPM = this.hardOBD.GetEngineRPM(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDEngineRPM.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDEngineRPM.Text = enginRPM.ToString();
                                }
                            }
                            else
                            {
                                this.textBoxOBDEngineRPM.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.VehicleSpeed: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // An integer reading, shown as is.
                                int vehicleSpeed = this.hardOBD.GetVehicleSpeed(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDVehicleSpeed.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDVehicleSpeed.Text = vehicleSpeed.ToString();
                                }
                            }
                            else
                            {
                                this.textBoxOBDVehicleSpeed.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.TimingAdvance: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // A float reading shown with two decimals. A negative value keeps
                                // its sign, so -4.5 becomes "-4.50".
                                float timingAdvance = this.hardOBD.GetTimingAdvance(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDTimingAdvance.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDTimingAdvance.Text = timingAdvance.ToString("F2");
                                }
                            }
                            else
                            {
                                this.textBoxOBDTimingAdvance.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.IntakeAirTemperature: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // An integer reading, shown as is, so a negative value keeps its
                                // minus sign.
                                int intakeTemp = this.hardOBD.GetIntakeAirTemperature(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDIntakeAirTemperature.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDIntakeAirTemperature.Text = intakeTemp.ToString();
                                }
                            }
                            else
                            {
                                this.textBoxOBDIntakeAirTemperature.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.MAFAirFlowRate: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // A float reading shown with two decimals. For example, 12.0
                                // becomes "12.00".
                                float airFlowRate = this.hardOBD.GetMAFAirFlowRate(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDMAFAirFlowRate.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDMAFAirFlowRate.Text = airFlowRate.ToString("F2");
                                }
                            }
                            else
                            {
                                this.textBoxOBDMAFAirFlowRate.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.ThrottlePosition: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // A float reading shown with two decimals. For example, 0 becomes
                                // "0.00".
                                float throttlePosition = this.hardOBD.GetThrottlePosition(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDThrottlePosition.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDThrottlePosition.Text = throttlePosition.ToString("F2");
                                }
                            }
                            else
                            {
                                this.textBoxOBDThrottlePosition.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.CommandedSecondaryAirStatus: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // The reader already returns text here, so it is shown without any
                                // formatting. Only the success flag decides whether it is replaced
                                // by "--".
                                string secAirStatus = this.hardOBD.GetCommandedSecondaryAirStatus(out ok);
                                if (!ok)
                                {
                                    this.textBoxOBDCommandedSecondaryAirStatus.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDCommandedSecondaryAirStatus.Text = secAirStatus;
                                }
                            }
                            else
                            {
                                this.textBoxOBDCommandedSecondaryAirStatus.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.OxygenSensorBank1Sensor1: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                float voltajeSensor1;
                                float shortTermSensor1;
                                // The oxygen sensor reads return their success flag directly and
                                // give two values at once through out parameters. Those values are
                                // a voltage and a short-term figure, and both are shown or both
                                // are replaced together.
                                ok = this.hardOBD.GetOxygenSensorBank1Sensor1(out voltajeSensor1, out shortTermSensor1);
                                if (!ok)
                                {
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor1.Text = "--";
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor1.Text = "--";
                                }
                                else
                                {
                                    // string.Format with "{0:F2}" gives the same current-culture,
                                    // two-decimal text as ToString("F2"). For example, 0.8 becomes
                                    // "0.80".
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor1.Text = string.Format("{0:F2}", voltajeSensor1);
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor1.Text = string.Format("{0:F2}", shortTermSensor1);
                                }
                            }
                            else
                            {
                                // Both boxes of the pair show the unsupported text, because the
                                // support check covers the sensor as a whole.
                                this.textBoxOBDOxygenSensorBank1VoltageSensor1.Text = strSupport;
                                this.textBoxOBDOxygenSensorBank1ShortTermSensor1.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.OxygenSensorBank1Sensor2: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                float voltajeSensor2;
                                float shortTermSensor2;
                                // This follows the same pattern as bank 1 sensor 1, but uses the
                                // sensor 2 read and the sensor 2 pair of boxes.
                                ok = this.hardOBD.GetOxygenSensorBank1Sensor2(out voltajeSensor2, out shortTermSensor2);
                                if (!ok)
                                {
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor2.Text = "--";
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor2.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor2.Text = string.Format("{0:F2}", voltajeSensor2);
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor2.Text = string.Format("{0:F2}", shortTermSensor2);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank1VoltageSensor2.Text = strSupport;
                                this.textBoxOBDOxygenSensorBank1ShortTermSensor2.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.OxygenSensorBank1Sensor3: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                float voltajeSensor3;
                                float shortTermSensor3;
                                // This follows the same pattern, using the bank 1 sensor 3 read
                                // and the sensor 3 boxes.
                                ok = this.hardOBD.GetOxygenSensorBank1Sensor3(out voltajeSensor3, out shortTermSensor3);
                                if (!ok)
                                {
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor3.Text = "--";
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor3.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor3.Text = string.Format("{0:F2}", voltajeSensor3);
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor3.Text = string.Format("{0:F2}", shortTermSensor3);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank1VoltageSensor3.Text = strSupport;
                                this.textBoxOBDOxygenSensorBank1ShortTermSensor3.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.OxygenSensorBank1Sensor4: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                float voltajeSensor4;
                                float shortTermSensor4;
                                // This follows the same pattern, using the bank 1 sensor 4 read
                                // and the sensor 4 boxes.
                                ok = this.hardOBD.GetOxygenSensorBank1Sensor4(out voltajeSensor4, out shortTermSensor4);
                                if (!ok)
                                {
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor4.Text = "--";
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor4.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDOxygenSensorBank1VoltageSensor4.Text = string.Format("{0:F2}", voltajeSensor4);
                                    this.textBoxOBDOxygenSensorBank1ShortTermSensor4.Text = string.Format("{0:F2}", shortTermSensor4);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank1VoltageSensor4.Text = strSupport;
                                this.textBoxOBDOxygenSensorBank1ShortTermSensor4.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.OxygenSensorBank2Sensor1: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                float voltajeSensor1;
                                float shortTermSensor1;
                                // The bank 2 sensors reuse the local names from the bank 1 cases.
                                // That is allowed because each case body is its own braced block,
                                // but they write to the Bank2 text boxes.
                                ok = this.hardOBD.GetOxygenSensorBank2Sensor1(out voltajeSensor1, out shortTermSensor1);
                                if (!ok)
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor1.Text = "--";
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor1.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor1.Text = string.Format("{0:F2}", voltajeSensor1);
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor1.Text = string.Format("{0:F2}", shortTermSensor1);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank2VoltageSensor1.Text = strSupport;
                                this.textBoxOBDOxygenSensorBank2ShortTermSensor1.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.OxygenSensorBank2Sensor2: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                float voltajeSensor2;
                                float shortTermSensor2;
                                // This follows the same pattern, using the bank 2 sensor 2 read
                                // and its pair of boxes.
                                ok = this.hardOBD.GetOxygenSensorBank2Sensor2(out voltajeSensor2, out shortTermSensor2);
                                if (!ok)
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor2.Text = "--";
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor2.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor2.Text = string.Format("{0:F2}", voltajeSensor2);
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor2.Text = string.Format("{0:F2}", shortTermSensor2);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank2VoltageSensor2.Text = strSupport;
                                this.textBoxOBDOxygenSensorBank2ShortTermSensor2.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.OxygenSensorBank2Sensor3: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                float voltajeSensor3;
                                float shortTermSensor3;
                                // This follows the same pattern, using the bank 2 sensor 3 read
                                // and its pair of boxes.
                                ok = this.hardOBD.GetOxygenSensorBank2Sensor3(out voltajeSensor3, out shortTermSensor3);
                                if (!ok)
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor3.Text = "--";
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor3.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor3.Text = string.Format("{0:F2}", voltajeSensor3);
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor3.Text = string.Format("{0:F2}", shortTermSensor3);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank2VoltageSensor3.Text = strSupport;
                                this.textBoxOBDOxygenSensorBank2ShortTermSensor3.Text = strSupport;
                            }
                            return;
                        }
                    case PIDCode.OxygenSensorBank2Sensor4: {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                float voltajeSensor4;
                                float shortTermSensor4;
                                // This follows the same pattern, using the bank 2 sensor 4 read
                                // and its pair of boxes.
                                ok = this.hardOBD.GetOxygenSensorBank2Sensor4(out voltajeSensor4, out shortTermSensor4);
                                if (!ok)
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor4.Text = "--";
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor4.Text = "--";
                                }
                                else
                                {
                                    this.textBoxOBDOxygenSensorBank2VoltageSensor4.Text = string.Format("{0:F2}", voltajeSensor4);
                                    this.textBoxOBDOxygenSensorBank2ShortTermSensor4.Text = string.Format("{0:F2}", shortTermSensor4);
                                }
                            }
                            else
                            {
                                this.textBoxOBDOxygenSensorBank2VoltageSensor4.Text = strSupport;
                                this.textBoxOBDOxygenSensorBank2ShortTermSensor4.Text = strSupport;
                            }
                            return;
                        }
                    // Reading stored error codes fills the list view instead of a text box. This
                    // branch is also the only one that starts another step in the reader, through
                    // the delegate invoked below.
                    case PIDCode.ReadError:
                        {
                            if (this.hardOBD.IsPIDSupported(this.hardOBD.ActualPIDSelected))
                            {
                                // Each returned string is used below as a resource key. When ok is
                                // false, this whole block is skipped, so the list keeps its
                                // previous rows and the corrections step is not started.
                                string[] errorCodes = this.hardOBD.GetErrorCodes(out ok);
                                if (ok)
                                {
                                    // The list is cleared only after a successful read, so a
                                    // failed read never leaves it empty by accident.
                                    this.listViewOBDErrors.Items.Clear();
                                    // A successful read with zero codes gets a single placeholder
                                    // row, so an empty list on screen does not look like a
                                    // failure.
                                    if (errorCodes.Length == 0)
                                    {
                                        // The first column is left blank and the message goes into
                                        // the first subitem, which is the second column. The
                                        // "noErrors" text comes from the form's own resource
                                        // field.
                                        this.listViewOBDErrors.Items.Add(new ListViewItem(new string[] { "", this.resource.GetString("noErrors") }));
                                    }
                                    else
                                    {
                                        // Messages for the codes are looked up in the resource set
                                        // named "GalviVia.OBDErrorCodes" in this form's assembly.
                                        // The manager is created on each call that has codes.
                                        ResourceManager errorCodesResource = new ResourceManager("GalviVia.OBDErrorCodes", this.GetType().Assembly);
                                        int i = 0;
                                        // Each code adds one row in the order the reader returned
                                        // them. For example, three codes give three rows, and a
                                        // duplicate code gives a duplicate row.
                                        while (i < errorCodes.Length)
                                        {
                                            // The code string itself is the resource key.
                                            // ResourceManager.GetString returns null when no entry
                                            // exists for a key, so an unknown code gets a row with
                                            // no message text.
                                            this.listViewOBDErrors.Items.Add(new ListViewItem(new string[] { "", errorCodesResource.GetString(errorCodes[i]) }));
                                            i++;
                                        }
                                    }
                                    // Ticking both bank 1 trim checkboxes after a successful error
                                    // read selects the two parameters that the correction gate at
                                    // the top allows through.
                                    this.checkBoxOBDShortTermFuelBank1.Checked = true;
                                    this.checkBoxOBDLongTermFuelBank1.Checked = true;
                                    // This runs only after a successful error read.
                                    // ReadOBDCorrections has to be assigned by then, because
                                    // calling Invoke on a null delegate throws
                                    // NullReferenceException.
                                    this.hardOBD.ReadOBDCorrections.Invoke();
                                }
                                // This break has the same effect as the returns in the other
                                // cases. It leaves the switch and then the method, with nothing
                                // left to run after the switch.
                                break;
                            }
                            else
                            {
                                // When error reading is not supported, the list is replaced with
                                // one row carrying the unsupported text, in the same second column
                                // used for messages.
                                this.listViewOBDErrors.Items.Clear();
                                this.listViewOBDErrors.Items.Add(new ListViewItem(new string[] { "", strSupport }));
                                break;
                            }
                        }
                }
            }
            catch (Exception )
            {
                // Any exception from a read, a resource lookup or a control update is rethrown as
                // is, keeping its original stack trace, so the caller sees it unchanged and no
                // controls are reset here.
                throw;
            }
        }
        #endregion
       
        #endregion
        #endregion
    }
}
