/*
 * Checks a TradeLicence's optional text fields and issue date with FluentValidation rules built
 * once in the constructor, and returns the outcome through IsSatisfiedby. Each string field is
 * checked only when it holds text, and the date only when it is set, so a missing value is never
 * an error. Failures carry message keys such as ERR_MSG_MAX_LENGTH_FIFTY rather than readable
 * text.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsATradeLicence : ITagSpecificValidator<TradeLicence>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsATradeLicence(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Every rule sits inside this block, so the rules run only when the runtime type is
            // exactly TradeLicence; an instance of a derived type gets a result with no errors.
            When(model => model.GetType() == typeof(TradeLicence), () =>
            {
            // With StopOnFirstFailure, a value that fails the minimum-length check reports only
            // that message and never reaches the maximum check. The trailing When with
            // AllValidators skips both checks for null or empty text, so CompanyIDNumber set to ""
            // gives no error. The string fields below follow the same pattern.
            RuleFor(x => x.CompanyIDNumber).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                .When(p => !string.IsNullOrEmpty(p.CompanyIDNumber), ApplyConditionTo.AllValidators);

            RuleFor(x => x.VATIDNumber).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                .When(p => !string.IsNullOrEmpty(p.VATIDNumber), ApplyConditionTo.AllValidators);

            RuleFor(x => x.CompanyVATIDNumber).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                .When(p => !string.IsNullOrEmpty(p.CompanyVATIDNumber), ApplyConditionTo.AllValidators);

            RuleFor(x => x.ScopeOfBusiness).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                .When(p => !string.IsNullOrEmpty(p.ScopeOfBusiness), ApplyConditionTo.AllValidators);

            RuleFor(x => x.IssuedBy).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                .When(p => !string.IsNullOrEmpty(p.IssuedBy), ApplyConditionTo.AllValidators);

            // IssuedOn is nullable: a null date adds no error, and only a set value is passed to
            // IsValidDateTime.
            RuleFor(x => x.IssuedOn).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE")
                .When(p => p.IssuedOn.HasValue, ApplyConditionTo.AllValidators);

            RuleFor(x => x.ReferenceNum).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                .When(p => !string.IsNullOrEmpty(p.ReferenceNum), ApplyConditionTo.AllValidators);
            });
        }

        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this.siteToken.GetSecurityContext().UserId == null ? false : true;
        }

        /// <summary>
        /// Runs the rules built in the constructor against the entity and returns
        /// FluentValidation's result, whose IsValid is false once any rule has added an error.
        /// </summary>
        public override ValidationResult IsSatisfiedby(TradeLicence entity)
        {
            return Validate(entity);
        }
    }
}
