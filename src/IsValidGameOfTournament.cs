/*
 * Validates a Connection that links a parent Tournament to a child Game. Each ID is looked up
 * through the validation repository and must resolve to an item whose Tags contain the matching
 * validity tag. Parent and child are separate rules, so both failures can be reported together.
 * Entities of any other type skip the rules, and IsSatisfiedby runs them through Validate.
 */
using System.Linq;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PELROMEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{

    public class IsValidGameOfTournament : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidGameOfTournament(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            this.When((EntityBase model) =>
            {
                return model.GetType() == typeof(Connection);
            }, delegate
            {
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentExists)
                    .WithMessage("Invalid Parent");
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsChildExits)
                    .WithMessage("Invalid Child");
            });
        }
        private bool IsParentExists(string parentEntityID)
        {
            // The result is cast directly, so an object of another type coming back from the
            // repository would throw rather than fail the rule.
            Tournament parent = (Tournament)(validationRepository.GetFullItemById(parentEntityID, "Tournament", typeof(Tournament)));
            return parent != null && parent.Tags != null && parent.Tags.Contains("Is-Valid-Tournament");
        }
        private bool IsChildExits(string childEntityID)
        {
            Game child = (Game)(validationRepository.GetFullItemById(childEntityID, "Game", typeof(Game)));
            // A missing Game, a null Tags collection, or a Game without "Is-Valid-Game" each make
            // the child invalid.
            return child != null && child.Tags != null && child.Tags.Contains("Is-Valid-Game");
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
