/*
 * Checks an SnProductWorkflowPath before it is accepted. The constructor registers a logged-in
 * check and required-value chains for the product fields, the workflow identifier and the
 * application identifier. IsSatisfiedby runs them all through the base validator and returns the
 * combined failures. The login check reads the current user from the injected security context
 * provider on each evaluation.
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
    public class IsASnProductWorkflowPath : ITagSpecificValidator<SnProductWorkflowPath>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsASnProductWorkflowPath(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Only objects whose runtime type is exactly SnProductWorkflowPath get these rules; a
            // derived type passes with no failures.
            When(model => model.GetType() == typeof(SnProductWorkflowPath), () =>
            {
                // ProductId carries two separate chains, this login chain and the IsValid chain
                // below. StopOnFirstFailure acts only within one chain, so an anonymous request
                // with an empty ProductId gets both YOU_ARE_NOT_LOGGED_IN and ERR_MSG_REQUIRED.
                RuleFor(model => model.ProductId)
                     .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(IsLoginUser)
                     .WithMessage("YOU_ARE_NOT_LOGGED_IN");

                RuleFor(p => p.ProductId)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(ValidatorHelpers.IsValid)
                    .WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.ProductName)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(ValidatorHelpers.IsValid)
                     .WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.Category)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(ValidatorHelpers.IsValid)
                     .WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.SubCategory)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                     .Must(ValidatorHelpers.IsValid)
                     .WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.WorkflowId)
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
        /// Ignores the entity and the ProductId passed in; the result depends only on whether the
        /// security context has a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var securityContext = siteToken.GetSecurityContext();
            return securityContext.UserId != null;
        }

        /// <summary>
        /// Returns the base Validate result, which gathers the failures of every chain registered
        /// in the constructor.
        /// </summary>
        public override ValidationResult IsSatisfiedby(ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX.SnProductWorkflowPath entity)
        {
            return base.Validate(entity);
        }

    }
}
