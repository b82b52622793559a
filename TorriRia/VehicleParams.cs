using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace TorriRia
{
    /// <summary>
    /// Kontrolka parametrow pojazdu.
    /// </summary>
    public partial class VehicleParams : UserControl
    {
        /// <summary>
        /// Zdarzenie zmiany rodzaju ukladu zaplonowego.
        /// </summary>
        [Description("Wywoluje sie gdy nastapi zmiana rodzaju ukladu zaplonowego.")]
        [Category("Action")]
        public event EventHandler IgnitionSystemKindChanged;

        /// <summary>
        /// Zdarzenie zmiany rodzaju sygnalu obrotow.
        /// </summary>
        [Description("Wywoluje sie gdy nastapi zmiana rodzaju sygnalu obrotow.")]
        [Category("Action")]
        public event EventHandler TurnSignalChanged;

        /// <summary>
        /// Zdarzenie zmiany wartosci turbo.
        /// </summary>
        [Category("Action")]
        [Description("Wywoluje sie gdy nastapi zmiana wartosci turbo.")]
        public event EventHandler TurboChanged;

        /// <summary>
        /// Zdarzenie zmiany wartosci nowej funkcji.
        /// </summary>
        [Description("Wywoluje sie gdy nastapi zmiana wartosci nowej funkcji.")]
        [Category("Action")]
        public event EventHandler NewFunctionChanged;

        /// <summary>
        /// Inicjuje kontrolke.
        /// </summary>
        public VehicleParams()
        {
            // Must run first: every property below reads or writes controls that exist only after
            // this call.
            InitializeComponent();
        }

        /// <summary>
        /// Zwraca/ustawia tytul kontrolki.
        /// </summary>
        [Localizable(true)]
        [Category("Appearance")]
        [Description("Zwraca/ustawia tytul kontrolki")]
        public string Title
        {
            get { return groupBox.Text; }
            set { groupBox.Text = value; }
        }

        /// <summary>
        /// Zwraca/ustawia podpis rodzaju ukladu zaplonowego.
        /// </summary>
        [Category("Appearance")]
        [Description("Zwraca/ustawia podpis rodzaju ukladu zaplonowego")]
        [Localizable(true)]
        public string IgnitionSystemKindLabel
        {
            get { return labelIgnitionSystemKind.Text; }
            set { labelIgnitionSystemKind.Text = value; }
        }

        /// <summary>
        /// Zwraca/ustawia podpis sygnalu obrotow.
        /// </summary>
        [Localizable(true)]
        [Category("Appearance")]
        [Description("Zwraca/ustawia podpis sygnalu obrotow")]
        public string TurnSignalLabel
        {
            get { return labelTurnSignal.Text; }
            set { labelTurnSignal.Text = value; }
        }

        /// <summary>
        /// Zwraca/ustawia podpis opcji turbo.
        /// </summary>
        [Localizable(true)]
        [Category("Appearance")]
        [Description("Zwraca/ustawia podpis opcji turbo")]
        public string TurboLabel
        {
            get { return labelTurbo.Text; }
            set { labelTurbo.Text = value; }
        }

        /// <summary>
        /// Zwraca/ustawia podpis nowej funkcji.
        /// </summary>
        [Localizable(true)]
        [Description("Zwraca/ustawia podpis nowej funkcji")]
        [Category("Appearance")]
        public string NewFunctionLabel
        {
            get { return labelNewFunction.Text; }
            set { labelNewFunction.Text = value; }
        }

        /// <summary>
        /// Zwraca liste wartosci pola wyboru rodzaju ukladu zaplonowego.
        /// </summary>
        [Localizable(true)]
        [Description("Zwraca liste wprowadzonych wartosci do pola wyboru rodzaju ukladu zaplonowego")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public ComboBox.ObjectCollection IgnitionSystemKindItems
        {
            // The selected index is a position in this list, so reordering or inserting items
            // changes what a stored IgnitionSystemKind value means.
            get { return comboBoxIgnitionSystemKind.Items; }
        }

        /// <summary>
        /// Zwraca liste wartosci pola wyboru sygnalu obrotow.
        /// </summary>
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [Localizable(true)]
        [Description("Zwraca liste wprowadzonych wartosci do pola wyboru sygnalu obrotow")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComboBox.ObjectCollection TurnSignalItems
        {
            get { return comboBoxTurnSignal.Items; }
        }

        /// <summary>
        /// Zwraca liste wartosci pola wyboru wartosci turbo.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Zwraca liste wprowadzonych wartosci do pola wyboru wartosci turbo")]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [Localizable(true)]
        public ComboBox.ObjectCollection TurboItems
        {
            get { return comboBoxTurbo.Items; }
        }

        /// <summary>
        /// Zwraca/ustawia widocznosc nowej funkcji.
        /// </summary>
        [Description("Zwraca/usawia widocznosc nowej funkcji")]
        [Category("Appearance")]
        public bool NewFunctionVisible
        {
            // Only the label is read. The setter keeps the label and text box in step, so changing
            // one of them directly makes this getter report the label alone. Visible also reads
            // false while the control itself is not shown.
            get { return labelNewFunction.Visible; }
            set
            {
                labelNewFunction.Visible = value;
                textBoxNewFunction.Visible = value;
            }
        }

        /// <summary>
        /// Zwraca/ustawia rodzaj ukladu zaplonowego.
        /// </summary>
        [Browsable(false)]
        [Description("Zwraca/ustawia rodzaj ukladu zaplonowego")]
        public int IgnitionSystemKind
        {
            // This is -1 when nothing is selected. Setting -1 clears the selection, and any other
            // value outside the items range throws ArgumentOutOfRangeException. Setting it from
            // code does not raise IgnitionSystemKindChanged, because that event follows
            // SelectionChangeCommitted, which fires only on a user choice.
            get { return comboBoxIgnitionSystemKind.SelectedIndex; }
            set { comboBoxIgnitionSystemKind.SelectedIndex = value; }
        }

        /// <summary>
        /// Zwraca/ustawia wartosc turbo.
        /// </summary>
        [Description("Zwraca/ustawia wartosc turbo")]
        [Browsable(false)]
        public int Turbo
        {
            // Same rules as IgnitionSystemKind: -1 means no selection, and setting from code does
            // not raise TurboChanged.
            get { return comboBoxTurbo.SelectedIndex; }
            set { comboBoxTurbo.SelectedIndex = value; }
        }

        /// <summary>
        /// Zwraca/ustawia rodzaj sygnalu obrotow.
        /// </summary>
        [Browsable(false)]
        [Description("Zwraca/ustawia rodzaj sygalu obrotow")]
        public int TurnSignal
        {
            // Same rules as IgnitionSystemKind: -1 means no selection, and setting from code does
            // not raise TurnSignalChanged.
            get { return comboBoxTurnSignal.SelectedIndex; }
            set { comboBoxTurnSignal.SelectedIndex = value; }
        }

        /// <summary>
        /// Zwraca/ustawia wartosc nowej funkcji.
        /// </summary>
        [Description("Zwraca/ustawia wartosc nowej funkcji")]
        public string NewFunction
        {
            get { return textBoxNewFunction.Text; }
            // Unlike the combo box properties, setting this from code does raise
            // NewFunctionChanged, since the text box raises TextChanged for any change to Text. It
            // fires even while the field is hidden.
            set { textBoxNewFunction.Text = value; }
        }

        /// <summary>
        /// Wywoluje zdarzenie zmiany rodzaju ukladu zaplonowego.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        protected virtual void OnIgnitionSystemKindChanged(EventArgs e)
        {
            // Virtual so a derived control can act before or instead of the subscribers. With no
            // subscribers nothing happens.
            if (IgnitionSystemKindChanged != null)
            {
                IgnitionSystemKindChanged(this, e);
            }
        }

        /// <summary>
        /// Wywoluje zdarzenie zmiany rodzaju sygnalu obrotow.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        protected virtual void OnTurnSignalChanged(EventArgs e)
        {
            if (TurnSignalChanged != null)
            {
                TurnSignalChanged(this, e);
            }
        }

        /// <summary>
        /// Wywoluje zdarzenie zmiany wartosci turbo.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        protected virtual void OnTurboChanged(EventArgs e)
        {
            if (TurboChanged != null)
            {
                TurboChanged(this, e);
            }
        }

        /// <summary>
        /// Wywoluje zdarzenie zmiany wartosci nowej funkcji.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        protected virtual void OnNewFunctionChanged(EventArgs e)
        {
            if (NewFunctionChanged != null)
            {
                NewFunctionChanged(this, e);
            }
        }

        /// <summary>
        /// The combo box's own EventArgs are passed on, but handlers receive this control as
        /// sender, not the inner combo box.
        /// </summary>
        private void comboBoxIgnitionSystemKind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            OnIgnitionSystemKindChanged(e);
        }

        private void comboBoxTurnSignal_SelectionChangeCommitted(object sender, EventArgs e)
        {
            OnTurnSignalChanged(e);
        }

        private void comboBoxTurbo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            OnTurboChanged(e);
        }

        /// <summary>
        /// Fires on every change to the text, so subscribers see each intermediate value, not only
        /// a finished one.
        /// </summary>
        private void textBoxNewFunction_TextChanged(object sender, EventArgs e)
        {
            OnNewFunctionChanged(e);
        }
    }
}
