namespace PosCommons.Model
{
    /// <summary>
    /// Document status sent to the back end as its number. Return documents: 0 not submitted
    /// (photo still to come), 1 submitted.
    /// </summary>
    public enum DocStatus
    {
        NoClew = 0,
        YesClew = 1,
        SUCCESS = 1,
        UNDONE = 0,
        NoWork = 0
    }

    /// <summary>
    /// Business status of a residue (loss) document header.
    /// </summary>
    public enum BusinessStatus
    {
        NORMAL = 0,
        NoWork = 0
    }
}
