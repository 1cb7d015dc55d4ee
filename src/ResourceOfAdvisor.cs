/*
 * Checks a request to link a Person parent to a File child before it is accepted. The constructor
 * registers six FluentValidation rules, each with its own error code. IsSatisfiedby runs them
 * through Validate. A request passes when the user is logged in, the names are Person and File,
 * the two IDs differ, no identical connection is stored, and both records exist in the repository.
 */
using Newtonsoft.Json;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ResourceOfAdvisor : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public ResourceOfAdvisor(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Every rule casts the entity to Connection, so callers must pass one. Each rule holds
            // a single Must check, so StopOnFirstFailure has nothing left to cut short inside that
            // rule.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");

            // This Must overload passes the whole entity and the selected ParentEntityID. Only the
            // entity is read.
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsConnectionAlreadyExist).WithMessage("CONNECTION_ALREADY_EXIST");

            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsParentChildNameValid).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(NotSameId).WithMessage("PARENT_AND_CHILD_ID_SAME");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ChildExist).WithMessage("CHILD_DOES_NOT_EXIST");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ParentExist).WithMessage("PARENT_DOES_NOT_EXIST");
        }

        /// <summary>
        /// Compares names with exact string equality. A ParentEntityName of "person" therefore
        /// fails.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            Connection model = arg1 as Connection;

            return model.ParentEntityName == "Person" && model.ChildEntityName == "File";
        }

        /// <summary>
        /// Returns true only when the repository finds no connection with the same parent name and
        /// ID and child name and ID. An exact duplicate yields CONNECTION_ALREADY_EXIST.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            Connection model = arg1 as Connection;

            return !validationRepository.IsConnectionExists(model.ParentEntityName, model.ParentEntityID, model.ChildEntityName, model.ChildEntityID);
        }

        private bool NotSameId(EntityBase arg1)
        {
            Connection model = arg1 as Connection;

            return model.ParentEntityID != model.ChildEntityID;
        }

        /// <summary>
        /// Does not read the entity. It passes only when the current security context has a
        /// non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Looks up ChildEntityID under the "File" type name. The rule passes when the repository
        /// returns an item.
        /// </summary>
        private bool ChildExist(EntityBase arg1)
        {
            Connection model = arg1 as Connection;

            return (ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService.File)validationRepository.GetFullItemById(model.ChildEntityID, "File", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService.File)) != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            Connection model = arg1 as Connection;

            return (Person)validationRepository.GetFullItemById(model.ParentEntityID, "Person", typeof(Person)) != null;
        }

        /// <summary>
        /// Returns the FluentValidation result, which collects the error code of every failed rule.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
