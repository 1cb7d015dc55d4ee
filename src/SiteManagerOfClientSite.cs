/*
 * Validates a Connection that links a ClientSite parent to a Person child acting as site manager.
 * The entity is accepted as a general EntityBase and checked only when its runtime type is exactly
 * Connection. Within that branch it requires a logged-in user, looks up the parent by ClientSite
 * name, and loads the child as a Person. Each lookup fails when the repository returns null, and
 * entities of any other type pass with no failures.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class SiteManagerOfClientSite : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;

        private readonly ISecurityContextProvider siteToken;

        public SiteManagerOfClientSite(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // Because the rules sit inside this condition, the as-casts in ParentExist and
            // ChildExist always receive a Connection.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage("There is no client site for this parent id");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage("There is no site manager for this child id");
            });
        }

        private bool ChildExist(EntityBase arg1)
        {
            Connection entity = arg1 as Connection;
            // A null result means no Person exists for the child id, so the connection is rejected
            // with the site-manager message.
            var team = (Person)validationRepository.GetFullItemById(entity.ChildEntityID, "Person", typeof(Person));
            return team != null;
        }

        private bool NotSameId(EntityBase arg1)
        {
            Connection entity = arg1 as Connection;           
            return entity.ParentEntityID != entity.ChildEntityID;
        }

        private bool IsNotNullOrEmpty(string arg)
        {
            return !String.IsNullOrEmpty(arg);
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this.siteToken.GetSecurityContext().UserId != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            Connection entity = arg1 as Connection;
            // The result is only compared with null, so no target type is passed and no cast is
            // made, unlike the Person lookup in ChildExist.
            return validationRepository.GetItemById(entity.ParentEntityID, "ClientSite") != null;
        }

        #region Inherited Members

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var result = this.Validate(entity);

            return result;
        }
        #endregion
    }
}
