/*
 * Validates an entity meant to be a Connection from a parent Person to a child Organization. It
 * requires a logged-in user, both ids to resolve to the right types, and the two ids to differ.
 * IsSatisfiedby accepts any EntityBase. Because the constructor places all four rules inside a
 * When condition, only an object whose runtime type is exactly Connection is checked by them.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using Connection = ObvaRen.Genesis.Framework.PDS.Entity.Connection;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class PersonOfOrganization : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public PersonOfOrganization(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The exact GetType comparison guards the (Connection) casts inside ActionRuleSet and
            // the as-casts in the helper methods. It also excludes subclasses of Connection, which
            // would pass those casts but skip these rules.
            When(model => model.GetType() == typeof(Connection), ActionRuleSet);
        }

        private bool ParentPerson(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return validationRepository.GetFullItemById(connection.ParentEntityID, nameof(Person), typeof(Person)) is Person;
        }
        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // For example, ParentEntityID "7" with ChildEntityID "7" gives false, and the rule
            // reports that the parent and child ids are the same.
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        private bool IsNotNullOrEmpty(string arg)
        {
            return !string.IsNullOrEmpty(arg);
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        private bool ChildOrganizationExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return validationRepository.GetFullItemById(connection.ChildEntityID, nameof(Organization), typeof(Organization)) is Organization;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

        private void ActionRuleSet()
        {
            RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ParentPerson).WithMessage("There is no person for this parent id");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ChildOrganizationExist).WithMessage("There is no organization for this child id");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(NotSameId).WithMessage("Parent and child id are same");
        }
    }
}
