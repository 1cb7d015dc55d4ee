/*
 * Validates SiteStats with the same two rules used for equipment: a non-null user id in the
 * current security context, and a present, non-empty SiteId. The failure messages carry the
 * IsValidEquipment tag, so errors from this validator read as coming from that one.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidSiteStats :  ITagSpecificValidator<SiteStats>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public IsValidSiteStats(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;


            RuleFor(model => ((SiteStats)model).SiteId).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidEquipment)");

            // If SiteId fails NotNull, the NotEmpty check is skipped for this rule. The login rule
            // above is a separate rule and is unaffected by this rule's cascade.
            RuleFor(model => ((SiteStats)model).SiteId).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("SiteId require (IsValidEquipment)");
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this._siteToken.GetSecurityContext().UserId != null;
        }


        #region Inherited Members
        public override ValidationResult IsSatisfiedby(SiteStats entity)
        {
            var result = this.Validate(entity);

            return result;
        }

        #endregion
    }



}
