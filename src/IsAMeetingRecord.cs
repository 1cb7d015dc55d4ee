/*
 * Checks a CustomerResource for a logged-in user and a true IsMeetingRecord flag. The rules are
 * registered once in the constructor and IsSatisfiedby only runs them, so each call re-reads the
 * current security context.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAMeetingRecord : ITagSpecificValidator<CustomerResource>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAMeetingRecord(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The rules apply only when the runtime type is exactly CustomerResource, so a derived
            // type skips both checks.
            When(model => model.GetType() == typeof(CustomerResource), () =>
            {
                RuleFor(model => model.Name).Cascade(CascadeMode.Stop)
                .Must(IsLoginUser)
                .WithMessage("YOU_ARE_NOT_LOGGED_IN");

                RuleFor(p => p.IsMeetingRecord).Cascade(CascadeMode.Stop)
                 .Must(x => x)
                 .WithMessage("MUST_BE_TRUE");

            });
        }
        /// <summary>
        /// Both arguments are ignored: the Name rule passes whenever the current security context
        /// has a user id, whatever the name holds.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        public override ValidationResult IsSatisfiedby(CustomerResource entity) => Validate(entity);
    }
}
