using System;
using TorriRia.Enums;

namespace TorriRia.EventArguments
{
    /// <summary>
    /// Obsluga zdarzenia zmiany rodzaju obcioazenia.
    /// </summary>
    public class EnrichmentTypeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Nowy rodzaj obciazenia. 
        /// </summary>
        private EnrichmentType type;
        /// <summary>
        /// Flaga okreslajaca czy zmiana byla potwierdzona czy anulowana przez uzytkownika.
        /// </summary>
        private bool cancelled;

        /// <summary>
        /// Inicjuje obiekt z domyslnymi parametrami.
        /// </summary>
        /// <param name="type">Nowy rodzaj obciazenia.</param>
        /// <param name="cancelled">Flaga okreslajaca czy zmiana zostala anulowana przez uzytkownika.</param>
        public EnrichmentTypeChangedEventArgs(EnrichmentType type, bool cancelled)
            : base()
        {
            this.type = type;
            // Cancelled starts from the constructor argument and a handler may overwrite it. A
            // sender reading it after the event must keep this same instance.
            this.cancelled = cancelled;
        }

        /// <summary>
        /// Zwraca okresla nowy rodzaj obciazenia.
        /// </summary>
        public EnrichmentType Type
        {
            // Read-only, so handlers cannot change which type is reported.
            get { return type; }
        }

        /// <summary>
        /// Zwraca/ustawia czy zmiana rodzaj obciazenia byla potwierdzona czy anulowana.
        ///</summary>
        public bool Cancelled
        {
            get { return cancelled; }
            set { cancelled = value; }
        }
    }
}
