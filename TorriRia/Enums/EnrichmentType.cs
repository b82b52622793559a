/*
 * Defines six enrichment types with explicit integer values 0 to 5.
 */
namespace TorriRia.Enums
{
	public enum EnrichmentType
	{
		ECU        = 0,
		Simple     = 1,
		Standard   = 2,
		Advanced   = 3,
		OBD        = 4,
		Vacuum     = 5
	}
}
