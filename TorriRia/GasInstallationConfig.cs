using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorriRia
{
	/// <summary>
	/// Kontrolka wyboru konfiguracji instalacji gazowej
	/// </summary>
	public partial class GasInstallationConfig : UserControl
	{
		/// <summary>
		/// Konstruktor bezparametryczny klasy <c>TorriRia.GasInstallationConfig</c>
		/// </summary>
		public GasInstallationConfig()
		{
			// InitializeComponent builds the 5 by 5 grid. It wires every combo box's
			// SelectionChangeCommitted and both buttons' Click to the private handlers at the end
			// of this class. The sequel combo starts in the main level-sensor cell.
			InitializeComponent();
		}

		/// <summary>
		/// Zwraca lub ustawia tytuł kontrolki
		/// </summary>
		[Category("Appearance"),Localizable(true),Description("Zwraca/ustawia tytul kontrolki")]
		public string Title
		{
			get { return groupBox.Text; }
			set { groupBox.Text = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia podpis wyboru rodzaju paliwa
		/// </summary>
		[Category("Appearance"), Localizable(true), Description("Zwraca/ustawia podpis wyboru rodzaju paliwa")]
		public string FuelKindLabel
		{
			get { return labelFuelKind.Text; }
			set
			{
				labelFuelKind.Text = value;
			}
		}

		/// <summary>
		/// Zwraca lub ustawia podpis rodzaju wtryskiwacza
		/// </summary>
		[Category("Appearance"), Localizable(true), Description("Zwraca/ustawia podpis rodzaju wtryskiwacza")]
		public string InjectorTypeLabel
		{
			get { return labelInjectorType.Text; }
			set { labelInjectorType.Text = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia podpis rodzaju szkiełka rezerwy
		/// </summary>
		[Category("Appearance"), Localizable(true), Description("Zwraca/ustawia podpis rodzaju szkielka rezerwy")]
		public string LevelSensorTypeLabel
		{
			get { return labelLevelSensorType.Text; }
			set { labelLevelSensorType.Text = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia podpis sygnału przełącznika
		/// </summary>
		[Category("Appearance"), Localizable(true), Description("Zwraca/ustawia podpis sygnalu przelacznika")]
		public string BuzzerSignalLabel
		{
			get { return labelBuzzerSignal.Text; }
			set { labelBuzzerSignal.Text = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia podpis połączenia OBD
		/// </summary>
		[Category("Appearance"), Localizable(true), Description("Zwraca/ustawia podpis polaczenia OBD")]
		public string OBDConnectionLabel
		{
			get { return labelOBDConnection.Text; }
			set { labelOBDConnection.Text = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia podpis czujnika temperatury reduktora
		/// </summary>
		[Category("Appearance"), Localizable(true), Description("Zwraca/ustawia podpis czujnika temperatury reduktora")]
		public string lReducerTemperatureSensorLabel
		{
			get { return labelReducerTemperatureSensor.Text; }
			set { labelReducerTemperatureSensor.Text = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia podpis podciśnienia reduktora
		/// </summary>
		[Category("Appearance"), Localizable(true), Description("Zwraca/ustawia podpis podcisnienia reduktora")]
		public string ReducerUnderpressureLabel
		{
			get { return labelReducerUnderpressure.Text; }
			set { labelReducerUnderpressure.Text = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia podpis sondy lambda 1
		/// </summary>
		[Category("Appearance"), Localizable(true), Description("Zwraca/ustawia podpis sondy lambda 1")]
		public string LambdaProbe1Label
		{
			get { return labelLambdaProbe1.Text; }
			set { labelLambdaProbe1.Text = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia podpis sondy lambda 2
		/// </summary>
		[Category("Appearance"), Localizable(true), Description("Zwraca/ustawia podpis sondy lambda 2")]
		public string LambdaProbe2Label
		{
			get { return labelLambdaProbe2.Text; }
			set { labelLambdaProbe2.Text = value; }
		}

		/// <summary>
		/// Zwraca listę wprowadzonych wartości do pola wyboru rodzaju paliwa
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Description("Zwraca liste wprowadzonych wartosci do pola wyboru rodzaju paliwa")]
		public ComboBox.ObjectCollection FuelKindItems
		{
			// This returns the combo box's own live collection, so adding or removing items
			// changes the drop-down immediately. Content serialization makes the designer write
			// these items into the hosting form's generated code.
			get { return comboBoxFuelKind.Items; }
		}

		/// <summary>
		/// Zwraca listę wprowadzonych wartości do pola wyboru rodzaju wtryskiwacza
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Description("Zwraca liste wprowadzonych wartosci do pola wyboru rodzaju wtryskiwacza")]
		public ComboBox.ObjectCollection InjectorTypeItems
		{
			get { return comboBoxInjectorType.Items; }
		}

		/// <summary>
		/// Zwraca listę wprowadzonych wartości do pola wyboru rodzaju szkiełka rezerwy(sequel)
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Description("Zwraca liste wprowadzonych wartosci do pola wyboru rodzaju szkiełka rezerwy(sequel)")]
		public ComboBox.ObjectCollection SequelLevelSensorTypeItems
		{
			// Items for the sequel combo go here and items for the minisec combo go in
			// MiniSecLevelSensorTypeItems. The two lists are independent, and their indexes need
			// not mean the same thing.
			get { return comboBoxSequelLevelSensorType.Items; }
		}

		/// <summary>
		/// Zwraca listę wprowadzonych wartości do pola wyboru rodzaju szkiełka rezerwy(minisec)
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Description("Zwraca liste wprowadzonych wartosci do pola wyboru rodzaju szkiełka rezerwy(minisec)")]
		public ComboBox.ObjectCollection MiniSecLevelSensorTypeItems
		{
			get { return comboBoxMiniSecLevelSensorType.Items; }
		}

		/// <summary>
		/// Zwraca listę wprowadzonych wartości do pola wyboru sygnału dźwiękowego przełącznika
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Description("Zwraca liste wprowadzonych wartosci do pola wyboru sygnalu dzwiekowego przelacznika")]
		public ComboBox.ObjectCollection BuzzerSignalItems
		{
			get { return comboBoxBuzzerSignal.Items; }
		}

		/// <summary>
		/// Zwraca listę wprowadzonych wartości do pola wyboru rodzaju połączenia OBD
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Description("Zwraca liste wprowadzonych wartosci do pola wyboru rodzaju polaczenia OBD")]
		public ComboBox.ObjectCollection OBDConnectionItems
		{
			get { return comboBoxOBDConnection.Items; }
		}

		/// <summary>
		/// Zwraca listę wprowadzonych wartości do pola wyboru czujnika temperatury reduktora
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Description("Zwraca liste wprowadzonych wartosci do pola wyboru czujnika temperatury reduktora")]
		public ComboBox.ObjectCollection ReducerTemperatureSensorItems
		{
			get { return comboBoxReducerTemperatureSensor.Items; }
		}

		/// <summary>
		/// Zwraca listę wprowadzonych wartości do pola wyboru podciśnienia reduktora
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Description("Zwraca liste wprowadzonych wartosci do pola wyboru podcisnienia reduktora")]
		public ComboBox.ObjectCollection ReducerUnderpressureItems
		{
			get { return comboBoxReducerUnderpressure.Items; }
		}

		/// <summary>
		/// Zwraca listę wprowadzonych wartości do pola wyboru sondy lambda 1
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Description("Zwraca liste wprowadzonych wartosci do pola wyboru sondy lambda 1")]
		public ComboBox.ObjectCollection LambdaProbe1Items
		{
			get { return comboBoxLambdaProbe1.Items; }
		}

		/// <summary>
		/// Zwraca listę wprowadzonych wartości do pola wyboru sondy lambda 2
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Description("Zwraca liste wprowadzonych wartosci do pola wyboru sondy lambda 2")]
		public ComboBox.ObjectCollection LambdaProbe2Items
		{
			get { return comboBoxLambdaProbe2.Items; }
		}

		/// <summary>
		/// Zwraca lub ustawia widoczność przycisku do edycji parametrów wtryskiwacza
		/// </summary>
		[Category("Appearance"), Description("Zwraca/ustawia widocznosc przycisku do edycji parametrow wtryskiwacza")]
		public bool ButtonInjectorTypeVisible
		{
			get { return buttonInjectorType.Visible; }
			set { buttonInjectorType.Visible = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia widoczność przycisku do edycji parametrów szkielka rezerwy
		/// </summary>
		[Category("Appearance"), Description("Zwraca/ustawia widocznosc przycisku do edycji parametrow szkielka rezerwy")]
		public bool ButtonLevelSensorTypeVisible
		{
			// SwapLevelSensorControls sets this button's visibility itself, so a value set here
			// lasts only until the next swap.
			get { return buttonLevelSensorType.Visible; }
			set { buttonLevelSensorType.Visible = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia widoczność comobBoxa do wyboru rodzaju szkiełka rezerwy w minisecu
		/// </summary>
		[Category("Appearance"), Description("Zwraca/ustawia widocznosc comobBoxa do wyboru rodzaju szkielka rezerwy w minisecu")]
		public bool ComboBoxMiniSecLevelSensorTypeVisible
		{
			get { return comboBoxMiniSecLevelSensorType.Visible; }
			set { 
				// This only toggles visibility; the combo stays in whichever cell it occupies.
				// That is the narrow parking cell unless SwapLevelSensorControls(true) moved it.
				// SwapLevelSensorControls also overwrites this flag on every call.
				comboBoxMiniSecLevelSensorType.Visible = value; 
			}
		}

		/// <summary>
		/// Zwraca lub ustawia rodzaj paliwa
		/// </summary>
		[Description("Zwraca/ustawia rodzaj paliwa")]
		public int FuelKind
		{
			get
			{
				// SelectedIndex is -1 when nothing is selected. Otherwise it is a position in
				// FuelKindItems, so the meaning of each number follows the item order in that
				// list.
				return comboBoxFuelKind.SelectedIndex;
			}
			set
			{
				// Values outside -1 to Items.Count - 1 throw ArgumentOutOfRangeException. Setting
				// the index from code does not raise SelectionChangeCommitted, so FuelKindChanged
				// is not raised here; subscribers hear only about picks made by the user.
				comboBoxFuelKind.SelectedIndex = value;
			}
		}

		/// <summary>
		/// Zwraca lub ustawia rodzaj wtryskiwacza
		/// </summary>
		[Description("Zwraca/ustawia rodzaj wtryskiwacza")]
		public int InjectorType
		{
			// The same index rules apply to this and every selection setter below: -1 clears,
			// out-of-range throws, and no change event is raised.
			get { return comboBoxInjectorType.SelectedIndex; }
			set { comboBoxInjectorType.SelectedIndex = value; }
		}
 
		/// <summary>
		/// Zwraca lub ustawia rodzaj szkiełka rezerwy
		/// </summary>
		[Description("Zwraca/ustawia rodzaj szkielka rezerwy")]
		public int SequelLevelSensorType
		{
			// This reads the sequel combo even while SwapLevelSensorControls(true) has hidden it.
			// In that case the value belongs to a control the user cannot see.
			get { return comboBoxSequelLevelSensorType.SelectedIndex; }
			set
			{
				comboBoxSequelLevelSensorType.SelectedIndex = value;
			}
		}

		/// <summary>
		/// Zwraca lub ustawia rodzaj szkiełka rezerwy
		/// </summary>
		[Description("Zwraca/ustawia rodzaj szkielka rezerwy")]
		public int MiniSecLevelSensorType
		{
			// The minisec combo keeps its own selection, separate from SequelLevelSensorType.
			// Which of the two is current depends on the last SwapLevelSensorControls call.
			get { return comboBoxMiniSecLevelSensorType.SelectedIndex; }
			set {
				comboBoxMiniSecLevelSensorType.SelectedIndex = value;
			}
		}

		/// <summary>
		/// Zwraca lub ustawia wartość sygnału przełącznika
		/// </summary>
		[Description("Zwraca/ustawia wartosc sygnalu przelacznika")]
		public int BuzzerSignal
		{
			get { return comboBoxBuzzerSignal.SelectedIndex; }
			set { comboBoxBuzzerSignal.SelectedIndex = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia rodzaj połączenia OBD
		/// </summary>
		[Description("Zwraca/ustawia rodzaj polaczenia OBD")]
		public int OBDConnection
		{
			get { return comboBoxOBDConnection.SelectedIndex; }
			set { comboBoxOBDConnection.SelectedIndex = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia rodzaj czujnika temperatury reduktora
		/// </summary>
		[Description("Zwraca/ustawia rodzaj czujnika temperatury reduktora")]
		public int ReducerTemperatureSensor
		{
			get { return comboBoxReducerTemperatureSensor.SelectedIndex; }
			set { comboBoxReducerTemperatureSensor.SelectedIndex = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia wartość podciśnienia reduktora
		/// </summary>
		[Description("Zwraca/ustawia wartosc podcisnienia reduktora")]
		public int ReducerUnderpressure
		{
			get { return comboBoxReducerUnderpressure.SelectedIndex; }
			set { comboBoxReducerUnderpressure.SelectedIndex = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia rodzaj sondy lambda 1
		/// </summary>
		[Description("Zwraca/ustawia rodzaj sondy lambda 1")]
		public int LambdaProbe1
		{
			get { return comboBoxLambdaProbe1.SelectedIndex; }
			set { comboBoxLambdaProbe1.SelectedIndex = value; }
		}

		/// <summary>
		/// Zwraca lub ustawia rodzaj sondy lambda 2
		/// </summary>
		[Description("Zwraca/ustawia rodzaj sondy lambda 2")]
		public int LambdaProbe2
		{
			get { return comboBoxLambdaProbe2.SelectedIndex; }
			set { comboBoxLambdaProbe2.SelectedIndex = value; }
		}

		/// <summary>
		/// Wywołuje się gdy nastąpi zmiana rodzaju paliwa
		/// </summary>
		[Description("Wywoluje sie gdy nastapi zmiana rodzaju paliwa."), Category("Action")]
		public event EventHandler FuelKindChanged;

		/// <summary>
		/// Wywołuje się gdy nastąpi zmiana rodzaju wtryskiwacza
		/// </summary>
		[Description("Wywoluje sie gdy nastapi zmiana rodzaju wtryskiwacza."), Category("Action")]
		public event EventHandler InjectorTypeChanged;

		/// <summary>
		/// Wywołuje się gdy nastąpi zmiana rodzaju szkiełka rezerwy
		/// </summary>
		[Description("Wywoluje sie gdy nastapi zmiana rodzaju szkielka rezerwy."), Category("Action")]
		public event EventHandler LevelSensorTypeChanged;

		/// <summary>
		/// Wywołuje się gdy nastąpi zmiana wartości sygnału dźwiękowego przełącznika
		/// </summary>
		[Description("Wywoluje sie gdy nastapi zmiana wartosci sygnalu dzwiekowego przelacznika."), Category("Action")]
		public event EventHandler BuzzerSignalChanged;

		/// <summary>
		/// Wywołuje się gdy nastąpi zmiana rodzaju połączenia OBD
		/// </summary>
		[Description("Wywoluje sie gdy nastapi zmiana rodzaju polaczenia OBD."), Category("Action")]
		public event EventHandler OBDConnectionChanged;

		/// <summary>
		/// Wywołuje się gdy nastąpi zmiana rodzaju czujnika temperatury reduktora
		/// </summary>
		[Description("Wywoluje sie gdy nastapi zmiana rodzaju czujnika temperatury reduktora."), Category("Action")]
		public event EventHandler ReducerTemperatureSensorChanged;

		/// <summary>
		/// Wywołuje się gdy nastąpi zmiana wartości podciśnienia reduktora
		/// </summary>
		[Description("Wywoluje sie gdy nastapi zmiana wartosci podcisnienia reduktora."), Category("Action")]
		public event EventHandler ReducerUnderpressureChanged;

		/// <summary>
		/// Wywołuje się gdy nastąpi zmiana rodzaju sondy lambda 1
		/// </summary>
		[Description("Wywoluje sie gdy nastapi zmiana rodzaju sondy lambda 1."), Category("Action")]
		public event EventHandler LambdaProbe1Changed;

		/// <summary>
		/// Wywołuje się gdy nastąpi zmiana rodzaju sondy lambda 2
		/// </summary>
		[Description("Wywoluje sie gdy nastapi zmiana rodzaju sondy lambda 2."), Category("Action")]
		public event EventHandler LambdaProbe2Changed;

		/// <summary>
		/// Wywołuje się gdy nastąpi żądanie zmiany ustawień wtryskiwacza
		/// </summary>
		[Description("Wywoluje sie gdy nastapi żądanie zmiany ustawień wtryskiwacza."), Category("Action")]
		public event EventHandler InjectorConfigChangeRequested;

		/// <summary>
		/// Wywołuje się gdy nastąpi żądanie zmiany ustawień szkielka rezerwy
		/// </summary>
		[Description("Wywoluje sie gdy nastapi żądanie zmiany ustawień szkielka rezerwy."), Category("Action")]
		public event EventHandler LevelSensorConfigChangeRequested;

		/// <summary>
		/// Zmienia widoczność 'kontrolek' szkielka rezerwy
		/// </summary>
		/// <param name="isMinisec">Zmienna zmienia widoczność komponentów szkiełka rezerwy. Dla wartości zmiennej odpowiadającej wartości sequel kontrolka wyboru rodzaju szkiełka rezerwy przyjmuje rodzaj sequel i widoczna jest ona jako pierwsza(dolna). Dla wartości zmiennej odpowiadającej wartości minisec kontrolka wyboru rodzaju szkiełka rezerwy przyjmuje rodzaj minisec i widoczna jest ona jako pierwsza(dolna).</param>
		public void SwapLevelSensorControls(bool isMinisec)
		{
			// Both level-sensor combo boxes trade two cells of the grid. One is the main cell
			// (column 2, row 2), in line with the other selectors. The other is a parking cell
			// (column 1, row 3) in the narrow 3.62% column. Layout is suspended so the removals
			// and additions below produce one relayout on ResumeLayout instead of one per change.
			this.tableLayoutPanel.SuspendLayout();
			// Both combos are removed before either is re-added, so each ends up exactly in the
			// cell given to it below. The designer starts with the sequel combo in the main cell
			// and the minisec combo in the parking cell.
			this.tableLayoutPanel.Controls.Remove(this.comboBoxSequelLevelSensorType);
			this.tableLayoutPanel.Controls.Remove(this.comboBoxMiniSecLevelSensorType);
			if (isMinisec)
			{
				// The sequel combo is hidden before it moves into the parking cell, so it is not
				// shown there. The edit button is hidden too, which overrides any earlier
				// ButtonLevelSensorTypeVisible value. While the minisec combo is shown,
				// LevelSensorConfigChangeRequested therefore cannot be raised from the button.
				this.comboBoxSequelLevelSensorType.Visible = false;
				this.buttonLevelSensorType.Visible = false;

				// The minisec combo takes the main cell and the sequel combo goes to the parking
				// cell.
				this.tableLayoutPanel.Controls.Add(this.comboBoxMiniSecLevelSensorType, 2, 2);
				this.tableLayoutPanel.Controls.Add(this.comboBoxSequelLevelSensorType, 1, 3);

				// The minisec combo is made visible only after it already sits in the main cell.
				this.comboBoxMiniSecLevelSensorType.Visible = true;
			}
			else
			{
				this.comboBoxMiniSecLevelSensorType.Visible = false;
				// This re-shows the edit button even if ButtonLevelSensorTypeVisible was set to
				// false earlier. Set that property again after this call if the button must stay
				// hidden.
				this.buttonLevelSensorType.Visible = true;

				// This mirrors the branch above: the sequel combo returns to the main cell and the
				// minisec combo is parked.
				this.tableLayoutPanel.Controls.Add(this.comboBoxSequelLevelSensorType, 2, 2);
				this.tableLayoutPanel.Controls.Add(this.comboBoxMiniSecLevelSensorType, 1, 3);

				this.comboBoxSequelLevelSensorType.Visible = true;
			}
			// ResumeLayout() without an argument performs the pending layout at once.
			this.tableLayoutPanel.ResumeLayout();
		}

		/// <summary>
		/// Wywołuje zdarzenie <see cref="TorriRia.GasInstallationConfig.FuelKindChanged"/>
		/// </summary>
		/// <param name="e">Argumenty zdarzenia</param>
		protected virtual void OnFuelKindChanged(EventArgs e)
		{
			// The event field is null while no handler is attached, hence the check. The method is
			// virtual so a derived control can intercept or suppress the event.
			if (this.FuelKindChanged != null)
				this.FuelKindChanged(this, e);
		}

		/// <summary>
		/// Wywołuje zdarzenie <see cref="TorriRia.GasInstallationConfig.InjectorTypeChanged"/>
		/// </summary>
		/// <param name="e">Argumenty zdarzenia</param>
		protected virtual void OnInjectorTypeChanged(EventArgs e)
		{
			if (this.InjectorTypeChanged != null)
				this.InjectorTypeChanged(this, e);
		}

		/// <summary>
		/// Wywołuje zdarzenie <see cref="TorriRia.GasInstallationConfig.LevelSensorTypeChanged"/>
		/// </summary>
		/// <param name="e">Argumenty zdarzenia</param>
		protected virtual void OnLevelSensorTypeChanged(EventArgs e)
		{
			if (this.LevelSensorTypeChanged != null)
				this.LevelSensorTypeChanged(this, e);
		}

		/// <summary>
		/// Wywołuje zdarzenie <see cref="TorriRia.GasInstallationConfig.BuzzerSignalChanged"/>
		/// </summary>
		/// <param name="e">Argumenty zdarzenia</param>
		protected virtual void OnBuzzerSignalChanged(EventArgs e)
		{
			if (this.BuzzerSignalChanged != null)
				this.BuzzerSignalChanged(this, e);
		}

		/// <summary>
		/// Wywołuje zdarzenie <see cref="TorriRia.GasInstallationConfig.OBDConnectionChanged"/>
		/// </summary>
		/// <param name="e">Argumenty zdarzenia</param>
		protected virtual void OnOBDConnectionChanged(EventArgs e)
		{
			if (this.OBDConnectionChanged != null)
				this.OBDConnectionChanged(this, e);
		}

		/// <summary>
		/// Wywołuje zdarzenie <see cref="TorriRia.GasInstallationConfig.InjectorConfigChangeRequested"/>
		/// </summary>
		/// <param name="e">Argumenty zdarzenia</param>
		protected virtual void OnInjectorConfigChangeRequested(EventArgs e)
		{
			if (this.InjectorConfigChangeRequested != null)
				this.InjectorConfigChangeRequested(this, e);
		}

		/// <summary>
		/// Wywołuje zdarzenie <see cref="TorriRia.GasInstallationConfig.LevelSensorConfigChangeRequested"/>
		/// </summary>
		/// <param name="e">Argumenty zdarzenia</param>
		protected virtual void OnLevelSensorConfigChangeRequested(EventArgs e)
		{
			if (this.LevelSensorConfigChangeRequested != null)
				this.LevelSensorConfigChangeRequested(this, e);
		}

		/// <summary>
		/// Wywołuje zdarzenie <see cref="TorriRia.GasInstallationConfig.ReducerTemperatureSensorChanged"/>
		/// </summary>
		/// <param name="e">Argumenty zdarzenia</param>
		protected virtual void OnReducerTemperatureSensorChanged(EventArgs e)
		{
			if (this.ReducerTemperatureSensorChanged != null)
				this.ReducerTemperatureSensorChanged(this, e);
		}

		/// <summary>
		/// Wywołuje zdarzenie <see cref="TorriRia.GasInstallationConfig.ReducerUnderpressureChanged"/>
		/// </summary>
		/// <param name="e">Argumenty zdarzenia</param>
		protected virtual void OnReducerUnderpressureChanged(EventArgs e)
		{
			if (this.ReducerUnderpressureChanged != null)
				this.ReducerUnderpressureChanged(this, e);
		}

		/// <summary>
		/// Wywołuje zdarzenie <see cref="TorriRia.GasInstallationConfig.LambdaProbe1Changed"/>
		/// </summary>
		/// <param name="e">Argumenty zdarzenia</param>
		protected virtual void OnLambdaProbe1Changed(EventArgs e)
		{
			if (this.LambdaProbe1Changed != null)
				this.LambdaProbe1Changed(this, e);
		}

		/// <summary>
		/// Wywołuje zdarzenie <see cref="TorriRia.GasInstallationConfig.LambdaProbe2Changed"/>
		/// </summary>
		/// <param name="e">Argumenty zdarzenia</param>
		protected virtual void OnLambdaProbe2Changed(EventArgs e)
		{
			if (this.LambdaProbe2Changed != null)
				this.LambdaProbe2Changed(this, e);
		}

		/// <summary>
		/// SelectionChangeCommitted fires only for selections the user makes, not for SelectedIndex
		/// set in code. The public change events therefore report user edits only.
		/// </summary>
		private void comboBoxFuelKind_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.OnFuelKindChanged(new EventArgs());
		}

		private void comboBoxInjectorType_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.OnInjectorTypeChanged(new EventArgs());
		}

		/// <summary>
		/// This handler is wired to comboBoxSequelLevelSensorType. It and the minisec handler below
		/// both raise LevelSensorTypeChanged, so subscribers must read SequelLevelSensorType or
		/// MiniSecLevelSensorType depending on which combo is currently shown.
		/// </summary>
		private void comboBoxLevelSensorType_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.OnLevelSensorTypeChanged(new EventArgs());
		}

		/// <summary>
		/// Without this handler, selections in the minisec combo would raise no event at all.
		/// </summary>
		private void comboBoxMiniSecLevelSensorType_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.OnLevelSensorTypeChanged(new EventArgs());
		}

		private void comboBoxBuzzerSignal_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.OnBuzzerSignalChanged(new EventArgs());
		}

		private void comboBoxOBDConnection_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.OnOBDConnectionChanged(new EventArgs());
		}

		/// <summary>
		/// The button only raises the request; editing the injector details is left to the event's
		/// subscribers, and no selection changes here.
		/// </summary>
		private void buttonInjectorType_Click(object sender, EventArgs e)
		{
			this.OnInjectorConfigChangeRequested(new EventArgs());
		}

		/// <summary>
		/// This is reachable only while the button is visible, which SwapLevelSensorControls(true)
		/// turns off.
		/// </summary>
		private void buttonLevelSensorType_Click(object sender, EventArgs e)
		{
			this.OnLevelSensorConfigChangeRequested(new EventArgs());
		}

		/// <summary>
		/// Like the other committed-selection handlers, this carries no value. Subscribers read
		/// ReducerTemperatureSensor themselves.
		/// </summary>
		private void comboBoxReducerTemperatureSensor_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.OnReducerTemperatureSensorChanged(new EventArgs());
		}

		private void comboBoxReducerUnderpressure_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.OnReducerUnderpressureChanged(new EventArgs());
		}

		private void comboBoxLambdaProbe1_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.OnLambdaProbe1Changed(new EventArgs());
		}

		private void comboBoxLambdaProbe2_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.OnLambdaProbe2Changed(new EventArgs());
		}
	}
}
