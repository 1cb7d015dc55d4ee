/*
 * Validates a Project entity. The constructor registers the rules once: the user must be logged
 * in, the project and client names must be present, and each name can be at most 50 characters.
 * IsSatisfiedby then runs all of these rules against a given entity and returns the result.
 * IsValidTimeDuration checks the project's sites against its dates through the repository.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using System.Linq;
 
namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidProject : ITagSpecificValidator<Project>
    {
        private readonly IValidationRepository _validationRepository;
        /// <summary>
        /// Supplies the current security context, and its UserId decides whether the login rule
        /// passes.
        /// </summary>
        private readonly ISecurityContextProvider _siteToken;
        private readonly IRepository repository;
        public IsValidProject(IValidationRepository validationRepository, ISecurityContextProvider siteToken, IRepository repo)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            repository = repo;
            #region
            // user validation
            RuleFor(model => model.ProjectName).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidProject)");
            #endregion
            #region
            // StopOnFirstFailure ends this chain at the first failing check, so a null name fails
            // NotNull and NotEmpty is not run.
            RuleFor(model => model.ProjectName).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Project name require (IsValidProject)");
            RuleFor(model => model.ClientName).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("ClientName name require (IsValidProject)");
            #endregion
            #region
            // A null name passes here, so a missing name is reported only by the required rule
            // above; a 51-character name fails and 50 passes.
            RuleFor(model => model.ProjectName).Must(name => name == null || name.Length <= 50).WithMessage("Project name length should not be greater than 50");
            RuleFor(model => model.ClientName).Must(name => name == null || name.Length <= 50).WithMessage("Client name length should not be greater than 50");
            #endregion
        }

        /// <summary>
        /// Ignores both the entity and the property value passed by Must, and checks only whether
        /// the current context carries a UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            if (_siteToken.GetSecurityContext().UserId != null)
                return true;
            return false;
        }
 
        /// <summary>
        /// Runs every rule registered in the constructor against the entity.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Project entity)
        {
            return Validate(entity);
        }

        /// <summary>
        /// Loads every ProjectSite whose ProjectId equals this project's ItemId and returns false
        /// on the first site outside the project's range; with no sites it returns true. For
        /// example, a project running from day 1 to day 10 with a site from day 0 to day 5 fails
        /// the start check.
        /// </summary>
        private bool IsValidTimeDuration(Project project)
        {
            List<ProjectSite> projectSite = repository.GetItems<ProjectSite>(s => s.ProjectId == project.ItemId).ToList();
            if (projectSite != null && projectSite.Count > 0)
            {
                foreach (ProjectSite item in projectSite)
                {
                    if (item.StartDate < project.StartDate)
                        return false;
                    if (item.EndDate > project.EndDate)
                        return false;
                }

            }

            return true;
        }
    }
}
