/*
 * Validates a Connection that links a User as parent to a Person as child for the
 * "Person-For-User" tag. The rules run only when the validated entity's runtime type is exactly
 * Connection. The parent must load as a User whose ItemId equals the current security context's
 * UserId. The child must load as a Person whose CreatedBy equals that same UserId. Neither side
 * may already have a "Person-For-User" link. Every lookup goes through the injected validation
 * repository, and IsSatisfiedby just runs FluentValidation's Validate.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Security;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class PersonForUserTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public PersonForUserTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // GetType() equality is exact, so subclasses of Connection skip all three rules; this
            // guard is also what lets the casts in the rules and the "as Connection" in each
            // predicate succeed.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(BeAnExistingAndLoggedInUser).WithMessage("User must Be An Existing And LoggedIn User");
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop).Must(BeAnExistingPerson).WithMessage("Person must exist and created by LoggedIn in user");
                // The three rules are independent of each other, so one invalid Connection can
                // report several of these messages at once.
                RuleFor(d => ((Connection)d).ChildEntityID).Cascade(CascadeMode.Stop).Must(BeOneToOne).WithMessage("One user should be connected with one person with tag \"Person-For-User\" ");

            });
        }


        private bool BeAnExistingAndLoggedInUser(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            // The property value passed as the second argument is ignored and the ID is read from
            // the Connection again; a missing User makes the rule fail rather than throw.
            var userEntity = validationRepository.GetFullItemById(model.ParentEntityID, "User", typeof(User));

            if (userEntity != null)
                return ((User)userEntity).ItemId.Equals(siteToken.GetSecurityContext().UserId);
            return false;
        }
        private bool BeAnExistingPerson(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            var entity = validationRepository.GetFullItemById(model.ChildEntityID, "Person", typeof(Person));

            if (entity != null)
                return ((Person)entity).CreatedBy.Equals(siteToken.GetSecurityContext().UserId);
            return false;
        }

        private bool BeOneToOne(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            // Both sides are queried with the same tag, and the rule passes only when both checks
            // come back false: a person with no such parent and a user with no such child gives
            // !false && !false = true.
            var checkPersonSideHasConnection = validationRepository.HasAParent("Person", model.ChildEntityID, "User", new[] { "Person-For-User" });
            var checkUserSideHasConnection = validationRepository.GetChildren("User", model.ParentEntityID, "Person", new[] { "Person-For-User" }, typeof(Connection)).Any();
            return !checkPersonSideHasConnection && !checkUserSideHasConnection;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
