/*
 * Validates a ProjectManager entity with rules registered in the constructor: the current user
 * must be logged in and ManagerName must be non-null and non-empty. IsSatisfiedby runs these rules
 * against the entity, and IsLoginUser reads the security context at that time.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidProjectManager : ITagSpecificValidator<ProjectManager>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        public IsValidProjectManager(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            #region
            // user validation
            RuleFor(model => model.ManagerName).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidProjectManager)");
            #endregion
            #region
            // The chain stops at the first failure, so a null name is not also checked by
            // NotEmpty; no length limit is set for ManagerName.
            RuleFor(model => model.ManagerName).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("ManagerName require (IsValidProjectManager)");
            #endregion
        }
        /// <summary>
        /// The Must overload passes the entity and the name, but only the security context's UserId
        /// decides the result.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            if (_siteToken.GetSecurityContext().UserId != null)
                return true;
            return false;
        }
        /// <summary>
        /// Returns the combined result of both rules for this entity.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(ProjectManager entity)
        {
            return Validate(entity);
        }
    }
}
