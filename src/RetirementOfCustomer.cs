/*
 * Validates a proposed Connection that links a Person parent to a Retirement child. The
 * constructor registers six FluentValidation rules, and IsSatisfiedby runs them. In order, they
 * check that a user is logged in, that the same link is not already stored, that the entity names
 * are exactly Person and Retirement, that the two IDs differ, and that both ends exist in the
 * repository. Each rule holds a single Must with its own message code, so StopOnFirstFailure only
 * governs that one check.
 */
using System.Linq.Expressions;
using ObvaRen.Genesis.Framework.Infrastructure;
using FluentValidation;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;

namespace ObvaRen.TagValidators.Series.Two
{
    public class RetirementOfCustomer : ITagSpecificValidator
    {
        /// <summary>
        /// Holds the stored connections and entities, and is queried by the duplicate and existence
        /// rules.
        /// </summary>
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Supplies the current security context. Only IsLoginUser reads it.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public RetirementOfCustomer(
            IValidationRepository validationRepository, 
            ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Each rule casts the incoming model to Connection, so every rule assumes the
            // validated entity is a Connection.
            RuleFor(model => (Connection)model)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(IsLoginUser)
            .WithMessage("YOU_ARE_NOT_LOGGED_IN");

            // The rule selects ParentEntityID so a failure is reported against that property. The
            // predicate still reads the whole Connection through its first argument and ignores
            // the string ID argument.
            RuleFor(model => ((Connection)model).ParentEntityID)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(IsConnectionAlreadyExist)
            .WithMessage("CONNECTION_ALREADY_EXIST");

            RuleFor(model => ((Connection)model).ParentEntityID)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(IsParentChildNameValid)
            .WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");

            RuleFor(model => (Connection)model)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(NotSameId)
            .WithMessage("PARENT_AND_CHILD_ID_SAME");

            RuleFor(model => (Connection)model)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(ChildExist)
            .WithMessage("CHILD_DOES_NOT_EXIST");

            RuleFor(model => (Connection)model)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(ParentExist)
            .WithMessage("PARENT_DOES_NOT_EXIST");
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive. Parent "Person" with child "Retirement"
        /// passes, while "person" or a swapped pair fails.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            return connection.ParentEntityName == "Person" && connection.ChildEntityName == "Retirement";
        }

        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            Connection connection = arg1 as Connection;
            // Returns true only when the repository finds no link with the same parent name and ID
            // and the same child name and ID. An identical stored link yields
            // CONNECTION_ALREADY_EXIST.
            return  !validationRepository.IsConnectionExists(
                connection.ParentEntityName,
                connection.ParentEntityID,
                connection.ChildEntityName,
                connection.ChildEntityID
            );
        }

        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        private bool IsLoginUser(EntityBase arg1)
        {
            // Passes for any non-null UserId, whatever its value.
            return siteToken.GetSecurityContext().UserId != null;
        }

        private bool ChildExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;

            // Looks up the child by ID under the Retirement type name. A null result means not
            // found and fails with CHILD_DOES_NOT_EXIST.
            return (Retirement)validationRepository.GetFullItemById(connection.ChildEntityID, "Retirement",typeof(Retirement)) != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;

            // Performs the same lookup for the parent, using the Person type from the
            // PlatformDataService namespace.
            return (ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)validationRepository.GetFullItemById(connection.ParentEntityID, "Person", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)) != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Genesis.Framework.PDS.Entity.EntityBase entity)
        {
            // Runs every registered rule against the entity and returns the combined result, with
            // at most one error per rule.
            return Validate(entity);
        }
    }
}
