/*
 * Checks a Connection that links a Chapter parent to a Minute child. The two injected services are
 * kept in fields that the rule predicates read each time Validate runs. The constructor registers
 * a login rule and two existence rules. IsSatisfiedby returns the ValidationResult of running them
 * against the given entity.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class ChapterForMinute : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public ChapterForMinute(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The projected ChildEntityID only gives the predicate a property to receive.
            // IsLoginUser never reads it and asks the security context instead.
            RuleFor(model => model.ChildEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ParentExist)
                .WithMessage("There is no Chapter for this parent id(Chapter-For-Minute)");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ChildExist)
                .WithMessage("There is no Minute for this child id(Chapter-For-Minute)");
        }
        /// <summary>
        /// The second argument names the repository type to search, "Chapter" for the parent and
        /// "Minute" for the child. A null lookup result fails the rule with its message.
        /// </summary>
        private bool ParentExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ParentEntityID, "Chapter") != null;
        private bool ChildExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ChildEntityID, "Minute") != null;
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Connection entity)
        {
            // Validate runs the rules registered in the constructor against this entity.
            return this.Validate(entity);
        }
    }
}
