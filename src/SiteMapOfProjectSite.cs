/*
 * Checks a Connection whose parent id should name a ProjectSite and whose child id should name a
 * SiteMap, and also checks that a user is logged in. The constructor registers three
 * FluentValidation rules. IsSatisfiedby hands the entity to Validate, and the returned result
 * holds the message of every rule that failed.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SiteMapOfProjectSite : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public SiteMapOfProjectSite(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // IsLoginUser receives the entity and ChildEntityID but uses neither. The id only
            // gives a failure a property name.
            RuleFor(model => model.ChildEntityID).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ParentExist)
                .WithMessage("There is no ProjectSite for this parent id(SiteMap-Of-ProjectSite)");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ChildExist)
                .WithMessage("There is no SiteMap for this child id(SiteMap-Of-ProjectSite)");
        }

        private bool ParentExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return (ProjectSite)validationRepository.GetFullItemById(connection.ParentEntityID, "ProjectSite", typeof(ProjectSite)) != null;
        }

        private bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // The rule passes when the child id resolves to a non-null item under the "SiteMap"
            // name and type.
            return (SiteMap)validationRepository.GetFullItemById(connection.ChildEntityID, "SiteMap", typeof(SiteMap)) != null;
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this.siteToken.GetSecurityContext().UserId != null;
        }
        public override ValidationResult IsSatisfiedby(Connection entity)
        {
            // Example: if the context has no UserId but both ids are found, the result holds only
            // the logged-in message.
            return Validate(entity);
        }
    }
}
