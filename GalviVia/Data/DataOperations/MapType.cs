namespace GalviVia.Data.DataOperations
{
    /// <summary>
    /// Values of EepromEntity.MAP: slope only, standard map, advanced map.
    /// </summary>
    public enum MapType
    {
        SimpleMap = 0,
        StandardMap = 1,
        AdvancedMap = 2
    }
}
