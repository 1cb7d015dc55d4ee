/*
 * Checks a vehicle policy record for required fields, text lengths and valid dates, and picks
 * which date fields to check by the exact PolicyType string. All rules are registered in the
 * constructor and run by IsSatisfiedby. Each rule stops at its first failing check, so a property
 * yields at most one message.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsANLIVehiclePolicyDetailsActivity : ITagSpecificValidator<ProductOfNLIVehicle>
    {
        public IsANLIVehiclePolicyDetailsActivity()
        {
            // This guard compares the exact runtime type, so a subclass of ProductOfNLIVehicle
            // gets no errors at all.
            When(model => model.GetType() == typeof(ProductOfNLIVehicle), () =>
            {
                // With Cascade Stop the order matters: a value that fails IsValid reports only
                // ERR_MSG_REQUIRED, and the length checks run only after it passes.
                RuleFor(p => p.PolicyNumber).Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY");

                RuleFor(p => p.Insurance).Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY");

                RuleFor(p => p.PaymentFrequency).Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");

                // Premium is required only when PolicyType is exactly "new application", compared
                // case-sensitively; any other value, including null, skips the check.
                RuleFor(p => p.Premium).Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .When(p => p.PolicyType == "new application");

                // Both When conditions must hold, so the date is checked only when it is set and
                // the policy type matches; an unset date passes, so this rule checks the date's
                // form, not its presence.
                RuleFor(p => p.ContractStartDate).Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE")
                .When(p => p.ContractStartDate.HasValue)
                .When(p => p.PolicyType == "new application");

                RuleFor(p => p.ContractEndDate).Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE")
                .When(p => p.ContractEndDate.HasValue)
                .When(p => p.PolicyType == "new application");

                // The change-policy dates follow the same pattern under "change policy", so a
                // record validates only the date set for its own type.
                RuleFor(p => p.NewContractStartDate).Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE")
                .When(p => p.NewContractStartDate.HasValue)
                .When(p => p.PolicyType == "change policy");

                RuleFor(p => p.OriginalContractEndDate).Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE")
                .When(p => p.OriginalContractEndDate.HasValue)
                .When(p => p.PolicyType == "change policy");

                RuleFor(p => p.NewContractEndDate).Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE")
                .When(p => p.NewContractEndDate.HasValue)
                .When(p => p.PolicyType == "change policy");
            });
        }
        public override ValidationResult IsSatisfiedby(ProductOfNLIVehicle entity) => Validate(entity);
    }
}
