/*
 * Validates a proposed connection whose parent is a ChangeOfAddress and whose child is a File.
 * Rules are declared once in the constructor and only take effect for entities whose runtime type
 * is exactly Connection. IsSatisfiedby runs them through Validate, gathering every failing
 * message. Repository lookups confirm the connection is new and that both ends exist, while the
 * security context confirms a signed-in user.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class FileOfWorkflowEntity : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;


        public FileOfWorkflowEntity(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Any non-Connection entity skips every rule and validates cleanly. Because each rule
            // has one Must, StopOnFirstFailure does not block the rules after it, so failures
            // accumulate.
            this.When(model => model.GetType() == typeof(Connection), () =>
            {
                // The ChildEntityID selector is irrelevant here because IsLoginUser never reads
                // its arguments.
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("Parent and child id are same");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(NotBeConnected).WithMessage("Connection already exists");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(FileExist).WithMessage("There is no file for this Child id");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChangeOfAddressExist).WithMessage("There is no ChangeOfAddressExist for Parent id");
            });
        }


        private bool NotSameId(EntityBase arg1)
        {
            Connection model = (arg1 as Connection);
            return model.ParentEntityID != model.ChildEntityID;
        }
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            Connection model = (arg1 as Connection);
            // Only the exact pair "ChangeOfAddress" to "File" passes, so a File parent with a
            // ChangeOfAddress child is rejected.
            return model.ParentEntityName == "ChangeOfAddress" && model.ChildEntityName == "File";
        }
        /// <summary>
        /// A true result means the repository found no connection matching the parent name and ID
        /// and the child name and ID.
        /// </summary>
        private bool NotBeConnected(EntityBase arg1, string arg2)
        {
            Connection model = (arg1 as Connection);

            return !validationRepository.IsConnectionExists(model.ParentEntityName, model.ParentEntityID, model.ChildEntityName, model.ChildEntityID);
        }
        /// <summary>
        /// Depends only on the security context, where a null UserId fails the rule.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// Treats a null result from the File lookup of the child ID as absence.
        /// </summary>
        private bool FileExist(EntityBase arg1)
        {
            Connection model = (arg1 as Connection);

            return (File)this.validationRepository.GetFullItemById(model.ChildEntityID, nameof(File), typeof(File)) != null;
        }
        /// <summary>
        /// A null result from the ChangeOfAddress lookup of the parent ID produces the "no
        /// ChangeOfAddressExist" message.
        /// </summary>
        private bool ChangeOfAddressExist(EntityBase arg1)
        {
            Connection model = (arg1 as Connection);
            return (ChangeOfAddress)this.validationRepository.GetFullItemById(model.ParentEntityID, nameof(ChangeOfAddress), typeof(ChangeOfAddress)) != null;
        }

        /// <summary>
        /// Returns the FluentValidation result with all failures from the constructor's rules.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
