/*
 * Validates a Connection that links a parent GameTeam to a child Official. Each end is fetched
 * from the validation repository by ID, type name and type. It counts as valid only when it exists
 * and its Tags include the expected tag. Non-Connection entities skip both rules, and
 * IsSatisfiedby runs the rules through Validate.
 */
using System.Linq;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PELROMEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
   
    public class IsValidOfficialOfTeam : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidOfficialOfTeam(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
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
            // The parent is loaded as "GameTeam" but must carry the "Is-Valid-Team" tag. A
            // GameTeam without that tag fails with "Invalid Parent".
            GameTeam parent = (GameTeam)(validationRepository.GetFullItemById(parentEntityID, "GameTeam", typeof(GameTeam)));
            return parent != null && parent.Tags != null && parent.Tags.Contains("Is-Valid-Team");
        }
        private bool IsChildExits(string childEntityID)
        {
            Official child = (Official)(validationRepository.GetFullItemById(childEntityID, "Official", typeof(Official)));
            // A missing Official, null Tags, or no "Is-Valid-Official" tag each yield false and
            // the "Invalid Child" message.
            return child != null && child.Tags != null && child.Tags.Contains("Is-Valid-Official");
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
