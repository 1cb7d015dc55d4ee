/*
 * Two job states, with Active as the default zero value.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    public enum JobStatus
    {
        Active,
        InActive
    }
}
