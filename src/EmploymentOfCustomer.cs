/*
 * Checks a Connection that links a Person parent to an Employment child before it is accepted. The
 * constructor registers six FluentValidation rules, and IsSatisfiedby runs them through Validate
 * and returns the collected result. Each rule casts the EntityBase to Connection. The duplicate
 * and existence checks query the injected validation repository, and the login check reads the
 * current user from the security context provider.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class EmploymentOfCustomer : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public EmploymentOfCustomer(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // Each RuleFor chain holds a single Must, so Cascade(Stop) here governs only that one
            // chain, and each failing rule adds its own message.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(IsLoginUser)
                .WithMessage("YOU_ARE_NOT_LOGGED_IN");
            // The rule targets ParentEntityID, so that string arrives as the predicate's second
            // argument, but the check reads the whole Connection instead.
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop)
                .Must(IsConnectionAlreadyExist).WithMessage("CONNECTION_ALREADY_EXIST");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop)
                .Must(IsParentChildNameValid).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(NotSameId)
                .WithMessage("PARENT_AND_CHILD_ID_SAME");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ChildExist)
                .WithMessage("CHILD_DOES_NOT_EXIST");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ParentExist)
                .WithMessage("PARENT_DOES_NOT_EXIST");
        }
        
        private bool IsParentChildNameValid( EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            // Both names must match exactly, so a Person parent with an Employment child passes,
            // while the reversed pair fails.
            return entity.ParentEntityName == "Person" && entity.ChildEntityName == "Employment";
        }
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            // Passes only when the repository finds no connection with this same parent name,
            // parent ID, child name and child ID, so a duplicate link is rejected.
            return !validationRepository.IsConnectionExists(entity.ParentEntityName, entity.ParentEntityID, entity.ChildEntityName, entity.ChildEntityID);
        }
        private bool NotSameId(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            return entity.ParentEntityID != entity.ChildEntityID;
        }
        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;

        }
       
        private bool ChildExist(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            return (Employment)validationRepository.GetFullItemById(entity.ChildEntityID, "Employment", typeof(Employment)) != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            return (Person)validationRepository.GetFullItemById(entity.ParentEntityID, "Person", typeof(Person)) != null;
            
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
        
    }
}
