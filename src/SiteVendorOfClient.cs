/*
 * Checks a Connection whose parent id should name a Client and whose child id should name a
 * SiteVendor, along with a logged-in check. The constructor registers the FluentValidation rules.
 * IsSatisfiedby runs Validate on the entity and returns a result that carries each failed rule's
 * message.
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
    public class SiteVendorOfClient : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public SiteVendorOfClient(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            RuleFor(model => model.ChildEntityID).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user");

            // The cast hands the whole Connection to ParentExist, because that check needs the
            // parent id rather than a single property.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ParentExist)
                .WithMessage("There is no Client for this parent id(SiteVendor-Of-Client)");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ChildExist)
                .WithMessage("There is no SiteVendor for this child id(SiteVendor-Of-Client)");
        }

        private bool ParentExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // The rule passes when a non-null item is found for the parent id under the "Client"
            // name and type.
            return (Client)validationRepository.GetFullItemById(connection.ParentEntityID, "Client", typeof(Client)) != null;
        }

        private bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return (SiteVendor)validationRepository.GetFullItemById(connection.ChildEntityID, "SiteVendor", typeof(SiteVendor)) != null;
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // Only UserId is read from the context, and any non-null value counts as logged in.
            return this.siteToken.GetSecurityContext().UserId != null;
        }
        public override ValidationResult IsSatisfiedby(Connection entity)
        {
            return Validate(entity);
        }
    }
}
