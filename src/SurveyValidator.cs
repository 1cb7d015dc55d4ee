/*
 * Declares the validation rules for an SnSurvey entity with FluentValidation, builds them once in
 * the constructor and runs them through IsSatisfiedby. All rules sit inside one outer condition
 * that requires the validated object's runtime type to be exactly SnSurvey. Within that block,
 * PersonId and SurveyType are always checked, while every other field is checked only when it
 * holds a value; NaN, null or an empty string count as absent. The checks on a property run in the
 * order written and stop at the first failure, so each rule reports at most one message key.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Validator for SnSurvey. Each rule pairs a ValidatorHelpers predicate with a message key,
    /// such as ERR_MSG_REQUIRED, rather than readable text, so callers get keys back in the result.
    /// </summary>
    public class IsASnSurvey : ITagSpecificValidator<SnSurvey>
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Security context source. Its only read is in IsLoginUser, which asks it for the current
        /// user's id.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        /// <summary>
        /// The dependencies are stored before any rule is declared. The rule set is fixed once
        /// construction finishes, so a new rule must be added inside the When block below to take
        /// part in validation.
        /// </summary>
        public IsASnSurvey(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The rules inside apply only when GetType() equals typeof(SnSurvey) exactly. An
            // instance of a subclass of SnSurvey therefore matches none of them and comes back
            // valid. Nested When conditions are combined with this one, so each inner rule needs
            // both conditions to hold.
            When(model => model.GetType() == typeof(SnSurvey), () =>
            {
                // PersonId has no presence guard, so it is checked on every SnSurvey. The order is
                // required, then string, then GUID format. With CascadeMode.Stop, a missing
                // PersonId reports only ERR_MSG_REQUIRED, and the string and GUID checks never see
                // the value.
                RuleFor(p => p.PersonId).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING");

                // SurveyType is also unguarded and required. After the required and string checks,
                // the length checks run minimum first and then maximum, so a value that fails the
                // minimum never reaches the ERR_MSG_MAX_LENGTH_TWENTY check.
                RuleFor(p => p.SurveyType).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO").Must(ValidatorHelpers.IsLengthMaxTwenty).WithMessage("ERR_MSG_MAX_LENGTH_TWENTY");

                //PenSec
                When(p => double.IsNaN(p.PenSecRetireIncomeAmount) != true, () =>
                {
                    // A NaN amount means the field was not filled in and skips validation
                    // entirely. Any other value goes through the sign check and then the
                    // eight-digit maximum. For example, a negative amount reports
                    // ERR_MSG_MINIMUM_VALUE_ZERO alone, because Stop cascade keeps it from
                    // reaching the maximum check.
                    RuleFor(p => p.PenSecRetireIncomeAmount).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
                });

                // Integer-style numeric fields follow a three-step order: a whole-number check,
                // then a lower bound, then an upper bound.
                When(p => double.IsNaN(p.PenSecRetireAge) != true, () =>
                {
                    // For example, 30.5 stops at the first step if IsValidInt rejects it, and only
                    // ERR_MSG_INT is reported. A whole value goes on to the positive check and
                    // then the ceiling check named IsValueIntMaxOneFifty.
                    RuleFor(p => p.PenSecRetireAge).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueIntMaxOneFifty).WithMessage("ERR_MSG_MAX_ONE_FIFTY");//ok
                });

                When(p => double.IsNaN(p.PenSecRetireDuration) != true, () =>
                {
                    // Unlike the retire age, the duration's lower bound comes from
                    // IsValueIntMinTwenty instead of the positive check. Any value that check
                    // rejects reports ERR_MSG_MIN_TWENTY and is not tested against the upper
                    // bound.
                    RuleFor(p => p.PenSecRetireDuration).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").Must(ValidatorHelpers.IsValueIntMinTwenty).WithMessage("ERR_MSG_MIN_TWENTY").Must(ValidatorHelpers.IsValueIntMaxOneFifty).WithMessage("ERR_MSG_MAX_ONE_FIFTY");//ok
                });

                When(p => double.IsNaN(p.PenSecMonthlyIncome) != true, () =>
                {
                    // Same amount pattern as the other PenSec amounts: NaN skips the checks, and
                    // otherwise the value must pass the sign check and then the eight-digit
                    // maximum.
                    RuleFor(p => p.PenSecMonthlyIncome).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => double.IsNaN(p.PenSecMonthlyPension) != true, () =>
                {
                    // Last PenSec field. It uses the same pattern as the amount fields above.
                    RuleFor(p => p.PenSecMonthlyPension).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });


                //FinSec
                //ChildStudyDreamGoal

                When(p => string.IsNullOrEmpty(p.FinSecChildStudyName) != true, () =>
                {
                    // Optional text fields are guarded with string.IsNullOrEmpty, so both null and
                    // "" skip all checks. Only a non-empty value is tested for string type and
                    // then against the four-to-fifty length window.
                    RuleFor(p => p.FinSecChildStudyName).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");//ok
                });

                When(p => string.IsNullOrEmpty(p.FinSecChildStudyImplementationDate) != true, () =>
                {
                    // Implementation dates here are held as strings and checked only for an exact
                    // length via IsLengthEquelFour. The content itself is not parsed, so any four
                    // characters pass.
                    RuleFor(p => p.FinSecChildStudyImplementationDate).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthEquelFour).WithMessage("ERR_MSG_LENGTH_EQUAL_FOUR");//ok
                });

                When(p => double.IsNaN(p.FinSecChildStudyAmountRequired) != true, () =>
                {
                    // Required amount for the study goal, with the usual guard: NaN skips the
                    // checks, and other values get the sign check and then the eight-digit
                    // maximum.
                    RuleFor(p => p.FinSecChildStudyAmountRequired).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => string.IsNullOrEmpty(p.FinSecChildStudyCurrentFinMethod) != true, () =>
                {
                    // Current financing method uses the same optional text window as the child
                    // study name: non-empty values must pass the string, four-minimum and
                    // fifty-maximum checks in that order.
                    RuleFor(p => p.FinSecChildStudyCurrentFinMethod).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");//ok
                });

                //ChildInSchoolAnInitialLife

                When(p => string.IsNullOrEmpty(p.FinSecChildInitailLifeName) != true, () =>
                {
                    // This group repeats the study-goal pattern for the initial-life section.
                    // Names, support forms and financing methods use the four-to-fifty window, and
                    // the implementation date uses the exact-length check.
                    RuleFor(p => p.FinSecChildInitailLifeName).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");//ok
                });

                When(p => string.IsNullOrEmpty(p.FinSecChildInitailLifeSupportForm) != true, () =>
                {
                    RuleFor(p => p.FinSecChildInitailLifeSupportForm).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");//ok
                });

                // Guarded by string.IsNullOrEmpty like the other text fields, then checked for
                // string type and exact length only.
                When(p => string.IsNullOrEmpty(p.FinSecChildInitailLifeImplementationDate) != true, () =>
                {
                    RuleFor(p => p.FinSecChildInitailLifeImplementationDate).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthEquelFour).WithMessage("ERR_MSG_LENGTH_EQUAL_FOUR");//ok
                });

                When(p => double.IsNaN(p.FinSecChildStudyAmountRequired) != true, () =>
                {
                    RuleFor(p => p.FinSecChildStudyAmountRequired).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => string.IsNullOrEmpty(p.FinSecChildInitailLifeCurrentFinMethod) != true, () =>
                {
                    RuleFor(p => p.FinSecChildInitailLifeCurrentFinMethod).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");//ok
                });

                //PurchaseVehicle

                When(p => string.IsNullOrEmpty(p.FinSecVehicleType) != true, () =>
                {
                    // Vehicle type and ownership allow shorter text than the other fields: the
                    // minimum comes from IsLengthMinOne, and the maximum stays at fifty.
                    RuleFor(p => p.FinSecVehicleType).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");//ok
                });

                // Reference-style guard: any non-null value is passed to IsValidDateTime, and a
                // rejected one yields ERR_MSG_VALID_DATE. A null value adds no error.
                When(p => p.FinSecVehicleRealizationDate != null, () =>
                {
                    RuleFor(p => p.FinSecVehicleRealizationDate).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");//ok
                });

                // The vehicle price and the funding amounts that follow reuse the amount pattern,
                // with NaN meaning absent.
                When(p => double.IsNaN(p.FinSecVehiclePrice) != true, () =>
                {
                    RuleFor(p => p.FinSecVehiclePrice).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => string.IsNullOrEmpty(p.FinSecVehicleOwnership) != true, () =>
                {
                    RuleFor(p => p.FinSecVehicleOwnership).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");//ok
                });

                When(p => double.IsNaN(p.FinSecVehicleOwnResources) != true, () =>
                {
                    RuleFor(p => p.FinSecVehicleOwnResources).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => double.IsNaN(p.FinSecVehicleForeignSources) != true, () =>
                {
                    RuleFor(p => p.FinSecVehicleForeignSources).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => double.IsNaN(p.FinSecVehicleMaturityLen) != true, () =>
                {
                    // Maturity length is an integer-style field with its ceiling from
                    // IsValueIntMaxOneThousand. As with the age fields, a fractional value stops
                    // at ERR_MSG_INT if IsValidInt rejects it.
                    RuleFor(p => p.FinSecVehicleMaturityLen).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueIntMaxOneThousand).WithMessage("ERR_MSG_MAX_ONE_THOUSAND");//ok
                });

                When(p => double.IsNaN(p.FinSecVehicleEMI) != true, () =>
                {
                    // The monthly instalment uses the same sign and eight-digit checks as the
                    // other vehicle amounts.
                    RuleFor(p => p.FinSecVehicleEMI).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                // The dream fields are collections. The guard tests only for null, so an empty
                // collection still reaches IsValidArray and the per-element checks.
                When(p => p.FinSecDreamIntention != null, () =>
                {
                    // The container is checked first. Element checks run only after IsValidArray
                    // passes, and a failure in any element reports a single collection-level
                    // message key, not one per element.
                    RuleFor(p => p.FinSecDreamIntention).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY").Must(ValidatorHelpers.IsValidStringArray_MinLenFour).WithMessage("ERR_MSG_STRING_ARRAY_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsValidStringArray_MaxLenFifty).WithMessage("ERR_MSG_STRING_ARRAY_MAX_LENGTH_FIFTY");//ok
                });

                When(p => p.FinSecDreamImplementationDate != null, () =>
                {
                    // Each dream date element is checked for exact length through
                    // IsValidStringArray_LenFour, mirroring the single-value date fields.
                    RuleFor(p => p.FinSecDreamImplementationDate).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY").Must(ValidatorHelpers.IsValidStringArray_LenFour).WithMessage("ERR_MSG_STRING_ARRAY_LENGTH_FOUR");//ok
                });

                When(p => p.FinSecDreamAmountRequired != null, () =>
                {
                    // Numeric collection: after the array check, the elements go through the
                    // positive check and then the eight-digit maximum, the same order as the
                    // scalar amounts.
                    RuleFor(p => p.FinSecDreamAmountRequired).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY").Must(ValidatorHelpers.IsValidDoubleArray_IsPositive).WithMessage("ERR_MSG_DOUBLE_ARRAY_MIN_POSITIVE").Must(ValidatorHelpers.IsValidDoubleArray_MaxValEightDigit).WithMessage("ERR_MSG_DOUBLE_ARRAY_MAX_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => p.FinSecDreamCurrentFinMethod != null, () =>
                {
                    // This financing-method collection allows longer elements than the intention
                    // collection: its maximum comes from IsValidStringArray_MaxLenTwoFifty, with
                    // the same minimum of four.
                    RuleFor(p => p.FinSecDreamCurrentFinMethod).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY").Must(ValidatorHelpers.IsValidStringArray_MinLenFour).WithMessage("ERR_MSG_STRING_ARRAY_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsValidStringArray_MaxLenTwoFifty).WithMessage("ERR_MSG_STRING_ARRAY_MAX_LENGTH_TWO_FIFTY");//ok
                });
                //House
                When(p => string.IsNullOrEmpty(p.HouseFinRentalHomeRent) != true, () =>
                {
                    // Rent is validated as text, not as a number. It passes through the
                    // one-to-fifty length checks, so any non-empty string within that range is
                    // accepted.
                    RuleFor(p => p.HouseFinRentalHomeRent).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");//ok
                });

                When(p => double.IsNaN(p.HouseFinRentalHomeMarketValue) != true, () =>
                {
                    // Market value is numeric and uses the amount pattern, so NaN skips the
                    // checks.
                    RuleFor(p => p.HouseFinRentalHomeMarketValue).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => string.IsNullOrEmpty(p.HouseFinBuyHomeDate) != true, () =>
                {
                    // The house dates have no string-type check before the length check, unlike
                    // the dates in the FinSec section. Only IsLengthEquelFour runs on a non-empty
                    // value.
                    RuleFor(p => p.HouseFinBuyHomeDate).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthEquelFour).WithMessage("ERR_MSG_LENGTH_EQUAL_FOUR");//ok
                });

                When(p => double.IsNaN(p.HouseFinBuyHomeCost) != true, () =>
                {
                    RuleFor(p => p.HouseFinBuyHomeCost).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => double.IsNaN(p.HouseFinBuyHomeOwnFund) != true, () =>
                {
                    RuleFor(p => p.HouseFinBuyHomeOwnFund).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => double.IsNaN(p.HouseFinHomeLoanDuration) != true, () =>
                {
                    // Loan duration first passes the whole-number and positive checks like the
                    // other integer fields, but its ceiling is the eight-digit amount check, not
                    // one of the IntMax helpers.
                    RuleFor(p => p.HouseFinHomeLoanDuration).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => double.IsNaN(p.HouseFinHomeLoanTotalEMI) != true, () =>
                {
                    // The total instalment is treated as an amount: NaN skips the checks, and
                    // other values go through the sign and eight-digit checks.
                    RuleFor(p => p.HouseFinHomeLoanTotalEMI).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => string.IsNullOrEmpty(p.HouseFinRenovateHomeDate) != true, () =>
                {
                    // Renovation date: exact length only, with no string-type check, the same as
                    // the buy-home date.
                    RuleFor(p => p.HouseFinRenovateHomeDate).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthEquelFour).WithMessage("ERR_MSG_LENGTH_EQUAL_FOUR");//ok
                });

                When(p => double.IsNaN(p.HouseFinRenovateHomeCost) != true, () =>
                {
                    RuleFor(p => p.HouseFinRenovateHomeCost).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => double.IsNaN(p.HouseFinRenovateHomeOwnFund) != true, () =>
                {
                    RuleFor(p => p.HouseFinRenovateHomeOwnFund).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => string.IsNullOrEmpty(p.HouseFinBuyNewPropertyDate) != true, () =>
                {
                    // The new-property date follows the same rule, and the cost and own-fund
                    // amounts below it use the amount pattern.
                    RuleFor(p => p.HouseFinBuyNewPropertyDate).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthEquelFour).WithMessage("ERR_MSG_LENGTH_EQUAL_FOUR");//ok
                });

                When(p => double.IsNaN(p.HouseFinBuyNewPropertyCost) != true, () =>
                {
                    RuleFor(p => p.HouseFinBuyNewPropertyCost).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                When(p => double.IsNaN(p.HouseFinBuyNewPropertyOwnFund) != true, () =>
                {
                    RuleFor(p => p.HouseFinBuyNewPropertyOwnFund).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");//ok
                });

                //HealthQues

                When(p => p.HealthQuesOneTime != null, () =>
                {
                    // The health question times are checked only for being a valid date once
                    // present, so a present value is either accepted or reported with
                    // ERR_MSG_VALID_DATE.
                    RuleFor(p => p.HealthQuesOneTime).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesOneDescription) != true, () =>
                {
                    // Health descriptions accept longer text than most fields: at least four
                    // characters and at most the IsLengthMaxTwoFifty limit, checked in that order
                    // after the string-type check.
                    RuleFor(p => p.HealthQuesOneDescription).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => p.HealthQuesTwoTime != null, () =>
                {
                    RuleFor(p => p.HealthQuesTwoTime).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesTwoDescription) != true, () =>
                {
                    RuleFor(p => p.HealthQuesTwoDescription).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => p.HealthQuesThreeTime != null, () =>
                {
                    RuleFor(p => p.HealthQuesThreeTime).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesThreeDescription) != true, () =>
                {
                    RuleFor(p => p.HealthQuesThreeDescription).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesFourDescription) != true, () =>
                {
                    // Question four has no time field, unlike its neighbours. It has a description
                    // and a separate duration.
                    RuleFor(p => p.HealthQuesFourDescription).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesFourDuration) != true, () =>
                {
                    // The duration is short free text, from one character up to the
                    // IsLengthMaxTwenty limit. It is not a numeric field, so values like "2 years"
                    // are judged only by length.
                    RuleFor(p => p.HealthQuesFourDuration).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxTwenty).WithMessage("ERR_MSG_MAX_LENGTH_TWENTY");//ok
                });

                When(p => p.HealthQuesFiveTime != null, () =>
                {
                    RuleFor(p => p.HealthQuesFiveTime).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesFiveDescription) != true, () =>
                {
                    RuleFor(p => p.HealthQuesFiveDescription).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => p.HealthQuesSixTime != null, () =>
                {
                    RuleFor(p => p.HealthQuesSixTime).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesSixDescription) != true, () =>
                {
                    RuleFor(p => p.HealthQuesSixDescription).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => p.HealthQuesSevenTime != null, () =>
                {
                    RuleFor(p => p.HealthQuesSevenTime).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesSevenDescription) != true, () =>
                {
                    // Questions seven to nine repeat the same pairing: the time is checked when it
                    // is not null, and the description when it is not empty.
                    RuleFor(p => p.HealthQuesSevenDescription).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => p.HealthQuesEightTime != null, () =>
                {
                    RuleFor(p => p.HealthQuesEightTime).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesEightDescription) != true, () =>
                {
                    RuleFor(p => p.HealthQuesEightDescription).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });
                When(p => p.HealthQuesNineTime != null, () =>
                {
                    RuleFor(p => p.HealthQuesNineTime).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesNineDescription) != true, () =>
                {
                    RuleFor(p => p.HealthQuesNineDescription).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => double.IsNaN(p.HealthQuesTenDaily) != true, () =>
                {
                    // The daily count is integer-style, with a ceiling from IsValueMaxOneHundred.
                    // A NaN value skips the checks, and a fractional one stops at ERR_MSG_INT if
                    // IsValidInt rejects it.
                    RuleFor(p => p.HealthQuesTenDaily).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxOneHundred).WithMessage("ERR_MSG_MAXIMUM_VALUE_ONE_HUNDRED");//ok
                });
                When(p => double.IsNaN(p.HealthQuesTenMonthly) != true, () =>
                {
                    // The monthly count has a higher ceiling, taken from IsValueIntMaxOneThousand.
                    // Apart from that it follows the same order as the daily count.
                    RuleFor(p => p.HealthQuesTenMonthly).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueIntMaxOneThousand).WithMessage("ERR_MSG_MAX_ONE_THOUSAND");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesElevenHeight) != true, () =>
                {
                    // Height and weight are strings limited to the one-to-fifteen length window.
                    // The units and the numeric content are not checked here.
                    RuleFor(p => p.HealthQuesElevenHeight).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifteen).WithMessage("ERR_MSG_MAX_LENGTH_FIFTEEN");//ok
                });

                When(p => string.IsNullOrEmpty(p.HealthQuesElevenWeight) != true, () =>
                {
                    RuleFor(p => p.HealthQuesElevenWeight).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifteen).WithMessage("ERR_MSG_MAX_LENGTH_FIFTEEN");//ok
                });

                //Investment Analysis & Asset Allocation
                When(p => string.IsNullOrEmpty(p.InvestQuesOneAns) != true, () =>
                {
                    // The investment answers share one rule shape: a non-empty answer must be a
                    // string of four characters up to the IsLengthMaxTwoFifty limit.
                    RuleFor(p => p.InvestQuesOneAns).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => string.IsNullOrEmpty(p.InvestQuesTwoAns) != true, () =>
                {
                    RuleFor(p => p.InvestQuesTwoAns).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => string.IsNullOrEmpty(p.InvestQuesThreeAns) != true, () =>
                {
                    RuleFor(p => p.InvestQuesThreeAns).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => string.IsNullOrEmpty(p.InvestQuesSixAns) != true, () =>
                {
                    // The answers to questions six and seven use the same length window as
                    // questions one to three.
                    RuleFor(p => p.InvestQuesSixAns).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });

                When(p => string.IsNullOrEmpty(p.InvestQuesSevenAns) != true, () =>
                {
                    RuleFor(p => p.InvestQuesSevenAns).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");//ok
                });
            }
            );
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Entry point for callers. It runs every rule declared in the constructor against the
        /// entity and returns the combined result, whose failures hold the message keys set above.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SnSurvey entity)
        {
            // Validate gathers failures from every rule whose conditions hold, in the order the
            // rules were declared. If no rule fails, the result has no errors, including when the
            // type check at the top excludes all rules.
            return base.Validate(entity);
        }
    }
}
