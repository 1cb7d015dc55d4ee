/*
 * Validates a request to link one Person to another through a Connection entity. The constructor
 * registers six rules that apply only when the entity's runtime type is exactly Connection, and
 * IsSatisfiedby runs them through Validate. The rules check that a user is logged in, that the
 * same parent and child pair isn't already linked, that both ends are named Person, that both ids
 * load a Person from the repository, and that the two ids differ. Each failing rule adds its
 * message to the returned result.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using IValidationRepository = ObvaRen.Genesis.Framework.PDS.TagValidator.IValidationRepository;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AdvisorOfPerson : ITagSpecificValidator
    {
        /// <summary>
        /// Source of the current security context; it is read when validation runs, not at
        /// construction, to decide whether a user is logged in.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        
        public AdvisorOfPerson(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // GetType() equality means a subclass of Connection is not matched, and the casts in
            // DefineConnectionRules and the helper methods rely on this guard to receive a true
            // Connection.
            When(model => model.GetType() == typeof(Connection), DefineConnectionRules);

        }

        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var model1 = arg1 as Connection;

            // Both ends must be named exactly "Person"; the comparison is case-sensitive, so
            // "person" fails.
            return model1.ParentEntityName == "Person" && model1.ChildEntityName == "Person";
        }

        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var model1 = arg1 as Connection;
            // The rule passes only when the repository finds no connection with this parent name
            // and id and this child name and id, so linking the same pair a second time fails.
            bool isExist = validationRepository.IsConnectionExists(model1.ParentEntityName, model1.ParentEntityID, model1.ChildEntityName, model1.ChildEntityID);
            return !isExist;
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // Passes when the current security context carries a non-null UserId.
            return siteToken.GetSecurityContext().UserId != null;
        }

        private bool ParentPersonExist(EntityBase arg1)
        {
            var model1 = arg1 as Connection;
            // Passes when the repository returns a full Person for the parent id; ChildPersonExist
            // below does the same for ChildEntityID.
            return (Person)validationRepository.GetFullItemById(model1.ParentEntityID, "Person", typeof(Person)) != null;
        }

        private bool ChildPersonExist(EntityBase arg1)
        {
            var model1 = arg1 as Connection;
            return (Person)validationRepository.GetFullItemById(model1.ChildEntityID, "Person", typeof(Person)) != null;
        }

        private bool NotSameId(EntityBase arg1)
        {
            var model1 = arg1 as Connection;
            // A Connection whose parent and child ids are equal fails, so a person can't be linked
            // to themselves.
            return model1.ParentEntityID != model1.ChildEntityID;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // For an entity that isn't exactly a Connection, none of these rules apply under the
            // When condition, so the result has no errors from them.
            return Validate(entity);
        }

        private void DefineConnectionRules()
        {
            // Each rule holds a single Must, so StopOnFirstFailure has nothing after it to skip;
            // the login error is reported under ChildEntityID.
            RuleFor(model => ((Connection)model).ChildEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user");
          
            RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
              .Must(IsConnectionAlreadyExist)
              .WithMessage("Connection already exists");
         
            RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
              .Must(IsParentChildNameValid)
             .WithMessage("ParentName or ChildName is invalid for this Tag");
           
            // These three rules target the whole Connection rather than one property, so their
            // Must methods receive the entity itself and take a single parameter.
            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ParentPersonExist).WithMessage("There is no person for this parent id");
            
            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ChildPersonExist).WithMessage("There is no person for this child id");
            
            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(NotSameId).WithMessage("Parent and child id are same");
        }
    }
}
