/*
 * Validates a proposed Connection that links a Person parent to a PRIVALIOWorkflow child, with
 * FluentValidation rules registered in the constructor. Each rule casts the entity to Connection
 * and checks one condition: a user id in the security context, the expected entity names, distinct
 * ids, that both the person and the workflow exist in the validation repository, and that the same
 * link is not already stored. IsSatisfiedby runs all rules and returns the combined result.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class OwnerOfPRIVALIOWorkflow : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;


        /// <summary>
        /// Each RuleFor is an independent chain with one check, so CascadeMode.Stop does not stop
        /// later rules and several messages can come back for one entity.
        /// </summary>
        public OwnerOfPRIVALIOWorkflow(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // Matches the exact runtime type only; any other entity, including a Connection
            // subclass, skips all rules and passes.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // ChildEntityID only anchors the error message; IsLoginUser ignores the value.
                RuleFor(model => ((Connection)model).ChildEntityID)
                .Cascade(CascadeMode.Stop)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user");

                RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.Stop)
                .Must(IsParentChildNameValid)
                .WithMessage("ParentName or ChildName is invalid for this Tag");

                RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.Stop)
                .Must(NotSameId).WithMessage("Parent and child id are same");

                // Projects the whole Connection so the single-argument checks receive it directly.
                RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.Stop)
                .Must(PersonExist)
                .WithMessage("There is no person for this parent id");

                RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.Stop)
                .Must(PRIVALIOWorkflowExist)
                .WithMessage("There is no PRIVALIOWorkflow for this child id");

                // NotBeConnected is true when the repository finds no identical link, so this
                // fails only on a duplicate.
                RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.Stop)
                .Must(NotBeConnected)
                .WithMessage("Connection already exists");
            });
        }
        /// <summary>
        /// Ordinal string comparison: ids "w7" and "w7" fail, while "W7" and "w7" pass.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            var connectionObj = arg1 as Connection;
            return connectionObj.ParentEntityID != connectionObj.ChildEntityID;
        }
        /// <summary>
        /// Requires exactly Person as parent name and PRIVALIOWorkflow as child name, read from the
        /// root entity; a swapped pair fails.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var connectionObj = arg1 as Connection;
            return (connectionObj.ParentEntityName == nameof(Person) && connectionObj.ChildEntityName == nameof(PRIVALIOWorkflow));
        }
        /// <summary>
        /// Checks the parent-to-child direction with the same names and ids and negates the
        /// repository answer.
        /// </summary>
        private bool NotBeConnected(EntityBase arg1, string arg2)
        {
            var connectionObj = arg1 as Connection;
            return !validationRepository.IsConnectionExists(connectionObj.ParentEntityName, connectionObj.ParentEntityID, connectionObj.ChildEntityName, connectionObj.ChildEntityID);
        }
        /// <summary>
        /// Only a null UserId fails; an empty or blank id passes here, whereas OrganizationOfPerson
        /// rejects whitespace too.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return (siteToken.GetSecurityContext().UserId != null);
        }
        /// <summary>
        /// Looks the parent up by id as a Person; a null result means it is missing.
        /// </summary>
        private bool PersonExist(EntityBase arg1)
        {
            var connectionObj = arg1 as Connection;
            return validationRepository.GetFullItemById<Person>(connectionObj.ParentEntityID, nameof(Person), typeof(Person)) != null;
        }
        /// <summary>
        /// Looks the child up by id as a PRIVALIOWorkflow; a null result fails the rule.
        /// </summary>
        private bool PRIVALIOWorkflowExist(EntityBase arg1)
        {
            var connectionObj = arg1 as Connection;
            return validationRepository.GetFullItemById<PRIVALIOWorkflow>(connectionObj.ChildEntityID, nameof(PRIVALIOWorkflow), typeof(PRIVALIOWorkflow)) != null;
        }
        /// <summary>
        /// Returns every failure collected from the rules; entities that are not exactly a
        /// Connection come back valid.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
