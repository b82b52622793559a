namespace GalviVia.Data.DataStructures
{
    /// <summary>
    /// Active error bits of the visualization frame: bit i set is ErrorCode i (0 to 11). Read
    /// only as a whole word.
    /// </summary>
    [System.Flags]
    public enum ERRORy : System.UInt16
    {
    }
}
