namespace Parameter.GrindChip
{
    /// <summary>
    /// Values are fixed explicitly (None at -1, the rest from 0), so reordering members does not renumber them.
    /// </summary>
    public enum FromChipDetail
    {
        None = -1,
        SelectGrind = 0,
        GrindInfo = 1,
        SelectRegular = 2,
        SelectMaterial = 3
    }
}
