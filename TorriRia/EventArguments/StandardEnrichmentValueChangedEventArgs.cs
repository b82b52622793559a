using System;

namespace TorriRia.EventArguments
{
    /// <summary>
    /// Obsluga zdarzenia zmiany standardowego obciazenia.
    /// </summary>
    public class StandardEnrichmentValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Procent doddania lub odjecia.
        /// </summary>
        private int value;
        /// <summary>
        /// Flaga informujaca czy nowa wartosc dodac czy odjac.
        /// </summary>
        private bool add;
        /// <summary>
        /// Indeks wewnetrzny poczatku zakresu zmiany obciazenia/
        /// </summary>
        private int startIndex;
        /// <summary>
        /// Rozmiar zakresu zmiany obciazenia.
        /// </summary>
        private int count;

        /// <summary>
        /// Inicjuje obiekt z domyslnymi parametrami.
        /// </summary>
        /// <param name="value">Procent dodania lub odjecia.</param>
        /// <param name="add">Flaga informujaca czy nowa wartosc dodac czy odjac.</param>
        /// <param name="startIndex">Indeks wewnetrzny poczatku zakresu zmiany obciazenia/</param>
        /// <param name="count">Rozmiar zakresu zmiany obciazenia.</param>
        public StandardEnrichmentValueChangedEventArgs(int value, bool add, int startIndex, int count)
        {
            // The parameter shadows the field, so the field must be reached through this.
            this.value = value;
            this.add = add;
            this.startIndex = startIndex;
            // Neither startIndex nor count is checked, so a zero or negative count reaches
            // handlers unchanged. With startIndex 4 and count 3 the range covers indexes 4, 5 and
            // 6.
            this.count = count;
        }

        /// <summary>
        /// Zwraca/ustawia procent dodania lub odjecia.
        /// </summary>
        public int Value
        {
            get { return value; }
            // Without this the setter would assign the implicit value parameter to itself, and the
            // field would never change.
            set { this.value = value; }
        }

        /// <summary>
        /// Zwraca/ustawia flage informujaca czy nowa wartosc dodac czy odjac.
        /// </summary>
        public bool Add
        {
            // The direction of the change is carried here, separate from Value.
            get { return add; }
            set { add = value; }
        }

        /// <summary>
        /// Zwraca/ustawia indceks wewnetrzny poczatku zakresu zmiany obciazenia.
        /// </summary>
        public int StartIndex
        {
            get { return startIndex; }
            set { startIndex = value; }
        }

        /// <summary>
        /// Zwraca/ustawia rozmiar zakresu zmiany obciazenia.
        /// </summary>
        public int Count
        {
            get { return count; }
            set { count = value; }
        }
    }
}
