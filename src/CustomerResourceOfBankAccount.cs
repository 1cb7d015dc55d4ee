/*
 * Checks that a Connection with a BankAccount parent and a CustomerResource child may be created,
 * using FluentValidation rules that are registered in the constructor and run by IsSatisfiedby.
 * Each rule casts the entity to Connection and calls one private predicate. The predicates query
 * the shared repository for an existing link and for both records, and ask the security context
 * for a signed-in user. Every failing rule adds its message key to one ValidationResult.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class CustomerResourceOfBankAccount : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public CustomerResourceOfBankAccount(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // Each rule has its own chain, so StopOnFirstFailure does not skip later rules; a
            // Connection that is not logged in and also duplicated reports both keys.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsConnectionAlreadyExist).WithMessage("CONNECTION_ALREADY_EXIST");
            // The predicate ignores the ParentEntityID value passed to it and checks the names on
            // the Connection instead.
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("PARENT_AND_CHILD_ID_SAME");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage("CHILD_DOES_NOT_EXIST");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage("PARENT_DOES_NOT_EXIST");
        }

        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var obj = arg1 as Connection;

            // The direction is fixed: a Connection naming "CustomerResource" as parent and
            // "BankAccount" as child fails.
            return obj.ParentEntityName == "BankAccount" && obj.ChildEntityName == "CustomerResource";
        }

        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var obj = arg1 as Connection;

            // Passes when no connection with the same names and IDs exists yet.
            return !this.validationRepository.IsConnectionExists(obj.ParentEntityName, obj.ParentEntityID, obj.ChildEntityName, obj.ChildEntityID);
        }

        private bool NotSameId(EntityBase arg1)
        {
            var obj = arg1 as Connection;

            // Compares the ID strings only, not the names, so equal IDs fail even though the two
            // sides are different entity types.
            return obj.ParentEntityID != obj.ChildEntityID;
        }

        private bool IsLoginUser(EntityBase arg1)
        {
            // Passes whenever the current context has a UserId, regardless of the entity.
            return this.siteToken.GetSecurityContext().UserId != null;
        }
        private bool ChildExist(EntityBase arg1)
        {
            var obj = arg1 as Connection;

            // Uses the fixed name "CustomerResource" rather than ChildEntityName, so this lookup
            // still runs when the name rule has already failed.
            return this.validationRepository.GetFullItemById(obj.ChildEntityID, "CustomerResource", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX.CustomerResource)) != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var obj = arg1 as Connection;

            // The parent is looked up as a BankAccount. A null result means no such record and
            // fails the rule.
            return this.validationRepository.GetFullItemById(obj.ParentEntityID, "BankAccount", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX.BankAccount)) != null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Evaluates all rules above and returns their failures together.
            return base.Validate(entity);
        }
    }
}
