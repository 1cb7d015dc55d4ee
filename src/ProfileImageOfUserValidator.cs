/*
 * Validates a Connection whose child is a File, for entities whose runtime type is exactly
 * Connection. Two rules run on every call, in order: the caller must be signed in, and
 * ChildEntityID must resolve to a stored File. IsSatisfiedby returns the FluentValidation result,
 * with one message for each failed rule.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SB;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using File = ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService.File;

namespace ObvaRen.TagValidators.Series.Two
{
    public  class ProfileImageOfUser : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        public ProfileImageOfUser( IValidationRepository validationRepository, ISecurityContextProvider siteToken)    
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            When(model=> model.GetType() == typeof(Connection), ConfigureRules);
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // Passes whenever the current security context has a non-null user ID. It does not
            // relate that user to the connection's parent.
            return siteToken.GetSecurityContext().UserId != null;
        }
        private bool FileExist(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // The ID comes from the Connection's ChildEntityID, not the ParentEntityID the rule
            // selects. A null lookup fails with "File Must exist".
            return (File)validationRepository.GetFullItemById(connection.ChildEntityID,"File",typeof(File)) != null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Any entity that is not exactly a Connection comes back with no errors, because the
            // When condition skips every rule.
            return Validate(entity);
        }

        private void ConfigureRules()
        {
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Continue).Must(IsLoginUser).WithMessage("You can not share it");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Continue).Must(FileExist).WithMessage("File Must exist");
        }
    }
}
