/*
 * Rejects a WorkflowPathDefined entity when the security context reports no user id; other
 * entities return a result without errors. The constructor registers one rule keyed to
 * CountryName, and IsSatisfiedby runs it with the inherited Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAWorkflowPathDefined : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        public IsAWorkflowPathDefined(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            // Exact-type matching limits the rule to WorkflowPathDefined itself; derived types are
            // skipped along with everything else.
            When(model => model.GetType() == typeof(WorkflowPathDefined), () =>
            {
                RuleFor(model => ((WorkflowPathDefined)model).CountryName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user");
            });
        }

        /// <summary>
        /// CountryName is passed as the second argument but ignored, so an empty or null country
        /// never changes the result; only a null UserId fails.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this.siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
