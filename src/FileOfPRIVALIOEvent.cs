/*
 * Validates a Connection that tags a File onto a PRIVALIOEvent. The constructor registers six
 * independent rules: a logged-in user, no existing connection with the same names and ids, parent
 * name PRIVALIOEvent with child name File, different parent and child ids, and both entities
 * present in the repository. Each rule holds a single check, so CascadeMode.Stop never cuts off
 * another rule, and every failing rule adds its own message. IsSatisfiedby returns the result of
 * running all of them through the base Validate.
 */
using System.Linq;
using FluentValidation;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.Extensions;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FileOfPRIVALIOEventTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public FileOfPRIVALIOEventTagValidator(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            #region "APIs Data Validation Logic Performed, Once Get the Business Logic from the Aciton For The Related API"

            // Every selector casts the entity straight to Connection, so validating any other
            // entity type throws InvalidCastException instead of failing a rule.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(NotSameId).WithMessage("Parent and child id are same");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ChildExist).WithMessage("Child does not exist with given ChildId");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ParentExist).WithMessage("Parent does not exist with given ParentId");
            #endregion
        }

        /// <summary>
        /// arg2 receives ParentEntityID from the rule but is unused. Both names are compared
        /// exactly and case-sensitively, so "privalioEvent" or a reversed pair fails.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            return (model.ParentEntityName == "PRIVALIOEvent" && model.ChildEntityName == "File");
        }

        /// <summary>
        /// Passes when the repository reports no connection for the given parent name and id and
        /// child name and id. The message is therefore raised when a duplicate is found.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            return !this.validationRepository.IsConnectionExists(model.ParentEntityName, model.ParentEntityID, model.ChildEntityName, model.ChildEntityID);
        }

        private bool NotSameId(EntityBase arg1)
        {
            var model = arg1 as Connection;
            return (model.ParentEntityID != model.ChildEntityID);
        }

        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        private bool ChildExist(EntityBase arg1)
        {
            var model = arg1 as Connection;
            return (File)validationRepository.GetFullItemById(model.ChildEntityID, "File", typeof(File)) != null;
        }
        /// <summary>
        /// Fetches the parent by ParentEntityID as a PRIVALIOEvent. A null result fails the rule,
        /// and a returned object of another type would make the cast throw.
        /// </summary>
        private bool ParentExist(EntityBase arg1)
        {
            var model = arg1 as Connection;
            return (PRIVALIOEvent)validationRepository.GetFullItemById(model.ParentEntityID, "PRIVALIOEvent", typeof(PRIVALIOEvent)) != null;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
