namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Members take implicit values from 0 (Approved) to 10 (NoShow). Inserting or reordering
    /// renumbers every later member.
    /// </summary>
    public enum ShipmentStatus
    {
        Approved,
        Started,//loadingstarted
        Waiting,//loading waiting to start
        Ongoing,//loadingOngoing
        Unloading,//Unloading
        Completed,//LoadingComplete
        Canceled,
        Reject,
        UnApproved,
        ForcefullyCompleted,
        NoShow
    }
}
