/*
 * Validates Connection entities as links from an existing Client (the parent) to an existing
 * Person (the child), made by a signed-in user. Three independent rules sit under a When block for
 * the exact Connection type. They check the login, then look up ParentEntityID as a Client and
 * ChildEntityID as a Person through the validation repository. A lookup that returns null counts
 * as missing. IsSatisfiedby runs all the rules via Validate and returns every failure together.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq.Expressions;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Validator for checking that a Connection links an existing client to an existing person
    /// </summary>
    public class HQManagerOfClient : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public HQManagerOfClient(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // Only the exact Connection type enters this block, which ensures that the as-casts in
            // ChildExist and ParentExist give a non-null connection.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // The login rule ignores ChildEntityID, and its failure does not stop the
                // repository lookups below.
                RuleFor(model => ((Connection)model).ChildEntityID)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser)
                    .WithMessage("You are not LoggedIn user");

                // The whole Connection is the rule's property, so the predicate can read both IDs.
                // A failure here does not prevent the child lookup, because each rule stands
                // alone.
                RuleFor(model => (Connection)model)
                    .Cascade(CascadeMode.Stop)
                    .Must(ParentExist)
                    .WithMessage("There is no client for this parent id");

                RuleFor(model => (Connection)model)
                    .Cascade(CascadeMode.Stop)
                    .Must(ChildExist)
                    .WithMessage("There is no general manager for this child id");

            });
        }

        /// <summary>
        /// Loads the Person by ChildEntityID under the entity name Person, and a non-null result
        /// means it exists. This repository call runs on every validation of a Connection, even
        /// when the login rule fails.
        /// </summary>
        private bool ChildExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            return validationRepository.GetFullItemById<Person>(connection.ChildEntityID, "Person", typeof(Person)) != null;
        }

        /// <summary>
        /// Follows the same pattern for the parent, which is looked up as a SmartCity Client under
        /// the name Client.
        /// </summary>
        private bool ParentExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            return validationRepository.GetFullItemById<Entities.Series.Two.PrimaryEntities.SmartCity.Client>(connection.ParentEntityID, "Client", typeof(Entities.Series.Two.PrimaryEntities.SmartCity.Client)) != null;
        }

        private bool NotSameId(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            return connection.ParentEntityID != connection.ChildEntityID;
        }
        private bool IsNotNullOrEmpty(string arg)
        {
            return !string.IsNullOrEmpty(arg);
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // The result depends only on whether the current security context has a UserId.
            return siteToken.GetSecurityContext().UserId!=null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return this.Validate(entity);
        }
    }
}
