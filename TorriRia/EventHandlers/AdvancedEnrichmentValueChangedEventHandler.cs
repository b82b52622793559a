/*
 * Declares the sender-plus-arguments callback signature for advanced enrichment value changes.
 */
using TorriRia.EventArguments;

namespace TorriRia.EventHandlers
{
	public delegate void AdvancedEnrichmentValueChangedEventHandler(object sender, AdvancedEnrichmentValueChangedEventArgs e);
}
