/*
 * Checks whether a Connection may link a Partner parent to a Contact child, using FluentValidation
 * rules built once in the constructor. Each rule reads the whole Connection and calls a private
 * predicate. Two predicates ask the validation repository whether the link or its parties already
 * exist. One asks the security context provider for the current user. IsSatisfiedby runs every
 * registered rule and returns their failures as codes such as CONNECTION_ALREADY_EXIST.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{   
    /// <summary>
    /// Every rule casts the validated entity to Connection, so callers must pass a Connection
    /// instance.
    /// </summary>
    public class ContactOfPartner : ITagSpecificValidator
    { 
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public ContactOfPartner(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Each chain here holds a single Must, so the StopOnFirstFailure setting has nothing
            // else to stop within that chain.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure)
            .Must(IsLoginUser)
            .WithMessage("YOU_ARE_NOT_LOGGED_IN");

            // The selected property is ParentEntityID, but the predicate takes the root Connection
            // as its first argument and reads all four name and ID fields from it.
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure)
            .Must(IsConnectionAlreadyExist)
            .WithMessage("CONNECTION_ALREADY_EXIST");

            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure)
            .Must(IsParentChildNameValid)
            .WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure)
            .Must(NotSameId)
            .WithMessage("PARENT_AND_CHILD_ID_SAME");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure)
             .Must(ChildExist)
             .WithMessage("CHILD_DOES_NOT_EXIST");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure)
             .Must(ParentExist)
             .WithMessage("PARENT_DOES_NOT_EXIST");
        }
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        { 
            var args = arg1 as Connection;
            // The comparison is exact and case-sensitive. Parent "Partner" with child "Contact"
            // passes, while "partner" or a reversed pair fails.
            if (args.ParentEntityName== "Partner" && args.ChildEntityName == "Contact")
                return true;
            return false;
        }
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var args = arg1 as Connection;
            // The result is inverted because the rule must fail when the link is already stored.
            // If the repository reports that Partner 7 to Contact 9 exists, this returns false and
            // CONNECTION_ALREADY_EXIST is reported.
            if (validationRepository.IsConnectionExists(args.ParentEntityName, args.ParentEntityID, args.ChildEntityName, args.ChildEntityID))
                return false;
            return true;
        }
        private bool NotSameId(EntityBase arg1)
        {
            var args = arg1 as Connection;
            // The IDs are compared as values, so parent "42" and child "42" fail the rule even
            // when the entity names differ.
            if (args.ParentEntityID == args.ChildEntityID)
                return false;
            return true;
        }
        private bool IsLoginUser(EntityBase arg1)
        {
            // A null UserId in the current security context is treated as not logged in.
            return siteToken.GetSecurityContext().UserId != null;
        }
        private bool ChildExist(EntityBase arg1)
        {
            var args = arg1 as Connection;
            // The child is looked up by its ID under the fixed type name "Contact", whatever
            // ChildEntityName holds, and the rule passes only when an item comes back.
            return (Contact)validationRepository.GetFullItemById(args.ChildEntityID, "Contact", typeof(Contact)) != null;
        }
        private bool ParentExist(EntityBase arg1)
        {
            var args = arg1 as Connection;
            return (Partner)validationRepository.GetFullItemById(args.ParentEntityID, "Partner", typeof(Partner)) != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Runs the rules registered in the constructor against the entity and returns the
            // result without further changes.
            return Validate(entity);
        }

    }
}
