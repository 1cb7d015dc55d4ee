/*
 * Fails validation of a Product when the current security context has no user id, and lets any
 * other entity pass unchecked. The constructor registers the single conditional rule, and
 * IsSatisfiedby runs it through the inherited Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SAA;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASLPCCarrier : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        public IsASLPCCarrier(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            // The exact-type comparison means subclasses of Product skip the rule too, and they
            // get a result with no errors.
            When(model => model.GetType() == typeof(Product), () =>
            {
                RuleFor(model => ((Product)model).Title)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user");
            });
        }

        /// <summary>
        /// Both arguments are ignored, so the Title value never affects the outcome; only the user
        /// id read at validation time counts.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this.siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
