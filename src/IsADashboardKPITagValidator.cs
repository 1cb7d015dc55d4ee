/*
 * Validates a DashboardKPI through the ITagSpecificValidator contract. The constructor stores the
 * repository and security context but registers no rules of its own.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsADashboardKPITagValidator : ITagSpecificValidator<DashboardKPI>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsADashboardKPITagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
        }

        /// <summary>
        /// Same entry point as the other tag validators: it hands the entity to Validate and
        /// returns that result unchanged.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(DashboardKPI entity)
        {
            return Validate(entity);
        }
    }
}
