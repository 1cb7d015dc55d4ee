/*
 * Holds the one meeting category constant, whose value is Other.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    public static class MeetingCategory
    {
        public const string Other = "Other";
    }
}
