/*
 * Applies a shared length check from ValidatorHelpers to the text fields of both policy holders on
 * a loss insurance policy. Each of the eleven rules is independent and conditional: a null or
 * empty value skips the check, so blank fields pass and only filled ones can fail. Every failure
 * carries the same message, so the property name on the error is what tells the fields apart.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.Workflow;

namespace ObvaRen.TagValidators.Series.Two;

public class LossInsurancePolicyTagValidator : ITagSpecificValidator<LossInsurancePolicy>
{
    public LossInsurancePolicyTagValidator()
    {
        // One message string is shared by all rules, so changing it changes the text reported for
        // every field.
        var textLimit = "Maximum character limit exceeded.";

        // This When applies only to the Must before it, so the length helper is never called with
        // null or empty input; a PolicyNo of "" passes without calling it.
        RuleFor(p => p.LossInsuranceFirstPolicyHolderPolicyNo)
            .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.LossInsuranceFirstPolicyHolderPolicyNo))
            .WithMessage(textLimit);

        RuleFor(p => p.LossInsuranceFirstPolicyHolderLastName)
            .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.LossInsuranceFirstPolicyHolderLastName))
            .WithMessage(textLimit);

        RuleFor(p => p.LossInsuranceFirstPolicyHolderFirstName)
            .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.LossInsuranceFirstPolicyHolderFirstName))
            .WithMessage(textLimit);

        RuleFor(p => p.LossInsuranceFirstPolicyHolderNumberAndStreetName)
            .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.LossInsuranceFirstPolicyHolderNumberAndStreetName))
            .WithMessage(textLimit);

        RuleFor(p => p.LossInsuranceFirstPolicyHolderPostcode)
            .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.LossInsuranceFirstPolicyHolderPostcode))
            .WithMessage(textLimit);

        RuleFor(p => p.LossInsuranceFirstPolicyHolderPlaceOfBirth)
            .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.LossInsuranceFirstPolicyHolderPlaceOfBirth))
            .WithMessage(textLimit);

        // The second holder's rules repeat the first holder's name, address and birthplace checks.
        RuleFor(p => p.LossInsuranceSecondPolicyHolderLastName)
            .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.LossInsuranceSecondPolicyHolderLastName))
            .WithMessage(textLimit);

        RuleFor(p => p.LossInsuranceSecondPolicyHolderFirstName)
            .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.LossInsuranceSecondPolicyHolderFirstName))
            .WithMessage(textLimit);

        RuleFor(p => p.LossInsuranceSecondPolicyHolderNumberAndStreetName)
            .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.LossInsuranceSecondPolicyHolderNumberAndStreetName))
            .WithMessage(textLimit);

        RuleFor(p => p.LossInsuranceSecondPolicyHolderPostcode)
            .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.LossInsuranceSecondPolicyHolderPostcode))
            .WithMessage(textLimit);

        RuleFor(p => p.LossInsuranceSecondPolicyHolderPlaceOfBirth)
            .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.LossInsuranceSecondPolicyHolderPlaceOfBirth))
            .WithMessage(textLimit);
    }

    /// <summary>
    /// Runs all eleven rules and returns every failure together rather than stopping at the first
    /// one.
    /// </summary>
    public override FluentValidation.Results.ValidationResult IsSatisfiedby(LossInsurancePolicy entity)
    {
        return Validate(entity);
    }
}
