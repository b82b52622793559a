/*
 * Handles the diagnostics controls and runs two polling loops that build maps. Each PID check box
 * click goes to interfaceOBD when InterfaceConnected is set, and otherwise to hardOBD when
 * visualization.OBDCONNECT is set. The error list view opens a freeze-frame dialog and keeps its
 * columns fixed. Two BackgroundWorker loops tick every 100 ms on a worker thread. The OBD
 * correction loop reads fuel trims for one bank and feeds obdCorrectionMap and standardMap. The
 * vacuum loop samples underpressure into underpressureMap. Both loops send results back through
 * ReportProgress, and their completion handlers restore the start buttons.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

using DevExpress.XtraGauges.Win;

using GalviVia.Data;
using GalviVia.Data.DataOperations;
using GalviVia.Data.OBD.Interface;
using GalviVia.Forms;

namespace GalviVia
{
	partial class FormMain
	{
		#region OBD - events

		/// <summary>
		/// Pattern shared by the PID check boxes. With the interface connected, the box's new
		/// Checked state decides whether the PID is marked and queued or unmarked and dequeued, and
		/// the readings controls are cleared either way. In hard mode the box is forced checked and
		/// that single PID is marked, so a click there never unchecks the box.
		/// </summary>
		private void checkBoxOBDEngineCoolantTemperature_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				// In WinForms, a CheckBox with AutoCheck toggles Checked before raising Click, so
				// this reads the state the user just chose.
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.EngineCoolantTemperature);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.EngineCoolantTemperature);
				}

				// Runs after both marking and unmarking, so the displayed readings are reset
				// whenever the queued PID set changes.
				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				// Reached only when the interface is not connected. If neither source is
				// connected, the click changes no OBD state.
				if (visualization.OBDCONNECT)
				{
					// Clearing comes before setting Checked, so whatever
					// ClearHardOBDReadingsControls resets, the clicked box ends up checked.
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.EngineCoolantTemperature);
				}

			}
		}

		/// <summary>
		/// Fuel trim bank 1 differs from the generic handlers. Unchecking also resets the short
		/// correction text to "--". In hard mode both bank 1 trims are read together and both bank
		/// 1 boxes are checked.
		/// </summary>
		private void checkBoxOBDShortTermFuelBank1_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.ShortTermFuelBank1);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.ShortTermFuelBank1);
					textBoxOBDShortCorrection.Text = "--";
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					// Reads the bank 1 corrections first, then clears controls, then checks both
					// short and long bank 1 boxes as a pair, whichever of the two was clicked.
					hardOBD.ReadOBDCorrections();
					ClearHardOBDReadingsControls();
					checkBoxOBDShortTermFuelBank1.Checked = true;
					checkBoxOBDLongTermFuelBank1.Checked = true;
				}
			}
		}

		/// <summary>
		/// Mirror of the short-term bank 1 handler. Unchecking resets the long correction text, and
		/// hard mode does exactly the same pairing as the short-term box.
		/// </summary>
		private void checkBoxOBDLongTermFuelBank1_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.LongTermFuelBank1);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.LongTermFuelBank1);
					// Shows "--" so a value from the last poll does not remain on screen after the
					// PID leaves the queue.
					textBoxOBDLongCorrection.Text = "--";
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					hardOBD.ReadOBDCorrections();
					ClearHardOBDReadingsControls();
					checkBoxOBDShortTermFuelBank1.Checked = true;
					checkBoxOBDLongTermFuelBank1.Checked = true;
				}
			}
		}

		/// <summary>
		/// Bank 2 trims follow the generic pattern: no correction text reset, and hard mode marks
		/// only this one PID instead of reading both trims.
		/// </summary>
		private void checkBoxOBDShortTermFuelBank2_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.ShortTermFuelBank2);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.ShortTermFuelBank2);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.ShortTermFuelBank2);
				}
			}
		}

		private void checkBoxOBDLongTermFuelBank2_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.LongTermFuelBank2);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.LongTermFuelBank2);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.LongTermFuelBank2);
				}
			}
		}

		/// <summary>
		/// Same interface/hard routing as the other PID boxes, for fuel pressure.
		/// </summary>
		private void checkBoxOBDFuelPressure_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.FuelPressure);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.FuelPressure);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.FuelPressure);
				}
			}
		}

		private void checkBoxOBDIntakeManifoldAbsPressure_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.IntakeManifoldAbsPressure);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.IntakeManifoldAbsPressure);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.IntakeManifoldAbsPressure);
				}
			}
		}

		/// <summary>
		/// Same routing for engine RPM. Hard mode marks a single PID per click here too.
		/// </summary>
		private void checkBoxOBDEngineRPM_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.EngineRPM);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.EngineRPM);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.EngineRPM);
				}
			}
		}

		private void checkBoxOBDVehicleSpeed_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.VehicleSpeed);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.VehicleSpeed);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.VehicleSpeed);
				}
			}
		}

		private void checkBoxOBDTimingAdvance_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.TimingAdvance);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.TimingAdvance);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.TimingAdvance);
				}
			}
		}

		private void checkBoxOBDIntakeAirTemperature_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.IntakeAirTemperature);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.IntakeAirTemperature);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.IntakeAirTemperature);
				}
			}
		}

		private void checkBoxOBDMAFAirFlowRate_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.MAFAirFlowRate);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.MAFAirFlowRate);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.MAFAirFlowRate);
				}
			}
		}

		private void checkBoxOBDThrottlePosition_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.ThrottlePosition);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.ThrottlePosition);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.ThrottlePosition);
				}
			}
		}

		/// <summary>
		/// Same routing for secondary air status, using the hard PIDCode enum in the else branch
		/// and the interface PIDCode enum above.
		/// </summary>
		private void checkBoxOBDCommandedSecondaryAirStatus_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.CommandedSecondaryAirStatus);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.CommandedSecondaryAirStatus);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.CommandedSecondaryAirStatus);
				}
			}
		}

		/// <summary>
		/// The eight oxygen sensor handlers (bank 1 and 2, sensors 1 to 4) are identical apart from
		/// the PIDCode value they pass.
		/// </summary>
		private void checkBoxOBDOxygenSensorBank1Sensor1_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.OxygenSensorBank1Sensor1);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.OxygenSensorBank1Sensor1);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.OxygenSensorBank1Sensor1);
				}
			}
		}

		private void checkBoxOBDOxygenSensorBank1Sensor2_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.OxygenSensorBank1Sensor2);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.OxygenSensorBank1Sensor2);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.OxygenSensorBank1Sensor2);
				}
			}
		}

		private void checkBoxOBDOxygenSensorBank1Sensor3_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.OxygenSensorBank1Sensor3);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.OxygenSensorBank1Sensor3);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.OxygenSensorBank1Sensor3);
				}
			}
		}

		private void checkBoxOBDOxygenSensorBank1Sensor4_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.OxygenSensorBank1Sensor4);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.OxygenSensorBank1Sensor4);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.OxygenSensorBank1Sensor4);
				}
			}
		}

		private void checkBoxOBDOxygenSensorBank2Sensor1_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.OxygenSensorBank2Sensor1);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.OxygenSensorBank2Sensor1);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.OxygenSensorBank2Sensor1);
				}
			}
		}

		private void checkBoxOBDOxygenSensorBank2Sensor2_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.OxygenSensorBank2Sensor2);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.OxygenSensorBank2Sensor2);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.OxygenSensorBank2Sensor2);
				}
			}
		}

		private void checkBoxOBDOxygenSensorBank2Sensor3_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.OxygenSensorBank2Sensor3);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.OxygenSensorBank2Sensor3);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.OxygenSensorBank2Sensor3);
				}
			}
		}

		private void checkBoxOBDOxygenSensorBank2Sensor4_Click(object sender, EventArgs e)
		{
			if (interfaceOBD.InterfaceConnected)
			{
				if (((CheckBox)sender).Checked)
				{
					interfaceOBD.MarkPidAndAddToQueue(PIDCode.OxygenSensorBank2Sensor4);
				}
				else
				{
					interfaceOBD.UnmarkPidAndRemoveFromQueue(PIDCode.OxygenSensorBank2Sensor4);
				}

				ClearInterfaceOBDReadingsControls();
			}
			else
			{
				if (visualization.OBDCONNECT)
				{
					ClearHardOBDReadingsControls();
					((CheckBox)sender).Checked = true;
					hardOBD.MarkPid(Data.OBD.Hard.PIDCode.OxygenSensorBank2Sensor4);
				}
			}
		}

		/// <summary>
		/// Restores the diagnostics layout: row 0 takes all remaining space as 100 percent, row 1
		/// is fixed at 140 px and row 2 shrinks to 1 px. Suspend and Resume batch these changes
		/// into a single layout pass.
		/// </summary>
		private void buttonOBDCloseReadings_Click(object sender, System.EventArgs e)
		{
			tableLayoutPanelDiagnostics.SuspendLayout();

			if (tableLayoutPanelDiagnostics.RowStyles.Count > 1)
			{
				tableLayoutPanelDiagnostics.RowStyles[0].SizeType = SizeType.Percent;
				tableLayoutPanelDiagnostics.RowStyles[1].SizeType = SizeType.Absolute;

				tableLayoutPanelDiagnostics.RowStyles[0].Height = 100.0f;
				tableLayoutPanelDiagnostics.RowStyles[1].Height = 140f;

				tableLayoutPanelDiagnostics.RowStyles[2].SizeType = SizeType.Absolute;
				tableLayoutPanelDiagnostics.RowStyles[2].Height = 1f;
			}

			tableLayoutPanelDiagnostics.ResumeLayout();
		}

		/// <summary>
		/// The error list is emptied before either branch runs, so it stays empty when no OBD
		/// source is connected.
		/// </summary>
		private void buttonOBDReadErrors_Click(object sender, EventArgs e)
		{
			listViewOBDErrors.Items.Clear();

			if (interfaceOBD.InterfaceConnected)
			{
				// These three buttons are disabled here and not re-enabled by this method, so no
				// second read or clear can be started while the error read is in progress.
				buttonOBDReadings.Enabled = false;
				buttonOBDClearErrors.Enabled = false;
				buttonOBDReadErrors.Enabled = false;

				interfaceOBD.ReadErrors();
				ClearInterfaceOBDReadingsControls();
			}
			else if (visualization.OBDCONNECT)
			{
				// In hard mode, error reading is requested by marking the ReadError pseudo-PID
				// instead of calling a read method.
				hardOBD.MarkPid(Data.OBD.Hard.PIDCode.ReadError);
			}
		}

		#endregion

		#region OBD - Errors

		/// <summary>
		/// Opens the freeze-frame dialog for the first selected error, and only while the protocol
		/// connection state is ConnectionOk. Otherwise, or with no selection, the double-click does
		/// nothing.
		/// </summary>
		private void listViewOBDErrors_DoubleClick(object sender, EventArgs e)
		{
			if (interfaceOBD.ProtocolConnectionState == ProtocolConnectionState.ConnectionOk)
			{
				if (listViewOBDErrors.SelectedItems.Count == 0)
				{
					return;
				}

				int selectedIndex = listViewOBDErrors.SelectedIndices[0];

				using (FormFreezeFrame formFreezeFrame = new FormFreezeFrame(selectedIndex))
				{
					formFreezeFrame.Owner = this;
					// These delegates are evaluated each time the dialog calls them, so the dialog
					// sees the current freeze-frame collection and connection state rather than a
					// copy taken at opening.
					formFreezeFrame.GetFreezeFrames = delegate { return interfaceOBD.FreezeFrameCollection; };
					formFreezeFrame.IsProtocolConnected = delegate { return interfaceOBD.ProtocolConnectionState == ProtocolConnectionState.ConnectionOk; };
					// ShowDialog blocks until the dialog closes, and the using block then disposes
					// it.
					formFreezeFrame.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Pins every column at its current width by cancelling the drag and restoring the old
		/// width, so users cannot resize the error list's columns.
		/// </summary>
		private void listViewOBDErrors_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
		{
			e.Cancel = true;
			e.NewWidth = listViewOBDErrors.Columns[e.ColumnIndex].Width;
		}

		/// <summary>
		/// Makes column 1 fill the width left after column 0, less a 5 px margin. For example, a
		/// client width of 400 with column 0 at 120 gives column 1 a width of 275.
		/// </summary>
		private void listViewOBDErrors_Resize(object sender, EventArgs e)
		{
			try
			{
				// Accessing Columns[1] throws ArgumentOutOfRangeException while fewer than two
				// columns exist, for instance during setup, and the catch lets resizing pass
				// silently then.
				listViewOBDErrors.Columns[1].Width = listViewOBDErrors.ClientSize.Width - listViewOBDErrors.Columns[0].Width - 5;
			}
			catch (ArgumentOutOfRangeException) { }
		}

		#endregion

		#region OBD - Mapping

		/// <summary>
		/// Worker loop for OBD correction mapping. The argument must be a boxed int choosing the
		/// fuel bank, 1 or 2. A non-int argument ends the work at once without setting Cancel.
		/// </summary>
		private void OBDMappingDoWork(object sender, DoWorkEventArgs e)
		{
			int cornersToMapp;

			if (e.Argument is int) {
				cornersToMapp = (int)e.Argument;
			}
			else {
				return;
			}

			// iter counts 100 ms ticks. Trims are read on every czasMiedzySprawdzeniamiOBD-th
			// tick; for example, a value of 10 reads at ticks 0, 10, 20 and so on, roughly once a
			// second plus read time.
			int iter = 0;

			while (true)
			{
				// Reset every pass, so a bank value other than 1 or 2 reports zeros and, with both
				// states false, adds nothing to the map.
				double shortValue = 0, longValue = 0;

				// Cancellation is checked once per tick at the top, so stopping takes effect
				// within about one tick plus any OBD read in progress.
				if (OBDMappingBW.CancellationPending == true)
				{
					e.Cancel = true;
					break;
				}

				// In demo mode no reads occur, but the loop still sleeps and watches for
				// cancellation.
				if (!demoNFlag)
				{
					bool shortState = false, longState = false;

					if (iter % czasMiedzySprawdzeniamiOBD == 0)
					{
						if (cornersToMapp == 1)
						{
							shortValue = interfaceOBD.GetShortTermFuelBank1(out shortState);
							longValue = interfaceOBD.GetLongTermFuelBank1(out longState);
						}
						else if (cornersToMapp == 2)
						{
							shortValue = interfaceOBD.GetShortTermFuelBank2(out shortState);
							longValue = interfaceOBD.GetLongTermFuelBank2(out longState);
						}

						// Progress 0 carries the raw short and long trims to the UI thread for the
						// text boxes. It is sent even when a read failed.
						OBDMappingBW.ReportProgress(0, new double[] { shortValue, longValue });

						// A point is added only when both reads report success. It is stored at
						// the injector-time position derived from the map's Y values, with long
						// passed before short, and the whole correction table is then copied into
						// standardMap.
						if (shortState && longState)
						{
							obdCorrectionMap.AddCorrectionValue(visualization.GetInjectorTimePosition(mapCharacteristicPoints.GetAllMapYValues()), longValue, shortValue);
							standardMap.SetAllValues(obdCorrectionMap.GetCorrectionTable(out shortState));
							// Progress 1 carries no data and only tells the UI thread to redraw
							// the correction map controls and chart.
							OBDMappingBW.ReportProgress(1);
						}
					}
				}

				iter++;
				// Sleeps the worker thread, not the UI, and sets the 100 ms tick length that the
				// modulo intervals count in.
				Thread.Sleep(100);
			}
		}

		/// <summary>
		/// BackgroundWorker raises this on the thread context that started the worker, which is why
		/// it may touch controls. Progress 0 updates the trim text boxes, and any other value
		/// redraws the correction map.
		/// </summary>
		private void OBDMappingProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (e.ProgressPercentage == 0)
			{
				double[] finalShortLong = e.UserState as double[];

				if (finalShortLong != null)
				{
					// "F2" rounds to two decimals in the current culture; for example, -3.456
					// displays as -3.46.
					textBoxOBDShortCorrection.Text = finalShortLong[0].ToString("F2");
					textBoxOBDLongCorrection.Text = finalShortLong[1].ToString("F2");
				}
			}
			else
			{
				FillOBDcorrectionMapControls();
				panelOBDcorrectionMapChart.Refresh();
			}
		}

		/// <summary>
		/// Resets the start button text from resources, re-enables readings and stops
		/// correction-only reading on the interface. All of this happens before any worker
		/// exception is rethrown, so the UI state is restored even when the loop failed.
		/// </summary>
		private void OBDMappingRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			buttonOBDcorrStart.Text = resource.GetString("start");
			buttonOBDReadings.Enabled = true;

			interfaceOBD.StopReadingOnlyCorrections();

			if (e.Error != null)
			{
				throw e.Error;
			}
		}

		#endregion

		#region PodciœnienieMapping

		/// <summary>
		/// Worker loop for vacuum mapping, ticking every 100 ms until cancelled. Every
		/// czasMiedzyObliczeniamiKorekty ticks it recomputes the underpressure correction from the
		/// map Y values and the standard map. Every czasMiedzySprawdzeniami ticks it samples
		/// pressure for the active fuel.
		/// </summary>
		private void VacuumMappingDoWork(object sender, DoWorkEventArgs e)
		{
			float comparePressure;
			int iter = 0;
			while (true)
			{
				if (VacuumMappingBW.CancellationPending == true)
				{
					e.Cancel = true;
					break;
				}

				if (!demoNFlag)
				{
					if (iter % czasMiedzyObliczeniamiKorekty == 0)
					{
						underpressureMap.CalculatingCorrection(mapCharacteristicPoints.GetAllMapYValues(), standardMap.GetAllValues());
					}

					if (visualization.LPG && iter % czasMiedzySprawdzeniami == 0)
					{
						// Stability check: two readings 100 ms apart must differ by less than
						// roznicaPodcisnienia. For example, 41.0 and 41.3 against a limit of 0.5
						// differ by 0.3 and pass. The stored pressure comes from a third read, not
						// from either compared value.
						comparePressure = interfaceOBD.ReadUnderpressure();
						Thread.Sleep(100);
						if (Math.Abs(interfaceOBD.ReadUnderpressure() - comparePressure) < roznicaPodcisnienia)
						{
							// The flag pair (false, true) files the point under LPG, and the
							// petrol branch below passes (true, false).
							underpressureMap.AddPoint(new PointF(visualization.wB_1, interfaceOBD.ReadUnderpressure()), false, true);
						}
					}
					// Not an else branch: if both LPG and PETROL are set, both run in the same
					// tick, each with its own pair of reads.
					if (visualization.PETROL && iter % czasMiedzySprawdzeniami == 0)
					{
						comparePressure = interfaceOBD.ReadUnderpressure();
						Thread.Sleep(100);
						if (Math.Abs(interfaceOBD.ReadUnderpressure() - comparePressure) < roznicaPodcisnienia)
						{
							underpressureMap.AddPoint(new PointF(visualization.wB_1, interfaceOBD.ReadUnderpressure()), true, false);
						}
					}
					// Sent on every non-demo tick with no payload, only so the UI thread redraws
					// the vacuum chart.
					VacuumMappingBW.ReportProgress(0);
				}
				iter++;
				Thread.Sleep(100);
			}
		}

		private void VacuumMappingProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			panelVacuumChart.Refresh();
		}

		/// <summary>
		/// Restores the start button text, then rethrows any worker exception. Unlike the OBD
		/// mapping completion, it makes no call on interfaceOBD.
		/// </summary>
		private void VacuumMappingRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			buttonVacuumMapping.Text = resource.GetString("start");
			if (e.Error != null)
			{
				throw e.Error;
			}
		}

		#endregion
	}
}
