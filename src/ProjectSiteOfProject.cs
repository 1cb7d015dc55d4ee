/*
 * Accepts a Connection only when the caller is logged in, its parent id names a Project and its
 * child id names a ProjectSite. The constructor sets up these three checks, each with its own
 * message. IsSatisfiedby delegates to the base Validate. Existence is decided by whether the
 * repository returns an item for the id under that type's name and type.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ProjectSiteOfProject : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public ProjectSiteOfProject(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // This rule is single-check, so StopOnFirstFailure has nothing further to stop.
            DefaultValidatorOptions.WithMessage(RuleFor(model => model.ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser), "You are not LoggedIn user");
            DefaultValidatorOptions.WithMessage(RuleFor(model => model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist), "There is no Project for this parent id(ProjectSite-Of-Project)");
            DefaultValidatorOptions.WithMessage(RuleFor(model => model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist), "There is no ProjectSite for this child id(ProjectSite-Of-Project)");
        }

        private bool ParentExist(EntityBase arg1)
        {
            var i = arg1 as Connection;
            return (Project)validationRepository.GetFullItemById(i.ParentEntityID, "Project", typeof(Project)) != null;
        }
        /// <summary>
        /// A null from the repository fails the rule. A non-null item of a type other than
        /// ProjectSite makes the cast throw instead of returning false.
        /// </summary>
        private bool ChildExist(EntityBase arg1)
        {
            var i = arg1 as Connection;
            return (ProjectSite)validationRepository.GetFullItemById(i.ChildEntityID, "ProjectSite", typeof(ProjectSite)) != null;
        }

        /// <summary>
        /// Only the presence of a user id in the security context decides this.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// This is the public entry point, and it returns the result of the registered rules.
        /// </summary>
        public override ValidationResult IsSatisfiedby(Connection entity)
        {
            return base.Validate(entity);
        }
    }
}
