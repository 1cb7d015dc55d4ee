/*
 * Validates a proposed Connection that links a Person parent to a PRIVALIOOrganization child,
 * using FluentValidation rules registered in the constructor. Each rule casts the entity to
 * Connection and checks one condition: a user id in the security context, that no identical link
 * is stored, the expected entity names, distinct ids, and that both entities exist in the
 * validation repository. Callers pass an entity to IsSatisfiedby, which runs every registered rule
 * and returns the combined result.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;

namespace ObvaRen.TagValidators.Series.Two
{
    public class OrganizationOfPerson : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        /// <summary>
        /// Each RuleFor is a separate chain with a single check, so CascadeMode.Stop has no effect
        /// across rules and every failing rule adds its own message.
        /// </summary>
        public OrganizationOfPerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // Compares the exact runtime type, so a subclass of Connection or any other EntityBase
            // skips every rule below and validates with no errors.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // The ParentEntityID value is handed to IsLoginUser but not used; it only supplies
                // the property name attached to the error.
                RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.Stop)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user");

                // IsConnectionAlreadyExist returns true when no matching link is stored, so this
                // rule fails only on a duplicate.
                RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.Stop)
                .Must(IsConnectionAlreadyExist)
                .WithMessage("Connection already exists");

                RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.Stop)
                .Must(IsParentChildNameValid)
                .WithMessage("ParentName or ChildName is invalid for this Tag");

                // Projects the whole Connection so NotSameId receives it and can compare both ids
                // at once.
                RuleFor(model => (Connection)model)
               .Cascade(CascadeMode.Stop)
               .Must(NotSameId).WithMessage("Parent and child id are same");

                RuleFor(model => ((Connection)model).ChildEntityID)
                .Cascade(CascadeMode.Stop)
                .Must(OrganizationExist)
                .WithMessage("PRIVALIOOrganization Must exist");

                RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.Stop)
                .Must(IsPersonExist)
                .WithMessage("Person Must exist");
            });
        }

        /// <summary>
        /// Ordinal string comparison of the ids: "p1" against "p1" fails, while "P1" against "p1"
        /// passes.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            var connectionObj = arg1 as Connection;
            return connectionObj.ParentEntityID != connectionObj.ChildEntityID;
        }

        /// <summary>
        /// Uses the root entity rather than the property value and requires exactly Person as
        /// parent name and PRIVALIOOrganization as child name; a swapped pair fails.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var connectionObj = arg1 as Connection;
            return (connectionObj.ParentEntityName == nameof(Person) && connectionObj.ChildEntityName == nameof(PRIVALIOOrganization));
        }

        /// <summary>
        /// Asks the repository for a link with the same names and ids in this parent-to-child
        /// direction and negates the answer.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var connectionObj = arg1 as Connection;
            return !validationRepository.IsConnectionExists(connectionObj.ParentEntityName, connectionObj.ParentEntityID, connectionObj.ChildEntityName, connectionObj.ChildEntityID);
        }
        /// <summary>
        /// Reads UserId from the current security context; a null, empty or whitespace-only id
        /// fails.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return (!string.IsNullOrWhiteSpace(siteToken.GetSecurityContext().UserId));
        }

        /// <summary>
        /// Finds the child by matching its id against the ItemId property rather than by direct id
        /// lookup; a null result fails.
        /// </summary>
        private bool OrganizationExist(EntityBase connectionEntity, string arg2)
        {
            var connectionObj = connectionEntity as Connection;
            return validationRepository.GetFullItemByPropertyName<PRIVALIOOrganization>(connectionObj.ChildEntityID, nameof(PRIVALIOOrganization), typeof(PRIVALIOOrganization), "ItemId") != null;
        }
        /// <summary>
        /// Fetches the parent by id as a Person; only a null result fails.
        /// </summary>
        private bool IsPersonExist(EntityBase arg1, string arg2)
        {
            var connectionObj = arg1 as Connection;
            return validationRepository.GetFullItemById<Person>(connectionObj.ParentEntityID, nameof(Person), typeof(Person)) != null;
        }
        /// <summary>
        /// Runs all rules against the entity and returns every collected failure; an entity that is
        /// not exactly a Connection yields a valid result.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
