/*
 * Checks that a Connection entity may link a SupportingDocumentConfig parent to a File child,
 * using FluentValidation rules set up in the constructor. The rules apply only when the model is a
 * Connection. They check the caller's security context for a user id and ask the validation
 * repository about existing connections and stored items. IsSatisfiedby runs these rules and
 * returns the result.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;



namespace ObvaRen.TagValidators.Series.Two
{
    public partial class FileOfSupportingDocumentConfigTagValidator : ITagSpecificValidator
    {

        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;


        public FileOfSupportingDocumentConfigTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The rules are registered only when the model's exact runtime type is Connection, so
            // a type derived from Connection gets none of them.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                // Passes only when the repository finds no stored connection with the same parent
                // name and id and the same child name and id.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");
                // Accepts only parent name SupportingDocumentConfig with child name File; if
                // either name differs, the rule fails.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(NotSameId).WithMessage("Parent and child id are same");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(FileExist).WithMessage("There is no file for this child id");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(SupportingDocumentConfigExist).WithMessage("There is no SupportingDocumentConfig for this parent id");
            });

        }

        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            return entity.ParentEntityName == "SupportingDocumentConfig" && entity.ChildEntityName == "File";
        }

        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            return !validationRepository.IsConnectionExists(entity.ParentEntityName, entity.ParentEntityID, entity.ChildEntityName, entity.ChildEntityID);
        }

        private bool NotSameId(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            return entity.ParentEntityID != entity.ChildEntityID;
        }
        private bool IsLoginUser(EntityBase arg1)
        {
            // A null UserId in the current security context counts as no logged-in user.
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// A null lookup result for the parent id means no SupportingDocumentConfig exists, and the
        /// rule fails.
        /// </summary>
        private bool SupportingDocumentConfigExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ParentEntityID, "SupportingDocumentConfig") != null;
        private bool FileExist(EntityBase arg1)
        {

            var entity = arg1 as Connection;
            // Looks up the child id as a full File item; a null result fails the rule.
            return validationRepository.GetFullItemById(entity.ChildEntityID, "File", typeof(File)) != null;
        }

        /// <summary>
        /// Returns the outcome of every rule registered in the constructor for this entity.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
