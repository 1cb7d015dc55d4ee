/*
 * Validates a Connection whose parent is an Audit and whose child is an Observation. The
 * constructor registers three rules. The security context must hold a UserId, ParentEntityID must
 * resolve to an Audit, and ChildEntityID must resolve to an Observation. Both lookups go through
 * the validation repository. IsSatisfiedby runs the rules and returns the failures.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using System.Linq.Expressions;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class ObservationOfAudit : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        public ObservationOfAudit(IValidationRepository validationRepository, 
            ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;            
            // IsLoginUser receives the model and the ChildEntityID value but uses neither, so this
            // rule fails only when the security context has no UserId.
            RuleFor(model => model.ChildEntityID)
                           .Cascade(CascadeMode.Stop)
                           .Must(IsLoginUser)
                           .WithMessage("You are not LoggedIn user");
            RuleFor(model => (Connection)model)
                           .Cascade(CascadeMode.Stop)
                           .Must(ParentExist)
                           .WithMessage("There is no Site Map for this parent id (ObservationOfAudit)");
            RuleFor(model => (Connection)model)
                           .Cascade(CascadeMode.Stop)
                           .Must(ChildExist)
                           .WithMessage("There is no file for this child id (ObservationOfAudit)");
        }
       
        private bool ChildExist(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            var comparison =
                _validationRepository.GetFullItemById(entity.ChildEntityID, "Observation", typeof(Observation)) as Observation;
            return comparison != null;
        }       
        private bool ParentExist(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            var comparison =
                _validationRepository.GetFullItemById(entity.ParentEntityID, "Audit", typeof(Audit)) as Audit;
            return comparison != null;
        }
        private bool NotSameId(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            return entity.ParentEntityID != entity.ChildEntityID;
        }
        private bool IsNotNullOrEmpty(string arg)
        {
            return !string.IsNullOrEmpty(arg);
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// Delegates to the base Validate, which applies the rules registered in the constructor.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Connection entity)
        {
            return Validate(entity);
        }
    }
}
