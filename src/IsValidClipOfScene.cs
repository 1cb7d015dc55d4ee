/*
 * Validates a Connection that attaches a clip to a scene. The parent id must resolve to a Scene
 * tagged Is-Valid-Scene, and the child id must resolve to a Clip tagged Is-Valid-Clip. Each lookup
 * goes through the injected validation repository using the id, type name and type. Entities whose
 * runtime type is not exactly Connection skip both rules.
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
    public class IsValidClipOfScene : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidClipOfScene(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            When(
                (EntityBase model) => model.GetType() == typeof(Connection),
            () =>
                {
                    // These are two separate rules, so a scene failure does not stop the clip
                    // check, and both messages can appear together.
                    RuleFor(model => ((Connection)model).ParentEntityID)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(IsParentExists)
                        .WithMessage("Invalid Scene");

                    RuleFor(model => ((Connection)model).ChildEntityID)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(IsChildExits)
                        .WithMessage("Invalid Clip");
                }
            );

        }
        private bool IsParentExists(string parentEntityID)
        {
            // A non-null result of the wrong type makes the cast throw, while null passes the cast
            // and fails the check.
            var parent = (Scene)validationRepository.GetFullItemById(parentEntityID, nameof(Scene), typeof(Scene));

            // The scene must exist and carry the Is-Valid-Scene tag, and missing Tags count as a
            // failure.
            return parent != null &&
                parent.Tags != null && parent.Tags.Contains("Is-Valid-Scene");
        }
        
        private bool IsChildExits(string childEntityID)
        {

            // Same pattern as the parent, resolved as a Clip and checked for the Is-Valid-Clip
            // tag.
            var child = (Clip)validationRepository.GetFullItemById(childEntityID, nameof(Clip), typeof(Clip));

            return child != null && child.Tags != null &&
                child.Tags.Contains("Is-Valid-Clip");
        }

        /// <summary>
        /// Returns the combined result of both rules, or no failures from them when the entity is
        /// not a Connection.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
