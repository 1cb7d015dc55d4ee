/*
 * Validates an AdvisorLicense with FluentValidation rules built in the constructor, and
 * IsSatisfiedby returns the result of Validate. Unlike the field rules in IsAAdvisorDenormalized,
 * these rules have no non-empty condition, so each check also runs on null or empty values.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace ObvaRen.TagValidators.Series.Two
{

    public class IsAAdvisorLicense : ITagSpecificValidator<AdvisorLicense>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAAdvisorLicense(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The check compares the exact runtime type, so a subclass instance skips all rules
            // and validates with no errors.
            When(of => of.GetType() == typeof(AdvisorLicense), () =>
            {
                // Because no non-empty condition is set, a missing LicenseId is checked by IsValid
                // and can report ERR_MSG_REQUIRED.
                RuleFor(p => p.LicenseId)
.Cascade(CascadeMode.StopOnFirstFailure)
.Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
                RuleFor(p => p.LicenseName)
.Cascade(CascadeMode.StopOnFirstFailure)
.Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
                // IssueDate goes to IsValidDateTime whatever its value, and a failed check adds
                // ERR_MSG_INVALID_DATE.
                RuleFor(p => p.IssueDate)
.Cascade(CascadeMode.StopOnFirstFailure)
.Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");
                RuleFor(p => p.IssueDate)
.Cascade(CascadeMode.StopOnFirstFailure)
.Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");

            });
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        public override ValidationResult IsSatisfiedby(AdvisorLicense entity)
        {
            return Validate(entity);
        }

    }
}
