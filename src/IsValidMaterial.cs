/*
 * Validates a Material entity using FluentValidation rules that the constructor registers: a
 * logged-in user check, a required name and unit, and length caps on the name and description.
 * Callers run all the rules through IsSatisfiedby, which returns the combined result.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidMaterial : ITagSpecificValidator<Material>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        public IsValidMaterial(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // The Must overload hands over the entity and the name, but IsLoginUser ignores both,
            // so this rule fails whenever the security context has no UserId.
            RuleFor(model => model.MaterialName).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidMaterial)");
            RuleFor(model => model.MaterialName).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("MaterialName require (IsValidMaterial)");
            RuleFor(model => model.MaterialUnit).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("MaterialUnit require (IsValidMaterial)");
            // Null passes here, so a missing name is reported once, by the required rule above; a
            // 50-character name passes and a 51-character name fails.
            RuleFor(model => model.MaterialName).Must(name => { return name == null || name.Length <= 50; }).WithMessage("Material name length should not be greater than 50");
            RuleFor(model => model.MaterialDescription).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).Must(IsValidMaterialDescription).WithMessage("Material description lenght should not be more than 256");
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Material entity)
        {
            return Validate(entity);
        }
        /// <summary>
        /// Null or empty descriptions pass, so the description is optional; a length of 256 passes
        /// and 257 fails.
        /// </summary>
        private bool IsValidMaterialDescription(EntityBase entity, string materialDescription)
        {
            if (!string.IsNullOrEmpty(materialDescription) && materialDescription.Length > 256)
            {
                return false;
            }

            return true;
        }
    }
}
