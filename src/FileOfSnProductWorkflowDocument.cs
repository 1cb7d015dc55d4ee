/*
 * Validates a proposed Connection that links a File child to a SnProductWorkflowDocument parent,
 * using FluentValidation rules registered in the constructor. IsSatisfiedby runs them through
 * Validate, and each failing rule adds its error code as the message. The checks read the caller's
 * security context and query the validation repository for existing connections and for both
 * linked records. The entity passed in must be a Connection, or the cast in the rule lambdas
 * throws.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FileOfSnProductWorkflowDocument : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        /// <summary>
        /// Both dependencies are stored before the rules are registered, because the rule
        /// predicates read these fields when Validate runs.
        /// </summary>
        public FileOfSnProductWorkflowDocument(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // CascadeMode.Stop applies only within this one rule chain, and each chain holds a
            // single Must check.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
            // This form of Must receives the whole model plus the ParentEntityID value. The rule
            // passes only when the repository finds no connection with the same parent name,
            // parent ID, child name and child ID.
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsConnectionAlreadyExist).WithMessage("CONNECTION_ALREADY_EXIST");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsParentChildNameValid).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(NotSameId).WithMessage("PARENT_AND_CHILD_ID_SAME");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ChildExist).WithMessage("CHILD_DOES_NOT_EXIST");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ParentExist).WithMessage("PARENT_DOES_NOT_EXIST");
        }

        /// <summary>
        /// The comparison is exact and case-sensitive. A parent named SnProductWorkflowPath, or a
        /// child named file in lower case, fails with PARENTNAME_OR_CHILDNAME_INVALID.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var data = (Connection)arg1;
            return data.ParentEntityName == "SnProductWorkflowDocument" && data.ChildEntityName == "File";
        }

        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var data = (Connection)arg1;
            return !validationRepository.IsConnectionExists(data.ParentEntityName, data.ParentEntityID, data.ChildEntityName, data.ChildEntityID);
        }

        private bool NotSameId(EntityBase arg1)
        {
            var data = (Connection)arg1;
            return data.ParentEntityID != data.ChildEntityID;
        }
        /// <summary>
        /// Ignores the entity and passes only when the current security context has a non-null
        /// UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// A null lookup casts to null and fails the rule. If the lookup returns an object that is
        /// not a File, the cast throws instead of failing.
        /// </summary>
        private bool ChildExist(EntityBase arg1)
        {
            var data = (Connection)arg1;
            return (File)validationRepository.GetFullItemById(data.ChildEntityID, "File", typeof(File)) != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var data = (Connection)arg1;
            return (SnProductWorkflowDocument)validationRepository.GetFullItemById(data.ParentEntityID, "SnProductWorkflowDocument", typeof(SnProductWorkflowDocument)) != null;
        }


        /// <summary>
        /// Returns the collected result of all rules registered above, so callers inspect its
        /// errors instead of catching exceptions.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
