/*
 * Checks the intermediary and the two custodian bank blocks of a declaration field by field. The
 * constructor registers every rule once, and IsSatisfiedby runs them against an entity. Free-text
 * fields get a length check only when filled in. Number fields always get a length check. Email
 * and telephone fields get a format check, then a length check. Each failure carries a fixed
 * message, so the caller can tell which limit a value broke.
 */
using ObvaRen.Entities.Series.Two.Workflow;
using Genesis.Framework.Contracts.Utility.Authentication;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using Genesis.Framework.Contracts.PDS.Tag;
using Genesis.Framework.Contracts.Communication.Events;
using System.Net.Mail;
using Genesis.Framework.Abstraction;
using Genesis.Framework.Contracts.Communication.Message;
using Newtonsoft.Json;
using Microsoft.Extensions.Logging;
using Genesis.Framework.Contracts.Utility.Log;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// RuleFor and Validate come from the base class, so every rule added in the constructor is
    /// part of what the base class validates.
    /// </summary>
    public class IntermediaryDeclarationTagValidator : ITagSpecificValidator<IntermediaryDeclaration>
    {


        /// <summary>
        /// Each field has its own rule, declared here. A field added to the entity goes unchecked
        /// unless a rule is added for it. Failures are reported in the order the rules are
        /// declared.
        /// </summary>
        public IntermediaryDeclarationTagValidator()
        {

            // The When guard means a null or empty value gives no error. Only a filled-in value
            // reaches IsTextLengthValid. Every free-text rule below follows this same pattern.
            RuleFor(p => p.IntermediaryCorporateName).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.IntermediaryCorporateName));

            RuleFor(p => p.IntermediarySurName).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.IntermediarySurName));

            RuleFor(p => p.IntermediaryFirstName).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.IntermediaryFirstName));

            RuleFor(p => p.IntermediaryStreetNameAndNumber).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.IntermediaryStreetNameAndNumber));

            RuleFor(p => p.IntermediaryPostCode).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.IntermediaryPostCode));

            RuleFor(p => p.IntermediaryOriginOfAcquaintance).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.IntermediaryOriginOfAcquaintance));

            RuleFor(p => p.IntermediaryFollowingInfo).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.IntermediaryFollowingInfo));

            // This block for the first custodian bank matches the intermediary fields above one to
            // one, with the same helper and message. Changing the limit inside IsTextLengthValid
            // therefore changes all three blocks at once.
            RuleFor(p => p.FirstIntermediaryCustodianBankCorporateName).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.FirstIntermediaryCustodianBankCorporateName));

            RuleFor(p => p.FirstIntermediaryCustodianBankSurName).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.FirstIntermediaryCustodianBankSurName));

            RuleFor(p => p.FirstIntermediaryCustodianBankFirstName).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.FirstIntermediaryCustodianBankFirstName));

            RuleFor(p => p.FirstIntermediaryCustodianBankStreetNameAndNumber).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.FirstIntermediaryCustodianBankStreetNameAndNumber));

            RuleFor(p => p.FirstIntermediaryCustodianBankPostCode).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.FirstIntermediaryCustodianBankPostCode));

            RuleFor(p => p.FirstIntermediaryCustodianBankOriginOfAcquaintance).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.FirstIntermediaryCustodianBankOriginOfAcquaintance));

            RuleFor(p => p.FirstIntermediaryCustodianBankFollowingInfo).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.FirstIntermediaryCustodianBankFollowingInfo));

            // The block for the second custodian bank has the same shape as the first, with the
            // Second prefix.
            RuleFor(p => p.SecondIntermediaryCustodianBankCorporateName).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.SecondIntermediaryCustodianBankCorporateName));

            RuleFor(p => p.SecondIntermediaryCustodianBankSurName).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.SecondIntermediaryCustodianBankSurName));

            RuleFor(p => p.SecondIntermediaryCustodianBankFirstName).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.SecondIntermediaryCustodianBankFirstName));

            RuleFor(p => p.SecondIntermediaryCustodianBankStreetNameAndNumber).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.SecondIntermediaryCustodianBankStreetNameAndNumber));

            RuleFor(p => p.SecondIntermediaryCustodianBankPostCode).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.SecondIntermediaryCustodianBankPostCode));

            RuleFor(p => p.SecondIntermediaryCustodianBankOriginOfAcquaintance).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.SecondIntermediaryCustodianBankOriginOfAcquaintance));

            RuleFor(p => p.SecondIntermediaryCustodianBankFollowingInfo).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.").When(p => !string.IsNullOrEmpty(p.SecondIntermediaryCustodianBankFollowingInfo));

            // Numeric field length limit

            RuleFor(p => p.IntermediaryNumber).Must(ValidatorHelpers.IsLengthValid).WithMessage("Maximum character exceeded.");
            // These rules have no When, unlike the text rules, so every value goes through
            // IsLengthValid, empty ones included. Whether a missing number fails depends on what
            // that helper returns for it.
            RuleFor(p => p.FirstIntermediaryCustodianBankManagerNumber).Must(ValidatorHelpers.IsLengthValid).WithMessage("Maximum character exceeded.");
            RuleFor(p => p.SecondIntermediaryCustodianBankManagerNumber).Must(ValidatorHelpers.IsLengthValid).WithMessage("Maximum character exceeded.");


            //Email and telephone validator

            RuleFor(p => p.IntermediaryEmail).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidEmail).WithMessage("Invalid email address.").When(p => p.IntermediaryEmail != null && p.IntermediaryEmail != string.Empty).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.");
            // StopOnFirstFailure means that when the email format check fails, the length check is
            // skipped, so a field gets at most one message. The When comes after the format check,
            // and by FluentValidation's default it covers only the validators before it. The
            // length check that follows is therefore outside the non-empty condition.
            RuleFor(p => p.FirstIntermediaryCustodianBankEmail).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidEmail).WithMessage("Invalid email address.").When(p => p.FirstIntermediaryCustodianBankEmail != null && p.FirstIntermediaryCustodianBankEmail != string.Empty).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.");
            RuleFor(p => p.SecondIntermediaryCustodianBankEmail).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidEmail).WithMessage("Invalid email address.").When(p => p.SecondIntermediaryCustodianBankEmail != null && p.SecondIntermediaryCustodianBankEmail != string.Empty).Must(ValidatorHelpers.IsTextLengthValid).WithMessage("Maximum character exceeded.");

            // The telephone rules follow the email pattern. The second check is IsLengthValid, the
            // same helper used for the number fields, and it reports "Maximum digit exceeded." For
            // example, a number that passes IsValidTelephoneNumber but is too long gets only the
            // digit message, while a badly formed one gets only "Invalid Phone Number."
            RuleFor(p => p.IntermediaryTelephone).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidTelephoneNumber).WithMessage("Invalid Phone Number.").When(p => p.IntermediaryTelephone != null && p.IntermediaryTelephone != string.Empty).Must(ValidatorHelpers.IsLengthValid).WithMessage("Maximum digit exceeded.");
            RuleFor(p => p.FirstIntermediaryCustodianBankTelephone).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidTelephoneNumber).WithMessage("Invalid Phone Number.").When(p => p.FirstIntermediaryCustodianBankTelephone != null && p.FirstIntermediaryCustodianBankTelephone != string.Empty).Must(ValidatorHelpers.IsLengthValid).WithMessage("Maximum digit exceeded.");
            RuleFor(p => p.SecondIntermediaryCustodianBankTelephone).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidTelephoneNumber).WithMessage("Invalid Phone Number.").When(p => p.SecondIntermediaryCustodianBankTelephone != null && p.SecondIntermediaryCustodianBankTelephone != string.Empty).Must(ValidatorHelpers.IsLengthValid).WithMessage("Maximum digit exceeded.");
        }

        /// <summary>
        /// This is the method callers reach through ITagSpecificValidator. It adds no logic of its
        /// own and returns the result of running every rule above on the entity.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(IntermediaryDeclaration entity)
        {
            // StopOnFirstFailure is set on single rules only, not on the validator as a whole.
            // Every rule is evaluated, so the result collects failures from all fields, not just
            // the first one that fails.
            return base.Validate(entity);
        }
    }
}
