/*
 * Checks an SnProductWorkflowDocument before it is accepted. The constructor registers one chain
 * requiring a logged-in user and five chains requiring the title and four identifiers through
 * ValidatorHelpers.IsValid. IsSatisfiedby runs every chain via the base validator and returns all
 * failures together. The login state is read from the injected security context provider whenever
 * that rule runs.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ValidatorHelpers = ObvaRen.TagValidators.Series.Two.ValidatorHelpers;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASnProductWorkflowDocument : ITagSpecificValidator<SnProductWorkflowDocument>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsASnProductWorkflowDocument(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Comparing GetType exactly means subclasses of SnProductWorkflowDocument match no
            // rule here and pass with no failures.
            When(model => model.GetType() == typeof(SnProductWorkflowDocument), () =>
            {
                // The login failure is keyed to ItemId, but the predicate ignores that value and
                // depends only on the current security context.
                RuleFor(model => model.ItemId)
                     .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(IsLoginUser)
                     .WithMessage("YOU_ARE_NOT_LOGGED_IN");

                // Each RuleFor is its own chain, so a missing Title does not stop ProductId,
                // FileId, WorkflowPathId or SnApplicationId from also being checked and reported.
                RuleFor(p => p.Title)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(ValidatorHelpers.IsValid)
                    .WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.ProductId)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(ValidatorHelpers.IsValid)
                     .WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.FileId)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(ValidatorHelpers.IsValid)
                     .WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.WorkflowPathId)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(ValidatorHelpers.IsValid)
                     .WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.SnApplicationId)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(ValidatorHelpers.IsValid)
                     .WithMessage("ERR_MSG_REQUIRED");
            });
        }

        /// <summary>
        /// Matches the two-argument Must predicate, receiving the entity and the property value,
        /// yet uses neither; it returns true whenever the security context carries a non-null
        /// UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var securityContext = siteToken.GetSecurityContext();
            return securityContext.UserId != null;
        }

        /// <summary>
        /// Delegates to the base Validate, which evaluates the When block above and gathers every
        /// failure message into one result.
        /// </summary>
        public override ValidationResult IsSatisfiedby(ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX.SnProductWorkflowDocument entity)
        {
            return base.Validate(entity);
        }

    }
}
