/*
 * Validates a ProjectSite entity. The constructor registers a login check, required site name,
 * city, zip and address, and length limits of 50 for the site name and 256 for the address.
 * IsSatisfiedby runs these rules against the entity. IsValidTimeDuration looks up the parent
 * Project by ProjectId through the repository and compares dates, from the opposite side of the
 * Project validator's check.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidProjectSite : ITagSpecificValidator<ProjectSite>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        private readonly IRepository repository;
        public IsValidProjectSite(IValidationRepository validationRepository, ISecurityContextProvider siteToken, IRepository repo)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            repository = repo;
            #region
            // user validation
            RuleFor(model => model.SiteName).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidProjectSite)");
            #endregion
            #region
            RuleFor(model => model.SiteName).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Site name require (IsValidProjectSite)");
            // Null passes so a missing name is only reported by the required rule; 51 characters
            // fail.
            RuleFor(model => model.SiteName).Must(siteName => siteName == null || siteName.Length <= 50).WithMessage("Site name length should not be greater than 50");
            // City and Zip only need to be non-null and non-empty; they have no length or format
            // limit.
            RuleFor(model => model.City).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("City require (IsValidProjectSite)");
            RuleFor(model => model.Zip).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Zip require (IsValidProjectSite)");
            RuleFor(model => model.SiteAddress).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("site address require (IsValidProjectSite)");
            #endregion
            #region
            // A 257-character address fails, and null passes here because the required rule above
            // reports it.
            RuleFor(model => model.SiteAddress).Must(address => address == null || address.Length <= 256).WithMessage("Address length should not be greater than 256");
            #endregion
        }
        /// <summary>
        /// Depends only on whether the security context has a UserId, not on the site being
        /// validated.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            if (_siteToken.GetSecurityContext().UserId != null)
                return true;
            return false;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(ProjectSite entity)
        {
            return Validate(entity);
        }

        /// <summary>
        /// Returns true when no project matches site.ProjectId, so a site whose parent cannot be
        /// found passes. Otherwise the site must lie within the project's dates: for a project
        /// running from day 1 to day 10, a site ending on day 11 fails.
        /// </summary>
        private bool IsValidTimeDuration(ProjectSite site)
        {
            Project project = repository.GetItem<Project>(p => p.ItemId == site.ProjectId);
            if (project != null)
            {
                if (project.StartDate > site.StartDate)
                    return false;
                if (project.EndDate < site.EndDate)
                    return false;
            }

            return true;
        }
    }
}
