/*
 * Checks an Insure record field by field with FluentValidation and returns the failures as message
 * codes. The constructor stores a repository and a security-context provider. It then registers
 * one rule per field inside a block that applies only when the object's runtime type is exactly
 * Insure. Each rule is an ordered chain of Must checks that halts at its first failure, and most
 * chains are skipped when the field is null, empty or NaN. Callers go through IsSatisfiedby, which
 * runs every registered rule against the entity in a single Validate call.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

/// <summary>
/// Gets rule registration (RuleFor, When) and Validate from its base type, and overrides
/// IsSatisfiedby for Insure. The rules are built per instance, so each constructed validator
/// carries its own full rule set.
/// </summary>
public class IsAInsure : ITagSpecificValidator<Insure>
{
    private readonly IValidationRepository validationRepository;
    /// <summary>
    /// IsLoginUser asks this provider for the security context on every call instead of keeping a
    /// user id, so the answer reflects whatever context the provider returns at that moment.
    /// </summary>
    private readonly ISecurityContextProvider siteToken;

    /// <summary>
    /// Only builds the rule set; nothing is validated here. The checks run later, each time
    /// Validate is called through IsSatisfiedby.
    /// </summary>
    public IsAInsure(IValidationRepository validationRepository,ISecurityContextProvider siteToken)
    {
        this.validationRepository = validationRepository;
        this.siteToken = siteToken;
        // FluentValidation runs this lambda at once and attaches the type test to every rule
        // registered inside it, so at validation time each rule first checks the runtime type. The
        // test compares Type objects with ==, not with is, so an object of a class derived from
        // Insure triggers none of the rules and gets an empty result. Each per-field When below is
        // combined with this outer one, and both must hold for a check to run.
        When(model=>model.GetType()==typeof(Insure),()=>
        {
            // Unlike every other rule here, the presence test uses
            // ApplyConditionTo.CurrentValidator, so it guards only IsLengthMaxFifty, while IsValid
            // and IsLengthMinOne run for every Title, including null or empty. Example: with Title
            // = null, IsValid runs first, and if it fails the chain stops with ERR_MSG_REQUIRED as
            // the only Title error. If it passes, IsLengthMinOne runs next, and the max-length
            // check is skipped because the value is empty.
            RuleFor(p => p.Title).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p=>!string.IsNullOrEmpty(p.Title),ApplyConditionTo.CurrentValidator);

            // Pattern for the remaining string rules: AllValidators makes the presence test guard
            // the whole chain, so null or "" produces no error and the field is optional. Only a
            // non-empty value is measured, and StopOnFirstFailure lets the chain report at most
            // one of its two messages, with the minimum checked before the maximum.
            RuleFor(p => p.ContractNumber).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p=>!string.IsNullOrEmpty(p.ContractNumber),ApplyConditionTo.AllValidators);

            // Date rules test only HasValue, so a null date is accepted and IsValidDateTime sees
            // only a present value. Each date chain has a single check, so the cascade mode has
            // nothing further to stop.
            RuleFor(p => p.StartDate).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.StartDate.HasValue,ApplyConditionTo.AllValidators);

            RuleFor(p => p.EndDate).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.EndDate.HasValue,ApplyConditionTo.AllValidators);

            // Numeric pattern shared by every amount below: the guard needs a value that is also
            // not NaN, so both null and double.NaN skip the chain and pass. Example:
            // MaturityBenefits = NaN gives no error. A present value goes first to IsPositiveValue
            // and only then to IsValueMaxSixDigit, so one value never carries both messages.
            RuleFor(p => p.MaturityBenefits).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxSixDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.MaturityBenefits.HasValue && !double.IsNaN(p.MaturityBenefits.Value), ApplyConditionTo.AllValidators);

            // Frequency is held as text; only its length is checked, against the same fifty-length
            // pair as Title, and only when it is non-empty.
            RuleFor(p => p.PremiumFrequency).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p=>!string.IsNullOrEmpty(p.PremiumFrequency),ApplyConditionTo.AllValidators);

            // Same two-step numeric chain, but the upper check is IsValueMaxTenDigit with
            // ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT. PaymentSum on the next rule uses the same pair.
            RuleFor(p => p.PremiumAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p=>p.PremiumAmount.HasValue && !double.IsNaN(p.PremiumAmount.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.PaymentSum).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p=>p.PaymentSum.HasValue && !double.IsNaN(p.PaymentSum.Value), ApplyConditionTo.AllValidators);

            // Provider and Source share the thirty-length bound with ContractNumber. Each is
            // measured only when non-empty, so an absent value is never flagged.
            RuleFor(p => p.Provider).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p=>!string.IsNullOrEmpty(p.Provider),ApplyConditionTo.AllValidators);

            RuleFor(p => p.Source).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p=>!string.IsNullOrEmpty(p.Source),ApplyConditionTo.AllValidators);

            // Identifier fields are strings. IsValidGuid runs only on a non-empty value, so a
            // missing link is allowed, while any text that fails the check reports
            // ERR_MSG_INVALID_ID. PersonId below follows the same rule.
            RuleFor(p => p.ConnectedAsset).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID").When(p=>!string.IsNullOrEmpty(p.ConnectedAsset),ApplyConditionTo.AllValidators);

            RuleFor(p => p.PersonId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID").When(p=>!string.IsNullOrEmpty(p.PersonId),ApplyConditionTo.AllValidators);

            RuleFor(p => p.Term).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p=>!string.IsNullOrEmpty(p.Term),ApplyConditionTo.AllValidators);

            // The only rule whose lower bound is above one. A non-empty Notes value is first
            // tested with IsLengthMinTen, so a note that fails that check reports
            // ERR_MSG_MIN_LENGTH_TEN and the thousand-length check is not reached. An empty note
            // passes because the guard skips both checks.
            RuleFor(p => p.Notes).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinTen).WithMessage("ERR_MSG_MIN_LENGTH_TEN").Must(ValidatorHelpers.IsLengthMaxOneThousand).WithMessage("ERR_MSG_MAX_LENGTH_ONE_THOUSAND").When(p=>!string.IsNullOrEmpty(p.Notes),ApplyConditionTo.AllValidators);

            // PaidTillDate is checked as a nullable double, not as a date. The guard tests
            // HasValue and NaN, and the chain runs IsPositiveValue and then
            // IsValueMaxEighteenDigit instead of IsValidDateTime.
            RuleFor(p => p.PaidTillDate).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEighteenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHTEEN_DIGIT").When(p=>p.PaidTillDate.HasValue && !double.IsNaN(p.PaidTillDate.Value), ApplyConditionTo.AllValidators);

            // A real date field, unlike PaidTillDate, so it follows the single-check date pattern:
            // null passes, and a present value must satisfy IsValidDateTime.
            RuleFor(p => p.PaymentDate).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.PaymentDate.HasValue,ApplyConditionTo.AllValidators);

            // ProductPartnerDescription and Vunr on the next rule use the fifty-length pair and
            // are skipped when null or empty.
            RuleFor(p => p.ProductPartnerDescription).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p=>!string.IsNullOrEmpty(p.ProductPartnerDescription),ApplyConditionTo.AllValidators);

            RuleFor(p => p.Vunr).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p=>!string.IsNullOrEmpty(p.Vunr),ApplyConditionTo.AllValidators);

            // Status is free text bounded only by length; this rule set checks no list of allowed
            // values.
            RuleFor(p => p.Status).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p=>!string.IsNullOrEmpty(p.Status),ApplyConditionTo.AllValidators);

            // From here on, amount rules use IsValueMaxEightDigit as their second check. Each rule
            // spells out its chain in full, so changing the bound for one field means editing only
            // that field's line.
            RuleFor(p => p.GrossPremium).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.GrossPremium.HasValue && !double.IsNaN(p.GrossPremium.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.NetPremium).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.NetPremium.HasValue && !double.IsNaN(p.NetPremium.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.EmployerContributionAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.EmployerContributionAmount.HasValue && !double.IsNaN(p.EmployerContributionAmount.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.TaxDiscountAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.TaxDiscountAmount.HasValue && !double.IsNaN(p.TaxDiscountAmount.Value), ApplyConditionTo.AllValidators);

            // Coverage fields come in pairs: an amount rule, then a date rule for the matching
            // EndOfInsurance field. Neither rule reads the other field, so an amount with no end
            // date, or an end date with no amount, is not flagged here.
            RuleFor(p => p.DeathSumInsured).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.DeathSumInsured.HasValue && !double.IsNaN(p.DeathSumInsured.Value), ApplyConditionTo.AllValidators);

            // Only the date itself is tested through IsValidDateTime. Nothing compares it with
            // StartDate, EndDate or another date, so the order of dates is not enforced by this
            // validator.
            RuleFor(p => p.DeathSumInsuredEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.DeathSumInsuredEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            RuleFor(p => p.AccidentalDeathSumInsured).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.AccidentalDeathSumInsured.HasValue && !double.IsNaN(p.AccidentalDeathSumInsured.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.AccidentalDeathSumInsuredEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.AccidentalDeathSumInsuredEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            RuleFor(p => p.DeathDecliningSumInsured).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.DeathDecliningSumInsured.HasValue && !double.IsNaN(p.DeathDecliningSumInsured.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.DeathDecliningSumInsuredEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.DeathDecliningSumInsuredEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            RuleFor(p => p.FirstDegreeOfDisabilitySumInsured).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.FirstDegreeOfDisabilitySumInsured.HasValue && !double.IsNaN(p.FirstDegreeOfDisabilitySumInsured.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.FirstDegreeOfDisabilitySumInsuredEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.FirstDegreeOfDisabilitySumInsuredEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            RuleFor(p => p.SecondDegreeOfDisabilitySumInsured).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.SecondDegreeOfDisabilitySumInsured.HasValue && !double.IsNaN(p.SecondDegreeOfDisabilitySumInsured.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.SecondDegreeOfDisabilitySumInsuredEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.SecondDegreeOfDisabilitySumInsuredEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            // The three disability degrees are separate fields with identical rules. Nothing links
            // their amounts to each other, so any mix of present and absent degrees is accepted.
            RuleFor(p => p.ThirdDegreeOfDisabilitySumInsured).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.ThirdDegreeOfDisabilitySumInsured.HasValue && !double.IsNaN(p.ThirdDegreeOfDisabilitySumInsured.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.ThirdDegreeOfDisabilitySumInsuredEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.ThirdDegreeOfDisabilitySumInsuredEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            RuleFor(p => p.InjuryDailyCompensationAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.InjuryDailyCompensationAmount.HasValue && !double.IsNaN(p.InjuryDailyCompensationAmount.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.InjuryDailyCompensationEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.InjuryDailyCompensationEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            RuleFor(p => p.EmploymentIncapacityDailyCompensationAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.EmploymentIncapacityDailyCompensationAmount.HasValue && !double.IsNaN(p.EmploymentIncapacityDailyCompensationAmount.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.EmploymentIncapacityDailyCompensationEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.EmploymentIncapacityDailyCompensationEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            RuleFor(p => p.HospitalizationDailyCompensationAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.HospitalizationDailyCompensationAmount.HasValue && !double.IsNaN(p.HospitalizationDailyCompensationAmount.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.HospitalizationDailyCompensationEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.HospitalizationDailyCompensationEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            // The with-progression and without-progression sums are validated independently, each
            // with its own end date, using the same positive and eight-digit checks.
            RuleFor(p => p.InjuryPermanentConsequencesWithProgressionSumInsured).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.InjuryPermanentConsequencesWithProgressionSumInsured.HasValue && !double.IsNaN(p.InjuryPermanentConsequencesWithProgressionSumInsured.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.InjuryPermanentConsequencesWithProgressionSumInsuredEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.InjuryPermanentConsequencesWithProgressionSumInsuredEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            RuleFor(p => p.InjuryPermanentConsequencesWithoutProgressionSumInsured).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.InjuryPermanentConsequencesWithoutProgressionSumInsured.HasValue && !double.IsNaN(p.InjuryPermanentConsequencesWithoutProgressionSumInsured.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.InjuryPermanentConsequencesWithoutProgressionSumInsuredEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.InjuryPermanentConsequencesWithoutProgressionSumInsuredEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            RuleFor(p => p.CriticalIllnessSumInsured).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.CriticalIllnessSumInsured.HasValue && !double.IsNaN(p.CriticalIllnessSumInsured.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.CriticalIllnessSumInsuredEndOfInsurance).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.CriticalIllnessSumInsuredEndOfInsurance.HasValue,ApplyConditionTo.AllValidators);

            // InvestmentHorizon goes through the same numeric guard and the same positive and
            // eight-digit pair as the money amounts, so NaN or null skips it.
            RuleFor(p => p.InvestmentHorizon).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.InvestmentHorizon.HasValue && !double.IsNaN(p.InvestmentHorizon.Value), ApplyConditionTo.AllValidators);

            // CurrentValue and CurrentValueDate on the rule after next form another
            // amount-and-date pair, validated separately in the same way as the coverage pairs.
            RuleFor(p => p.CurrentValue).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.CurrentValue.HasValue && !double.IsNaN(p.CurrentValue.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.CurrentValueDate).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p=>p.CurrentValueDate.HasValue,ApplyConditionTo.AllValidators);

            RuleFor(p => p.ExpectedRevenue).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.ExpectedRevenue.HasValue && !double.IsNaN(p.ExpectedRevenue.Value), ApplyConditionTo.AllValidators);

            // The liability limits and insured sums through the rest of the block repeat the
            // numeric pattern: null or NaN skips the field, and otherwise IsPositiveValue gates
            // IsValueMaxEightDigit.
            RuleFor(p => p.ResponsibilityLimitForPropetyDamage).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.ResponsibilityLimitForPropetyDamage.HasValue && !double.IsNaN(p.ResponsibilityLimitForPropetyDamage.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.ResponsibilityLimitForBodilyInjury).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.ResponsibilityLimitForBodilyInjury.HasValue && !double.IsNaN(p.ResponsibilityLimitForBodilyInjury.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.HullPolicyInsuranceSum).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.HullPolicyInsuranceSum.HasValue && !double.IsNaN(p.HullPolicyInsuranceSum.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.ParticipationAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.ParticipationAmount.HasValue && !double.IsNaN(p.ParticipationAmount.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.PropertyInsuranceAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.PropertyInsuranceAmount.HasValue && !double.IsNaN(p.PropertyInsuranceAmount.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.HouseholdInsuranceAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.HouseholdInsuranceAmount.HasValue && !double.IsNaN(p.HouseholdInsuranceAmount.Value), ApplyConditionTo.AllValidators);

            RuleFor(p => p.PrivateLiabilityLimitAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.PrivateLiabilityLimitAmount.HasValue && !double.IsNaN(p.PrivateLiabilityLimitAmount.Value), ApplyConditionTo.AllValidators);

            // Last rule registered. FluentValidation evaluates rules in registration order, so
            // failures appear in the result in the order of these rules, from Title down to this
            // field.
            RuleFor(p => p.RealPropertyHoldingLiabilityLimitAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIX_DIGIT").When(p=>p.RealPropertyHoldingLiabilityLimitAmount.HasValue && !double.IsNaN(p.RealPropertyHoldingLiabilityLimitAmount.Value), ApplyConditionTo.AllValidators);
        });
    }

    /// <summary>
    /// Reports whether the security context carries a user id. Both arguments are ignored, so the
    /// answer depends only on what the provider returns, not on the entity or the property value.
    /// </summary>
    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        // Only a null UserId counts as no user; any non-null UserId, whatever its value, yields
        // true.
        return siteToken.GetSecurityContext().UserId!=null;
    }

    /// <summary>
    /// Entry point for callers of the base type: it runs every rule registered in the constructor
    /// against entity. Failures come back as data, not exceptions, so callers must inspect IsValid
    /// or Errors on the result. A fully valid Insure yields an empty Errors list.
    /// </summary>
    public override FluentValidation.Results.ValidationResult IsSatisfiedby(Insure entity)
    {
        // Each call evaluates every rule's conditions again against this entity, so one validator
        // instance can check many Insure objects in turn.
        return Validate(entity);
    }
}
