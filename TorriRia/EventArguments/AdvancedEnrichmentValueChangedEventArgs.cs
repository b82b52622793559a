using System;
using System.Collections.Generic;

namespace TorriRia.EventArguments
{
    /// <summary>
    /// Obsluga zdarzenia zmiany zaawansowanego obciazenia.
    /// </summary>
    public class AdvancedEnrichmentValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// List od indeksow poczatku i konca obszaru w ktorym dokonywana jest zmiana obciazenia.
        /// </summary>
        private List<KeyValuePair<int, int>> indexes;
        /// <summary>
        /// Flaga informujaca czy nowa wartosc dodac czy odjac.
        /// </summary>
        private bool add;
        /// <summary>
        /// Procent doddania lub odjecia.
        /// </summary>
        private int value;

        /// <summary>
        /// Inicjuje obiekt z domyslnymi parametrami.
        /// </summary>
        /// <param name="indexes">Lista od indeksow poczatku i konca obszaru w ktorym dokonywana jest zmiana obciazenia.</param>
        /// <param name="add">Flaga informujaca czy nowa wartosc dodac czy odjac.</param>
        /// <param name="value">Procent dodania lub odjecia.</param>
        public AdvancedEnrichmentValueChangedEventArgs(List<KeyValuePair<int, int>> indexes, bool add, int value)
        {
            // The list is stored by reference, not copied. Changes the caller makes to it later,
            // or a handler makes through Indexes, are seen by everyone holding it. Null is
            // accepted as is.
            this.indexes = indexes;
            this.add = add;
            this.value = value;
        }

        /// <summary>
        /// Zwraca/ustawia liste od indeksow poczatku i konca obszaru w ktorym dokonywana jest zmiana obciazenia.
        /// </summary>
        public List<KeyValuePair<int, int>> Indexes
        {
            get { return indexes; }
            // Replacing the list here does not touch the list the caller passed in.
            set { indexes = value; }
        }

        /// <summary>
        /// Zwraca/ustawia flage informujaca czy nowa wartosc dodac czy odjac.
        /// </summary>
        public bool Add
        {
            get { return add; }
            set { add = value; }
        }

        /// <summary>
        /// Zwraca/ustawia procent dodania lub odjecia.
        /// </summary>
        public int Value
        {
            get { return value; }
            // Same shadowing as in the constructor: without this the field would not be set.
            set { this.value = value; }
        }
    }
}
