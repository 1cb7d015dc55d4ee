/*
 * Checks that a Connection entity links a Game and a Scene that both carry validity tags. The
 * constructor registers two rules under a type guard, and IsSatisfiedby runs them through
 * Validate. Each rule loads its ID's item from the validation repository and passes only if the
 * item exists, has tags and contains the expected tag.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PELROMEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidSceneOfGame : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidSceneOfGame(
            IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Because the runtime type must equal Connection exactly, subclasses of Connection
            // skip both rules, and any other entity gets a result with no failures.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsParentExists).WithMessage("Invalid Parent");
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsChildExits).WithMessage("Invalid Child");
            });
        }
        private bool IsParentExists(string parentEntityID)
        {
            // Looks the ID up under "Game" and casts the result; a null item fails the rule
            // instead of throwing.
            Game parent = (Game)validationRepository.GetFullItemById(parentEntityID, "Game", typeof(Game));
            return parent != null && parent.Tags != null && parent.Tags.Contains("Is-Valid-Game");
        }
        private bool IsChildExits(string childEntityID)
        {
            Scene child = (Scene)validationRepository.GetFullItemById(childEntityID, "Scene", typeof(Scene));
            return child != null && child.Tags != null && child.Tags.Contains("Is-Valid-Scene");
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
