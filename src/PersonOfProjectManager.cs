/*
 * Checks a Connection that links a parent id to a child id before it is accepted. The constructor
 * registers three rules in order: a logged-in check against the security context, then repository
 * lookups for the parent id as a Person and the child id as a ProjectManager. IsSatisfiedby runs
 * the registered rules on one Connection and returns the resulting ValidationResult. The injected
 * repository and security provider are only read.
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
    public class PersonOfProjectManager : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public PersonOfProjectManager(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Each rule holds a single Must, so its StopOnFirstFailure has no later check on the
            // same rule to skip.
            DefaultValidatorOptions.WithMessage(RuleFor(model => model.ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser), "You are not LoggedIn user");
            DefaultValidatorOptions.WithMessage(RuleFor(model => model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist), "There is no project for this parent id (PersonOfProjectManager)");
            DefaultValidatorOptions.WithMessage(RuleFor(model => model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist), "There is no project manager for this child id (PersonOfProjectManager)");
        }

        /// <summary>
        /// The rule passes the whole model typed as EntityBase, so the as-cast recovers the
        /// Connection. The explicit cast throws if the repository returns an object of another
        /// type; a null result gives false.
        /// </summary>
        private bool ParentExist(EntityBase arg1)
        {
            var i = arg1 as Connection;
            return (Person)validationRepository.GetFullItemById(i.ParentEntityID, nameof(Person), typeof(Person)) != null;
        }
        private bool ChildExist(EntityBase arg1)
        {
            var i = arg1 as Connection;
            return (ProjectManager)validationRepository.GetFullItemById(i.ChildEntityID, "ProjectManager", typeof(ProjectManager)) != null;
        }
        private bool NotSameId(EntityBase arg1)
        {
            var i = arg1 as Connection;
            return i.ParentEntityID != i.ChildEntityID;
        }

        /// <summary>
        /// Must hands in the Connection and its ChildEntityID, but both are ignored; only the
        /// current user id matters.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// This is the entry point, and it runs the rules built in the constructor.
        /// </summary>
        public override ValidationResult IsSatisfiedby(Connection entity)
        {
            return base.Validate(entity);
        }
    }
}
