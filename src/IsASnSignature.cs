/*
 * Validates an SnSignature with FluentValidation rules registered in the constructor and run by
 * IsSatisfiedby through base.Validate. One rule reads the injected security context to confirm a
 * logged-in user, and four properties each get a first validity check followed by an IsString
 * check.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASnSignature : ITagSpecificValidator<SnSignature>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsASnSignature(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;


            // The condition compares exact runtime types, so an instance of a subclass of
            // SnSignature skips every rule below.
            When(model => model.GetType() == typeof(SnSignature), () =>
            {
                // IsLoginUser ignores ItemId's value and fails whenever the current security
                // context has a null UserId.
                RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
                // With StopOnFirstFailure, a value failing the first check reports only
                // ERR_MSG_REQUIRED and never ERR_MSG_STRING as well.
                RuleFor(p => p.SnAppBasketId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING");
                RuleFor(p => p.SnApplicationId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING");
                // FileId's first check is IsValidGuid rather than IsValid, yet a failure still
                // reports ERR_MSG_REQUIRED.
                RuleFor(p => p.FileId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING");
                RuleFor(p => p.Status).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING");
            });
        }
        
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {

            return siteToken.GetSecurityContext().UserId != null;

        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SnSignature entity)
        {
            return base.Validate(entity);
        }
    }
}
