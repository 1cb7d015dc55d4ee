/*
 * Four company status values, numbered 0 to 3 in declaration order.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    public enum CompanyStatus
    {
        A,
        B,
        C,
        D
    }
}
