/*
 * Validates a Connection that attaches a File child to a ContactPerson parent. When the entity's
 * runtime type is exactly Connection, four rules run independently: a logged-in user must be
 * present, the parent id must resolve to a ContactPerson, the child id must resolve to a File, and
 * the two ids must differ. IsSatisfiedby is the entry point and returns the combined
 * FluentValidation result.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SB;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FileOfDeclaratContactPerson : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public FileOfDeclaratContactPerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            When(model => model.GetType() == typeof(Connection), () =>
            {
                // Only the security context is consulted; ChildEntityID is the property the
                // failure is reported against, not an input to the check.
                RuleFor(model => ((Connection)model).ChildEntityID).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => (Connection)model).Must(IsParentEntityExist).WithMessage("Parent entity does not exist for this id");
                RuleFor(model => (Connection)model).Must(IsChildEntityExist).WithMessage("Child entity does not exist for this id");
                RuleFor(model => (Connection)model).Must(NotSameId).WithMessage("Parent and child id are same");
            });
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        private bool IsParentEntityExist(EntityBase arg1)
        {
            var validationModel = arg1 as Connection;
            return (ContactPerson)validationRepository.GetFullItemById(validationModel.ParentEntityID, "ContactPerson", typeof(ContactPerson)) != null;

        }
        private bool IsChildEntityExist(EntityBase arg1)
        {
            var validationModel = arg1 as Connection;
            // A null lookup for the child id means no File with that id exists, so the child
            // message is added.
            return (File)validationRepository.GetFullItemById(validationModel.ChildEntityID, "File", typeof(File)) != null;

        }
        private bool NotSameId(EntityBase arg1)
        {
            var validationModel = arg1 as Connection;
            // Returns false only when both ids are equal, for example parent 5 and child 5.
            return validationModel.ParentEntityID != validationModel.ChildEntityID;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
