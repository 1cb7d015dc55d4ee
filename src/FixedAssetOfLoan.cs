/*
 * Validates a new Connection that would link a Loan parent to a FixedAsset child before it is
 * saved. The constructor registers six FluentValidation rules. They need a logged-in user and no
 * existing identical connection. The names must be exactly Loan and FixedAsset, the two IDs must
 * differ, and both records must exist. The repository and security-context provider are injected
 * and used only inside the rule predicates. IsSatisfiedby runs every registered rule through the
 * base Validate.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;
using PermissionResult = ObvaRen.Genesis.Framework.PDS.TagValidator.PermissionResult;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.PDS.Enums;


namespace ObvaRen.TagValidators.Series.Two
{
    public class FixedAssetOfLoan : ITagSpecificValidator
    {
        /// <summary>
        /// Answers the existence questions: whether the connection already exists and whether the
        /// parent and child records can be found.
        /// </summary>
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Supplies the current security context whose UserId shows whether someone is logged in.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public FixedAssetOfLoan(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Each RuleFor is a separate rule, so StopOnFirstFailure ends only its own one-step
            // chain. All six rules run, and each failing one adds its message. The two-argument
            // predicates get the whole entity as their first argument, so they read the Connection
            // rather than only ParentEntityID.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsConnectionAlreadyExist).WithMessage("CONNECTION_ALREADY_EXIST");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("PARENT_AND_CHILD_ID_SAME");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage("CHILD_DOES_NOT_EXIST");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage("PARENT_DOES_NOT_EXIST");
        }
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var item = arg1 as Connection;
            // Both names must match exactly and in this direction; Parent "FixedAsset" with Child
            // "Loan" fails.
            if (item.ParentEntityName == "Loan" && item.ChildEntityName == "FixedAsset")
                return true;
            else
                return false;
        }


        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var item = arg1 as Connection;

            // The repository lookup uses both names and both IDs. Finding a match makes the rule
            // fail with CONNECTION_ALREADY_EXIST.
            if (validationRepository.IsConnectionExists(item.ParentEntityName, item.ParentEntityID, item.ChildEntityName, item.ChildEntityID))
                return false;
            else
                return true;
        }

        private bool NotSameId(EntityBase arg1)
        {
            var item = arg1 as Connection;
            if (item.ParentEntityID == item.ChildEntityID)
                return false;
            else
                return true;
        }

        private bool IsLoginUser(EntityBase arg1)
        {
            // Ignores the entity and depends only on whether the security context carries a
            // non-null UserId.
            var loggedContext = siteToken.GetSecurityContext();
            if (loggedContext.UserId != null)
                return true;
            else return false;
        }

        private bool ChildExist(EntityBase arg1)
        {
            var item = arg1 as Connection;
            // Loads the child by ID as a FixedAsset; a null result means no such record and fails
            // the rule.
            if (validationRepository.GetFullItemById(item.ChildEntityID, "FixedAsset", typeof(FixedAsset)) != null)
                return true;
            return false;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var item = arg1 as Connection;

            // Same lookup for the parent, as a Loan.
            if (validationRepository.GetFullItemById(item.ParentEntityID, "Loan", typeof(Loan)) != null)
                return true;
            return false;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Returns the combined result of all rules registered in the constructor.
            return base.Validate(entity);
        }
    }
}
