/*
 * Checks an AEOrganization before it is accepted: the constructor registers a single rule, and
 * IsSatisfiedby runs it, returning a result that carries NAME_REQUIRED when OrganizationName is
 * empty.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    using FluentValidation;
    using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
    using ObvaRen.Genesis.Framework.Infrastructure;
    using ObvaRen.Genesis.Framework.PDS.TagValidator;

    public class IsAAEOrganizationTagValidator : ITagSpecificValidator<AEOrganization>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAAEOrganizationTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            RuleFor(model => model.OrganizationName).NotEmpty().WithMessage("NAME_REQUIRED");
        }

        /// <summary>
        /// Returns the full validation result rather than a bool, so callers can read the error
        /// codes.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(AEOrganization entity)
        {
            return Validate(entity);
        }
    }
}
