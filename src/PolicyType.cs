/*
 * Policy type constants whose values are lowercase phrases with spaces.
 */
namespace ObvaRen.TagValidators.Series.Two;

public static class PolicyType
{
    public const string NewApplication = "new application";
    public const string ChangePolicy = "change policy";

}
