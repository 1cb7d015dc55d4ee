/*
 * Checks an SnProductLicense before it is accepted. The constructor registers rule chains for a
 * logged-in check and for the license name and key. IsSatisfiedby runs those chains through the
 * base validator and returns the collected failures. Login state comes from the injected security
 * context provider each time the login rule is evaluated, not once at construction.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ValidatorHelpers = ObvaRen.TagValidators.Series.Two.ValidatorHelpers;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASnProductLicense : ITagSpecificValidator<SnProductLicense>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsASnProductLicense(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The exact-type comparison means an instance of a class derived from SnProductLicense
            // skips every rule in this block.
            When(model => model.GetType() == typeof(SnProductLicense), () =>
            {
                // The login check is attached to ItemId, so its failure is reported under that
                // property, but IsLoginUser never reads the ItemId value.
                RuleFor(model => model.ItemId)
                     .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(IsLoginUser)
                     .WithMessage("YOU_ARE_NOT_LOGGED_IN");

                // With StopOnFirstFailure, a LicenseName that fails IsValid reports only
                // ERR_MSG_REQUIRED, and IsString is not evaluated for it.
                RuleFor(p => p.LicenseName)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(ValidatorHelpers.IsValid)
                    .WithMessage("ERR_MSG_REQUIRED")
                     .Must(ValidatorHelpers.IsString)
                    .WithMessage("ERR_MSG_STRING");

                RuleFor(p => p.LicenseKey)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(ValidatorHelpers.IsValid)
                    .WithMessage("ERR_MSG_REQUIRED")
                     .Must(ValidatorHelpers.IsString)
                    .WithMessage("ERR_MSG_STRING");

            });
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var securityContext = siteToken.GetSecurityContext();
            return securityContext.UserId != null;
        }

        public override ValidationResult IsSatisfiedby(ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX.SnProductLicense entity)
        {
            return base.Validate(entity);
        }

    }
}
