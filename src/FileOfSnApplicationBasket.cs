/*
 * Validates a Connection entity that links a SnApplicationBasket parent to a File child, using
 * FluentValidation rules registered in the constructor. IsSatisfiedby calls Validate and returns
 * the result, which collects the message key of each rule that fails. The rules require a
 * logged-in user, no existing connection with the same names and ids, these exact parent and child
 * names, different parent and child ids, and parent and child records that the repository can
 * load.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FileOfSnApplicationBasket : ITagSpecificValidator
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        public FileOfSnApplicationBasket(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            // Each rule uses CascadeMode.Stop, which governs only the validators chained inside
            // that rule, and there is just one Must in each.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(IsLoginUser).
                WithMessage("YOU_ARE_NOT_LOGGED_IN");
            RuleFor(model => ((Connection)model).ParentEntityID).
                Cascade(cascadeMode: CascadeMode.Stop)
                .Must(IsConnectionAlreadyExist)
                .WithMessage("CONNECTION_ALREADY_EXIST");
                // This rule selects ParentEntityID but only uses its first predicate argument, the
                // whole Connection, to compare both entity names.
                RuleFor(model => ((Connection)model).ParentEntityID).
                Cascade(cascadeMode: CascadeMode.Stop)
                .Must(IsParentChildNameValid)
                .WithMessage($"PARENTNAME_OR_CHILDNAME_INVALID");

                RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop)
                .Must(NotSameId)
                .WithMessage("PARENT_AND_CHILD_ID_SAME");

                RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ChildExist)
                .WithMessage("CHILD_DOES_NOT_EXIST");

                RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ParentExist)
               .WithMessage("PARENT_DOES_NOT_EXIST");

        }

        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // Both names must match exactly and case-sensitively. A Connection from
            // "SnApplicationBasket" to "Files" fails.
            return(connection.ParentEntityName == "SnApplicationBasket" && connection.ChildEntityName == "File");
        }

        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // Returns the negation of IsConnectionExists: an existing link with the same four
            // values makes this false, so the rule passes only for a new connection.
            return _validationRepository.IsConnectionExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID) ? false : true;
        }

        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // The comparison works on whatever type the id properties have, so equal ids such as 7
            // and 7 fail with PARENT_AND_CHILD_ID_SAME.
            return connection.ParentEntityID != connection.ChildEntityID;
        }
        private bool IsLoginUser(EntityBase arg1)
        {
            // The entity is unused, and the rule depends only on whether the security context
            // carries a UserId.
            return _siteToken.GetSecurityContext().UserId is not null;
        }
        private bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // A null result from the repository for the child id and the "File" type name means
            // CHILD_DOES_NOT_EXIST.
            return _validationRepository.GetFullItemById<File>(connection.ChildEntityID, "File", typeof(File)) != null;
	    }
		private bool ParentExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return _validationRepository.GetFullItemById<SnApplicationBasket>(connection.ParentEntityID, "SnApplicationBasket", typeof(SnApplicationBasket)) != null;
	    }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
