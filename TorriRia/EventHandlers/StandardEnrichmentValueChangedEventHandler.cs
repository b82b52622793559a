/*
 * Declares the sender-plus-arguments callback signature for standard enrichment value changes.
 */
using TorriRia.EventArguments;

namespace TorriRia.EventHandlers
{
	public delegate void StandardEnrichmentValueChangedEventHandler(object sender, StandardEnrichmentValueChangedEventArgs e);
}
