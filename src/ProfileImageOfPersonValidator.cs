/*
 * Validates a Connection that attaches a File to a Person, for entities whose runtime type is
 * exactly Connection. Six rules run in this order: the user is signed in, no identical connection
 * exists yet, the parent and child names are Person and File, the parent ID resolves to a stored
 * Person, the child ID resolves to a stored File, and the IDs differ. IsSatisfiedby runs all of
 * them and returns one message for each failure.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using File = ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService.File;

namespace ObvaRen.TagValidators.Series.Two
{
    public  class ProfileImageOfPerson : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        public ProfileImageOfPerson( IValidationRepository validationRepository, ISecurityContextProvider siteToken)    
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // The exact type check lets every predicate below cast to Connection. Any other entity
            // skips all rules and validates with no errors.
            When(model=> model.GetType() == typeof(Connection), ConfigureRules);
        }
        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return connection.ParentEntityID != connection.ChildEntityID;
        }
        private bool IsParentChildNameValid(EntityBase arg1,string arg2)
        {
            var connection = arg1 as Connection;
            // The names are compared with case-sensitive string equality, so "person" or "Files"
            // fail. Both names must match for the rule to pass.
            return connection.ParentEntityName == "Person" && connection.ChildEntityName == "File";
        }
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // The result is negated. The rule passes only when the repository reports no
            // connection with the same parent name, parent ID, child name and child ID, so
            // resubmitting an existing link fails with "Connection already exists".
            return !validationRepository.IsConnectionExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID);
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        private bool Personexist(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // The ID is looked up as a Person whatever ParentEntityName holds. A null from the
            // repository fails the rule.
            return (Person)validationRepository.GetFullItemById(connection.ParentEntityID, "Person", typeof(Person)) != null;
        }
        private bool FileExist(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // This reads ChildEntityID from the entity argument rather than the ParentEntityID
            // value that the rule selects.
            return (File)validationRepository.GetFullItemById(connection.ChildEntityID,"File",typeof(File)) != null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

        private void ConfigureRules()
        {
            // The rules using two-argument predicates select ParentEntityID, which
            // FluentValidation passes as the string argument. The predicates read everything from
            // the Connection itself.
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Continue).Must(IsLoginUser).WithMessage("You are not LoggedIn user");

            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Continue).Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Continue).Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");
           
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Continue).Must(Personexist).WithMessage("Person does not exist with provided id");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Continue).Must(FileExist).WithMessage("File does not exist with provided id");

            // For example, equal parent and child IDs fail here even if both lookups above found
            // items.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Continue).Must(NotSameId).WithMessage("Parent and child id are same");
        }
    }
}
