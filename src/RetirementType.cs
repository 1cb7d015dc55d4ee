/*
 * Retirement type constants; nameof makes each value equal its own uppercase identifier.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    public static class RetirementType
    {
        public const string PENSION_WITH_INTEREST = nameof(PENSION_WITH_INTEREST);
        public const string ONE_TYPE_INVESTMENT_WITH_INTEREST = nameof(ONE_TYPE_INVESTMENT_WITH_INTEREST);
    }
}
