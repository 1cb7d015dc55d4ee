/*
 * Checks a Connection entity with FluentValidation rules that the constructor registers through
 * Validater. IsSatisfiedby runs them, and each rule hands off to one private predicate that reads
 * the login state or queries the repository. Each rule holds a single check, so its
 * stop-on-first-failure setting cannot skip the rules that follow: a bad entity can collect
 * several messages at once.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using FluentValidation.Results;

namespace ObvaRen.TagValidators.Series.Two
{
    public class InternalSalesManagerOfExternalUser : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        public InternalSalesManagerOfExternalUser(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // The fields are set first, and the rule methods read them only when Validate runs.
            // Only objects whose runtime type is exactly Connection get these rules, so a subclass
            // of Connection gets none of them.
            When(model => model.GetType() == typeof(Connection), Validater);
        }

        private bool NotSameId(EntityBase arg1)
        {
            
            var item = arg1 as Connection;
            // The IDs are strings, so they compare by value and case: parent "P1" with child "P1"
            // fails, while "P1" and "p1" pass.
            return (item.ParentEntityID != item.ChildEntityID);

        }

        private bool IsParentChildNameValid(EntityBase arg1,string arg2)
        {
            var item = arg1 as Connection;
            // This is an exact, case-sensitive match, and both ends must be named "Person".
            return (item.ParentEntityName == "Person" && item.ChildEntityName=="Person");

        }

        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var item = arg1 as Connection;
            // The result is negated, so the rule passes only when the repository reports no
            // connection with these parent and child names and IDs.
            return !validationRepository.IsConnectionExists(item.ParentEntityName, item.ParentEntityID, item.ChildEntityName, item.ChildEntityID);
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // Both arguments are ignored; the rule passes whenever the current security context
            // has a non-null UserId.
            return siteToken.GetSecurityContext().UserId != null;
        }
        private bool ChildExist(EntityBase arg1, string arg2)
        {
            var item = arg1 as Connection;
          
            // Looks up the child ID as a Person, and a null result fails the rule.
            return ((Person)validationRepository.GetFullItemById(item.ChildEntityID, "Person", typeof(Person))) != null;
        }
        private bool ParentExist(EntityBase arg1, string arg2)
        {
            var item = arg1 as Connection;
            return ((Person)validationRepository.GetFullItemById(item.ParentEntityID, "Person", typeof(Person))) != null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // With a non-Connection entity, none of the rules from Validater apply.
            return Validate(entity);
        }



        private void Validater()
        {
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("Parent and child id are same");
            RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage("External User Must exist");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage("Internal Sales Manager Must exist");
        }
    }
}
