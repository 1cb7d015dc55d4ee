/*
 * Checks a Connection that ties a contact person (parent) to a file (child). When the entity's
 * runtime type is exactly Connection, three rules run: the caller must have a user ID in the
 * security context, the parent ID must load as a Person, and the child ID must load as a File.
 * IsSatisfiedby passes the entity to Validate and returns every failure message gathered.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FileOfContactPerson :  ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public FileOfContactPerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken )
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                // Passes only when the repository returns a non-null item for ParentEntityID
                // looked up under the "Person" name and type, rather than "Client".
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage("There is no contact person for this parent id");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage("There is no file for this child id");

            });

        }

        private bool ParentExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            var client = (Person)validationRepository.GetFullItemById(connection.ParentEntityID, "Person", typeof(Person));
            return client != null;
        }
        /// <summary>
        /// Uses the same lookup as the parent check, but keyed by ChildEntityID with the "File"
        /// name; a null result from the repository becomes false.
        /// </summary>
        private bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            var file = (File)validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(File));
            return file != null;
        }

        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;

            return connection.ParentEntityID != connection.ChildEntityID;
        }

        private bool IsNotNullOrEmpty(string arg)
        {
            return !string.IsNullOrEmpty(arg);
        }
        /// <summary>
        /// Must's two-argument form hands in the root entity and the ChildEntityID value. Neither
        /// is read; only the security context's UserId decides the result.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId!=null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
