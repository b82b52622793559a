/*
 * Builds the main window: the field initializers create the data entities, charts, oscilloscopes
 * and background operations, and the constructor wires them to their handlers before and after the
 * designer controls exist. The constructor shows a splash screen and applies the culture from
 * settings. It subscribes to port status changes and idle events, then loads the designer layout
 * and scales fonts. Finally it builds the PID-to-controls map and hands over to
 * InitializeMainForm. The splash stays up through all of this and is closed by the first
 * Application.Idle event once the message loop runs.
 */
namespace GalviVia
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
    using System.Globalization;
	using System.Text;
	using System.Threading;
	using System.Windows.Forms;
    
	using Data.ECUCharacteristics;
	
	using GalviVia.ApplicationThreads;
	using GalviVia.Data.OBD.Interface;
	using GalviVia.Chart;
	using GalviVia.Communication;
	using GalviVia.Communication.PortCommunication;
    using GalviVia.Data;
	using GalviVia.Properties;
	using GalviVia.Data.OBD;
	using GalviVia.Data.OBD.Hard;
	
	using PIDCode = GalviVia.Data.OBD.Interface.PIDCode;
	
	public partial class FormMain : Form
	{
		#region
		private MainAdditionalVariables additionalVariables = new MainAdditionalVariables();
		
		/// <summary>
		/// Unlike the other entities, the EEPROM entity is created for a specific ECU type,
		/// SequelMiniSec. The hard OBD entity built in the constructor reads and writes this
		/// instance through its delegates.
		/// </summary>
		private Data.DataOperations.EepromEntity eeprom = new Data.DataOperations.EepromEntity(ECUType.SequelMiniSec);
		private Data.DataOperations.Eeprom2Entity eeprom2 = new Data.DataOperations.Eeprom2Entity();
		private Data.DataOperations.ErrorsEntity errors = new Data.DataOperations.ErrorsEntity();
		private Data.DataOperations.VisualizationEntity visualization = new Data.DataOperations.VisualizationEntity();

        private Data.DataOperations.StandardMapEntity standardMap = new Data.DataOperations.StandardMapEntity();
        private Data.DataOperations.VacuumMapEntity vacuumMap = new Data.DataOperations.VacuumMapEntity();
        private Data.DataOperations.MapCharacteristicPointsEntity mapCharacteristicPoints = new Data.DataOperations.MapCharacteristicPointsEntity();
        private Data.DataOperations.AdvancedMapEntity advancedMap = new Data.DataOperations.AdvancedMapEntity();

        private Data.DataOperations.GasTemperatureEnrichmentCharacteristicPointsEntity gasTempEnrCharPoints = new Data.DataOperations.GasTemperatureEnrichmentCharacteristicPointsEntity();
        private Data.DataOperations.GasTemperatureEnrichmentValuesEntity gasTempEnrValues = new Data.DataOperations.GasTemperatureEnrichmentValuesEntity();

        private Data.DataOperations.DifferentialPressureEnrichmentMapEntity differentialPressureEnrMap = new Data.DataOperations.DifferentialPressureEnrichmentMapEntity();
   
        /// <summary>
        /// The interface OBD entity is built here with no arguments, while the hard OBD entity is
        /// built in the constructor because its delegates need access to the form's eeprom and
        /// visualization fields.
        /// </summary>
        private Data.OBD.Interface.OBDEntity interfaceOBD = new Data.OBD.Interface.OBDEntity();
        private Data.UnderpressureMap underpressureMap = new UnderpressureMap();
		private Data.OBDcorrection obdCorrectionMap = new OBDcorrection();
        
		/// <summary>
		/// A single shared port object rather than a per-form one; the constructor subscribes
		/// OnPortStatusChanged to its StatusChanged event.
		/// </summary>
		private PortCom _port = PortCom.Instance;
		/// <summary>
		/// Each background operation below is paired in the constructor with its own DoWork,
		/// ProgressChanged and RunWorkerCompleted handlers, and has reporting and cancellation
		/// switched on.
		/// </summary>
		private BackgroundOperation AutoadaptationBW = new BackgroundOperation();
		private BackgroundOperation VisualizationBW = new BackgroundOperation();
		private BackgroundOperation VacuumMappingBW = new BackgroundOperation();
		private BackgroundOperation OscilloscopesBW = new BackgroundOperation();
		private BackgroundOperation HardOBDVisualizationBW = new BackgroundOperation();
		private BackgroundOperation InterfaceOBDVisualizationBW = new BackgroundOperation();
		private BackgroundOperation OBDMappingBW = new BackgroundOperation();
		
		/// <summary>
		/// Each chart wraps a data set under its own name, so charts never share a ChartDataSet
		/// instance.
		/// </summary>
		private TwoDimChart standardMapChart = new TwoDimChart(new ChartDataSet("StandardMap"));
		private TwoDimChart underpressureMapChart = new TwoDimChart(new ChartDataSet("UnderpressureMap"));
		/// <summary>
		/// Oscilloscope sizes and back colours are only set in the constructor after
		/// InitializeComponent, because they are copied from designer picture boxes and group
		/// boxes.
		/// </summary>
		private Oscilloscope revolutionsOscilloscope = new Oscilloscope("Revolutions");
		private Oscilloscope pressureOscilloscope = new Oscilloscope("Pressure");
		private Oscilloscope temperatureOscilloscope = new Oscilloscope("Temperature");
		private Oscilloscope injectorsOscilloscope = new Oscilloscope("Injectors");
		private ToolTip ToolTip = new ToolTip();
        /// <summary>
        /// Starts as the machine's current culture name and is overwritten by
        /// Settings.Default.Culture in the constructor.
        /// </summary>
        private string Culture = System.Globalization.CultureInfo.CurrentCulture.ToString();
        
        private bool connectedECU = true;
        /// <summary>
        /// The leading backslash makes this a path fragment to be appended to a directory rather
        /// than a full path.
        /// </summary>
        private string pathSettings = @"\settings.ini";
        private int czasMiedzySprawdzeniamiOBD = 5;
        private int czasMiedzySprawdzeniami = 10;
        private float roznicaPodcisnienia = 0.05F;
        private int czasMiedzyObliczeniamiKorekty = 40;
        /// <summary>
        /// Five separate point collections, each created under its own name, for petrol, gas, their
        /// averages and the correction.
        /// </summary>
        private PointsCollection petrolPoints = new PointsCollection("Benzyna");
        private PointsCollection gasPoints = new PointsCollection("Gaz");
        private PointsCollection petrolAveragePoints = new PointsCollection("BenzynaSrednia");
        private PointsCollection gasAveragePoints = new PointsCollection("GazSrednia");
        private PointsCollection correctionPoints = new PointsCollection("Korekta");

        #endregion

        // 2013-12-28
        // Dodaje widok tabeli do wprowadzania nowego rodzaju mapowania
        // lambda = f(pod)f(bieg)
        #region

        private BackgroundOperation DriverCPUMappingBW = new BackgroundOperation();
        /// <summary>
        /// Three charts, each with its own named data set, are kept for the driver CPU mapping
        /// view, alongside a dedicated UnderpressureMap that is separate from the underpressureMap
        /// field.
        /// </summary>
        private TwoDimChart driverCPUMapChart = new TwoDimChart(new ChartDataSet("PointsDataSet"));
        private TwoDimChart driverCPUMapChart2 = new TwoDimChart(new ChartDataSet("AvargePointsDataSet"));
        private TwoDimChart driverCPUMapChart3 = new TwoDimChart(new ChartDataSet("StandartMap"));
        private UnderpressureMap CPUunderpressureMapping = new UnderpressureMap();

        #endregion

		/// <summary>
		/// The order of steps matters here: culture before resources and InitializeComponent,
		/// handlers before the first run of any background operation, and InitializeComponent
		/// before any code that touches designer controls.
		/// </summary>
		public FormMain()
		{
            // A thread's Name can be set only once, so constructing a second FormMain on the same
            // thread would throw InvalidOperationException here.
            Thread.CurrentThread.Name = "Main";

            // The splash is shown first so it covers all of the initialization below. Next, the
            // hard OBD entity gets lambdas that capture the form, so every call reads or writes
            // the current eeprom and visualization fields rather than values fixed at
            // construction.
            FormSplashScreen.ShowSplashScreen();

            /** Dodane 28-11-2014 **/
			hardOBD = new Data.OBD.Hard.OBDEntity(
				() => eeprom.ObdEn,
				() => visualization.OBDCONNECT,
				delegate() { eeprom.OBD_DATA_LAST = false; },
				delegate() { eeprom.OBD_DATA_LAST = true; },
				delegate(ushort pidNo) { eeprom.NumerRamki = pidNo; });
				
            // Culture must be applied before the ComponentResourceManager and InitializeComponent
            // below, because resources are resolved against the thread's UI culture at lookup
            // time.
            try
			{
                // CreateSpecificCulture turns a neutral name such as "pl" into a specific culture
                // such as "pl-PL" for number and date formatting. The UI culture is built from the
                // name as given, since neutral cultures are fine for resource lookup.
                Culture = Settings.Default.Culture;
				Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(this.Culture);
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(this.Culture);
			}
			catch
			{
				// Any exception ends up here, for example an unknown culture name in settings. The
				// UI culture then falls back to whatever formatting culture the thread currently
				// has, which is the unchanged one if the line setting CurrentCulture was the one
				// that failed.
				Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;
			}
            
            /**
            * Uwaga dla t³umaczy:
             * Tekst w tooltipach powinien pozostaæ w jêzykach kraju podrczania lub w jêzyku angielskim!
            */
			resource = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));	

			// The port may raise this event from a non-UI thread; OnPortStatusChanged marshals
			// itself onto the UI thread before touching controls.
			_port.StatusChanged += OnPortStatusChanged;
			
			AutoadaptationBW.SupportReporting = true;
			AutoadaptationBW.SupportCancellation = true;
			AutoadaptationBW.DoWork += AutoadaptationDoWork;
			AutoadaptationBW.ProgressChanged += AutoadaptationProgressChanged;
			AutoadaptationBW.RunWorkerCompleted += AutoadaptationRunWorkerCompleted;
            
			VisualizationBW.SupportReporting = true;
			VisualizationBW.SupportCancellation = true;
			VisualizationBW.DoWork += VisualizationDoWork;
			VisualizationBW.ProgressChanged += VisualizationProgressChanged;
			VisualizationBW.RunWorkerCompleted += VisualizationRunWorkerCompleted;
			
			VacuumMappingBW.SupportReporting = true;
			VacuumMappingBW.SupportCancellation = true;
			VacuumMappingBW.DoWork += VacuumMappingDoWork;
			VacuumMappingBW.ProgressChanged += VacuumMappingProgressChanged;
			VacuumMappingBW.RunWorkerCompleted += VacuumMappingRunWorkerCompleted;
			
			OBDMappingBW.SupportReporting = true;
			OBDMappingBW.SupportCancellation = true;
			OBDMappingBW.DoWork += OBDMappingDoWork;
			OBDMappingBW.ProgressChanged += OBDMappingProgressChanged;
			OBDMappingBW.RunWorkerCompleted += OBDMappingRunWorkerCompleted;
			
			OscilloscopesBW.SupportReporting = true;
			OscilloscopesBW.SupportCancellation = true;
			OscilloscopesBW.DoWork += OscilloscopesDoWork;
			OscilloscopesBW.ProgressChanged += OscilloscopesProgressChanged;
			OscilloscopesBW.RunWorkerCompleted += OscilloscopesRunWorkerCompleted;
			
			HardOBDVisualizationBW.SupportReporting = true;
			HardOBDVisualizationBW.SupportCancellation = true;
			// The hard and interface OBD visualization operations are wired to handlers named for
			// communication, not visualization.
			HardOBDVisualizationBW.DoWork += HardOBDCommunicationDoWork;
			HardOBDVisualizationBW.ProgressChanged += HardOBDCommunicationProgressChanged;
			HardOBDVisualizationBW.RunWorkerCompleted += HardOBDCommunicationRunWorkerCompleted;
			
			InterfaceOBDVisualizationBW.SupportReporting = true;
			InterfaceOBDVisualizationBW.SupportCancellation = true;
			InterfaceOBDVisualizationBW.DoWork += InterfaceOBDCommunicationDoWork;
			InterfaceOBDVisualizationBW.ProgressChanged += InterfaceOBDCommunicationProgressChanged;
			InterfaceOBDVisualizationBW.RunWorkerCompleted += InterfaceOBDCommunicationRunWorkerCompleted;

            // 2013-12-28
            #region
            // Dodaje widok tabeli do wprowadzania nowego rodzaju mapowania
            // lambda = f(pod)f(bieg)

            DriverCPUMappingBW.SupportReporting = true;
            // Configured the same way as the other background operations, so the driver CPU
            // mapping view can report progress and be cancelled like the rest.
            DriverCPUMappingBW.SupportCancellation = true;
            DriverCPUMappingBW.DoWork += DriverCPUMappingDoWork;
            DriverCPUMappingBW.ProgressChanged += DriverCPUMappingProgressChanged;
            DriverCPUMappingBW.RunWorkerCompleted += DriverCPUMappingRunWorkerCompleted;

            #endregion

			// Idle fires only after the message loop starts, which is after this constructor
			// returns. Closing the splash there keeps it visible through InitializeMainForm as
			// well.
			Application.Idle += new EventHandler(Application_Idle);

			// Creates the designer controls; every line below that uses a control, including the
			// PID map, depends on this having run.
			InitializeComponent();
			
			// The starting font size and window size are captured before ChangeFontSize alters the
			// fonts, so they hold the designer's values. The hint box then gets its own bold font
			// computed from a different set of NewFontSize arguments.
			fontStartSize = this.Font.Size;
			formStartSize = new Size(this.Size.Width, this.Size.Height);
			this.ChangeFontSize(this.Controls, this.NewFontSize(6f, 8.25f, 12f, this.Size));
			textBoxAutodaptationHint.Font = new System.Drawing.Font(this.NewFontSize(8.25f, 14f, 18f, this.Size), FontStyle.Bold);
			
			// Each oscilloscope draws into a picture box, so its chart size is copied from that
			// box's designer size.
			pressureOscilloscope.ChartSize = pictureBoxOscPressure.Size;
			revolutionsOscilloscope.ChartSize = pictureBoxOscRevolutions.Size;
			temperatureOscilloscope.ChartSize = pictureBoxOscTemperature.Size;
			injectorsOscilloscope.ChartSize = pictureBoxOscInjectors.Size;
			// Back colours are taken from the group boxes so the drawn chart area matches the
			// panel around it.
			pressureOscilloscope.ChartGraphicArea.ChartBackColor = this.groupBoxOscInjectors.BackColor;
			revolutionsOscilloscope.ChartGraphicArea.ChartBackColor = this.groupBoxOscRevolutions.BackColor;
			temperatureOscilloscope.ChartGraphicArea.ChartBackColor = this.groupBoxOscTemperature.BackColor;
			injectorsOscilloscope.ChartGraphicArea.ChartBackColor = this.groupBoxOscInjectors.BackColor;
			
			// Each PID code maps to the checkbox and text boxes that show it. Most entries hold
			// two controls; fuel system status and the oxygen sensors hold three. Each entry is
			// given a new List copied from tempControls, so the Clear() after each Add leaves the
			// stored lists intact. Dictionary.Add throws on a duplicate key, so every PIDCode may
			// appear only once.
			controlsAssociatedWithPIDs = new Dictionary<PIDCode, List<Control>>();
			List<Control> tempControls = new List<Control>();
			tempControls.Add(checkBoxOBDFuelSystemStatus);
			tempControls.Add(textBoxOBDFuelSystemStatus1);
			tempControls.Add(textBoxOBDFuelSystemStatus2);
			controlsAssociatedWithPIDs.Add(PIDCode.FuelSystemStatus, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDCalculatedEngineLoadValue);
			tempControls.Add(textBoxOBDCalculatedEngineLoadValue);
			controlsAssociatedWithPIDs.Add(PIDCode.CalculatedEngineLoadValue, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDEngineCoolantTemperature);
			tempControls.Add(textBoxOBDEngineCoolantTemperature);
			controlsAssociatedWithPIDs.Add(PIDCode.EngineCoolantTemperature, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDShortTermFuelBank1);
			tempControls.Add(textBoxOBDShortTermFuelBank1);
			controlsAssociatedWithPIDs.Add(PIDCode.ShortTermFuelBank1, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDLongTermFuelBank1);
			tempControls.Add(textBoxLongTermFuelBank1);
			controlsAssociatedWithPIDs.Add(PIDCode.LongTermFuelBank1, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDShortTermFuelBank2);
			tempControls.Add(textBoxOBDShortTermFuelBank2);
			controlsAssociatedWithPIDs.Add(PIDCode.ShortTermFuelBank2, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDLongTermFuelBank2);
			tempControls.Add(textBoxOBDLongTermFuelBank2);
			controlsAssociatedWithPIDs.Add(PIDCode.LongTermFuelBank2, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDFuelPressure);
			tempControls.Add(textBoxOBDFuelPressure);
			controlsAssociatedWithPIDs.Add(PIDCode.FuelPressure, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDIntakeManifoldAbsPressure);
			tempControls.Add(textBoxOBDIntakeManifoldAbsPressure);
			controlsAssociatedWithPIDs.Add(PIDCode.IntakeManifoldAbsPressure, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDEngineRPM);
			tempControls.Add(textBoxOBDEngineRPM);
			controlsAssociatedWithPIDs.Add(PIDCode.EngineRPM, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDVehicleSpeed);
			tempControls.Add(textBoxOBDVehicleSpeed);
			controlsAssociatedWithPIDs.Add(PIDCode.VehicleSpeed, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDTimingAdvance);
			tempControls.Add(textBoxOBDTimingAdvance);
			controlsAssociatedWithPIDs.Add(PIDCode.TimingAdvance, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDIntakeAirTemperature);
			tempControls.Add(textBoxOBDIntakeAirTemperature);
			controlsAssociatedWithPIDs.Add(PIDCode.IntakeAirTemperature, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDMAFAirFlowRate);
			tempControls.Add(textBoxOBDMAFAirFlowRate);
			controlsAssociatedWithPIDs.Add(PIDCode.MAFAirFlowRate, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDThrottlePosition);
			tempControls.Add(textBoxOBDThrottlePosition);
			controlsAssociatedWithPIDs.Add(PIDCode.ThrottlePosition, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDCommandedSecondaryAirStatus);
			tempControls.Add(textBoxOBDCommandedSecondaryAirStatus);
			controlsAssociatedWithPIDs.Add(PIDCode.CommandedSecondaryAirStatus, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDOxygenSensorBank1Sensor1);
			tempControls.Add(textBoxOBDOxygenSensorBank1VoltageSensor1);
			tempControls.Add(textBoxOBDOxygenSensorBank1ShortTermSensor1);
			controlsAssociatedWithPIDs.Add(PIDCode.OxygenSensorBank1Sensor1, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDOxygenSensorBank1Sensor2);
			tempControls.Add(textBoxOBDOxygenSensorBank1VoltageSensor2);
			tempControls.Add(textBoxOBDOxygenSensorBank1ShortTermSensor2);
			controlsAssociatedWithPIDs.Add(PIDCode.OxygenSensorBank1Sensor2, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDOxygenSensorBank1Sensor3);
			tempControls.Add(textBoxOBDOxygenSensorBank1VoltageSensor3);
			tempControls.Add(textBoxOBDOxygenSensorBank1ShortTermSensor3);
			controlsAssociatedWithPIDs.Add(PIDCode.OxygenSensorBank1Sensor3, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDOxygenSensorBank1Sensor4);
			tempControls.Add(textBoxOBDOxygenSensorBank1VoltageSensor4);
			tempControls.Add(textBoxOBDOxygenSensorBank1ShortTermSensor4);
			controlsAssociatedWithPIDs.Add(PIDCode.OxygenSensorBank1Sensor4, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDOxygenSensorBank2Sensor1);
			tempControls.Add(textBoxOBDOxygenSensorBank2VoltageSensor1);
			tempControls.Add(textBoxOBDOxygenSensorBank2ShortTermSensor1);
			controlsAssociatedWithPIDs.Add(PIDCode.OxygenSensorBank2Sensor1, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDOxygenSensorBank2Sensor2);
			tempControls.Add(textBoxOBDOxygenSensorBank2VoltageSensor2);
			tempControls.Add(textBoxOBDOxygenSensorBank2ShortTermSensor2);
			controlsAssociatedWithPIDs.Add(PIDCode.OxygenSensorBank2Sensor2, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDOxygenSensorBank2Sensor3);
			tempControls.Add(textBoxOBDOxygenSensorBank2VoltageSensor3);
			tempControls.Add(textBoxOBDOxygenSensorBank2ShortTermSensor3);
			controlsAssociatedWithPIDs.Add(PIDCode.OxygenSensorBank2Sensor3, new List<Control>(tempControls));
			tempControls.Clear();
			
			tempControls.Add(checkBoxOBDOxygenSensorBank2Sensor4);
			tempControls.Add(textBoxOBDOxygenSensorBank2VoltageSensor4);
			tempControls.Add(textBoxOBDOxygenSensorBank2ShortTermSensor4);
			controlsAssociatedWithPIDs.Add(PIDCode.OxygenSensorBank2Sensor4, new List<Control>(tempControls));
			tempControls.Clear();
			
			// tempControls was just cleared, so ReadError and FreezeFrames each get their own
			// empty list and have no controls tied to them.
			controlsAssociatedWithPIDs.Add(PIDCode.ReadError, new List<Control>(tempControls));
			controlsAssociatedWithPIDs.Add(PIDCode.FreezeFrames, new List<Control>(tempControls));
			
			// Runs last, once the PID map and chart sizes are in place.
			InitializeMainForm();
		}

		/// <summary>
		/// Idle fires every time the message queue empties. The isInitilized flag makes the splash
		/// close happen only on the first call, and every later call returns at once.
		/// </summary>
		private void Application_Idle(Object sender, EventArgs e)
		{
			//  Check to see if initialization may be closed
			if (isInitilized)
			{
				return;
			}
			//  Close the Splash Screen form.
			FormSplashScreen.CloseForm();

			//  Initialize only once.
			isInitilized = true;
		}	

		/// <summary>
		/// Updates the status bar text for a port state change, whichever thread raised it.
		/// </summary>
		public void OnPortStatusChanged(PortStatus portStatus, string portName)
		{
			if (this.InvokeRequired)
			{
                // BeginInvoke queues the same call onto the UI thread without blocking the port's
                // thread. The early return stops this invocation from touching controls off the UI
                // thread; the queued call then runs the switch.
                this.BeginInvoke(new PortCom.StatusChangedHandler(OnPortStatusChanged), new object[] { portStatus, portName });
		        return;
			}
	
			// The label text is the localized message for the state, then a space, then the port
			// name. For example, Connected on "COM3" gives the messageECUconnected text followed
			// by " COM3". A status value not listed below leaves the label unchanged.
			switch (portStatus)
			{
				case PortStatus.Closed:
					toolStripPortStatusLabel.Text = resource.GetString("messageNoECUconnection") + " " + portName;
					break;
					
				case PortStatus.Connected:
					toolStripPortStatusLabel.Text = resource.GetString("messageECUconnected") + " " + portName;
					break;
					
				case PortStatus.InUse:
					toolStripPortStatusLabel.Text = resource.GetString("messagePortBusy") + " " + portName;					
					break;
					
				case PortStatus.NotExist:
					toolStripPortStatusLabel.Text = resource.GetString("messageNoPort") + " " + portName;
					break;
					
				case PortStatus.Opened:
					toolStripPortStatusLabel.Text = resource.GetString("messagePortOpen") + " " + portName;
					break;
					
				case PortStatus.Unknown:
					toolStripPortStatusLabel.Text = resource.GetString("messageUndetectedDriverError") + " " + portName;
					break;
			}
		}

	}
}
