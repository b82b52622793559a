namespace GalviVia.Data.DataStructures
{
    /// <summary>
    /// Faulty injector bits of the visualization frame: bit i points at injector i % 8. Read
    /// only as a whole word.
    /// </summary>
    [System.Flags]
    public enum ERRORinj : System.UInt16
    {
    }
}
