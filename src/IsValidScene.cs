/*
 * Checks that a Scene entity has a non-blank Name. The constructor registers the rule under a When
 * guard that matches the exact Scene type, and IsSatisfiedby applies it through Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PELROMEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
   
    public class IsValidScene : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidScene(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            this.When((EntityBase model) =>
            {
                return model.GetType() == typeof(Scene);
            }, delegate
            {
                RuleFor(model => ((Scene)model).Name).Cascade(CascadeMode.StopOnFirstFailure).Must(IsNotEmpty)
                    .WithMessage("PELROMEX.SCNENE.INVALID");
            });
        }

        /// <summary>
        /// Rejects null, empty and whitespace-only names such as "   ", so such a Scene gets the
        /// message key. A name like "Lobby" passes.
        /// </summary>
        private bool IsNotEmpty(string arg)
        {
            return !string.IsNullOrWhiteSpace(arg);
        }

        /// <summary>
        /// Passes the entity straight to Validate, so the result holds one error for each failed
        /// rule.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
