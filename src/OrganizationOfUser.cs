/*
 * Validates a Connection used as an organization-of-user link: a user must be logged in,
 * ParentEntityID must resolve to a stored User and ChildEntityID to a stored Client. The three
 * rules are separate chains, so the repository lookups still run and report errors even when the
 * login check fails. IsSatisfiedby runs all of them and returns the combined result.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Security;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class OrganizationOfUser : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public OrganizationOfUser(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            RuleFor(model => model.ChildEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user");

            // Using the whole model as the property lets ParentExist read ParentEntityID;
            // ChildExist below relies on the same approach for ChildEntityID.
            RuleFor(model => model)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(ParentExist)
            .WithMessage("There is no User for this parent id(Organization-Of-User)");

            RuleFor(model => model)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(ChildExist)
            .WithMessage("There is no Client for this child id(Organization-Of-User)");
        }

        private bool ParentExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // The type name and Type tell the repository what to load. The as cast yields null if
            // the repository returns nothing or an object of another type, so either case fails
            // the rule.
            var Org = validationRepository.GetFullItemById(connection.ParentEntityID, typeof(User).Name, typeof(User)) as User;

            return Org != null;
        }

        private bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            var Org = validationRepository.GetFullItemById(connection.ChildEntityID, typeof(Client).Name, typeof(Client)) as Client;

            return Org != null;
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        
        public override ValidationResult IsSatisfiedby(Connection entity)
        {
            return Validate(entity);
        }
    }
}
