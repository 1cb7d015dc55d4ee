/*
 * Validates a Connection that links a team to an athlete. The parent id must resolve to a GameTeam
 * tagged Is-Valid-Team, and the child id must resolve to an Athlete tagged Is-Valid-Athlete. Both
 * lookups go through the injected validation repository by id, type name and type. The When
 * condition matches only an exact Connection type, and entities of any other type skip these
 * rules.
 */
using System.Linq;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PELROMEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidAthleteOfTeam : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidAthleteOfTeam(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            When(
                (EntityBase model) => model.GetType() == typeof(Connection),
            () =>
                {
                    // Parent and child are separate rules, so both run and one Connection can fail
                    // with both Invalid Team and Invalid Athlete.
                    RuleFor(model => ((Connection)model).ParentEntityID)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(IsParentExists)
                        .WithMessage("Invalid Team");

                    RuleFor(model => ((Connection)model).ChildEntityID)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(IsChildExits)
                        .WithMessage("Invalid Athlete");
                }
            );

        }
        private bool IsParentExists(string parentEntityID)
        {
            // The direct cast throws if the repository returns a non-null object of another type;
            // a null result passes the cast and fails the check below.
            var parent = (GameTeam)validationRepository.GetFullItemById(parentEntityID, nameof(GameTeam), typeof(GameTeam));

            // The team must exist and already carry the Is-Valid-Team tag; a null Tags collection
            // fails instead of throwing.
            return parent != null &&
                parent.Tags != null && parent.Tags.Contains("Is-Valid-Team");
        }
        
        private bool IsChildExits(string childEntityID)
        {

            // Same lookup pattern as the parent, but against the Athlete type and name.
            var child = (Athlete)validationRepository.GetFullItemById(childEntityID, nameof(Athlete), typeof(Athlete));

            return child != null && child.Tags != null &&
                child.Tags.Contains("Is-Valid-Athlete");
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
