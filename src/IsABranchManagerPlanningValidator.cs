/*
 * Checks a branch manager planning record of type SnPlanning using FluentValidation rules. All
 * rules are declared once in the constructor and run each time IsSatisfiedby passes the entity to
 * Validate. The rules fall into three groups. Month, BranchName and BranchId are always required,
 * while Year, AdvisorName and AdvisorId are checked only when filled. Counters tested with
 * double.IsNaN are skipped when NaN, and nullable counters are skipped when null. Every rule chain
 * stops at its first failing check, so each property contributes at most one error code.
 */
using System;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

/// <summary>
/// Rules are registered on the instance, so each new instance rebuilds the whole rule set. Callers
/// reach them through IsSatisfiedby.
/// </summary>
public class IsABranchManagerPlanning : ITagSpecificValidator<SnPlanning>
{
    private readonly IValidationRepository validationRepository;
    /// <summary>
    /// Source of the current security context. IsLoginUser is the only reader.
    /// </summary>
    private readonly ISecurityContextProvider siteToken;
    /// <summary>
    /// Only declares rules; nothing is checked here. Each When condition and Must predicate is
    /// evaluated later, during Validate, against the entity being checked.
    /// </summary>
    public IsABranchManagerPlanning(IValidationRepository validationRepository,ISecurityContextProvider siteToken)
    {
        this.validationRepository = validationRepository;
        this.siteToken = siteToken;
        // GetType returns the runtime type, and the comparison is exact. An instance of a type
        // derived from SnPlanning therefore skips every rule below and comes back valid. For
        // example, a derived instance with an empty BranchName yields no errors.
        When(model => model!.GetType() == typeof(SnPlanning), () =>
        {
            

            // Month has no guard, so it is checked on every call. ValidatorHelpers.IsValid decides
            // what counts as present, and a failure adds ERR_MSG_REQUIRED.
            RuleFor(p => p.Month).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");

            // Year is optional, so null or empty skips this chain. A filled value that fails
            // IsString reports only ERR_MSG_STRING, because the cascade stops before the length
            // check.
            When(p =>!String.IsNullOrEmpty(p.Year), () =>
            {
                RuleFor(p => p.Year).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthEquelFour).WithMessage("ERR_MSG_LENGTH_EQUAL_FOUR");
            });
			
			// An empty AdvisorName passes even though it is shorter than four, because the guard
			// skips the chain. A non-empty name goes through the minimum length check and then the
			// maximum length check.
			When(p =>!String.IsNullOrEmpty(p.AdvisorName), () =>
            {
                RuleFor(p => p.AdvisorName).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                    .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");
            });
			
			// An empty AdvisorId is accepted. A non-empty one must satisfy IsValidGuid or it adds
			// ERR_MSG_INVALID_ID.
			When(p =>!String.IsNullOrEmpty(p.AdvisorId), () =>
            {
                RuleFor(p => p.AdvisorId).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");
            });

            // Unlike AdvisorName, BranchName is required. An empty value stops at
            // ERR_MSG_REQUIRED, so the length codes appear only for filled names that are too
            // short or too long.
            RuleFor(p => p.BranchName).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                    .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

            // A missing BranchId reports only ERR_MSG_REQUIRED. A present one must then pass
            // IsValidGuid.
            RuleFor(p => p.BranchId).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");

            // NaN marks a counter as not supplied, so its chain is skipped. Any other value,
            // including zero or a negative number, runs the integer, positive and eight-digit
            // checks in that order, stopping at the first failure. The same pattern repeats for
            // every NaN-guarded counter through RecommendationsResult.
            When(p =>!double.IsNaN(p.MeetingNo), () =>
            {
				RuleFor(p => p.MeetingNo).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            // PFA follows the MeetingNo pattern. Its failures are reported under PFA's own
            // property name, independently of MeetingNo.
            When(p =>!double.IsNaN(p.PFA), () =>
            {
				RuleFor(p => p.PFA).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>!double.IsNaN(p.ContractNo), () =>
            {
				RuleFor(p => p.ContractNo).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
           
            When(p =>!double.IsNaN(p.Unit), () =>
            {
				RuleFor(p => p.Unit).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });

            // The result counters use the same NaN-guarded chain as the counters above. Each one
            // reports its own first failure, so several counters can fail in the same validation.
            When(p =>!double.IsNaN(p.MeetingNoResult), () =>
            {
				RuleFor(p => p.MeetingNoResult).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>!double.IsNaN(p.PFAResult), () =>
            {
				RuleFor(p => p.PFAResult).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            }); 
            When(p =>!double.IsNaN(p.ContractNoResult), () =>
            {
				RuleFor(p => p.ContractNoResult).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>!double.IsNaN(p.UnitResult), () =>
            {
				RuleFor(p => p.UnitResult).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            // This result counter is skipped only when NaN. IntroductoryMeetings, further down, is
            // skipped only when null.
            When(p =>!double.IsNaN(p.IntroductoryMeetingsResult), () =>
            {
				RuleFor(p => p.IntroductoryMeetingsResult).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>!double.IsNaN(p.FinancialAnalysisResult), () =>
            {
				RuleFor(p => p.FinancialAnalysisResult).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>!double.IsNaN(p.PresentationOfSolutionsResult), () =>
            {
				RuleFor(p => p.PresentationOfSolutionsResult).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>!double.IsNaN(p.ContractsSignedResult), () =>
            {
				RuleFor(p => p.ContractsSignedResult).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>!double.IsNaN(p.RecommendationsResult), () =>
            {
				RuleFor(p => p.RecommendationsResult).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
           
            // From here the absence marker is null rather than NaN. A null counter is skipped, and
            // a non-null one runs the same integer, positive and eight-digit chain as the counters
            // above.
            When(p =>p.IntroductoryMeetings != null, () =>
            {
                RuleFor(p =>p.IntroductoryMeetings).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>p.FinancialAnalysis != null, () =>
            {
                RuleFor(p =>p.FinancialAnalysis).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>p.PresentationOfSolutions != null, () =>
            {
                RuleFor(p =>p.PresentationOfSolutions).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>p.ContractsSigned != null, () =>
            {
                RuleFor(p =>p.ContractsSigned).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>p.Recommendations != null, () =>
            {
                RuleFor(p =>p.Recommendations).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT")
                .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            // These chains use the long helpers, so a failing first check reports ERR_MSG_LONG
            // rather than ERR_MSG_INT. The positive and eight-digit codes are shared with the
            // integer counters. A caller telling the groups apart must therefore use the property
            // name, not the code.
            When(p =>p.ServiceMeeting != null, () =>
            {
                RuleFor(p =>p.ServiceMeeting).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG")
                .Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>p.AccompanyingRecruitment != null, () =>
            {
                RuleFor(p =>p.AccompanyingRecruitment).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG")
                .Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>p.CallPartyRecruiting != null, () =>
            {
                RuleFor(p =>p.CallPartyRecruiting).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG")
                .Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            }); 
            When(p =>p.Recruitment != null, () =>
            {
                RuleFor(p =>p.Recruitment).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG")
                .Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>p.SelectionSession != null, () =>
            {
                RuleFor(p =>p.SelectionSession).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG")
                .Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
            When(p =>p.SignatureSoS != null, () =>
            {
                RuleFor(p =>p.SignatureSoS).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG")
                .Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
                .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");
            });
        });
    }
    /// <summary>
    /// Reports whether a user is logged in by consulting only the current security context. Neither
    /// argument affects the result.
    /// </summary>
    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        // A null UserId yields false. Any non-null id, whatever its value, yields true.
        return siteToken.GetSecurityContext().UserId != null ? true : false;
    }
    /// <summary>
    /// Runs every registered rule against the entity and returns the collected failures in a
    /// ValidationResult instead of throwing on them.
    /// </summary>
    public override ValidationResult IsSatisfiedby(SnPlanning entity)
    {
        // The result is valid only when no rule added a failure. For an entity whose runtime type
        // is not exactly SnPlanning it is always valid, because the outer condition skips every
        // rule.
        return Validate(entity);
    }
}
