/*
 * Holds the one account type constant, whose value is Manual.
 */
namespace ObvaRen.TagValidators.Series.Two
{

    public static class AccountType
    {
        public const string Manual = "Manual";
    }

}
