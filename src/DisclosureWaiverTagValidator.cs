/*
 * Checks the text fields of a DisclosureWaiver against a shared length rule. Each of the nine
 * policy, policyholder and contact fields gets its own rule in the constructor. IsSatisfiedby runs
 * them through the base Validate, so every over-long field reports its own error under its
 * property name.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class DisclosureWaiverTagValidator : ITagSpecificValidator<DisclosureWaiver>
    {
        public DisclosureWaiverTagValidator()
        {
            var MaximumLengthMessage = "Maximum character limit exceeded.";
            // The When applies to the Must before it, so null or empty values skip the length
            // check and pass. For example, a PolicyNumber of "" adds no error, while a non-empty
            // value is judged by ValidatorHelpers.IsTextLengthValid.
            RuleFor(p => p.PolicyNumber).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.PolicyNumber)).WithMessage(MaximumLengthMessage);
            RuleFor(p => p.FirstPolicyholderFullname).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstPolicyholderFullname)).WithMessage(MaximumLengthMessage);
            RuleFor(p => p.FirstPolicyholderUniqueNumber).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstPolicyholderUniqueNumber)).WithMessage(MaximumLengthMessage);
            RuleFor(p => p.SecondPolicyholderFullname).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondPolicyholderFullname)).WithMessage(MaximumLengthMessage);
            RuleFor(p => p.SecondPolicyholderUniqueNumber).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondPolicyholderUniqueNumber)).WithMessage(MaximumLengthMessage);
            RuleFor(p => p.FirstContactFullname).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstContactFullname)).WithMessage(MaximumLengthMessage);
            RuleFor(p => p.FirstContactUniqueNumber).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstContactUniqueNumber)).WithMessage(MaximumLengthMessage);
            RuleFor(p => p.SecondContactFullname).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondContactFullname)).WithMessage(MaximumLengthMessage);
            RuleFor(p => p.SecondContactUniqueNumber).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondContactUniqueNumber)).WithMessage(MaximumLengthMessage);
        }

        /// <summary>
        /// Every rule runs whatever earlier rules found, so the result can hold up to nine errors
        /// that all share the same message.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(DisclosureWaiver entity)
        {
            return base.Validate(entity);
        }
    }

}
