/*
 * Checks an AdditionalContribution entity field by field and reports each populated text field
 * that the shared length predicate rejects. The constructor registers one FluentValidation rule
 * per property. Each rule pairs ValidatorHelpers.IsTextLengthValid with a condition that skips the
 * rule when the value is null or empty, so blank fields never fail here. IsSatisfiedby is the
 * entry point: it passes the entity to the inherited Validate, which runs every rule registered on
 * this instance and gathers their failures into one ValidationResult. Because the rules are
 * registered in the constructor, a new instance is ready to validate as soon as it is created.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    using FluentValidation;
    using FluentValidation.Results;
    using ObvaRen.Entities.Series.Two.Workflow;
    using ObvaRen.Genesis.Framework.PDS.TagValidator;
    /// <summary>
    /// The validator is bound to AdditionalContribution, so each RuleFor lambda below is typed
    /// against that entity's properties. Renaming or removing one of those properties breaks
    /// compilation here instead of silently dropping its check.
    /// </summary>
    public class AdditionalContributionTagValidator : ITagSpecificValidator<AdditionalContribution>
    {
        public AdditionalContributionTagValidator()
        {
            // Every rule reports this one text, so a caller tells failures apart by the failing
            // property's name in the result, not by the message. Editing this string changes the
            // message for all rules at once.
            string messageText = "Maximum character limit exceeded.";
            // When guards the Must predicate, so this rule never passes null or an empty string to
            // IsTextLengthValid. For example, a null AccountAccoumtHolderBank yields no failure. A
            // value such as "x" reaches the predicate, and a false return adds exactly one
            // failure, named after this property.
            RuleFor(p => p.AccountAccoumtHolderBank)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.AccountAccoumtHolderBank))
                .WithMessage(messageText);
            RuleFor(p => p.AccountAccoumtHolderName)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.AccountAccoumtHolderName))
                .WithMessage(messageText);
            RuleFor(p => p.AccountAccoumtHolderNumber)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.AccountAccoumtHolderNumber))
                .WithMessage(messageText);
            RuleFor(p => p.AccountSgPolicyHolderConfirms)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.AccountSgPolicyHolderConfirms))
                .WithMessage(messageText);
            // No numeric or currency-specific rule is registered for the amount and currency
            // fields. They get only the same guarded predicate as every other property, so a
            // value's format is checked no further than that predicate checks it.
            RuleFor(p => p.ContributiionAmount)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ContributiionAmount))
                .WithMessage(messageText);
            RuleFor(p => p.ContributiionGetCurrency)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ContributiionGetCurrency))
                .WithMessage(messageText);
            RuleFor(p => p.ContributiionTransferOfCash)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ContributiionTransferOfCash))
                .WithMessage(messageText);
            RuleFor(p => p.ContributiionTransferOfAsset)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ContributiionTransferOfAsset))
                .WithMessage(messageText);
            RuleFor(p => p.ContributiionPolicyHolderConfirms)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ContributiionPolicyHolderConfirms))
                .WithMessage(messageText);
            RuleFor(p => p.ContributiionPolicyHolderConfirms2)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ContributiionPolicyHolderConfirms2))
                .WithMessage(messageText);
            // Free-text areas like this one are checked by the same predicate as short
            // single-value fields. The rule supplies no limit of its own, so every field's limit
            // is whatever IsTextLengthValid applies to the value it receives.
            RuleFor(p => p.ContributiionTextareaAdditionalContribution)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ContributiionTextareaAdditionalContribution))
                .WithMessage(messageText);
            // The rules for the declaration section start here. Like the account rules above, each
            // is independent, so one over-long field does not stop the others from being checked.
            RuleFor(p => p.DeclarationPolicyHolderDeclarationSignatureConfirms)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DeclarationPolicyHolderDeclarationSignatureConfirms))
                .WithMessage(messageText);
            RuleFor(p => p.DeclarationAccoumtHolderBank)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DeclarationAccoumtHolderBank))
                .WithMessage(messageText);
            RuleFor(p => p.DeclarationAccoumtHolderName)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DeclarationAccoumtHolderName))
                .WithMessage(messageText);
            RuleFor(p => p.DeclarationAccoumtHolderNumber)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DeclarationAccoumtHolderNumber))
                .WithMessage(messageText);
            RuleFor(p => p.DeclarationSgPolicyHolderConfirms)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DeclarationSgPolicyHolderConfirms))
                .WithMessage(messageText);
            // The Two-suffixed declaration properties are separate from their counterparts above
            // and each has its own rule. A failure here is reported under the Two property's name
            // and says nothing about the matching first field.
            RuleFor(p => p.DeclarationAccoumtHolderBankTwo)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DeclarationAccoumtHolderBankTwo))
                .WithMessage(messageText);
            RuleFor(p => p.DeclarationAccoumtHolderNameTwo)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DeclarationAccoumtHolderNameTwo))
                .WithMessage(messageText);
            RuleFor(p => p.DeclarationAccoumtHolderNumberTwo)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DeclarationAccoumtHolderNumberTwo))
                .WithMessage(messageText);
            RuleFor(p => p.DeclarationSgPolicyHolderConfirmsTwo)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DeclarationSgPolicyHolderConfirmsTwo))
                .WithMessage(messageText);
            // The due-diligence fields come in pairs, the second suffixed with 2. Each field of a
            // pair is checked separately, so a populated second field is validated even when the
            // first is empty.
            RuleFor(p => p.DuePolicyHolderDueDiligencePoliticallyExposed)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DuePolicyHolderDueDiligencePoliticallyExposed))
                .WithMessage(messageText);
            RuleFor(p => p.DueTextareaDueDiligenceComments)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DueTextareaDueDiligenceComments))
                .WithMessage(messageText);
            RuleFor(p => p.DuePolicyHolderDueDiligencePoliticallyExposed2)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DuePolicyHolderDueDiligencePoliticallyExposed2))
                .WithMessage(messageText);
            RuleFor(p => p.DueTextareaDueDiligenceCommentsIfAny)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.DueTextareaDueDiligenceCommentsIfAny))
                .WithMessage(messageText);
            // The identification rules cover the first and second policy holder in the same
            // pattern. Leaving the whole second block empty produces no failures, because every
            // one of its rules is skipped on null or empty values.
            RuleFor(p => p.IdentificationPolicyNumber)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationPolicyNumber))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationFirstInsuredPersonGender)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationFirstInsuredPersonGender))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationFirstPolicyHolderFullName)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationFirstPolicyHolderFullName))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationFirstPolicyHolderFirstName)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationFirstPolicyHolderFirstName))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationFirstPolicyHolderUniqueIdentityNumber)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationFirstPolicyHolderUniqueIdentityNumber))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationFirstGetCountry)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationFirstGetCountry))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationFirstPolicyHolderPostcodeTown)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationFirstPolicyHolderPostcodeTown))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationSecondInsuredPersonGender)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationSecondInsuredPersonGender))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationSecondPolicyHolderFullName)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationSecondPolicyHolderFullName))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationSecondPolicyHolderFirstName)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationSecondPolicyHolderFirstName))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationSecondPolicyHolderUniqueIdentityNumber)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationSecondPolicyHolderUniqueIdentityNumber))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationSecondGetCountry)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationSecondGetCountry))
                .WithMessage(messageText);
            RuleFor(p => p.IdentificationSecondPolicyHolderPostcodeTown)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentificationSecondPolicyHolderPostcodeTown))
                .WithMessage(messageText);
            // The intermediary report fields follow the same first/second split. Each field is
            // again judged only on its own value, with no rule tying a second intermediary's
            // fields to the first's.
            RuleFor(p => p.ReportFirstIntermediaryEntity)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportFirstIntermediaryEntity))
                .WithMessage(messageText);
            RuleFor(p => p.ReportFirstIntermediaryRegisterNumber)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportFirstIntermediaryRegisterNumber))
                .WithMessage(messageText);
            RuleFor(p => p.ReportFirstIntermediaryNumber)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportFirstIntermediaryNumber))
                .WithMessage(messageText);
            RuleFor(p => p.ReportFirstIntermediaryAgentName)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportFirstIntermediaryAgentName))
                .WithMessage(messageText);
            RuleFor(p => p.ReportFirstIntermediaryAgentCode)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportFirstIntermediaryAgentCode))
                .WithMessage(messageText);
            RuleFor(p => p.ReportSecondIntermediaryEntity)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportSecondIntermediaryEntity))
                .WithMessage(messageText);
            RuleFor(p => p.ReportSecondIntermediaryRegisterNumber)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportSecondIntermediaryRegisterNumber))
                .WithMessage(messageText);
            RuleFor(p => p.ReportSecondIntermediaryNumber)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportSecondIntermediaryNumber))
                .WithMessage(messageText);
            RuleFor(p => p.ReportSecondIntermediaryAgentName)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportSecondIntermediaryAgentName))
                .WithMessage(messageText);
            RuleFor(p => p.ReportSecondIntermediaryAgentCode)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportSecondIntermediaryAgentCode))
                .WithMessage(messageText);
            // The final report fields include free-text answers. Like every rule here, they are
            // length-checked only when non-empty, so no rule requires an answer.
            RuleFor(p => p.ReportbasedOnYourKnowledge)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportbasedOnYourKnowledge))
                .WithMessage(messageText);
            RuleFor(p => p.ReportDidOptain)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportDidOptain))
                .WithMessage(messageText);
            RuleFor(p => p.ReportprovideDetails)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportprovideDetails))
                .WithMessage(messageText);
            // This is the last rule registered. FluentValidation runs the rules in registration
            // order, so failures appear in the result in the same order as these statements.
            RuleFor(p => p.ReportadditionalInformation)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ReportadditionalInformation))
                .WithMessage(messageText);
        }

        /// <summary>
        /// Callers validate an entity by calling this method with it. It returns the
        /// ValidationResult produced by the inherited Validate, so a caller reads the outcome from
        /// that result's validity flag and failure list. Null handling is left to the base
        /// Validate, since no check here precedes the call.
        /// </summary>
        public override ValidationResult IsSatisfiedby(AdditionalContribution entity)
        {
            // Every registered rule is evaluated on each call. Because each property has a single
            // rule with a single predicate, the result holds at most one failure per property, and
            // several over-long fields each add their own.
            return base.Validate(entity);
        }
    }
}
