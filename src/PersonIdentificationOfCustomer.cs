/*
 * Checks a proposed Connection that links a Person parent to a PersonIdentification child before
 * the connection is accepted. The constructor registers six FluentValidation rules, and
 * IsSatisfiedby runs them through the base Validate call. The predicates use the injected
 * validation repository to look up existing connections and records, and the security context
 * provider to check for a signed-in user.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class PersonIdentificationOfCustomer : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public PersonIdentificationOfCustomer(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Each rule chain holds one Must, so StopOnFirstFailure does not skip later rules. All
            // six run, and every failure is reported with its message code.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsConnectionAlreadyExist).WithMessage("CONNECTION_ALREADY_EXIST");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("PARENT_AND_CHILD_ID_SAME");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage("CHILD_DOES_NOT_EXIST");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage("PARENT_DOES_NOT_EXIST");
        }

        /// <summary>
        /// arg2 receives the ParentEntityID from the rule selector but is not used. To pass, the
        /// parent name must be Person and the child name must be PersonIdentification, compared
        /// exactly.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            return connection.ParentEntityName == "Person" && connection.ChildEntityName == "PersonIdentification";
        }

        /// <summary>
        /// Returns the negation of the repository lookup, so the rule passes only when no
        /// connection with the same four values is stored yet.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            return !validationRepository.IsConnectionExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID);
        }

        /// <summary>
        /// For example, parent ID 7 with child ID 7 fails with PARENT_AND_CHILD_ID_SAME, while 7
        /// and 8 pass.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return connection.ParentEntityID != connection.ChildEntityID;
        }
        /// <summary>
        /// The entity argument is ignored, and the rule depends only on whether the current
        /// security context carries a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        private bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return ((PersonIdentification)validationRepository.GetFullItemById(connection.ChildEntityID, "PersonIdentification", typeof(PersonIdentification))) != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return ((Person)validationRepository.GetFullItemById(connection.ParentEntityID, "Person", typeof(Person))) != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
