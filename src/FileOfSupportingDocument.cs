/*
 * Validates a Connection entity that links a SupportingDocument parent to a File child before it
 * is accepted. The constructor registers six FluentValidation rules, and IsSatisfiedby runs them
 * through Validate, returning a result that holds the messages of the rules that failed. The
 * checks read the current user from the security context provider. They look up existing
 * connections and both linked entities through the validation repository.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;


namespace ObvaRen.TagValidators.Series.Two
{

    public partial class FileOfSupportingDocument : ITagSpecificValidator
    {
        /// <summary>
        /// Answers the existence lookups for connections and for the linked File and
        /// SupportingDocument entities.
        /// </summary>
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Supplies the security context whose UserId decides whether a caller counts as logged in.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public FileOfSupportingDocument(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken= siteToken;

            // Every rule casts the validated entity to Connection, so this validator expects
            // Connection instances only; the login rule never reads the entity itself.
            RuleFor(model => ((Connection)model))
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user");

            // The two rules keyed on ParentEntityID use the two-argument Must overload, which
            // passes the whole entity and the property value, and both predicates read only the
            // entity.
            RuleFor(model => ((Connection)model).ParentEntityID)
                .Must(IsConnectionAlreadyExist)
                .WithMessage("Connection already exists");

            RuleFor(model => ((Connection)model).ParentEntityID)
                .Must(IsParentChildNameValid)
                .WithMessage("ParentName or ChildName is invalid for this Tag");

            RuleFor(model => ((Connection)model))
                .Must(NotSameId).WithMessage("Parent and child id are same");

            RuleFor(model => ((Connection)model))
                .Must(FileExist).WithMessage("There is no file for this child id");

            RuleFor(model => ((Connection)model))
                .Must(SupportingDocumentExist).WithMessage("There is no SupportingDocument for this parent id");

        }
        /// <summary>
        /// Passes only for the exact, case-sensitive pair of parent SupportingDocument and child
        /// File; for example, a parent File with a child SupportingDocument fails.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            return entity.ParentEntityName == "SupportingDocument" && entity.ChildEntityName == "File";
        }

        /// <summary>
        /// Passes when the repository reports no connection with the same parent and child names
        /// and ids, so a duplicate link fails with the already-exists message.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            return validationRepository.IsConnectionExists(entity.ParentEntityName, entity.ParentEntityID, entity.ChildEntityName, entity.ChildEntityID) == false;
        }



        /// <summary>
        /// Rejects a connection whose parent and child ids are equal, such as an entity linked to
        /// itself.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            return entity.ParentEntityID != entity.ChildEntityID;
        }

        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Loads the child by id as a File and passes only when the repository returns an item.
        /// </summary>
        private bool FileExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            var result= validationRepository.GetFullItemById(connection.ChildEntityID, "File",typeof(File));
            return (File)result != null;
        }

        /// <summary>
        /// Does the same lookup as FileExist for the parent side, requiring a SupportingDocument at
        /// ParentEntityID.
        /// </summary>
        private bool SupportingDocumentExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            return (SupportingDocument)validationRepository.GetFullItemById(connection.ParentEntityID, "SupportingDocument", typeof(SupportingDocument)) != null;
        }

        /// <summary>
        /// Runs every rule registered in the constructor against the entity.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
