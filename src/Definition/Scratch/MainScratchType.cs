namespace Definition.Scratch
{
    /// <summary>
    /// ES is 0 and MAIN is 1.
    /// </summary>
    public enum MainScratchType
    {
        //For ES
        ESScratch = 0,

        //For MAIN
        MainScratch = 1,
    };
}
