namespace GalviVia.Data.DataOperations
{
    /// <summary>
    /// Level diodes state set through the emulator word (EepromEntity.ChangeClipsState).
    /// </summary>
    public enum ClipsState
    {
        Normal,
        Reserve,
        Full
    }
}
