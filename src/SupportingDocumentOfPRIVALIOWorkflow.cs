/*
 * Validates a Connection that links a PRIVALIOWorkflow parent to a SupportingDocument child. The
 * constructor registers six single-check rules under a guard for the exact Connection type.
 * IsSatisfiedby hands the entity to the inherited Validate, so each failed check adds its message
 * to the result. Duplicate and existence questions go to the validation repository, and the login
 * question goes to the security context provider.
 */
using Genesis.Enum;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.Workflow;
using FluentValidation.Results;
using FluentValidation;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SupportingDocumentOfPRIVALIOWorkflow : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Read only by IsLoginUser, which asks it for the current user's context on every
        /// validation.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public SupportingDocumentOfPRIVALIOWorkflow(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            When(model => model.GetType() == typeof(Connection), () =>
            {
                // The login rule is registered first, so its message comes ahead of the others in
                // the result when several rules fail.
                RuleFor(model => ((Connection)model).ParentEntityID)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => ((Connection)model).ParentEntityID)
                     .Cascade(CascadeMode.Stop)
                     .Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");
                RuleFor(model => ((Connection)model).ParentEntityID)
                           .Cascade(CascadeMode.Stop)
                           .Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");
                // NotSameId compares the two id strings with ordinal equality, so ids differing
                // only in letter case count as different.
                RuleFor(model => (Connection)model)
                        .Cascade(CascadeMode.Stop)
                        .Must(NotSameId).WithMessage("Parent and child id are same");
                RuleFor(model => (Connection)model)
                         .Cascade(CascadeMode.Stop)
                         .Must(ChildEntityExist).WithMessage("There is no entry for this child id");
                RuleFor(model => (Connection)model)
                         .Cascade(CascadeMode.Stop)
                         .Must(ParentEntityExist).WithMessage("There is no entry for this parent id");

            });
        }

        /// <summary>
        /// Both names must match exactly; a connection naming parent "SupportingDocument" and child
        /// "PRIVALIOWorkflow" fails.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var obj = arg1 as Connection;
            return obj.ParentEntityName == "PRIVALIOWorkflow" &&
                   obj.ChildEntityName == "SupportingDocument";
        }

        /// <summary>
        /// The result is inverted: the repository call answers whether the link exists, and
        /// negating it makes the rule fail with "Connection already exists" for a repeat of the
        /// same four values.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var obj = arg1 as Connection;
            return !validationRepository.IsConnectionExists(obj.ParentEntityName, obj.ParentEntityID, obj.ChildEntityName, obj.ChildEntityID);
        }

        private bool NotSameId(EntityBase arg1)
        {
            var obj = arg1 as Connection;
            return obj.ParentEntityID != obj.ChildEntityID;
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Fetches the full SupportingDocument for the child id and casts it to that type before
        /// the null test; a missing record fails the rule.
        /// </summary>
        private bool ChildEntityExist(EntityBase arg1)
        {
            var obj = arg1 as Connection;
            return (SupportingDocument)validationRepository.GetFullItemById(obj.ChildEntityID, "SupportingDocument", typeof(SupportingDocument)) != null;
        }

        /// <summary>
        /// Parent existence uses GetItemById under the "PRIVALIOWorkflow" name rather than loading
        /// a typed full record.
        /// </summary>
        private bool ParentEntityExist(EntityBase arg1)
        {
            var obj = arg1 as Connection;
            return validationRepository.GetItemById(obj.ParentEntityID, "PRIVALIOWorkflow") != null;
        }

        /// <summary>
        /// This is the public entry point, and the override just returns Validate's result, so rule
        /// order and messages are set entirely in the constructor.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
