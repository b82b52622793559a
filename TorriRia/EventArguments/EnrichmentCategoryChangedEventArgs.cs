using System;
using TorriRia.Enums;

namespace TorriRia.EventArguments
{
    /// <summary>
    /// Obsluga zdarzenia zmiany kategorii obcioazenia.
    /// </summary>
    public class EnrichmentCategoryChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Nowa kategoria obciazenia. 
        /// </summary>
        private EnrichmentCategory category;
        /// <summary>
        /// Flaga okreslajaca czy zmiana byla potwierdzona czy anulowana przez uzytkownika.
        /// </summary>
        private bool cancelled;

        /// <summary>
        /// Inicjuje obiekt z domyslnymi parametrami.
        /// </summary>
        /// <param name="category">Nowa kategoria obciazenia.</param>
        /// <param name="cancelled">Flaga okreslajaca czy zmiana zostala anulowana przez uzytkownika.</param>
        public EnrichmentCategoryChangedEventArgs(EnrichmentCategory category,bool cancelled)
            : base()
        {
            this.category = category;
            // Only Cancelled stays writable after construction, so a handler can flip it. The
            // sender sees that change only if it reads back this same instance after raising the
            // event.
            this.cancelled = cancelled;
        }

        /// <summary>
        /// Zwraca okresla nowa kategorie obciazenia.
        /// </summary>
        public EnrichmentCategory Category
        {
            // No setter: the category is fixed once the arguments are created.
            get { return category; }
        }

        /// <summary>
        /// Zwraca/ustawia czy zmiana kategorii obciazenia byla potwierdzona czy anulowana.
        ///</summary>
        public bool Cancelled
        {
            get { return cancelled; }
            set { cancelled = value; }
        }
    }
}
