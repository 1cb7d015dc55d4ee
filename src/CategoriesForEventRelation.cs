/*
 * Checks a Connection that links a Category parent to an Event child. The constructor stores a
 * repository and a security-context provider, then registers three FluentValidation rules: a login
 * check, a lookup of the parent id as a Category and a lookup of the child id as an Event.
 * IsSatisfiedby runs Validate over those rules and hands back the collected ValidationResult.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class CategoryForEvent : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public CategoryForEvent(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // IsLoginUser receives this ChildEntityID value as its second argument but ignores it,
            // so the rule passes or fails on the current user alone.
            RuleFor(model => model.ChildEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ParentExist)
                .WithMessage("There is no Category for this parent id(Category-For-Event)");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ChildExist)
                .WithMessage("There is no Event for this child id(Category-For-Event)");
        }
        /// <summary>
        /// Passes only when the repository returns an item. For example, ParentEntityID 7 passes
        /// only if GetItemById(7, "Category") is non-null.
        /// </summary>
        private bool ParentExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ParentEntityID, "Category") != null;
        private bool ChildExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ChildEntityID, "Event") != null;
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // A security context whose UserId is null counts as not logged in.
            return siteToken.GetSecurityContext().UserId != null;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Connection entity)
        {
            return this.Validate(entity);
        }
    }
}
