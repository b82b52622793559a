/*
 * Declares the sender-plus-arguments callback signature for enrichment type changes.
 */
using TorriRia.EventArguments;

namespace TorriRia.EventHandlers
{
	public delegate void EnrichmentTypeChangedEventHandler(object sender, EnrichmentTypeChangedEventArgs e);
}
