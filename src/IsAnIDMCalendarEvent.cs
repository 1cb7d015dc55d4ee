/*
 * Validates an IDMCalendarEvent with rules registered in the constructor, which IsSatisfiedby runs
 * through base.Validate. The caller must have a user id in the security context, and Title must
 * pass the required and length helpers. StartTime and EndTime must pass the required helper.
 * Except for the login rule, failures report message keys such as ERR_MSG_REQUIRED rather than
 * display text.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.IDM;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAnIDMCalendarEvent : ITagSpecificValidator<IDMCalendarEvent>
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        public IsAnIDMCalendarEvent(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            string m1 = "You need to login first.";
            // Login check
            RuleFor(x => x).Cascade(CascadeMode.Stop).Must(IsLoggedInUser).WithMessage(m1);

            // With CascadeMode.Stop, a Title that fails IsValid stops here, so it gets only
            // ERR_MSG_REQUIRED and the length check is not run.
            RuleFor(x => x.Title).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsTextLength200)
                .WithMessage("ERR_MSG_CHAR_EXCEED");
            RuleFor(x => x.StartTime).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(x => x.EndTime).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");


        }

        private bool IsLoggedInUser(IDMCalendarEvent arg)
        {
            return this.siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(IDMCalendarEvent entity)
        {
            return base.Validate(entity);
        }
    }
}
