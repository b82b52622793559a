/*
 * Defines three enrichment categories with explicit integer values 0 to 2.
 */
namespace TorriRia.Enums
{
	public enum EnrichmentCategory
	{
		Automatic   = 0,
		Manual      = 1,
		Interface   = 2
	}
}
