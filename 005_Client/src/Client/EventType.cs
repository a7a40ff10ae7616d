namespace Client
{
    /// <summary>
    /// Members number from zero in declared order; reordering changes their values.
    /// </summary>
    public enum EventType
    {
        Open,
        Reply,
        Forward,
        Save,
        Status
    }
}
