/*
 * Requires EntityName and EntityItemId to be non-empty on an EntitySecurityPermissionsArchive;
 * both rules are registered once in the constructor and run each time IsSatisfiedby is called.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class EntitySecurityPermissionsArchiveTagValidator : ITagSpecificValidator<EntitySecurityPermissionsArchive>
    {
        public EntitySecurityPermissionsArchiveTagValidator()
        {
            RuleFor(p => p.EntityName).NotEmpty().WithMessage("EntityName is required field");
            RuleFor(p => p.EntityItemId).NotEmpty().WithMessage("EntityItemId is required field");
        }

        

        /// <summary>
        /// Runs both constructor rules and returns every failure found; null and empty values both
        /// fail NotEmpty.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntitySecurityPermissionsArchive entity)
        {
            return base.Validate(entity);
        }
    }
}
