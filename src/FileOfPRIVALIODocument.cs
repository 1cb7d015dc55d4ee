/*
 * Checks a Connection before it is accepted. When the validated entity is exactly a Connection,
 * the constructor registers two FluentValidation rules: one requires a logged-in user and the
 * other requires the connection's child to be a stored File. IsSatisfiedby runs the registered
 * rules through the base Validate and returns their result. Any other entity type skips both rules
 * and passes.
 */
using System.Linq;
using FluentValidation;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Extensions;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FileOfPRIVALIODocument : ITagSpecificValidator
    {

        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public FileOfPRIVALIODocument(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            #region "APIs Data Validation Logic Performed, Once Get the Business Logic from the Aciton For The Related API"

            // The GetType equality matches only Connection itself, so a subclass of Connection is
            // not checked.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user");

                // The rule is attached to ParentEntityID, but FileExist ignores that value (arg2)
                // and looks up ChildEntityID on the whole model.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(FileExist)
                .WithMessage("File Must exist");
            });

            #endregion
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        private bool FileExist(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            // The lookup result is cast to File before the null test. A null result fails the
            // rule, and a returned object of another type would throw InvalidCastException.
            return (File)validationRepository.GetFullItemById(model.ChildEntityID, "File", typeof(File)) != null;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
