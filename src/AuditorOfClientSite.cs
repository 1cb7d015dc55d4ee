/*
 * Checks a Connection that links a client site (parent) to an auditor (child): the caller must be
 * logged in, the parent ID must resolve to a ClientSite record and the child ID to a Person. The
 * constructor registers three FluentValidation rules, each backed by one private predicate that
 * reads the injected repository or security context, and IsSatisfiedby runs them through Validate.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using System;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class AuditorOfClientSite : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public AuditorOfClientSite(IValidationRepository validationRepository, ISecurityContextProvider siteToken) : base()
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The check is exact type equality, so a subclass of Connection skips all three rules
            // just as any other entity type does.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // Each rule holds a single Must, so StopOnFirstFailure stops nothing within it,
                // and a failure in one rule does not skip the next.
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist)
                .WithMessage("There is no client site for this parent id");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist)
                .WithMessage("There is no auditor for this child id");
            });
        }
        private bool ChildExist(EntityBase arg1)
        {
            var reference = (Connection)arg1;

            // The cast expects null or a Person back; an object of another type throws
            // InvalidCastException instead of failing the rule.
            Person person = (Person)validationRepository.GetFullItemById(reference.ChildEntityID, "Person", typeof(Person));
            if (person == null) return false;
            return true;
        }
        private bool NotSameId(EntityBase arg1)
        {
            var reference = (Connection)arg1;
            // Returns false when a connection would link a record to itself.
            if (reference.ParentEntityID == reference.ChildEntityID) return false;
            return true;
        }
        private bool IsNotNullOrEmpty(string arg)
        {
            if (String.IsNullOrEmpty(arg)) return false;
            return true;
        }
        /// <summary>
        /// Passes whenever the current security context has a non-null UserId; the entity and the
        /// child ID handed in are never read.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var token = siteToken.GetSecurityContext();
            return token.UserId != null;
        }
        private bool ParentExist(EntityBase arg1)
        {
            var reference = (Connection)arg1;
            // Any non-null result counts as found; the ID is looked up under "ClientSite", so an
            // ID belonging to another kind of record fails.
            return validationRepository.GetItemById(reference.ParentEntityID, "ClientSite") != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity) => Validate(entity);
    }
}
