/*
 * Validates a SnBusinessOppurtunity with FluentValidation rules. The constructor stores its
 * dependencies and then registers every property rule from adv inside one condition. IsSatisfiedby
 * runs those rules through the base Validate and returns the collected failures. Each rule chain
 * uses CascadeMode.Stop, so a property reports at most one failure, the first check it fails.
 * Optional properties are checked only when they hold a value.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;

namespace ObvaRen.TagValidators.Series.Two;

public class IsABusinessOppurtunity : ITagSpecificValidator<SnBusinessOppurtunity>
{
    private readonly IValidationRepository validationRepository;
    /// <summary>
    /// Source of the current security context, which IsLoginUser reads to see whether a user id is
    /// present.
    /// </summary>
    private readonly ISecurityContextProvider siteToken;
    public IsABusinessOppurtunity(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        this.validationRepository = validationRepository;
            this.siteToken = siteToken;
        // The condition compares the exact runtime type, so an instance of a subclass of
        // SnBusinessOppurtunity fails the test, none of the rules from adv run, and validation
        // reports no failures.
        When(model => model.GetType() == typeof(SnBusinessOppurtunity), adv);
    }

   

    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        return siteToken.GetSecurityContext().UserId != null;
    }

    /// <summary>
    /// Entry point for callers of the tag validator: it returns the base Validate result unchanged,
    /// so an empty error list means every applicable rule passed.
    /// </summary>
    public override ValidationResult IsSatisfiedby(SnBusinessOppurtunity entity)
    {
        return base.Validate(entity);
    }
    private void adv()
    {
        // Name checks run in order, required first and then the hundred-length limit. A missing
        // name yields only the required message, because Stop skips the length check.
        RuleFor(p => p.BusinessOpportunityName).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_REQUIRED")))
         .Must(ValidatorHelpers.IsLengthMaxHundred).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_MAX_LENGTH_ONE_HUNDRED")));
        // The customer id must be present before its GUID format is checked, so a missing id never
        // also reports ERR_MSG_INVALID_ID.
        RuleFor(p => p.SelectedCustomerId).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_REQUIRED")))
            .Must(ValidatorHelpers.IsValidGuid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_INVALID_ID")));
        RuleFor(p => p.SelectedCustomerName).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_REQUIRED")));
        // The profile image is optional. A null or empty value skips both the string check and the
        // site-URL check.
        When(p => !string.IsNullOrEmpty(p.SelectedCustomerProfileImage),()=>RuleFor(p => p.SelectedCustomerProfileImage).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString)
            .WithMessage(ErrorResponsetHelpers.GetErrorMessageValue("ERR_MSG_STRING")).Must(ValidatorHelpers.IsValidSiteUrl)
            .WithMessage(ErrorResponsetHelpers.GetErrorMessageValue("ERR_MSG_SITE_URL")));
        RuleFor(p => p.CatagoryName).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_REQUIRED")));
        // A null or empty sub-category skips the rule entirely. Only a non-empty value that fails
        // IsValid produces the required message; the same pattern applies to PartnerName and
        // ProductName below.
        When(p => !string.IsNullOrEmpty(p.SubCatagoryName), () =>RuleFor(p => p.SubCatagoryName).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_REQUIRED"))));
        When(p => !string.IsNullOrEmpty(p.PartnerName), () => RuleFor(p => p.PartnerName).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_REQUIRED"))));
        When(p => !string.IsNullOrEmpty(p.ProductName), () => RuleFor(p => p.ProductName).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_REQUIRED"))));
        // Unit is nullable. A null Unit passes, and only a present value is checked by
        // IsValidPositiveInt.
        When(p => p.Unit.HasValue, () => RuleFor(p => p.Unit).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidPositiveInt).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_NEGETIVE_INT"))));
        // Currency and Frequency have no required check and are always run through IsString only.
        RuleFor(p => p.Currency).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_STRING")));
        RuleFor(p => p.Frequency).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_STRING")));
        // The expiry date must be present first; only then is it checked by IsValidDateTime, with
        // Stop keeping the two messages exclusive.
        RuleFor(p => p.ExpiringDate).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_REQUIRED")))
            .Must(ValidatorHelpers.IsValidDateTime).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_INVALID_DATE")));
        RuleFor(p => p.SalesStage).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_REQUIRED")))
    .Must(ValidatorHelpers.IsString).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_STRING")));
        // The assigned advisor id follows the same required-then-GUID order as SelectedCustomerId.
        RuleFor(p => p.AsignedAdvisorId).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_REQUIRED")))
            .Must(ValidatorHelpers.IsValidGuid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_INVALID_ID")));
        RuleFor(p => p.AsignedAdvisorName).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_REQUIRED")));
        // A null team list is allowed. A non-null list must first pass the array check, and only
        // then is each element checked as a string array.
        When(p => p.TeamOfAdvisors != null, () => RuleFor(p => p.TeamOfAdvisors).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidArray)
            .WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_ARRAY")))
            .Must(ValidatorHelpers.IsValidStringArray).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_STRING_ARRAY"))));
        // Description is optional. When non-empty, it must pass the string check before the
        // three-hundred-length limit is applied.
        When(p => !string.IsNullOrEmpty(p.Description), () => RuleFor(p => p.Description).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString)
            .WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_STRING"))).Must(ValidatorHelpers.IsLengthMaxThreeHundred)
            .WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_MAX_LENGTH_THREE_HUNDRED"))));
        // OpportunityTag and, below, FileIds use the same null-skipping array-then-string-array
        // chain as TeamOfAdvisors.
        When(p => p.OpportunityTag != null, () => RuleFor(p => p.OpportunityTag).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidArray)
           .WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_ARRAY")))
           .Must(ValidatorHelpers.IsValidStringArray).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_STRING_ARRAY"))));
        When(p => p.FileIds != null, () => RuleFor(p => p.FileIds).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidArray)
           .WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_ARRAY")))
           .Must(ValidatorHelpers.IsValidStringArray).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_STRING_ARRAY"))));
        // BruttoBody always runs, with no presence condition. It must first pass IsValidDouble;
        // only a value that does is then checked by IsPositiveValue.
        RuleFor(p => p.BruttoBody).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDouble).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_DOUBLE")))
    .Must(ValidatorHelpers.IsPositiveValue).WithMessage(ErrorResponsetHelpers.GetErrorMessageValue(ErrorCodes.GetError("ERR_MSG_POSITIVE_NUMBER")));
    }
}
