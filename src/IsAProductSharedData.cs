/*
 * Validates ProductSharedData with FluentValidation rules that the constructor builds once and
 * IsSatisfiedby evaluates. The rules run only when the object's runtime type is exactly
 * ProductSharedData. A login rule reads the user from the injected security context. The product
 * and partner id and name fields are required, while the market and category fields are checked
 * only when present. Each rule stops at its own first failing check, but separate rules still run
 * independently.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;



namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAProductSharedData : ITagSpecificValidator<ProductSharedData>
    {
        
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAProductSharedData(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // A subclass instance fails this exact-type test, so none of the rules below apply to
            // it.
            When(model => (typeof(ProductSharedData) == model.GetType()), () =>
            {
                // This rule is separate from the next one, so a missing user and an invalid
                // ProductId are both reported; IsLoginUser does not use the ProductId value.
                RuleFor(model => model.ProductId).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
                // Under StopOnFirstFailure the order sets the single message: a missing id yields
                // only ERR_MSG_REQUIRED, while a non-GUID string yields only ERR_MSG_GUID_STRING.
                RuleFor(p => p.ProductId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING");
                // A missing name yields only ERR_MSG_REQUIRED and never also the string or
                // minimum-length messages.
                RuleFor(p => p.ProductName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO");
                RuleFor(p => p.PartnerId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING");
                RuleFor(p => p.PartnerName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO");
                // A null or empty MarketName skips these checks and counts as valid; the next
                // three optional fields follow the same pattern.
                When(p => !string.IsNullOrEmpty(p.MarketName), () => { RuleFor(p => p.MarketName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO"); });
                When(p => !string.IsNullOrEmpty(p.MarketTag), () => { RuleFor(p => p.MarketTag).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO"); });
                When(p => !string.IsNullOrEmpty(p.ProductCategory), () => { RuleFor(p => p.ProductCategory).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO"); });
                When(p => !string.IsNullOrEmpty(p.ProductSubCategory), () => { RuleFor(p => p.ProductSubCategory).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO"); });
            });
        }



        /// <summary>
        /// Takes the validated object and the property value, neither of which is used; the result
        /// is true whenever the security context carries a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId is not null;
        }

        /// <summary>
        /// An empty error list in the returned result means the entity passed every rule that
        /// applied.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(ProductSharedData entity)
        {
            return Validate(entity);
        }
    }
}
