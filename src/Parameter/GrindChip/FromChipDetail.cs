namespace Parameter.GrindChip
{
    /// <summary>
    /// Values are fixed explicitly from 0, so reordering members does not renumber them.
    /// </summary>
    public enum FromChipDetail
    {
        SelectGrind = 0,
        GrindInfo = 1,
        SelectRegular = 2,
        SelectMaterial = 3
    }
}
