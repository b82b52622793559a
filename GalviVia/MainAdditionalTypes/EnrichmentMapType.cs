/*
 * Chooses among five enrichment map kinds, with Simple as the zero default.
 */
namespace MainAdditionalTypes
{
	public enum EnrichmentMapType
	{
		Simple,
		Standard,
		Advanced,
		OBD,
		Vacuum
	}
}
