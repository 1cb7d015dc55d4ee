/*
 * Validates a proposed connection that links a SignatoryInformation parent to a File child. The
 * constructor registers six independent rules that apply only when the entity's runtime type is
 * exactly Connection. IsSatisfiedby runs them all through Validate and returns every failure
 * message together. Three rules query the repository for existing connections or stored items, and
 * one reads the current security context.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class FileOfSignatoryInformation : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;


        public FileOfSignatoryInformation(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The GetType equality excludes subclasses of Connection, so for any other type none
            // of these rules run and the result is valid. Each RuleFor holds a single Must, so
            // StopOnFirstFailure never stops the later rules, and a connection failing several
            // checks reports several messages.
            this.When(model => model.GetType() == typeof(Connection), () =>
            {
                // The ParentEntityID selector only supplies the second argument, which IsLoginUser
                // ignores.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("Parent and child id are same");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(FileExist).WithMessage("There is no file for this child id");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(SignatoryInformationExist).WithMessage("There is no file for this parent id");
            });

        }

        /// <summary>
        /// Names are compared exactly and case-sensitively, so a ParentEntityName of
        /// "signatoryinformation" fails.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            Connection model = (arg1 as Connection);
            return model.ParentEntityName == "SignatoryInformation" && model.ChildEntityName == "File";
        }
        /// <summary>
        /// Returns true when the repository reports no connection with the same four values, so
        /// passing means the link is new.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            Connection model = (arg1 as Connection);

            return !validationRepository.IsConnectionExists(model.ParentEntityName, model.ParentEntityID, model.ChildEntityName, model.ChildEntityID);
        }
        private bool NotSameId(EntityBase arg1)
        {
            Connection model = (arg1 as Connection);
            return model.ParentEntityID != model.ChildEntityID;
        }

        /// <summary>
        /// Passes for any entity as long as the current security context carries a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// A null lookup result for the child ID under the File type is treated as a missing file.
        /// </summary>
        private bool FileExist(EntityBase arg1)
        {
            Connection model = (arg1 as Connection);

            return (File)this.validationRepository.GetFullItemById(model.ChildEntityID, nameof(File), typeof(File)) != null;
        }

        /// <summary>
        /// Same lookup as FileExist, applied to the parent ID with the SignatoryInformation type.
        /// </summary>
        private bool SignatoryInformationExist(EntityBase arg1)
        {
            Connection model = (arg1 as Connection);
            return (SignatoryInformation)this.validationRepository.GetFullItemById(model.ParentEntityID, nameof(SignatoryInformation), typeof(SignatoryInformation)) != null;
        }

        /// <summary>
        /// Callers get the FluentValidation result holding all failures from the rules registered
        /// in the constructor.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
