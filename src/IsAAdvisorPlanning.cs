/*
 * Validates an SnPlanning entity with FluentValidation rules declared once in the constructor: a
 * month, an optional four-character year, an agreement id and a set of numeric planning and result
 * counts. Each rule chain runs under a stop cascade, so a property gets at most one error code.
 * Optional numeric fields are skipped when unset: some are checked only when they are not NaN,
 * others only when they are not null. Callers get the combined result through IsSatisfiedby, which
 * passes the entity to the inherited Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;



namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Rules live in the constructor, so each instance builds its rule set once and reuses it for
    /// every IsSatisfiedby call.
    /// </summary>
    public class IsAAdvisorPlanning : ITagSpecificValidator<SnPlanning>
    {
        /// <summary>
        /// Assigned in the constructor; none of the rules below reads it.
        /// </summary>
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Supplies the security context that IsLoginUser reads the user id from.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        public IsAAdvisorPlanning(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The test is for the exact runtime type, so an instance of a subclass of SnPlanning
            // matches none of the rules below and validates with no errors.
            When(model => model.GetType() == typeof(SnPlanning), () =>
            {


                // Month must pass IsValid, so a Month that fails it reports ERR_MSG_REQUIRED.
                RuleFor(p => p.Month).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");



                // The trailing condition gates the whole chain, so a null or empty Year passes. A
                // non-empty Year must pass IsString and then IsLengthEquelFour, and the stop
                // cascade means a Year that fails IsString reports only ERR_MSG_STRING.
                RuleFor(p => p.Year).Cascade(CascadeMode.Stop).
            Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthEquelFour).WithMessage("ERR_MSG_LENGTH_EQUAL_FOUR").When(p => !string.IsNullOrEmpty(p.Year));

                // AgreementWith has no guard, so it is always checked. If IsValid fails, only
                // ERR_MSG_REQUIRED is reported and the GUID check never runs. ERR_MSG_INVALID_ID
                // appears only for a value that passes IsValid but not IsValidGuid.
                RuleFor(p => p.AgreementWith).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").
                    Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");



                // This chain sets the pattern for the 13 NaN-guarded rules that follow: integer
                // check, positive check, eight-digit limit. The final When covers all three
                // validators, so a NaN value produces no error at all. Example: if IsValidInt
                // passes and IsPositiveIntValue fails, the result holds ERR_MSG_POSITIVE_NUMBER
                // alone and IsValueMaxEightDigit is never evaluated.
                RuleFor(p => p.MeetingNo).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.MeetingNo));

                RuleFor(p => p.PFA).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.PFA));

                RuleFor(p => p.ContractNo).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.ContractNo));

                RuleFor(p => p.Unit).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.Unit));

                // The Result counterparts use the same three checks and codes as their planned
                // fields but are validated on their own, so a bad planned value and a bad result
                // value each add one error.
                RuleFor(p => p.MeetingNoResult).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.MeetingNoResult));

                RuleFor(p => p.PFAResult).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.PFAResult));

                RuleFor(p => p.ContractNoResult).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.ContractNoResult));

                RuleFor(p => p.UnitResult).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.UnitResult));

                RuleFor(p => p.IntroductoryMeetingsResult).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.IntroductoryMeetingsResult));

                RuleFor(p => p.FinancialAnalysisResult).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.FinancialAnalysisResult));

                RuleFor(p => p.PresentationOfSolutionsResult).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.PresentationOfSolutionsResult));

                RuleFor(p => p.ContractsSignedResult).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.ContractsSignedResult));

                // This is the last NaN-guarded rule; the rules after it use a null test as their
                // guard.
                RuleFor(p => p.RecommendationsResult).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => !double.IsNaN(p.RecommendationsResult));

                // These five rules use the same integer chain as above, but they are skipped when
                // the property is null rather than NaN. A null value therefore passes silently,
                // and only a present value can yield ERR_MSG_INT, ERR_MSG_POSITIVE_NUMBER or
                // ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT.
                RuleFor(p => p.IntroductoryMeetings).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => p.IntroductoryMeetings != null);

                RuleFor(p => p.FinancialAnalysis).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => p.FinancialAnalysis != null);

                RuleFor(p => p.PresentationOfSolutions).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => p.PresentationOfSolutions != null);

                RuleFor(p => p.ContractsSigned).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => p.ContractsSigned != null);

                RuleFor(p => p.Recommendations).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").
                    Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => p.Recommendations != null);

                // The six null-guarded rules from here on swap in IsValidLong and
                // IsPositiveLongValue and report ERR_MSG_LONG for the type failure. They keep the
                // same eight-digit limit, so a value wider than int still fails the last check if
                // it exceeds that limit.
                RuleFor(p => p.ServiceMeeting).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG").
                    Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => p.ServiceMeeting != null);

                RuleFor(p => p.AccompanyingRecruitment).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG").
                    Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => p.AccompanyingRecruitment != null);

                RuleFor(p => p.CallPartyRecruiting).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG").
                    Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => p.CallPartyRecruiting != null);

                RuleFor(p => p.Recruitment).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG").
                    Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => p.Recruitment != null);

                RuleFor(p => p.SelectionSession).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG").
                    Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => p.SelectionSession != null);

                // SignatureSoS closes the rule set. Any property not named in a RuleFor here is
                // not checked by this validator.
                RuleFor(p => p.SignatureSoS).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidLong).WithMessage("ERR_MSG_LONG").
                    Must(ValidatorHelpers.IsPositiveLongValue).WithMessage("ERR_MSG_POSITIVE_NUMBER").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
                    .When(p => p.SignatureSoS != null);



            });
        }
        /// <summary>
        /// Returns true when the current security context carries a non-null UserId. Neither
        /// argument is read, so the answer depends only on siteToken at the moment of the call.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// Runs every rule registered in the constructor against the entity and returns
        /// FluentValidation's result. IsValid is true only when no chain recorded a failure, and
        /// each failing property contributes one error because of the stop cascade.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SnPlanning entity)
        {
            return Validate(entity);
        }

    }
}
