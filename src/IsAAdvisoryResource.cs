/*
 * Validates an AdvisoryResource with FluentValidation rules and returns the resulting errors as
 * message keys. The constructor stores the repository and the security context provider, then
 * registers the rule set from ads under a condition on the model's runtime type. Callers go
 * through IsSatisfiedby, which runs every registered rule. The login rule reads the current
 * security context each time it is evaluated.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;

using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.Utilities;
using ObvaRen.Genesis.Framework;
using System;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAAdvisoryResource : ITagSpecificValidator<AdvisoryResource>
    {

        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsAAdvisoryResource(

      IValidationRepository validationRepository, ISecurityContextProvider siteToken)

        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The comparison is on the exact runtime type, so an instance of a type derived from
            // AdvisoryResource gets no rules and comes back with no errors.
            When(
                model => model.GetType() == typeof(AdvisoryResource), ads);
        }

        /// <summary>
        /// Both arguments are ignored; the result depends only on whether the current security
        /// context has a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var securityContext = (siteToken).GetSecurityContext();
            if (securityContext.UserId != null)
                return true;
            else
                return false;
        }

        public override ValidationResult IsSatisfiedby(AdvisoryResource entity)
        {
            var result = Validate(entity);
            return result;
        }

        private void ads()
        {
            // This is a separate rule chain from the Type checks below, so a failed login check
            // does not stop them, and both sets of messages can be reported.
            RuleFor(model => model.Type)
    .Cascade(CascadeMode.Stop)
    .Must(IsLoginUser)
        .WithMessage("YOU_ARE_NOT_LOGGED_IN");
            // With CascadeMode.Stop, a null Type reports only ERR_MSG_REQUIRED and skips the
            // string and length checks.
            RuleFor(p => p.Type)
                .Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")

                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                ;
            RuleFor(p => p.ProductId)
                .Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")

                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING")
                ;
            // A null or empty Description skips these checks entirely, so the field is optional.
            When(p => !string.IsNullOrEmpty(p.Description),
                                () =>
                                {

                                    RuleFor(p => p.Description)
                     .Cascade(CascadeMode.Stop)
                                             .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")

                        .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                        ;
                                });
            // Url is optional in the same way, and a non-empty value must pass the site URL check.
            When(p => !string.IsNullOrEmpty(p.Url),
                                () =>
                                {

                                    RuleFor(p => p.Url)
                     .Cascade(CascadeMode.Stop)
                                             .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")

                        .Must(ValidatorHelpers.IsValidSiteUrl).WithMessage("ERR_MSG_SITE_URL")
                        ;
                                });

        }
    }

}
