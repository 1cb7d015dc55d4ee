/*
 * Validates a Person on two conditions: the caller must be logged in, and every role listed on the
 * person must also be held by the user who created it. The creator is loaded from the repository
 * by matching a User's ItemId to the person's CreatedBy, and each person role is then looked up
 * among that user's roles. A person with no roles passes the role rule. IsSatisfiedby runs both
 * rules through Validate.
 */
using System.Linq;
using Microsoft.Extensions.Logging;
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// ValidationInspector specifically designed for PDS
    /// </summary>
    public class PersonRoleValidation :
        ITagSpecificValidator<Entities.Series.Two.PrimaryEntities.PlatformDataService.Person>
    {
        private readonly IRepository mongoRepository;
        private readonly ILogger<PersonRoleValidation> zalvalorLogger;
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        /// <summary>
        /// constructor method
        /// </summary>
        /// <param name="validationRepository"></param>
        /// <param name="zalvalorLogger"></param>
        /// <param name="siteToken"></param>
        /// <param name="mongoRepo"></param>
        public PersonRoleValidation(IValidationRepository validationRepository, ILogger<PersonRoleValidation> zalvalorLogger, ISecurityContextProvider siteToken, IRepository mongoRepo)
        {
            this.siteToken = siteToken;
            this.zalvalorLogger = zalvalorLogger;
            mongoRepository = mongoRepo;
            this.validationRepository = validationRepository;

            RuleFor(model => model.ItemId).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user (Person)");
            // The rule's value is the whole entity cast to Person, so HasValidRoles can read both
            // Roles and CreatedBy.
            RuleFor(model => ((Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)model)).Cascade(CascadeMode.Stop).Must(HasValidRoles).WithMessage("Please add valid roles!!!");

        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        

        private bool HasValidRoles(EntityBase entity)
        {
            var person = entity as Entities.Series.Two.PrimaryEntities.PlatformDataService.Person;
            // The creator lookup runs on every validation, before the roles are inspected.
            var user = mongoRepository.GetItem<Entities.Series.Two.PrimaryEntities.Security.User>(u => u.ItemId == person.CreatedBy);
            if (person?.Roles != null && person.Roles.Length > 0)
            {

                // Example: person roles {"A","B"} and creator roles {"A"}: "A" is found, "B" makes
                // FirstOrDefault return null, so the method returns false at "B".
                foreach (var personRole in person.Roles)
                {
                    if (string.IsNullOrEmpty(user.Roles.FirstOrDefault(p => p.Equals(personRole))))
                    {
                        return false;
                    }
                }
                return true;

            }
            // A null or empty Roles array counts as valid, so only the login rule constrains such
            // a person.
            return true;
        }


        /// <inheritdoc cref="ITagSpecificValidator" />
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Entities.Series.Two.PrimaryEntities.PlatformDataService.Person entity)
        {
            return Validate(entity);
        }



    }
}
