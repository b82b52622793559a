/*
 * Declares the sender-plus-arguments callback signature for enrichment category changes.
 */
using TorriRia.EventArguments;

namespace TorriRia.EventHandlers
{
	public delegate void EnrichmentCategoryChangedEventHandler(object sender, EnrichmentCategoryChangedEventArgs e);
}
