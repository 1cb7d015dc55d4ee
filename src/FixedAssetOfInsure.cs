/*
 * Validates a request to connect an Insure parent to a FixedAsset child. The constructor registers
 * six predicate rules, and IsSatisfiedby runs them through the inherited Validate. The rules check
 * that a user is logged in, that no identical connection is already stored, that the entity names
 * are exactly Insure and FixedAsset, that the parent and child IDs differ, and that both records
 * can be loaded from the validation repository. Each failing rule reports its own message key, and
 * the entity passed in must be a Connection for the casts to succeed.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{    
    public class FixedAssetOfInsure : ITagSpecificValidator
    {
        /// <summary>
        /// Answers existence lookups for stored connections and entities; the uniqueness, child and
        /// parent rules read it.
        /// </summary>
        readonly IValidationRepository validationRepository;
        /// <summary>
        /// Supplies the current security context, whose UserId decides the login rule.
        /// </summary>
        readonly ISecurityContextProvider siteToken;

        public FixedAssetOfInsure(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop)
                .Must(model => IsLoginUser((Connection)model)).WithMessage("YOU_ARE_NOT_LOGGED_IN");
            // The rule targets ParentEntityID, so the failure is reported against that property.
            // The predicate receives the whole entity first and the ID second.
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop)
                .Must((model, _) => IsConnectionAlreadyExist(model, _)).WithMessage("CONNECTION_ALREADY_EXIST");

            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop)
                .Must((model, _) => IsParentChildNameValid(model, _)).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop)
                .Must(model =>
                NotSameId((Connection)model)).WithMessage("PARENT_AND_CHILD_ID_SAME");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop)
                .Must(model => ChildExist((Connection)model)).WithMessage("CHILD_DOES_NOT_EXIST");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop)
                .Must(model => ParentExist((Connection)model)).WithMessage("PARENT_DOES_NOT_EXIST");
        }

        /// <summary>
        /// The match is exact and case-sensitive, so a ParentEntityName of insure fails with
        /// PARENTNAME_OR_CHILDNAME_INVALID.
        /// </summary>
        bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            return model.ParentEntityName == "Insure" && model.ChildEntityName == "FixedAsset";
        }

        /// <summary>
        /// Passes only when the repository reports no stored connection with the same parent name,
        /// parent ID, child name and child ID, so true means the connection is new.
        /// </summary>
        bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            return !validationRepository.IsConnectionExists(model.ParentEntityName, model.ParentEntityID, model.ChildEntityName, model.ChildEntityID);
        }

        /// <summary>
        /// For example, parent 7 with child 7 fails with PARENT_AND_CHILD_ID_SAME, while 7 with 8
        /// passes.
        /// </summary>
        bool NotSameId(EntityBase arg1)
        {
            var model = arg1 as Connection;
            return model.ParentEntityID != model.ChildEntityID;
        }

        /// <summary>
        /// The result depends only on the current security context, not on the Connection; a null
        /// UserId fails the rule.
        /// </summary>
        bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Loads the child by ID under the FixedAsset name; a null result, or an object that is not
        /// a FixedAsset, turns the as-cast into null and fails the rule.
        /// </summary>
        bool ChildExist(EntityBase arg1)
        {
            var model = arg1 as Connection;
            return validationRepository.GetFullItemById(model.ChildEntityID, "FixedAsset", typeof(FixedAsset)) as FixedAsset != null;
        }

        /// <summary>
        /// Same lookup as ChildExist, but for the parent under the Insure name and type.
        /// </summary>
        bool ParentExist(EntityBase arg1)
        {
            var model = arg1 as Connection;
            return validationRepository.GetFullItemById(model.ParentEntityID, "Insure", typeof(Insure)) as Insure != null;
        }

        /// <summary>
        /// Runs every registered rule against the entity and returns the collected failures;
        /// IsValid is true only when all of them passed.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
           
            return Validate(entity);
        }
    }
}
