/*
 * Validates ContactPerson entities. A user must be signed in, and the first name and the email
 * must be neither null nor empty. The rules exist only inside a When block that matches the exact
 * ContactPerson type, and they run when IsSatisfiedby calls Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SB;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq.Expressions;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Validator for checking ContactPerson first name and email
    /// </summary>
    public class IsValidContactPerson : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Queried on each validation so that the login rule sees the current user.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public IsValidContactPerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The type comparison is exact, so other entities, subclasses included, pass with no
            // errors.
            When(model => model.GetType() == typeof(ContactPerson), () =>
            {
                // The login check is attached to FirstName. Each RuleFor is separate, so the name
                // and email rules still run if this one fails.
                RuleFor(model => ((ContactPerson)model).FirstName)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser)
                    .WithMessage("You are not LoggedIn user");

                // Uses string.IsNullOrEmpty, so a whitespace-only first name or email passes,
                // unlike with NotEmpty.
                RuleFor(model => ((ContactPerson)model).FirstName)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsNotNullOrEmpty)
                    .WithMessage("First name require");

                RuleFor(model => ((ContactPerson)model).Email)
                   .Cascade(CascadeMode.Stop)
                   .Must(IsNotNullOrEmpty)
                   .WithMessage("Email Require");

            });
        }

        private bool IsNotNullOrEmpty(string arg)
        {
            return !string.IsNullOrEmpty(arg);
        }

        /// <summary>
        /// Ignores the entity and the FirstName value, and returns true when the current security
        /// context has a UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Returns the errors from every failing rule together in one result.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return this.Validate(entity);
        }
    }
}
