/*
 * Validates a Connection that links a Client parent to a ClientModule child. The constructor
 * registers three FluentValidation rules: the current security context must carry a user id, the
 * parent id must resolve to a Client, and the child id must resolve to a ClientModule. Each
 * existence check loads the item through the validation repository. IsSatisfiedby runs these rules
 * and returns the collected ValidationResult.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ClientModuleOfClient : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public ClientModuleOfClient(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;


            // The login check ignores both the connection and ChildEntityID. The property only
            // gives the failure its property name, so any Connection fails this rule whenever the
            // current user id is null.
            RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");

            // Selecting the whole Connection as the rule's value lets the Must predicate read
            // ParentEntityID. StopOnFirstFailure only stops later validators chained within this
            // one rule.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage("There is no Client for this parent id (ClientModuleOfClient)");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage("There is no Client Module for this child id (ClientModuleOfClient)");
        }

        private bool ChildExist(EntityBase arg1)
        {
            Connection entity = arg1 as Connection;
            // A null from the repository means no ClientModule exists for the child id, which
            // fails the rule.
            var team = (ClientModule)_validationRepository.GetFullItemById(entity.ChildEntityID, "ClientModule", typeof(ClientModule));
            return team != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            Connection entity = arg1 as Connection;           
            var team = (Client)(_validationRepository.GetFullItemById(entity.ParentEntityID, "Client", typeof(Client)));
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
            return this._siteToken.GetSecurityContext().UserId != null;
        }

        #region Inherited Members
        public override ValidationResult IsSatisfiedby(Connection entity)
        {
            var result = this.Validate(entity);

            return result;
        }

        #endregion
    }
}
