/*
 * Checks the identification text fields of a surrender record against a shared length rule. The
 * constructor registers one rule per field: a field holding text is passed to
 * ValidatorHelpers.IsTextLengthValid, and a failure records the shared message. IsSatisfiedby then
 * runs the registered rules against one entity and returns the collected result. The rules must
 * therefore be registered at construction, before any call to IsSatisfiedby.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq.Expressions;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SgSurrenderIdentificationTagValidator : ITagSpecificValidator<SgSurrender>
    {
        /// <summary>
        /// Rules are registered here so that every instance carries the same set before its first
        /// validation call.
        /// </summary>
        public SgSurrenderIdentificationTagValidator()
        {
            // One message serves every field, so a failure is told apart by the property name on
            // the validation result rather than by its text.
            var textMaxValidationMessage = "Maximum character exceeded.";
            // The When guard skips null and empty values, so a missing field never fails; only
            // non-empty text reaches the length check. For example, a null contact number adds no
            // error.
            RuleFor(p => p.IdentifyContactNumber)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.IdentifyContactNumber))
                .WithMessage(textMaxValidationMessage);
            RuleFor(p => p.IdentifyFirstPolicyHolderTitle)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.IdentifyFirstPolicyHolderTitle))
                .WithMessage(textMaxValidationMessage);
            RuleFor(p => p.IdentifyfirstPolicyHolderCorporateName)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.IdentifyfirstPolicyHolderCorporateName))
                .WithMessage(textMaxValidationMessage);
            RuleFor(p => p.IdentifyfirstPolicyHolderFirstName)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.IdentifyfirstPolicyHolderFirstName))
                .WithMessage(textMaxValidationMessage);
            RuleFor(p => p.IdentifyfirstPolicyHolderTaxIdentification)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.IdentifyfirstPolicyHolderTaxIdentification))
                .WithMessage(textMaxValidationMessage);
            RuleFor(p => p.IdentifyfirstPolicyHolderUniqueNo)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.IdentifyfirstPolicyHolderUniqueNo))
                .WithMessage(textMaxValidationMessage);
            // The same checks repeat for the second holder, so a record with no second holder
            // passes these rules because each one is skipped on empty input.
            RuleFor(p => p.IdentifysecondPolicyHolderTitle)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.IdentifysecondPolicyHolderTitle))
                .WithMessage(textMaxValidationMessage);
            RuleFor(p => p.IdentifysecondPolicyHolderCorporateName)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.IdentifysecondPolicyHolderCorporateName))
                .WithMessage(textMaxValidationMessage);
            RuleFor(p => p.IdentifysecondPolicyHolderFirstName)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.IdentifysecondPolicyHolderFirstName))
                .WithMessage(textMaxValidationMessage);
            RuleFor(p => p.IdentifysecondPolicyHolderTaxIdentification)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.IdentifysecondPolicyHolderTaxIdentification))
                .WithMessage(textMaxValidationMessage);
            RuleFor(p => p.IdentifysecondPolicyHolderUniqueNo)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.IdentifysecondPolicyHolderUniqueNo))
                .WithMessage(textMaxValidationMessage);
        }
        /// <summary>
        /// Returns the result of base.Validate; a caller reads IsValid, which is true only when no
        /// rule added an error.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SgSurrender entity)
        {
            return base.Validate(entity);
        }
    }
}
