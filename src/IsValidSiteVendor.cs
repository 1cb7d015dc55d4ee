/*
 * Validates a SiteVendor in one rule chain that checks, in order, for a logged-in user, a
 * non-blank organization name and no existing link between the organization and the site. Because
 * the chain uses StopOnFirstFailure, the first failing check ends validation and only its message
 * is reported.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidSiteVendor : ITagSpecificValidator<SiteVendor>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public IsValidSiteVendor(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // The null check in OrganizationNameNotEmpty comes before OrganizationAlreadyAssigned,
            // so a null vendor stops the chain before the repository query reads its SiteId.
            RuleFor(model => model)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidSiteVendor)")
            .Must(OrganizationNameNotEmpty).WithMessage("SiteVendor name require (IsValidSiteVendor)")
            .Must(OrganizationAlreadyAssigned).WithMessage("SiteVendor already assigned to this site (IsValidSiteVendor)");
        }

        public override ValidationResult IsSatisfiedby(SiteVendor entity)
        {
            return Validate(entity);
        }
        private bool IsLoginUser(SiteVendor siteVendor)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        private bool OrganizationNameNotEmpty(SiteVendor siteVendor)
        {
            return siteVendor != null && !string.IsNullOrWhiteSpace(siteVendor.OrganizationName);
                
        }
        /// <summary>
        /// Returns true when no stored SiteVendor with the same SiteId has this OrganizationId. For
        /// example, if site S already has organization A, a new (S, A) vendor makes Any true and
        /// the rule fails.
        /// </summary>
        private bool OrganizationAlreadyAssigned(SiteVendor siteVendor)
        {
            return !_validationRepository.GetItems<SiteVendor>(x => x.SiteId == siteVendor.SiteId)
                .Any(x => x.OrganizationId == siteVendor.OrganizationId);
        }
    }
}
