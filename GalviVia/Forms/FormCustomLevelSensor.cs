/*
 * Lets the user edit a LevelSensor's four thresholds and its direction, while showing a live
 * reading and sending a refresh rate out through caller-supplied delegates. The parameterized
 * constructor stores the sensor and the rate, then lists the threshold controls in the order
 * OneQuarter, TwoQuarter, ThreeQuarter, Full, and every ordering rule works on that index order.
 * Load copies the sensor into the controls and starts a 100 ms timer that polls
 * ReadSensorLevelActualValue; FormClosing stops it. The direction combo decides whether values
 * must fall (index 0) or rise (index 1) along the list; the validation handlers nudge neighbours
 * by 0.01 to keep that order, and a user change of direction mirrors the values. Only Save writes
 * the controls back into the sensor object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalviVia.Data.DataStructures;

namespace GalviVia.Forms
{
	public partial class FormCustomLevelSensor : Form
	{
        #region Перечисления, типы данных
        /// <summary>
        /// Тип делегата для записи данных во флеш микроконтроллера.
        /// </summary>
        public delegate void MainFormSaveEepromDataDelegate(UInt16 value);

        /// <summary>
        /// Тип делегата для чтения данных визуализации.
        /// </summary>
        public delegate float MainFormReadVisializationDataDelegate();
        #endregion //Перечисления, типы данных

        #region Поля
        /// <summary>
        /// Список элементов NumericUpDown.
        /// </summary>
        List<NumericUpDown> levelSensorParameters = new List<NumericUpDown>();

        /// <summary>
        /// Делегат для записи данных во флеш.
        /// </summary>
        public MainFormSaveEepromDataDelegate SetLevelSensorRefreshRateValue;

        /// <summary>
        /// Делегат для чтения данных визуализации.
        /// </summary>
        public MainFormReadVisializationDataDelegate ReadSensorLevelActualValue;

        /// <summary>
        /// Таймер пользовательского интерфейса.
        /// </summary>
        Timer timer = new Timer();

        /// <summary>
        /// Параметров датчика уровня.
        /// </summary>
        LevelSensor customLevelSensor;

        /// <summary>
        /// Скорость обновления значения.
        /// </summary>
        UInt16 levelSensorRefreshRate = 1;
        #endregion //Поля

        #region Конструкторы
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public FormCustomLevelSensor()
		{
			// Builds the controls only: the threshold list stays empty, the timer gets no Tick
			// handler and no sensor is stored.
			InitializeComponent();
            levelSensorRefreshRate = 1;
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public FormCustomLevelSensor(LevelSensor levelSensor, UInt16 levelSensorRefresh)
        {
            // The timer only ticks once Load starts it, so polling begins after the controls hold
            // the sensor values.
            timer.Interval = 100;
            timer.Tick += new EventHandler(TimerTick);

            this.customLevelSensor = levelSensor;
            this.levelSensorRefreshRate = levelSensorRefresh;

            InitializeComponent();

            // This must follow InitializeComponent, which creates these controls; the list
            // position of each control is the index that the ordering handlers compare.
            levelSensorParameters.Add(this.numericUpDownLevelSensorOneQuarter);
            levelSensorParameters.Add(this.numericUpDownLevelSensorTwoQuarter);
            levelSensorParameters.Add(this.numericUpDownLevelSensorThreeQuarter);
            levelSensorParameters.Add(this.numericUpDownLevelSensorFull);

            foreach (NumericUpDown numericUpDown in levelSensorParameters)
            {
                // These handlers are attached only to the four listed controls, so IndexOf inside
                // them always finds an index from 0 to 3.
                numericUpDown.KeyUp += new KeyEventHandler(NumericUpDownKeyUp);
                numericUpDown.Validating += new System.ComponentModel.CancelEventHandler(NumericUpDownValidating);
                numericUpDown.Validated += new EventHandler(NumericUpDownValidated);
            }
        }
        #endregion //Конструкторы

        #region Свойства
        /// <summary>
        /// Параметров датчика уровня.
        /// </summary>
        public LevelSensor CustomLevelSensor
        {
            // Returns the instance passed to the constructor; buttonSave_Click changes it in
            // place, so the caller's own object already holds the edits after OK.
            get { return customLevelSensor; }
        }
        #endregion //Свойства

        #region Методы обработки событий на форме
        /// <summary>
        /// Сбор данных по таймеру и обновление значения на форме.
        /// </summary>
        void TimerTick(object sender, EventArgs e)
        {
            // The Windows Forms timer raises Tick on the UI thread, so the text box can be set
            // directly; F2 shows two decimals, e.g. 1.236 becomes "1.24". The delegate must be
            // assigned before Load starts the timer.
            textBoxSensorLevelCurrentValue.Text = string.Format("{0:F2}", ReadSensorLevelActualValue.Invoke());
        }

        #region Методы валидации скорости обновления значения датчика уровня
        /// <summary>
        /// Обработчик на потерю фокуса элементом управления, с целью установки
        /// нового значения скорости обновления значения в память MCU.
        /// </summary>
        void numericUpDownSensorLevelRefreshRate_Validated(object sender, EventArgs e)
        {
            // Runs on every validation of the field, even when the value is unchanged; the
            // designer range 1 to 500 keeps the ushort cast from overflowing.
            SetLevelSensorRefreshRateValue.Invoke((ushort) numericUpDownSensorLevelRefreshRate.Value);
        }
        #endregion //Методы валидации скорости обновления значения датчика уровня

        #region Методы отображения окна и работы с данными
        /// <summary>
        /// Отображение формы.
        /// </summary>
        void FormCustomLevelSensor_Load(object sender, EventArgs e)
        {
            // Setting Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so each
            // stored threshold must lie within the designer's maximum of 5.
            numericUpDownLevelSensorOneQuarter.Value = (decimal) customLevelSensor.OneQuarter;
            numericUpDownLevelSensorTwoQuarter.Value = (decimal) customLevelSensor.TwoQuarter;
            numericUpDownLevelSensorThreeQuarter.Value = (decimal) customLevelSensor.ThreeQuarter;
            numericUpDownLevelSensorFull.Value = (decimal) customLevelSensor.Full;
            // Maps false to item 0 and true to item 1; setting SelectedIndex in code does not
            // raise SelectionChangeCommitted, so no mirroring happens here.
            comboBoxLevelSensorIsGrowing.SelectedIndex = Convert.ToInt32(customLevelSensor.IsGrowing);
            numericUpDownSensorLevelRefreshRate.Value = (decimal) levelSensorRefreshRate;
            timer.Start();
        }

        /// <summary>
        /// Сохранение установленных параметров датчика уровня.
        /// </summary>
        void buttonSave_Click(object sender, EventArgs e)
        {
            // Cancel never reaches these writes, so the sensor object keeps its old values unless
            // Save is clicked.
            customLevelSensor.OneQuarter = (float) numericUpDownLevelSensorOneQuarter.Value;
            customLevelSensor.TwoQuarter = (float) numericUpDownLevelSensorTwoQuarter.Value;
            customLevelSensor.ThreeQuarter = (float) numericUpDownLevelSensorThreeQuarter.Value;
            customLevelSensor.Full = (float) numericUpDownLevelSensorFull.Value;
            customLevelSensor.IsGrowing = Convert.ToBoolean(comboBoxLevelSensorIsGrowing.SelectedIndex);
            // Assigning DialogResult on a modal form closes it and returns OK to ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Закрытие формы.
        /// </summary>
        void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Обработчик закрытия формы.
        /// </summary>
        void FormCustomLevelSensor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing also runs for Cancel and Esc, so the polling stops however the dialog
            // ends.
            timer.Stop();
            timer.Dispose();
        }

        /// <summary>
        /// Обработчик изменения параметров датчика уровня.
        /// </summary>
        void comboBoxLevelSensorIsGrowing_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The values are copied first because reversing in place would overwrite entries
            // before they are read: 1, 2, 3, 4 becomes 4, 3, 2, 1.
            decimal[] sourceValues = new decimal[levelSensorParameters.Count];

            //Сохранить исходные значения
            for (int i = 0; i < levelSensorParameters.Count; i++)
            {
                sourceValues[i] = levelSensorParameters[i].Value;
            }

            //Установить зеркальные значения
            for (int i = 0, j = levelSensorParameters.Count - 1; i < levelSensorParameters.Count; i++, j--)
            {
                // Setting Value in code raises neither Validating nor Validated, so the reversed
                // set is not re-sorted; a falling set reversed is rising, matching the newly
                // chosen direction.
                levelSensorParameters[i].Value = sourceValues[j];
            }
        }

        /// <summary>
        /// Обработчик на перемещение между полями ввода.
        /// </summary>
        void NumericUpDownKeyUp(object sender, KeyEventArgs e)
        {
            // Enter sends focus to the label; e.Handled is set for every key, not just Enter.
            if (e.KeyCode == Keys.Return && sender is NumericUpDown)
            {
                labelLevelSensorFull.Focus();
            }

            e.Handled = true;
        }

        /// <summary>
        /// Обработчик на проверку значений.
        /// </summary>
        void NumericUpDownValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // e.Cancel is never set: a field that breaks the order is corrected instead, and focus
            // is always allowed to leave.
            if (sender is NumericUpDown)
            {
                int index = levelSensorParameters.IndexOf((NumericUpDown)sender);

                // Falling order: each field must be at least its successor, so Full, the last one,
                // has nothing to check. Example: OneQuarter 1.00 with TwoQuarter 2.50 becomes
                // 2.51.
                if (comboBoxLevelSensorIsGrowing.SelectedIndex == 0)
                {
                    if (index == levelSensorParameters.Count - 1)
                    {
                        return;
                    }
                    else  if (levelSensorParameters[index].Value < levelSensorParameters[index + 1].Value)
                    {
                        // The 0.01 step matches the two decimal places; if the successor is 5.00,
                        // 5.01 is capped to 5.00, so equal values can occur at the top.
                        decimal resultValue = levelSensorParameters[index + 1].Value + (decimal) 0.01;

                        // Если значение слишком большое - применить максимум
                        if (resultValue > levelSensorParameters[index].Maximum)
                        {
                            resultValue = levelSensorParameters[index].Maximum;
                        }

                        levelSensorParameters[index].Value = resultValue;
                    }
                }
                else
                {
                    // Rising order: each field must be at least its predecessor, so OneQuarter,
                    // the first, has nothing to check. Example: TwoQuarter 1.00 after OneQuarter
                    // 2.00 becomes 2.01.
                    if (index == 0)
                    {
                        return;
                    }

                    else if (levelSensorParameters[index].Value < levelSensorParameters[index - 1].Value)
                    {
                        decimal resultValue = levelSensorParameters[index - 1].Value + (decimal) 0.01;

                        // Если значение слишком большое - применить максимум
                        if (resultValue > levelSensorParameters[index].Maximum)
                        {
                            resultValue = levelSensorParameters[index].Maximum;
                        }

                        levelSensorParameters[index].Value = resultValue;
                    }
                }
            }
        }

        /// <summary>
        /// Обработчик на установку значений.
        /// </summary>
        void NumericUpDownValidated(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                int index = levelSensorParameters.IndexOf((NumericUpDown)sender);

                if (comboBoxLevelSensorIsGrowing.SelectedIndex == 0)
                {
                    if (index == 0)
                    {
                        return;
                    }

                    // Once the edited field is committed, every earlier field is pushed above its
                    // successor, walking back to index 0. Example: 2.00, 1.50, 1.00, 0.50 with
                    // ThreeQuarter set to 3.00 gives 3.02, 3.01, 3.00, 0.50.
                    for (int i = index - 1; i >= 0; i--)
                    {
                        if (levelSensorParameters[i].Value < levelSensorParameters[i + 1].Value)
                        {
                            decimal resultValue = levelSensorParameters[i + 1].Value + (decimal) 0.01;

                            // Если значение слишком большое - применить максимум
                            if (resultValue > levelSensorParameters[i].Maximum)
                            {
                                resultValue = levelSensorParameters[i].Maximum;
                            }

                            levelSensorParameters[i].Value = resultValue;
                        }
                    }
                }
                else
                {
                    if (index == levelSensorParameters.Count - 1)
                    {
                        return;
                    }

                    // Rising order mirrors the loop above, walking forward so each later field
                    // ends at least 0.01 above its predecessor, capped at its maximum.
                    for (int index2 = index + 1; index2 < levelSensorParameters.Count; index2++)
                    {
                        if (levelSensorParameters[index2].Value < levelSensorParameters[index2 - 1].Value)
                        {
                            decimal resultValue = levelSensorParameters[index2 - 1].Value + (decimal) 0.01;

                            // Если значение слишком большое - применить максимум
                            if (resultValue > levelSensorParameters[index2].Maximum)
                            {
                                resultValue = levelSensorParameters[index2].Maximum;
                            }

                            levelSensorParameters[index2].Value = resultValue;
                        }
                    }
                }
            }
        }
        #endregion //Методы отображения окна и работы с данными
        #endregion //Методы обработки событий на форме
    }
}
