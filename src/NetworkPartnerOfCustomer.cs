/*
 * Applies the same six checks to a Connection, this time requiring a Person parent and a
 * NetworkPartner child. IsSatisfiedby returns their combined outcome. Login state comes from the
 * security context provider, and link and entity lookups go through the validation repository.
 * Both are injected and kept so the rules can call them at validation time. Each failing rule adds
 * its message key, such as CHILD_DOES_NOT_EXIST, to the result.
 */
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.PDS.Entity;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SAA;

namespace ObvaRen.TagValidators.Series.Two
{
    public class NetworkPartnerOfCustomer : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public NetworkPartnerOfCustomer(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(IsLoginUser)
                .WithMessage("YOU_ARE_NOT_LOGGED_IN");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsConnectionAlreadyExist).WithMessage("CONNECTION_ALREADY_EXIST");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsParentChildNameValid).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(NotSameId).WithMessage("PARENT_AND_CHILD_ID_SAME");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ChildExist).WithMessage("CHILD_DOES_NOT_EXIST");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ParentExist).WithMessage("PARENT_DOES_NOT_EXIST");
        }

        /// <summary>
        /// The root entity arrives as arg1, and arg2 holds the selected ParentEntityID, which is
        /// not used. Only Person as parent with NetworkPartner as child passes, so the reversed
        /// pair fails.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            return model.ParentEntityName == nameof(Person)
                && model.ChildEntityName == nameof(NetworkPartner);
        }

        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            // Passes only when the repository finds no existing link with these four values, so a
            // second identical Person-to-NetworkPartner connection is rejected with
            // CONNECTION_ALREADY_EXIST.
            return !validationRepository.IsConnectionExists(model.ParentEntityName,
                model.ParentEntityID,
                model.ChildEntityName,
                model.ChildEntityID);
        }

        private bool NotSameId(EntityBase arg1)
        {
            var model = arg1 as Connection;
            // Equal parent and child IDs fail with PARENT_AND_CHILD_ID_SAME, whatever the entity
            // names are.
            return model.ParentEntityID != model.ChildEntityID;
        }

        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        private bool ChildExist(EntityBase arg1)
        {
            var model = arg1 as Connection;
            // The child is fetched by ChildEntityID under the NetworkPartner type name and type,
            // and a null result fails the rule. ParentExist below does the same for Person using
            // ParentEntityID.
            return (NetworkPartner)validationRepository.GetFullItemById(model.ChildEntityID, nameof(NetworkPartner), typeof(NetworkPartner)) != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var model = arg1 as Connection;
            return (Person)validationRepository.GetFullItemById(model.ParentEntityID, nameof(Person), typeof(Person)) != null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Delegates to Validate, so the returned result lists the message key of each rule
            // that failed.
            return Validate(entity);
        }
    }
}
