/*
 * Holds the instance state of the main window, FormMain. It keeps a hardware OBD entity, a
 * readonly map from each PIDCode to a list of controls, a resource manager used for language
 * switching, and several demonstration and refresh flags. It also stores a starting font size of 7
 * and a starting form size of 1024×820, followed by a long run of WinForms and DevExpress control
 * fields. Because the class is partial, every other part of FormMain reads and writes these fields
 * directly. hardOBD and all control fields have no initializer, so each one is null until
 * assigned.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GalviVia.Data.OBD.Interface;

namespace GalviVia
{
    /// <summary>
    /// Główny formularz programu 
    /// </summary>
    public partial class FormMain : Form
    {
		/// <summary>
		/// Hardware-side OBD entity used by the form. It is not readonly and has no initializer, so
		/// it stays null until some part of FormMain assigns it, and any member access before that
		/// throws NullReferenceException. Because the field can be reassigned at any time, code
		/// that copies it into a local keeps the old object if the field is later replaced.
		/// </summary>
		private Data.OBD.Hard.OBDEntity hardOBD ;
        
        /// <summary>
        /// Przyporządkowanie parametrów z ECU do kontrolek wyświetlających parametry OBD
        /// </summary>
        private readonly Dictionary<PIDCode, List<Control>> controlsAssociatedWithPIDs = new Dictionary<PIDCode, List<Control>>();

        /// <summary>
        /// Klasa do zarządzania zasobami, które zawierają teksty, grafiki itp.
        /// Każdy język ma przypisany swój zasób.
        /// Zmiana język odbywa się przez zmianę zasobu. Poszczególne elementy zasobu
        /// przypisywane są na bieżąco do odpowiednich elementów grafularza.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resource = null;

        /// <summary>
        /// flaga sygnalizuje, ze demo jest włączone
        /// </summary>
        private bool demoNFlag = false;

		/// <summary>
		/// flaga sygnalizuje.czy program jest w fazie demonstracji
		/// </summary>
		private bool demonstrationFlag = false;

        /// <summary>
        /// flaga sygnalizująca, ze występuje czas bez danych podczas demonstracji
        /// </summary>
        private bool demoPauseFlag = false;

        /// <summary>
        /// stała przechowuje początkową wielkość czcionki
        /// </summary>
        private float fontStartSize = 7;

        /// <summary>
        /// Stała przechowuje oryginalny rozmiar formularza
        /// </summary>
        private Size formStartSize = new Size(1024, 820);

        /// <summary>
        /// flaga inicjalizacji
        /// </summary>
        private bool isInitilized = false;
        
        /// <summary>
        /// flaga ustawiana przez demofunkcję, ze dane zostaly zmienione i należy je odświeżyć rowniez dla CPU mapping
        /// </summary>
		private bool refreshDriverCPUData = false;

        /// <summary>
        /// Container for the form's non-visual components. It starts as null and stays null until a
        /// container is assigned, so code that walks or disposes it must test for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Top menu bar. Each ToolStripMenuItem field declared in this class appears in a menu only
        /// after it is added to the bar's Items collection or to another item's DropDownItems.
        /// Declaring the field alone does not place it anywhere on screen.
        /// </summary>
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        /// <summary>
        /// Bottom status bar. The port status label and progress bar declared further down are
        /// ToolStrip items, and a strip shows them only once they are added to its Items
        /// collection.
        /// </summary>
        private StatusStrip statusStrip;
        private Label labelGas;
        private Label labelReducer;
        /// <summary>
        /// An ImageList stores all of its bitmaps at one shared ImageSize. Every image put into
        /// imageListClips, or into imageListWindowsSizeButtons further down, is therefore scaled to
        /// that list's size, whatever its source size.
        /// </summary>
        private ImageList imageListClips;
        private ToolStripMenuItem toolStripMenuItemPlik;
        /// <summary>
        /// Bottom panel that shows injector times. Petrol labels and text boxes, gas labels and
        /// text boxes, and per-injector switch buttons each use the suffixes 0 to 7. Exactly eight
        /// of each kind are declared, so a loop over injectors that runs past index 7 finds no
        /// matching field. A loop that touches only some of the five kinds leaves the rest
        /// unchanged.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelDownPanelInjectors;
        private GroupBox groupBoxInjectorsTime;
        private TableLayoutPanel tableLayoutPanelInjectorsTimes;
        /// <summary>
        /// Header labels for the petrol and gas columns. The numbered labels after them, and the
        /// gas ones declared further down, mark the individual rows.
        /// </summary>
        private Label labelPetrolInjTime;
        private Label labelGasInjTime;
        private Label labelPetrolInjTime0;
        private Label labelPetrolInjTime1;
        private Label labelPetrolInjTime2;
        private Label labelPetrolInjTime3;
        private Label labelPetrolInjTime4;
        private Label labelPetrolInjTime5;
        private Label labelPetrolInjTime6;
        private Label labelPetrolInjTime7;
        /// <summary>
        /// Petrol injection-time text boxes for injectors 0 to 7. TextBox.Text is a string, so
        /// numbers written here must be formatted by the caller, and values read back need parsing
        /// that copes with an empty box.
        /// </summary>
        private TextBox textBoxPetrolInjTime0;
        private TextBox textBoxPetrolInjTime1;
        private TextBox textBoxPetrolInjTime2;
        private TextBox textBoxPetrolInjTime3;
        private TextBox textBoxPetrolInjTime4;
        private TextBox textBoxPetrolInjTime5;
        private TextBox textBoxPetrolInjTime6;
        private TextBox textBoxPetrolInjTime7;
        /// <summary>
        /// Panel holding the three fuel-mode buttons: petrol, auto and gas. Each is a separate
        /// Button with no grouping, so any code that marks the current mode has to update all three
        /// itself.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelDownPanelFuelSwitching;
        private Button buttonSwitchToPetrol;
        private Button buttonSwitchToAuto;
        private Button buttonSwitchToGas;
        /// <summary>
        /// Port status text in the status bar. Setting Text on a ToolStripStatusLabel from a thread
        /// other than the UI thread is not allowed by WinForms, so background work has to marshal
        /// through Invoke or BeginInvoke before touching it.
        /// </summary>
        private ToolStripStatusLabel toolStripPortStatusLabel;
        /// <summary>
        /// A progress bar's Value must lie between Minimum and Maximum. With the default range of 0
        /// to 100, assigning 101 or −1 throws ArgumentOutOfRangeException, so a caller must clamp
        /// percentages computed from counts before assigning them.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar;
        /// <summary>
        /// Menu items for port selection, loading and saving parameters, and autodetection. The
        /// load and save items are declared beside the OpenFileDialog and SaveFileDialog fields
        /// further down.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemPort;
        private ToolStripMenuItem toolStripMenuItemLoadParameters;
        private ToolStripMenuItem toolStripMenuItemSaveParameters;
        private ToolStripMenuItem toolStripMenuItemAutodetection;
        /// <summary>
        /// Second image list, sized separately from imageListClips. Buttons that take images from
        /// it show them at this list's ImageSize.
        /// </summary>
        private ImageList imageListWindowsSizeButtons;
        /// <summary>
        /// Gas-column labels for injectors 7 down to 0, declared in reverse order. Only the numeric
        /// suffix links a label to its row, not the declaration order.
        /// </summary>
        private Label labelGasInjTime7;
        private Label labelGasInjTime6;
        private Label labelGasInjTime5;
        private Label labelGasInjTime4;
        private Label labelGasInjTime3;
        private Label labelGasInjTime2;
        private Label labelGasInjTime1;
        private Label labelGasInjTime0;
        /// <summary>
        /// One switch button per injector, 0 to 7, matching the numbered petrol and gas
        /// injection-time fields.
        /// </summary>
        private Button buttonSwitchInjector0;
        private Button buttonSwitchInjector1;
        private Button buttonSwitchInjector2;
        private Button buttonSwitchInjector3;
        private Button buttonSwitchInjector4;
        private Button buttonSwitchInjector5;
        private Button buttonSwitchInjector6;
        private Button buttonSwitchInjector7;
        /// <summary>
        /// File dialogs for parameter files. ShowDialog returns DialogResult.OK only when the user
        /// confirms a file, so FileName should be read only after checking for OK; on Cancel it
        /// still holds the previous or default name.
        /// </summary>
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        /// <summary>
        /// Text box and button with default designer names. The names give no hint of what they do,
        /// so look at their handlers before changing them.
        /// </summary>
        private TextBox textBox2;
        private Button button3;
        /// <summary>
        /// DevExpress gauge control hosting a circular gauge. The arc scale component carries the
        /// value and range, while the background, effect, needle and spindle-cap components are
        /// layers drawn against that scale. Changing the scale's Value therefore moves the needle
        /// without touching the other layers.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent arcScaleEffectLayerComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleSpindleCapComponent arcScaleSpindleCapComponent2;
        /// <summary>
        /// A further group of default-named controls: a label, two text boxes and a button. The
        /// same caution about their names applies as for textBox2 and button3.
        /// </summary>
        private Label label5;
        private TextBox textBox4;
        private TextBox textBox5;
        private Button button4;
        /// <summary>
        /// Second circular gauge control, built from the same kinds of layers as gaugeControl2,
        /// each with its own scale instance.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent arcScaleEffectLayerComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleSpindleCapComponent arcScaleSpindleCapComponent3;
        /// <summary>
        /// Add-ons menu and its item for reading the driver's work time.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemAddons;
        private ToolStripMenuItem toolStripMenuItemGetDriverWorkTime;
        /// <summary>
        /// OBD communication menu: one autodetection entry plus nine fixed protocol entries. The
        /// fixed entries are CAN at 500 and 250 with 11 and 29 in their names, J1850 VPW and PWM,
        /// KWP 2000 fast and slow, and ISO 9141-2. ToolStripMenuItem has no built-in radio
        /// grouping, so if only one entry is to be checked, the handlers must clear the others.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemOBDCommunication;
        private ToolStripMenuItem toolStripMenuItemOBDAutodetection;
        private ToolStripMenuItem toolStripMenuItemOBDCommunicationCAN_500_11;
        private ToolStripMenuItem toolStripMenuItemOBDCommunicationCAN_500_29;
        private ToolStripMenuItem toolStripMenuItemOBDCommunicationCAN_250_11;
        private ToolStripMenuItem toolStripMenuItemOBDCommunicationCAN_250_29;
        private ToolStripMenuItem toolStripMenuItemOBDCommunicationJ1850_VPW;
        private ToolStripMenuItem toolStripMenuItemOBDCommunicationJ1850_PWM;
        private ToolStripMenuItem toolStripMenuItemOBDCommunicationKWP_2000_FAST;
        private ToolStripMenuItem toolStripMenuItemOBDCommunicationKWP_2000_SLOW;
        private ToolStripMenuItem toolStripMenuItemOBDCommunicationISO_9141_2;
        /// <summary>
        /// Language menu. Its items for English, Polish, Thai, Czech, Spanish, Lithuanian, German,
        /// Portuguese, Russian, Slavian, Ukrainian and Italian are declared in separate places in
        /// this list. As with the protocol items, any one-checked-at-a-time behaviour has to come
        /// from code.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemLanguage;
        private ToolStripMenuItem toolStripMenuItemEnglish;
        private ToolStripMenuItem toolStripMenuItemPolish;
        /// <summary>
        /// Menu item for recording parameters.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemRecordingParameters;
        /// <summary>
        /// Group for reading and writing a single EEPROM cell, chosen by a cell number and a value,
        /// both NumericUpDown. Assigning a NumericUpDown Value outside its Minimum to Maximum range
        /// throws ArgumentOutOfRangeException. With the default 0 to 100 range, cell 150 cannot be
        /// selected until Maximum is raised.
        /// </summary>
        private GroupBox groupBoxReadWriteToEepromCell;
        private Button buttonReadFromEepromCell;
        private NumericUpDown numericUpDownEepromValue;
        private NumericUpDown numericUpDownEepromCellNo;
        private Label labelEepromValue;
        private Label labelEepromCellNo;
        private Button buttonWriteToEepromCell;
        /// <summary>
        /// Advanced map page: a DataGridView plus buttons for −5, −1, +1, +5 and editing
        /// characteristic points. The four step buttons are separate controls, so a change to the
        /// step logic must be made for each one.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelAdvancedMap;
        private TableLayoutPanel tableLayoutPanelAdvancedMapData;
        private TableLayoutPanel tableLayoutPanelAdvancedMapButtons;
        private Button buttonAdvancedMapMinus5;
        private Button buttonAdvancedMapMinus1;
        private Button buttonEditAdvancedMapCharacteristicPoints;
        private Button buttonAdvancedMapPlus1;
        private Button buttonAdvancedMapPlus5;
        private DataGridView dataGridViewAdvancedMap;
        /// <summary>
        /// Standard map page. It has the same five kinds of buttons as the advanced map, a chart
        /// panel beside the grid, and four engine-load labels: low, medium, high and max.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelStandardMap;
        private TableLayoutPanel tableLayoutPanelStandardMapChart;
        private TableLayoutPanel tableLayoutPanelStandardMapButtons;
        private Button buttonStandardMapMinus5;
        private Button buttonStandardMapMinus1;
        private Button buttonEditSimpleMapCharacteristicPoints;
        private Button buttonStandardMapPlus5;
        private Button buttonStandardMapPlus1;
        private Panel panelStandardMapChart;
        private DataGridView dataGridViewStandardMap;
        private TableLayoutPanel tableLayoutPanelStandardMapEngineLoad;
        private Label labelStandardMapMediumLoad;
        private Label labelStandardMapMaxLoad;
        private Label labelStandardMapHighLoad;
        private Label labelStandardMapLowLoad;
        /// <summary>
        /// Simple map page. Its enrichment value is held in spinEditSimpleMapEnrichmentValue,
        /// declared with the other spin editors further down.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelSimpleMap;
        private TableLayoutPanel tableLayoutPanelSimpleMapValue;
        private GroupBox groupBoxSimpleMapEnrichmentValue;
        /// <summary>
        /// Advanced settings page. Each feature block repeats one layout: an outer
        /// TableLayoutPanel, a Minimize button, a GroupBox, an inner settings TableLayoutPanel and
        /// an Active check box. A new block should follow this shape so the minimize behaviour can
        /// treat every block alike.
        /// </summary>
        private Panel panelAdvanced;
        private TableLayoutPanel tableLayoutPanelAdvanced;
        /// <summary>
        /// Correction applied to selected injectors. It has eight check boxes numbered 0 to 7, one
        /// Active check box, and one shared correction value, spinEditAdvCorrOnSelectedInj,
        /// declared further down.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelAdvCorrOnSelectedInj;
        private Button buttonAdvCorrOnSelectedInjMinimize;
        private GroupBox groupBoxAdvCorrOnSelectedInj;
        private TableLayoutPanel tableLayoutPanelAdvCorrOnSelectedInjSettings;
        private Label labelAdvCorrOnSelectedInj;
        private CheckBox checkBoxAdvCorrOnSelectedInjActive;
        private TableLayoutPanel tableLayoutPanelAdvCorrOnSelectedInjInjectors;
        private CheckBox checkBoxAdvCorrOnSelectedInj0;
        private CheckBox checkBoxAdvCorrOnSelectedInj1;
        private CheckBox checkBoxAdvCorrOnSelectedInj2;
        private CheckBox checkBoxAdvCorrOnSelectedInj3;
        private CheckBox checkBoxAdvCorrOnSelectedInj4;
        private CheckBox checkBoxAdvCorrOnSelectedInj5;
        private CheckBox checkBoxAdvCorrOnSelectedInj6;
        private CheckBox checkBoxAdvCorrOnSelectedInj7;
        /// <summary>
        /// Extra injection filtering block. Its maximum injection time is
        /// spinEditAdvExtraInjFilteringMaxInjTime.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelAdvExtraInjFiltering;
        private Button buttonAdvExtraInjFilteringMinimize;
        private GroupBox groupBoxAdvExtraInjFiltering;
        private TableLayoutPanel tableLayoutPanelAdvExtraInjFilteringSettings;
        private CheckBox checkBoxAdvExtraInjFilteringActive;
        private Label labelAdvExtraInjFilteringMaxInjTime;
        /// <summary>
        /// Filter block with three numeric settings: minimum injection time, minimum rpm and
        /// intensity. They are held in the three spinEditAdvMazdaFilter fields.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelAdvMazdaFilter;
        private Button buttonAdvMazdaFilterMinimize;
        private GroupBox groupBoxAdvMazdaFilter;
        private TableLayoutPanel tableLayoutPanelAdvMazdaFilterSettings;
        private CheckBox checkBoxAdvMazdaFilterActive;
        private Label labelAdvMazdaFilterMinInjTime;
        private Label labelAdvMazdaFilterMinRpm;
        private Label labelAdvMazdaFilterIntensity;
        /// <summary>
        /// Correction by gas temperature. It declares five temperature spin editors (Temp0 to
        /// Temp4) and six correction spin editors (Corr0 to Corr5), so code that pairs them by
        /// index must not assume equal counts.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelAdvCorrToGasTemperature;
        private Button buttonAdvCorrToGasTemperatureMinimize;
        private GroupBox groupBoxAdvCorrToGasTemperature;
        private TableLayoutPanel tableLayoutPanelAdvCorrToGasTemperatureSettings;
        private CheckBox checkBoxAdvCorrToGasTemperatureActive;
        private Label labelAdvCorrToGasTemperatureTemp;
        private Label labelAdvCorrToGasTemperatureCorr;
        /// <summary>
        /// Correction by reducer temperature. It has seven numbered temperature labels (Temp0 to
        /// Temp6) plus two header labels, and eight correction spin editors (Corr0 to Corr7). Its
        /// minimize button is named buttonBoxAdvCorrToReducerTemperatureMinimize, unlike the other
        /// blocks, so searches for the usual pattern miss it.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelAdvCorrToReducerTemperature;
        private Button buttonBoxAdvCorrToReducerTemperatureMinimize;
        private GroupBox groupBoxAdvCorrToReducerTemperature;
        private TableLayoutPanel tableLayoutPanelAdvCorrToReducerTemperatureSettings;
        private Label labelAdvCorrToReducerTemperatureTemp6;
        private Label labelAdvCorrToReducerTemperatureTemp5;
        private CheckBox checkBoxAdvCorrToReducerTemperatureActive;
        private Label labelAdvCorrToReducerTemperatureTemp3;
        private Label labelAdvCorrToReducerTemperatureTemp;
        private Label labelAdvCorrToReducerTemperatureTemp2;
        private Label labelAdvCorrToReducerTemperatureTemp1;
        private Label labelAdvCorrToReducerTemperatureTemp0;
        private Label labelAdvCorrToReducerTemperatureCorr;
        private Label labelAdvCorrToReducerTemperatureTemp4;
        /// <summary>
        /// Petrol pump block: an Active check box and a value ComboBox. SelectedIndex is −1 and
        /// SelectedItem is null while nothing is chosen, so code reading the value must handle that
        /// case.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelPetrolPump;
        private Button buttonPetrolPumpMinimize;
        private GroupBox groupBoxPetrolPump;
        private TableLayoutPanel tableLayoutPanelPetrolPumpSettings;
        private CheckBox checkBoxPetrolPumpActive;
        private ComboBox comboBoxPetrolPumpValue;
        /// <summary>
        /// Injector lubrication block with two numeric settings, the injector work time and the
        /// repeat time, held in the two spinEditInjectorsLubrication fields.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelInjectorsLubrication;
        private Button buttonInjectorsLubricationMinimize;
        private GroupBox groupBoxPanelInjectorsLubrication;
        private TableLayoutPanel tableLayoutPanelInjectorsLubricationSettings;
        private Label labelInjectorsLubricationInjWorkTime;
        private CheckBox checkBoxInjectorsLubricationActive;
        private Label labelInjectorsLubricationRepeatingTime;
        /// <summary>
        /// Pressure-sensor enrichment block. It has eight pressure labels (0 to 7) and, for each,
        /// an enrichment and a shift spin editor also numbered 0 to 7, plus one
        /// differential-pressure text box. The spin editor fields are declared out of numeric
        /// order, so match them by suffix, not by position.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelPressureSensorEnrichment;
        private Button buttonPressureSensorEnrichmentMinimize;
        private GroupBox groupBoxPressureSensorEnrichment;
        private TableLayoutPanel tableLayoutPanelPressureSensorEnrichmentSettings;
        private CheckBox checkBoxPressureSensorEnrichmentActive;
        private Label labelPressureSensorEnrichmentPressure;
        private Label labelPressureSensorEnrichmentEnrichment;
        private Label labelPressureSensorEnrichmentShift;
        private Label labelPressureSensorEnrichmentPressure0;
        private Label labelPressureSensorEnrichmentPressure1;
        private Label labelPressureSensorEnrichmentPressure2;
        private Label labelPressureSensorEnrichmentPressure3;
        private Label labelPressureSensorEnrichmentPressure4;
        private Label labelPressureSensorEnrichmentPressure5;
        private Label labelPressureSensorEnrichmentPressure6;
        private Label labelPressureSensorEnrichmentPressure7;
        private TextBox textBoxPressureSensorEnrichmentDiffPressure;
        private Label labelPressureSensorEnrichmentDiffPressure;
        /// <summary>
        /// Diagnostics page split into driver diagnostics, with current-error and error-history
        /// lists plus diagnostics and erase buttons, and OBD diagnostics, with its own error list.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelDiagnostics;
        private GroupBox groupBoxDriverDiagnostics;
        private TableLayoutPanel tableLayoutPanelDriverErrors;
        private GroupBox groupBoxErrorHistory;
        /// <summary>
        /// ListView only shows sub-items in Details view, and only for columns that exist. A row
        /// with more sub-items than columns hides the extra values without any error.
        /// </summary>
        private ListView listViewErrorHistory;
        private Button buttonDiagnostics;
        private Button buttonEraseErrors;
        private GroupBox groupBoxActualError;
        private ListView listViewActualError;
        private Button buttonErrorHistory;
        private GroupBox groupBoxOBDDiagnostics;
        private TableLayoutPanel tableLayoutPanelOBDDiagnostics;
        /// <summary>
        /// Buttons to clear OBD errors, open OBD readings and read OBD errors. The matching close
        /// button for readings is buttonOBDCloseReadings.
        /// </summary>
        private Button buttonOBDClearErrors;
        private Button buttonOBDReadings;
        private Button buttonOBDReadErrors;
        private GroupBox groupBoxOBDErrors;
        private ListView listViewOBDErrors;
        /// <summary>
        /// Oscilloscope page with four scopes: injectors, temperature, revolutions and pressure.
        /// Each scope has a group box, a pair of maximize and minimize buttons in its own small
        /// layout panel, and a PictureBox declared further down.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelOscilloscopes;
        private TableLayoutPanel tableLayoutPanelOscInjectors;
        private TableLayoutPanel tableLayoutPanelOscInjectorsResizeButtons;
        private Button buttonOscInjectorsMinimize;
        private Button buttonOscInjectorsMaximize;
        private GroupBox groupBoxOscInjectors;
        private TableLayoutPanel tableLayoutPanelOscTemperature;
        private TableLayoutPanel tableLayoutPanelOscTemperatureResizeButtons;
        private Button buttonOscTemperatureMaximize;
        private Button buttonOscTemperatureMinimize;
        private GroupBox groupBoxOscTemperature;
        private TableLayoutPanel tableLayoutPanelOscRevolutions;
        private TableLayoutPanel tableLayoutPanelOscRevolutionsResizeButtons;
        private Button buttonOscRevolutionsMaximize;
        private Button buttonOscRevolutionsMinimize;
        private GroupBox groupBoxOscRevolutions;
        private TableLayoutPanel tableLayoutPanelOscPressure;
        private GroupBox groupBoxOscPressure;
        private TableLayoutPanel tableLayoutPanelOscPressureResizeButtons;
        private Button buttonOscPressureMaximize;
        private Button buttonOscPressureMinimize;
        /// <summary>
        /// Oscilloscope settings panel. It holds a tree view for choosing injectors and per-scope
        /// settings groups. Injectors, temperature and pressure each have legend, grid and min/max
        /// check boxes; revolutions has only grid and min/max.
        /// </summary>
        private Panel panelOscilloscopesSettings;
        private GroupBox groupBoxOscilloscopesOptions;
        private GroupBox groupBoxOscInjectorsSelectInjectors;
        private TreeView treeViewOscInjectorsSelectInjectors;
        private TableLayoutPanel tableLayoutPanelOscilloscopesSettings;
        private GroupBox groupBoxOscPressureSettings;
        private TableLayoutPanel tableLayoutPanelOscPressureSettings;
        private CheckBox checkBoxOscPressureLegendVisible;
        private CheckBox checkBoxOscPressureGridVisible;
        private CheckBox checkBoxOscPressureMinMax;
        private Label labelOscPressureMinMax;
        private Label labelOscPressureGridVisible;
        private Label labelOscPressureLegendVisible;
        private GroupBox groupBoxOscRevolutionsSettings;
        private TableLayoutPanel tableLayoutPanelOscRevolutionsSettings;
        private CheckBox checkBoxOscRevolutionsGridVisible;
        private CheckBox checkBoxOscRevolutionsMinMax;
        private Label labelOscRevolutionsMinMax;
        private Label labelOscRevolutionsGridVisible;
        private GroupBox groupBoxOscTemperatureSettings;
        private TableLayoutPanel tableLayoutPanelOscTemperatureSettings;
        private CheckBox checkBoxOscTemperatureLegendVisible;
        private Label labelOscTemperatureMinMax;
        private CheckBox checkBoxOscTemperatureMinMax;
        private Label labelOscTemperatureGridVisible;
        private CheckBox checkBoxOscTemperatureGridVisible;
        /// <summary>
        /// Temperature scope display option, chosen from a ComboBox. SelectedIndex is −1 when
        /// nothing is chosen.
        /// </summary>
        private Label labelOscTemperatureDisplayOption;
        private ComboBox comboBoxOscTemperatureDisplayOption;
        private Label labelOscTemperatureLegendVisible;
        private GroupBox groupBoxOscInjectorsSettings;
        private TableLayoutPanel tableLayoutPanelOscInjectorsSettings;
        private Label labelOscInjectorsMinMax;
        private Label labelOscInjectorsGridVisible;
        private CheckBox checkBoxOscInjectorsLegendVisible;
        private Label labelOscInjectorsLegendVisible;
        private CheckBox checkBoxOscInjectorsMinMax;
        private CheckBox checkBoxOscInjectorsGridVisible;
        private Button buttonOscInjectorsSelectInjectors;
        private GroupBox groupBoxOscMainSettings;
        private TableLayoutPanel tableLayoutPanelOscMainSettings;
        /// <summary>
        /// Shared time base for all scopes, chosen from a ComboBox.
        /// </summary>
        private Label labelOscTimeBase;
        private ComboBox comboBoxOscTimeBase;
        private Button buttonOscilloscopesSettings;
        /// <summary>
        /// Mixture enrichment page: an enrichment-type ComboBox and an idle or gear time correction
        /// held in spinEditMixtureEnrichmentIdleGearTimeCorr.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelMixtureEnrichment;
        private TableLayoutPanel tableLayoutPanelMixtureEnrichmentMainParameters;
        private GroupBox groupBoxMixtureEnrichmentType;
        private ComboBox comboBoxMixtureEnrichmentType;
        private GroupBox groupBoxMixtureEnrichmentIdleGearTimeCorr;
        /// <summary>
        /// Autoadaptation page: a start button, a ProgressBar and a hint text box. The same Minimum
        /// to Maximum range rule applies to this ProgressBar as to the one in the status bar.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelAutoadaptation;
        private Button buttonAutoadaptation;
        private ProgressBar progressBarAutoadaptation;
        private TextBox textBoxAutodaptationHint;
        /// <summary>
        /// Parameters page, made of four groups: vehicle, gas installation, switching to gas and
        /// switching back to petrol.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelParameters;
        /// <summary>
        /// Vehicle group: turn signal, turbo and ignition system kind as ComboBoxes, plus a text
        /// box named textBoxNewFunction.
        /// </summary>
        private GroupBox groupBoxVehicleParam;
        private TableLayoutPanel tableLayoutPanelVehicleParam;
        private Label labelTurnSignal;
        private Label labelTurbo;
        private ComboBox comboBoxIgnitionSystemKind;
        private ComboBox comboBoxTurnSignal;
        private ComboBox comboBoxTurbo;
        private Label labelIgnitionSystemKind;
        private Label labelNewFunction;
        private TextBox textBoxNewFunction;
        /// <summary>
        /// Gas installation group. Most settings are ComboBoxes: fuel kind, injector type, level
        /// sensor type, buzzer, OBD connection, reducer temperature sensor, reducer underpressure
        /// and two lambda entries. Injector type and level sensor type each also have a button
        /// beside the combo.
        /// </summary>
        private GroupBox groupBoxGasInstParam;
        private TableLayoutPanel tableLayoutPanelGasInstParam;
        private Label labelFuelKind;
        private Label labelBuzzerSignal;
        private Label labelOBDConnection;
        private Label labelRegTempSensor;
        private Label labelRegUnderpressure;
        private Label labelLambdaPr1;
        private Label labelLambdaPr2;
        private ComboBox comboBoxFuelKind;
        private ComboBox comboBoxInjectorType;
        private ComboBox comboBoxLevelSensorType;
        private ComboBox comboBoxBuzzerSignal;
        private ComboBox comboBoxOBDConnection;
        private ComboBox comboBoxRegTempSensor;
        private ComboBox comboBoxRegUnderpressure;
        private ComboBox comboBoxLambdaPr2;
        private ComboBox comboBoxLambdaPr1;
        private Button buttonLevelSensorType;
        private Label labelLevelSensorType;
        private Button buttonInjectorType;
        private Label labelInjectorType;
        /// <summary>
        /// Switch-to-gas group: cylinder switchover, start on gas and injector preheating
        /// ComboBoxes, with a button next to preheating. Temperature, rpm and delay are entered
        /// through the spinEditSwitchToGas fields declared further down.
        /// </summary>
        private GroupBox groupBoxSwitchToGasParam;
        private TableLayoutPanel tableLayoutPanelSwitchToGasParam;
        private Label labelSwitchToGasTemp;
        private Label labelSwitchToGasRPM;
        private Label labelSwitchToGasDelay;
        private Label labelCylinderSwitchover;
        private Label labelStartOnGas;
        private ComboBox comboBoxInjPreHeating;
        private ComboBox comboBoxCylinderSwitchover;
        private ComboBox comboBoxStartOnGas;
        private Label labelInjPreHeating;
        private Button buttonInjPreHeating;
        /// <summary>
        /// Switch-back-to-petrol group. Minimum and maximum gas rpm are ComboBoxes, while
        /// labelMinRPMVal and labelMaxRPMVal go with spinEditMinRPMVal and spinEditMaxRPMVal.
        /// Back-to-petrol pressure and delay use spin editors, and the autoadaptation pressure uses
        /// a text box.
        /// </summary>
        private GroupBox groupBoxSwitchToPetrolParam;
        private TableLayoutPanel tableLayoutPanelSwitchToPetrolParam;
        private Label labelMinGasRPM;
        private Label labelMinRPMVal;
        private Label labelMaxGasRPM;
        private Label labelMaxRPMVal;
        private Label labelAutoadaptPress;
        private Label labelSwitchBackToPetrolPress;
        private Label labelSwitchBackToPetrolDelay;
        private Label labelSwitchToLowGasTemp;
        private ComboBox comboBoxMaxGasRPM;
        private ComboBox comboBoxSwitchToLowGasTemp;
        private ComboBox comboBoxMinGasRPM;
        private TextBox textBoxAutoadaptPress;
        /// <summary>
        /// Menu item for resetting the driver.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemDriverReset;
        /// <summary>
        /// Second rpm and pressure gauge controls, each with its own digital gauge and background
        /// layer, separate from the first set declared further down.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlRPM2;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlRPMDigital2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugeRPM2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlPressure2;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlPressureDigital2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugePressure2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        /// <summary>
        /// Right-hand column layout, with rows for the temperature and lambda displays.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelRight;
        private TableLayoutPanel tableLayoutPanelRigthTemperature;
        /// <summary>
        /// Linear scale level, scale and background components. In XtraGauges the level component
        /// draws a bar along the scale up to the scale's Value.
        /// </summary>
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent linearScaleLevelComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent1;
        private ToolStripMenuItem toolStripMenuItemThai;
        /// <summary>
        /// Lambda row: two labels and the two lambda gauge controls.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelRightLambdas;
        private Label labelLambda2;
        private Label labelLambda1;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlLambda1;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl5;
        /// <summary>
        /// A linear gauge followed by twenty state-indicator fields, numbered 27 to 46. A state
        /// indicator shows one of the states in its own collection, chosen by index, so an index
        /// with no matching state shows nothing.
        /// </summary>
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge linearGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent27;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent28;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent29;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent30;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent31;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent32;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent33;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent34;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent35;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent36;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent37;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent38;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent39;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent40;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent41;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent42;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent43;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent44;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent45;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent46;
        /// <summary>
        /// Linear gauge whose scale is linearScaleComponentLambda1. The twenty state-indicator
        /// fields after it are numbered 1 to 13 and then 47 to 53, so their numbers do not follow
        /// in one run.
        /// </summary>
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge linearGauge2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponentLambda1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent8;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent9;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent10;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent11;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent12;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent13;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent47;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent48;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent49;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent50;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent51;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent52;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent53;
        /// <summary>
        /// Second lambda gauge control, with scale linearScaleComponentLambda2 and twenty
        /// state-indicator fields numbered 54 to 73.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlLambda2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge linearGauge3;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponentLambda2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent54;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent55;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent56;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent57;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent58;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent59;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent60;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent61;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent62;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent63;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent64;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent65;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent66;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent67;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent68;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent69;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent70;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent71;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent72;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent73;
        /// <summary>
        /// Right and bottom panels framing the main area.
        /// </summary>
        private Panel panelRight;
        private Panel panelDown;
        /// <summary>
        /// Check box for the "InstalSport" flag. The name is kept as spelled, so searches must use
        /// it unchanged.
        /// </summary>
        private CheckBox checkBoxFlagsInstalSport;
        private ToolStripMenuItem toolStripMenuItemCzech;
        private ToolStripMenuItem toolStripMenuItemSpanish;
        private ToolStripMenuItem toolStripMenuItemLithuanian;
        private ToolStripMenuItem toolStripMenuItemGerman;
        private ToolStripMenuItem toolStripMenuItemPortuguese;
        private ToolStripMenuItem toolStripMenuItemRussian;
        private ToolStripMenuItem toolStripMenuItemSlavian;
        private ToolStripMenuItem toolStripMenuItemUkrainian;
        private ToolStripMenuItem toolStripMenuItemItalian;
        /// <summary>
        /// Main form layout, plus the small panels that place the preheating, level sensor type and
        /// injector type buttons next to their combos.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelMainForm;
        private TableLayoutPanel tableLayoutPanelInjPreHeating;
        private TableLayoutPanel tableLayoutPanelLevelSensorType;
        private TableLayoutPanel tableLayoutPanelInjectorType;
        private TableLayoutPanel tableLayoutPanelActualErrors;
        /// <summary>
        /// OBD readings layout, with one label and one text box per value: fuel system status 1 and
        /// 2, engine load, coolant temperature, fuel pressure, intake manifold pressure, rpm,
        /// speed, timing advance, intake air temperature, air flow, throttle position, secondary
        /// air and VIN.
        /// </summary>
        private TableLayoutPanel tableLayoutOBDVisualization;
        private Label labelOBDCommandedSecondaryAirStatus;
        private Label labelOBDThrottlePosition;
        private Label labelOBDMAFAirFlowRate;
        private Label labelOBDIntakeAirTemperature;
        private Label labelOBDTimingAdvance;
        private Label labelOBDVehicleSpeed;
        private Label labelOBDEngineRPM;
        private Label labelOBDIntakeManifoldAbsPressure;
        private Label labelOBDFuelPressure;
        private Label labelOBDEngineCoolantTemperature;
        private Label labelOBDCalculatedEngineLoadValue;
        private Label labelOBDFuelSystemStatus2;
        private Label labelOBDFuelSystemStatus1;
        /// <summary>
        /// Fourteen OBD value text boxes. VIN has no matching check box, and both fuel system
        /// status boxes share the single checkBoxOBDFuelSystemStatus.
        /// </summary>
        private TextBox textBoxOBDEngineCoolantTemperature;
        private TextBox textBoxOBDCalculatedEngineLoadValue;
        private TextBox textBoxOBDFuelSystemStatus2;
        private TextBox textBoxOBDVIN;
        private TextBox textBoxOBDFuelSystemStatus1;
        private TextBox textBoxOBDFuelPressure;
        private TextBox textBoxOBDIntakeManifoldAbsPressure;
        private TextBox textBoxOBDEngineRPM;
        private TextBox textBoxOBDVehicleSpeed;
        private TextBox textBoxOBDTimingAdvance;
        private TextBox textBoxOBDIntakeAirTemperature;
        private TextBox textBoxOBDMAFAirFlowRate;
        private TextBox textBoxOBDThrottlePosition;
        private TextBox textBoxOBDCommandedSecondaryAirStatus;
        /// <summary>
        /// Label for the VIN text box.
        /// </summary>
        private Label labelOBDvin;
        /// <summary>
        /// Fuel trim group with short and long term values for banks 1 and 2, each a text box plus
        /// a check box. The bank 1 long-term box is named textBoxLongTermFuelBank1, without the OBD
        /// prefix its three siblings use.
        /// </summary>
        private GroupBox groupBoxOBDcorrections;
        private TableLayoutPanel tableLayoutOBDFuelCorrections;
        private Label labelOBDLongTermFuel;
        private Label labelOBDShortTermFuel;
        private Label labelOBDFuelBank1;
        private Label labelOBDFuelBank2;
        private TextBox textBoxOBDLongTermFuelBank2;
        private TextBox textBoxOBDShortTermFuelBank1;
        private TextBox textBoxOBDShortTermFuelBank2;
        private TextBox textBoxLongTermFuelBank1;
        private CheckBox checkBoxOBDShortTermFuelBank1;
        private CheckBox checkBoxOBDLongTermFuelBank1;
        private CheckBox checkBoxOBDShortTermFuelBank2;
        private CheckBox checkBoxOBDLongTermFuelBank2;
        /// <summary>
        /// Oxygen sensor grid for 2 banks by 4 sensors, with a voltage and a short-term text box
        /// for each pair, giving 16 boxes, plus row and column labels.
        /// </summary>
        private GroupBox groupBoxOBDOxygenSensor;
        private TableLayoutPanel tableLayoutPanelOBDOxygenSensor;
        private TextBox textBoxOBDOxygenSensorBank2ShortTermSensor4;
        private TextBox textBoxOBDOxygenSensorBank2VoltageSensor4;
        private TextBox textBoxOBDOxygenSensorBank1ShortTermSensor4;
        private TextBox textBoxOBDOxygenSensorBank1VoltageSensor4;
        private Label labelOBDOxygenSensorSensor4;
        private Label labelOBDOxygenSensorSensor3;
        private Label labelOBDOxygenSensorSensor2;
        private TextBox textBoxOBDOxygenSensorBank2ShortTermSensor3;
        private TextBox textBoxOBDOxygenSensorBank2VoltageSensor3;
        private TextBox textBoxOBDOxygenSensorBank1ShortTermSensor3;
        private TextBox textBoxOBDOxygenSensorBank1VoltageSensor3;
        private TextBox textBoxOBDOxygenSensorBank2ShortTermSensor2;
        private TextBox textBoxOBDOxygenSensorBank2VoltageSensor2;
        private TextBox textBoxOBDOxygenSensorBank1ShortTermSensor2;
        private TextBox textBoxOBDOxygenSensorBank1VoltageSensor2;
        private TextBox textBoxOBDOxygenSensorBank2ShortTermSensor1;
        private TextBox textBoxOBDOxygenSensorBank2VoltageSensor1;
        private TextBox textBoxOBDOxygenSensorBank1ShortTermSensor1;
        private TextBox textBoxOBDOxygenSensorBank1VoltageSensor1;
        private Label labelOBDOxygenSensorSensor1;
        private Label labelOBDOxygenSensorBank1Voltage;
        private Label labelOBDOxygenSensorBank1ShortTerm;
        private Label labelOBDOxygenSensorBank2Voltage;
        private Label labelOBDOxygenSensorBank2ShortTerm;
        private Label labelOBDOxygenSensorBank1;
        private Label labelOBDOxygenSensorBank2;
        /// <summary>
        /// One check box per bank and sensor pair, eight in all, matching the oxygen sensor grid.
        /// </summary>
        private CheckBox checkBoxOBDOxygenSensorBank1Sensor1;
        private CheckBox checkBoxOBDOxygenSensorBank2Sensor1;
        private CheckBox checkBoxOBDOxygenSensorBank1Sensor2;
        private CheckBox checkBoxOBDOxygenSensorBank2Sensor2;
        private CheckBox checkBoxOBDOxygenSensorBank1Sensor3;
        private CheckBox checkBoxOBDOxygenSensorBank2Sensor3;
        private CheckBox checkBoxOBDOxygenSensorBank1Sensor4;
        private CheckBox checkBoxOBDOxygenSensorBank2Sensor4;
        /// <summary>
        /// Twelve check boxes for the single-value OBD readings; VIN has none.
        /// </summary>
        private CheckBox checkBoxOBDFuelSystemStatus;
        private CheckBox checkBoxOBDCalculatedEngineLoadValue;
        private CheckBox checkBoxOBDEngineCoolantTemperature;
        private CheckBox checkBoxOBDFuelPressure;
        private CheckBox checkBoxOBDIntakeManifoldAbsPressure;
        private CheckBox checkBoxOBDEngineRPM;
        private CheckBox checkBoxOBDVehicleSpeed;
        private CheckBox checkBoxOBDTimingAdvance;
        private CheckBox checkBoxOBDIntakeAirTemperature;
        private CheckBox checkBoxOBDMAFAirFlowRate;
        private CheckBox checkBoxOBDThrottlePosition;
        private CheckBox checkBoxOBDCommandedSecondaryAirStatus;
        /// <summary>
        /// Closes the OBD readings view opened by buttonOBDReadings.
        /// </summary>
        private Button buttonOBDCloseReadings;
        /// <summary>
        /// Vacuum map page: buttons to remove gas data, remove petrol data, calculate correction,
        /// run vacuum mapping and set idle, plus a chart panel, a grid and four engine-load labels.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelVacuumMap;
        private TableLayoutPanel tableLayoutPanelVacuumMapChart;
        private TableLayoutPanel tableLayoutPanelVacuumMapButtons;
        private Button buttonRemoveGas;
        private Button buttonRemovePetrol;
        private Button buttonCalcCorrection;
        private Button buttonVacuumMapping;
        private Button buttonSetIDLE;
        private Panel panelVacuumChart;
        private DataGridView dataGridViewVacuumMap;
        private TableLayoutPanel tableLayoutPanelVacuumMapEngineLoad;
        private Label labelVacuumMapHighLoad;
        private Label labelVacuumMapMaxLoad;
        private Label labelVacuumMapLowLoad;
        private Label labelVacuumMapMediumLoad;
        /// <summary>
        /// OBD correction map page, with a start button, chart panel, grid and four engine-load
        /// labels. The load labels sit in the default-named tableLayoutPanel4.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelOBDcorrectionMap;
        private TableLayoutPanel tableLayoutPanelOBDcorrectionMapChart;
        private TableLayoutPanel tableLayoutPanelOBDcorrectionMapButtons;
        private Button buttonOBDcorrStart;
        private Panel panelOBDcorrectionMapChart;
        private DataGridView dataGridViewOBDCorrection;
        private TableLayoutPanel tableLayoutPanel4;
        private Label labelOBDcorrectionMapMediumLoad;
        private Label labelOBDcorrectionMapMaxLoad;
        private Label labelOBDcorrectionMapHighLoad;
        private Label labelOBDcorrectionMapLowLoad;
        /// <summary>
        /// DevExpress default look-and-feel component, which sets the skin for DevExpress controls
        /// that use default look and feel. Changing its settings therefore restyles those controls
        /// together.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        /// <summary>
        /// Jump-correction check box and the injection-time correction spin editor beside it.
        /// </summary>
        private CheckBox checkBoxJumpCorrect;
        /// <summary>
        /// SpinEdit.Value is a decimal. Converting it to an integer type throws OverflowException
        /// when out of range, for example 300m to byte, so values bound for narrow fields need
        /// limits set on the editor or a check first.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditKorektaInjTime;
        private DevExpress.XtraEditors.SpinEdit spinEditSwitchToGasTemp;
        private DevExpress.XtraEditors.SpinEdit spinEditSwitchToGasRPM;
        private DevExpress.XtraEditors.SpinEdit spinEditSwitchToGasDelay;
        private DevExpress.XtraEditors.SpinEdit spinEditMinRPMVal;
        private DevExpress.XtraEditors.SpinEdit spinEditMaxRPMVal;
        private DevExpress.XtraEditors.SpinEdit spinEditSwitchBackToPetrolDelay;
        private DevExpress.XtraEditors.SpinEdit spinEditSwitchBackToPetrolPress;
        private DevExpress.XtraEditors.SpinEdit spinEditMixtureEnrichmentIdleGearTimeCorr;
        private DevExpress.XtraEditors.SpinEdit spinEditSimpleMapEnrichmentValue;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrOnSelectedInj;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvExtraInjFilteringMaxInjTime;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvMazdaFilterIntensity;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvMazdaFilterMinInjTime;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvMazdaFilterMinRpm;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToGasTemperatureTemp0;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToGasTemperatureTemp1;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToGasTemperatureTemp2;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToGasTemperatureTemp3;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToGasTemperatureTemp4;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToGasTemperatureCorr5;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToGasTemperatureCorr4;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToGasTemperatureCorr3;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToGasTemperatureCorr1;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToGasTemperatureCorr0;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToGasTemperatureCorr2;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToReducerTemperatureCorr0;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToReducerTemperatureCorr1;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToReducerTemperatureCorr2;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToReducerTemperatureCorr3;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToReducerTemperatureCorr4;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToReducerTemperatureCorr5;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToReducerTemperatureCorr6;
        private DevExpress.XtraEditors.SpinEdit spinEditAdvCorrToReducerTemperatureCorr7;
        private DevExpress.XtraEditors.SpinEdit spinEditInjectorsLubricationInjWorkTime;
        private DevExpress.XtraEditors.SpinEdit spinEditInjectorsLubricationRepeatingTime;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentEnrichment1;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentEnrichment0;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentEnrichment2;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentEnrichment3;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentEnrichment5;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentEnrichment4;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentEnrichment7;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentEnrichment6;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentShift5;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentShift4;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentShift3;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentShift2;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentShift1;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentShift0;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentShift7;
        private DevExpress.XtraEditors.SpinEdit spinEditPressureSensorEnrichmentShift6;
        /// <summary>
        /// DevExpress tab control with twelve pages declared here and a thirteenth, the driver CPU
        /// mapping page, declared further down. Pages show only after being added to TabPages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageParameters;
        private DevExpress.XtraTab.XtraTabPage tabPageAutoadaptaion;
        private DevExpress.XtraTab.XtraTabPage tabPageMixtureEnrichment;
        private DevExpress.XtraTab.XtraTabPage tabPageOscilloscopes;
        private DevExpress.XtraTab.XtraTabPage tabPageDiagnostics;
        private DevExpress.XtraTab.XtraTabPage tabPageAdvanced;
        private DevExpress.XtraTab.XtraTabPage tabPageVacuumMapping;
        private DevExpress.XtraTab.XtraTabPage tabPageSimpleMap;
        private DevExpress.XtraTab.XtraTabPage tabPageStandardMap;
        private DevExpress.XtraTab.XtraTabPage tabPageAdvancedMap;
        private DevExpress.XtraTab.XtraTabPage tabPageTest;
        private DevExpress.XtraTab.XtraTabPage tabPageOBDcorrection;
        /// <summary>
        /// Petrol state shown as an image in a PictureBox inside its own layout panel.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelPetrolState;
        private PictureBox pictureBoxPetrolState;
        /// <summary>
        /// First rpm gauge control. Its arc scale field is named arcScaleComponentRPM2, while
        /// arcScaleComponentRPM is declared near the end with circularGauge5, so the number
        /// suffixes do not match the gauge controls.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlRPM;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentRPM2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent1;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlRPMDigital;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugeRPM;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent5;
        /// <summary>
        /// First pressure gauge pair, analog and digital. The analog scale is
        /// arcScaleComponentPressure.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlPressure;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlPressureDigital;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugePressure;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentPressure;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleSpindleCapComponent arcScaleSpindleCapComponent4;
        /// <summary>
        /// A further circular gauge with background, scale and needle but no spindle cap declared
        /// beside it.
        /// </summary>
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent4;
        /// <summary>
        /// Digital readouts for gas temperature, reducer temperature and the two lambdas. Each has
        /// its own DigitalGauge and background layer.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlGasTemperature;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugeGasTemperature;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent9;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlReducerTemp;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugeReducerTemperature;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent8;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlLambda2Digital;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugeLambda2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent7;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlLambda1Digital;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugeLambda1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent4;
        /// <summary>
        /// Gas injection-time text boxes 0 to 7, declared far from the petrol boxes but matched to
        /// them by suffix.
        /// </summary>
        private TextBox textBoxGasInjTime0;
        private TextBox textBoxGasInjTime1;
        private TextBox textBoxGasInjTime2;
        private TextBox textBoxGasInjTime3;
        private TextBox textBoxGasInjTime4;
        private TextBox textBoxGasInjTime5;
        private TextBox textBoxGasInjTime6;
        private TextBox textBoxGasInjTime7;
        /// <summary>
        /// Level sensor type ComboBox with "MiniSec" in its name, separate from
        /// comboBoxLevelSensorType.
        /// </summary>
        private ComboBox comboBoxMiniSecLevelSensorType;
        /// <summary>
        /// PictureBoxes that draw the four scopes. Assigning a new Image does not dispose the
        /// previous one, so code that creates a bitmap per frame must dispose the old bitmap itself
        /// to avoid running out of GDI resources.
        /// </summary>
        private PictureBox pictureBoxOscPressure;
        private PictureBox pictureBoxOscInjectors;
        private PictureBox pictureBoxOscTemperature;
        private PictureBox pictureBoxOscRevolutions;
        /// <summary>
        /// Group with a check box controlling whether values are rewritten.
        /// </summary>
        private GroupBox groupBoxRewriteValues;
        private CheckBox checkBoxRewriteValues;
        /// <summary>
        /// Layout for the main OBD diagnostic area.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelMainOBDDiagnostic;
        /// <summary>
        /// Help menu and its About item.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemHelp;
        private ToolStripMenuItem toolStripMenuItemAbout;
        /// <summary>
        /// OBD correction group in the bottom panel: long and short correction text boxes plus a
        /// protocol label.
        /// </summary>
        private GroupBox groupBoxOBDCorrection;
        private TableLayoutPanel tableLayoutPanelDownOBDCorrections;
        private TextBox textBoxOBDLongCorrection;
        private TextBox textBoxOBDShortCorrection;
        private Label labelOBDProtocol;
        private Label labelOBDShortCorrection;
        private Label labelOBDLongCorrection;
        /// <summary>
        /// Label for autoadaptation start and stop, and the nozzle status group with its label.
        /// </summary>
        private Label labelAutoadaptationStartStop;
        private GroupBox groupBoxNozzleStatus;
        private TableLayoutPanel tableLayoutPanelNozzle;
        private Label labelNozzleStatus;
        /// <summary>
        /// Service options menu item.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemServiceOptions;
        /// <summary>
        /// A default-named button with high and low limit spin editors and two default-named
        /// labels. It is followed by an rpm-signal spin editor, labelled by a DevExpress
        /// LabelControl rather than a WinForms Label.
        /// </summary>
        private Button button1;
        private DevExpress.XtraEditors.SpinEdit spinEditLimitHigh;
        private DevExpress.XtraEditors.SpinEdit spinEditLimitLow;
        private Label label6;
        private Label label4;
        private DevExpress.XtraEditors.LabelControl labelControlRPMSignal;
        private DevExpress.XtraEditors.SpinEdit spinEditRPMSignal;
        /// <summary>
        /// Driver CPU mapping page: start button, Enabled and calculations check boxes, a
        /// PictureBox, a refresh button, delete buttons for gas and petrol data, and buttonGif. The
        /// refreshDriverCPUData flag above also concerns this page's data.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDriverCPUMapping;
        private TableLayoutPanel tableLayoutPanelDriverCPUMapping;
        private Button buttonDriverCPUMappingStart;
        private CheckBox checkBoxDriverCPUMappingEnabled;
        private PictureBox pictureBoxDriverCPUMapping;
        private Button buttonGif;
        private Button buttonDriverCPUMappingRefreshData;
        private Button buttonDriverCPUMappingDeleteGasData;
        private Button buttonDriverCPUMappingDeletePetrolData;
        private CheckBox checkBoxDriverCPUMappingCalculations;
        /// <summary>
        /// Injector error detection group with its Active check box.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelInjectorsErrorDetection;
        private GroupBox groupBoxInjectorsErrorDetection;
        private TableLayoutPanel tableLayoutPanelInjectorsErrorDetectionActive;
        private CheckBox checkBoxInjectorsErrorDetectionActive;
        /// <summary>
        /// Circular gauge with scale arcScaleComponentRPM, needle, range bar and spindle cap. In
        /// XtraGauges the range bar draws along the scale up to its value, so it moves with the
        /// needle when both follow the same scale.
        /// </summary>
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge5;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentRPM;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleSpindleCapComponent arcScaleSpindleCapComponent1;
    }
}
