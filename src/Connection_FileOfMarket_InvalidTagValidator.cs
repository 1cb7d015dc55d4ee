/*
 * Validates a request that links a NetworkPartner parent to a File child through a Connection
 * entity. The constructor registers six independent rules: a logged-in user, no existing
 * connection, the fixed parent and child names, distinct IDs, and both entities found in the
 * validation repository. IsSatisfiedby runs them all through the base Validate and returns every
 * failure message together.
 */
using System.Linq.Expressions;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SAA;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FileOfMarketTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public FileOfMarketTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // Each RuleFor is its own rule, so StopOnFirstFailure does not stop later rules. A
            // missing login still lets the repository lookups below run.
            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user");

            // The two-argument Must passes the whole Connection and the ParentEntityID value, but
            // the helpers read only the Connection.
            RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");

            RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(NotSameId).WithMessage("Parent and child id are same");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ChildExist).WithMessage("Child does not exist with given ChildId");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ParentExist).WithMessage("Parent does not exist with given ParentId");

        }

        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // Both names must match exactly and case-sensitively. For example, parent "File" with
            // child "NetworkPartner" fails, and so does "networkpartner".
            return connection.ParentEntityName == "NetworkPartner" && connection.ChildEntityName == "File";
        }

        /// <summary>
        /// Returns true only when the repository reports no connection with the same parent and
        /// child names and IDs, so a duplicate fails.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            return !validationRepository.IsConnectionExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID);
        }

        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // Passes when the two IDs differ, so an entity cannot be connected to itself.
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        private bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // Looks up the child ID as a File entity, and only a non-null result passes.
            // ParentExist does the same for NetworkPartner.
            return validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(File)) != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return validationRepository.GetFullItemById(connection.ParentEntityID, "NetworkPartner", typeof(NetworkPartner)) != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
