/*
 * Validates a proposed Connection that links an Insure parent to an EntityBasedChat child. The
 * constructor registers six FluentValidation rules, each pairing a predicate with a message key,
 * and IsSatisfiedby runs them through Validate. The predicates read the security context for a
 * logged-in user, and ask the validation repository whether the link already exists and whether
 * both endpoint records can be loaded.
 */
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;

namespace ObvaRen.TagValidators.Series.Two
{
    public class EntityBasedChatOfInsure : ITagSpecificValidator
    {
        #region Constructor
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public EntityBasedChatOfInsure(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Each rule casts the incoming EntityBase to Connection, so the validator expects only
            // Connection instances.
            this.RuleFor(model => (Connection)model).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");

            this.RuleFor(model => ((Connection)model).ParentEntityID).Must(IsConnectionAlreadyExist)
                .WithMessage("CONNECTION_ALREADY_EXIST");

            this.RuleFor(model => ((Connection)model).ParentEntityID).Must(IsParentChildNameValid).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");

        
            this.RuleFor(model => (Connection)model)
                .Must(NotSameId).WithMessage("PARENT_AND_CHILD_ID_SAME");

            this.RuleFor(model => (Connection)model)
                .Must(ChildExist).WithMessage("CHILD_DOES_NOT_EXIST");

            this.RuleFor(model => (Connection)model)
                .Must(ParentExist).WithMessage("PARENT_DOES_NOT_EXIST");

        }


        /// <summary>
        /// Passes only for the exact, case-sensitive pair Insure to EntityBasedChat; for example, a
        /// connection named Loan to EntityBasedChat fails with PARENTNAME_OR_CHILDNAME_INVALID.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            return entity.ParentEntityName == "Insure" &&
                   entity.ChildEntityName == "EntityBasedChat";
        }

        #endregion Constructor

        /// <summary>
        /// Returns true, meaning the rule passes, only when the repository reports no connection
        /// with the same names and both IDs.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            return !validationRepository.IsConnectionExists(entity.ParentEntityName, entity.ParentEntityID,
                entity.ChildEntityName, entity.ChildEntityID);
        }

        private bool NotSameId(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            return entity.ParentEntityID != entity.ChildEntityID;
        }


        /// <summary>
        /// The connection itself is ignored; the rule depends only on whether the current security
        /// context carries a UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }


        /// <summary>
        /// Loads the child by its ID under the EntityBasedChat name and type, and passes only when
        /// a record comes back.
        /// </summary>
        private bool ChildExist(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            return validationRepository.GetFullItemById(
                entity.ChildEntityID, "EntityBasedChat", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX.EntityBasedChat)) != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            return validationRepository.GetFullItemById(
                entity.ParentEntityID, "Insure", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX.Insure)) != null;
        }

        /// <summary>
        /// Entry point for callers; the result collects the message keys of the rules that failed.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
