/*
 * Validates a Connection record that links a parent Person to a child PRIVALIOEvent. It requires a
 * logged-in user and requires both ends to exist in the validation repository. The constructor
 * registers all rules under a check on the entity's exact runtime type. IsSatisfiedby runs them
 * through Validate, which collects each failing rule's message in the ValidationResult.
 */
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using FluentValidation.Results;
using PersonPrimaryEntity = ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person;

namespace ObvaRen.TagValidators.Series.Two
{
    public class PRIVALIOEventOfPersonTagValidator : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider securityContext;
        private readonly IValidationRepository validationRepository;

        public PRIVALIOEventOfPersonTagValidator(ISecurityContextProvider securityContext, IValidationRepository validationRepository)
        {
            this.securityContext = securityContext;
            this.validationRepository = validationRepository;
            // The comparison is on the exact type, so a subclass of Connection or any other entity
            // gets no rules and validates with no errors.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ChildEntityID)
                     .Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser)
                    .WithMessage("You are not LoggedIn user");

                // This rule targets the whole Connection rather than one property, so the
                // predicate can read ParentEntityID.
                RuleFor(model => ((Connection)model))
                   .Cascade(CascadeMode.Stop)
                  .Must(ParentPersonExist)
                  .WithMessage("There is no person for this parent id");

                RuleFor(model => ((Connection)model))
                   .Cascade(CascadeMode.Stop)
                  .Must(ChildPRIVALIOEventExist)
                  .WithMessage("There is no privalioEvent for this child id");
            });
        }

        /// <summary>
        /// Both arguments are ignored, so the result depends only on whether the current security
        /// context carries a UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return securityContext.GetSecurityContext().UserId != null;
        }

        private bool ParentPersonExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // A null result from looking up ParentEntityID under the name "Person" fails the rule.
            return (PersonPrimaryEntity)validationRepository.GetFullItemById(connection.ParentEntityID, "Person", typeof(PersonPrimaryEntity)) != null;
        }

        private bool ChildPRIVALIOEventExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return (PRIVALIOEvent)validationRepository.GetFullItemById(connection.ChildEntityID, nameof(PRIVALIOEvent), typeof(PRIVALIOEvent)) != null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
