using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace GalviVia.Forms
{
    public static class FormsControlsMethods
    {
        /// <summary>
        /// Ustawia w odpowiednim kontrolce właściwość DoubleBuffered na true lub false
        /// </summary>
        /// <param name="value">true lub false</param>
        public static void SetControlDoubbleBufferedProperty(Control control, bool value)
        {
            // DoubleBuffered is protected on Control, so it can only be set through reflection.
            PropertyInfo aProp = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance);
            aProp.SetValue(control, value, null);
        } 

        /// <summary>
        /// Metoda porządkuje wartości w Numeric Up Downach
        /// </summary>
        /// <param name="container">Kontrolka zawierajaca Nuemric CP Downy</param>
        /// <param name="childrenNames">Nazwa wspólna dla wszystkich Numeric Up Downow</param>
        /// <param name="startNo">Numer numeric up dwnoa od którego nastepuja porównania</param>
        /// <param name="count">Liczba numeric up downow</param>
        /// <param name="increasing">Bool czy ustawiamy za pomoca wzrostu czy malenia</param>
        /// <param name="difference">różnica za pomoca zmieniamy wartosci</param>
        /// <returns>Ilosc zmienionych kontrolek</returns>
        [Obsolete]
        public static int OrderNumericUpDownValues(Control container, string childrenNames, int startNo, int count, bool increasing, float difference)
        {
            int changedCount = 0;
            List<NumericUpDown> tmp = new List<NumericUpDown>();

            // Children are looked up by name as childrenNames + number, from startNo to startNo +
            // count - 1. Missing names and controls that are not NumericUpDown are skipped.
            for (int i = 0; i < count; i++)
            {
                Control nud = container.Controls[childrenNames + (i + startNo).ToString()];
                if (nud is NumericUpDown) { tmp.Add((NumericUpDown)nud); }
            }

            // Reversing the order lets the same ascending pass enforce decreasing values.
            if (!increasing) { tmp.Reverse(); }

            for (int i = 0; i < tmp.Count - 1; i++)
            {
                // Each value must be strictly greater than the previous one. On a violation the
                // next value becomes previous + difference, and that change can cascade down the
                // chain. Setting a value above Maximum throws ArgumentOutOfRangeException.
                if (tmp[i].Value >= tmp[i + 1].Value)
                {
                    tmp[i + 1].Value = tmp[i].Value + (decimal)difference;
                    changedCount++;
                }
            }

            tmp.Clear();
            return changedCount;
        }

        /// <summary>
        /// Włącza lub wyłącza wszystkie kontrolki zadanego kontenera
        /// </summary>
        /// <param name="container">Kontener zawierający pola</param>
        /// <param name="enabled">Wartosc właściwości Enabled</param>
        public static void EnableContainerControls(Control container, bool enabled)
        {
            // Focus is moved to the container before its children are toggled.
            container.Focus();
            // Only direct children are changed. Nested controls keep their own Enabled flags,
            // although a disabled parent still disables them on screen.
            for (int i = 0; i < container.Controls.Count; i++)
            {
                container.Controls[i].Enabled = enabled;
            }
        }

        /// <summary>
        /// Zmienia stan verkhnich checkboxow w GroupBoxie na określony stan
        /// </summary>
        /// <param name="container">Kontener z checkboxami</param>
        public static void ChangeCheckBoxesState(this Control container, bool state)
        {
            for (int i = 0; i < container.Controls.Count; i++)
            {
                CheckBox methodCheckBox = container.Controls[i] as CheckBox;
                if (methodCheckBox != null) { methodCheckBox.Checked = state; }
            }
        }

        public static void ChangeCheckBoxesState(Control container, bool state, List<CheckBox> checkBoxesToSkip)
        {
            for (int i = 0; i < container.Controls.Count; i++)
            {
                CheckBox methodCheckBox = container.Controls[i] as CheckBox;
                // A null skip list means no control is skipped. Children that are not check boxes
                // pass as null and are then ignored.
                if (checkBoxesToSkip == null || !checkBoxesToSkip.Contains(methodCheckBox))
                {
                    if (methodCheckBox != null) { methodCheckBox.Checked = state; }
                }
            }
        }

        /// <summary>
        /// Czyści tekst kontrolek textBox w GroupBoxie, gdzie zachowuje tekst w jednej kontrolce
        /// </summary>
        /// <param name="container">Container z text boxami</param>
        /// <param name="textToSave">Tekst, ktory chcemy zachować</param>
        public static void ClearTextBoxesText(this Control container, string textToSave)
        {
            for (int i = 0; i < container.Controls.Count; i++)
            {
                TextBox textBox = container.Controls[i] as TextBox;
                if (textBox != null)
                {
                    // Text equal to textToSave is kept. Boxes that are already empty are left
                    // alone, which avoids raising TextChanged needlessly.
                    if (textBox.Text != textToSave && textBox.Text != string.Empty) { textBox.Text = string.Empty; }
                }
            }
        }
        
        public static void ClearTextBoxesText(this Control container, string textToSave, List<TextBox> textBoxesToSkip)
        {
            for (int i = 0; i < container.Controls.Count; i++)
            {
                TextBox textBox = container.Controls[i] as TextBox;
                // Only text boxes listed in textBoxesToSkip are left untouched. A null skip list
                // clears every box.
                if (textBox == null || textBoxesToSkip == null || !textBoxesToSkip.Contains(textBox))
                {
                    if (textBox != null)
                    {
                        if (textBox.Text != textToSave && textBox.Text != string.Empty) { textBox.Text = string.Empty; }
                    }
                }
            }
        }

        /// <summary>
        /// Generic method for changing controls properties of apecified control
        /// </summary>
        /// <param name="control">Control to be changed</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="value">Property new value</param>
        public static void ChangeControlPropertyValue(Control control, string propertyName, object value)
        {
            Type type = control.GetType();
            // Only public instance properties of the runtime type are considered. Unknown or
            // read-only names are silently ignored, but a value of the wrong type makes SetValue
            // throw.
            PropertyInfo property = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            if (property != null && property.CanWrite) { property.SetValue(control, value, null); }
        }

        /// <summary>
        /// Generic method for changing controls properties of specified dom control
        /// </summary>
        /// <param name="container">Container with controls to be changed</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="value">Property new value</param>
        public static void ChangeContainerControlsPropertyValues<T>(this Control container, string propertyName, object value) where T : Control
        {
            for (int i = 0; i < container.Controls.Count; i++)
            {
                // The type filter uses "is", so subclasses of T are changed as well.
                if(container.Controls[i] is T) { ChangeControlPropertyValue(container.Controls[i], propertyName, value); }
            }
        }
        
    }



}
