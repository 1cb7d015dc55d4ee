/*
 * Validates a Hotel entity against the caller's session and field limits. Rules are registered in
 * the constructor, and IsSatisfiedby runs them through base.Validate. The first two rules read the
 * injected security context provider: the caller must have a user id, and the caller's roles must
 * include the admin role. The remaining rules apply length or digit-count helpers to fields in the
 * BasicInformation, Location, Information and ContactInformation sections. Each of these applies
 * only when its section is non-null, and all share one limit message.
 */
using System.Linq;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.IDM;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAHotel : ITagSpecificValidator<Hotel>
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        private readonly string ADMIN = "admin";
        public IsAHotel(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            string m1 = "You need to login first.";
            //Check Login.
            RuleFor(p => p).Cascade(CascadeMode.Stop).Must(isLoggedInUser).WithMessage(m1);

            string m2 = "You are not a authenticate user.";
            //Check if user is admin
            RuleFor(p => p).Cascade(CascadeMode.Stop).Must(isAdminUser).WithMessage(m2);

            string m3 = "Number of character limit exceeded.";

            // When applies to the Must before it, so the rule is skipped if BasicInformation is
            // null and the nested property is never read from a null section.
            RuleFor(p => p.BasicInformation.Name).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.isValidTextLength40).WithMessage(m3).When(p => p.BasicInformation != null);
            RuleFor(p => p.BasicInformation.Description).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.isValidMaxTextLength1000).WithMessage(m3).When(p => p.BasicInformation != null);
            RuleFor(p => p.BasicInformation.Type).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.isValidTextLength40).WithMessage(m3).When(p => p.BasicInformation != null);

            RuleFor(p => p.Location.Address).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.isValidTextLength200).WithMessage(m3).When(p => p.Location != null);

            
            RuleFor(p => p.Information.MinimumPrice).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.isValidNumberOfDigit).WithMessage(m3).When(p => p.Information != null);
            RuleFor(p => p.Information.MaximumPrice).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.isValidNumberOfDigit).WithMessage(m3).When(p => p.Information != null);


            RuleFor(p => p.ContactInformation.Email).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.isValidTextLength50).WithMessage(m3).When(p => p.ContactInformation != null);
            RuleFor(p => p.ContactInformation.Website).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.isValidTextLength200).WithMessage(m3).When(p => p.ContactInformation != null);
        }

        private bool isAdminUser(Hotel arg)
        {
            // This is an exact string match against the ADMIN constant, so a role that differs
            // only in letter case does not count.
            if (this.siteToken.GetSecurityContext().Roles.Contains(ADMIN))
            {
                return true;
            }
            return false;
        }

        private bool isLoggedInUser(Hotel arg)
        {
            // Only a null UserId counts as logged out here, and an empty string passes this check.
            return this.siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Hotel entity)
        {
            return base.Validate(entity);
        }
    }
}
