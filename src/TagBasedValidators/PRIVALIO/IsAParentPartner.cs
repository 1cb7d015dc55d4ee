/*
 * Validates a PRIVALIOOrganization sent to add or update a parent partner. The constructor
 * registers two rules: one needs a logged-in user, and the other looks the organization up by
 * ItemId to choose between add and update. Both paths require the admin role from the security
 * context. IsSatisfiedby runs the rules through Validate.
 */
using System.Linq;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using Genesis = ObvaRen.Genesis.Framework;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsAParentPartner : ITagSpecificValidator<PRIVALIOOrganization>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly Genesis::Infrastructure.ISecurityContextProvider _siteToken;

        public IsAParentPartner(IValidationRepository validationRepository, Genesis::Infrastructure.ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken; 

            // The ItemId value is ignored here, because IsLoginUser only checks that the security
            // context carries a user id.
            RuleFor(model => model.ItemId)
            .Cascade(FluentValidation.CascadeMode.Stop)
            .Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsAParentPartner)");

            RuleFor(model => (PRIVALIOOrganization) model)
            .Cascade(FluentValidation.CascadeMode.Stop)
            .Must(IsValidAddOrUpdateParentPartnerModel).WithMessage("It's either not a valid add or update parent partner model or you don't have enough permission (IsAParentPartner)");
        }

        public bool IsValidAddOrUpdateParentPartnerModel(PRIVALIOOrganization ParentPartner)
        {
            PRIVALIOOrganization currentData = _validationRepository.GetItems<PRIVALIOOrganization>(x => x.ItemId==ParentPartner.ItemId).FirstOrDefault();
            // No stored match, or a match without an ItemId, counts as an add. In that case the
            // name must pass the string helper and the 250-length helper.
            if(currentData == null || currentData.ItemId == null)
            {
                List<string> AllowedRoles = new List<string>() { "admin" };
                if (!IsAllowedToAddOrUpdatePartner(AllowedRoles)) return false;
                return ValidatorHelpers.IsString(ParentPartner.Name) && ValidatorHelpers.IsLengthMaxTwoFifty(ParentPartner.Name);
            }
            List<string> RolesForUpdatePartner = new List<string>() { "admin" };
            if (!IsAllowedToAddOrUpdatePartner(RolesForUpdatePartner)) return false;
            // On update the name must equal the stored one, so any rename fails. For example,
            // stored 'Alpha' and sent 'Beta' returns false.
            return ParentPartner.Name == currentData.Name ? true: false;
        }

        private bool IsAllowedToAddOrUpdatePartner(List<string> AllowedRoles)
        {
            // Role names are compared with ordinal string equality, so 'Admin' does not match
            // 'admin'. Sharing any one role is enough.
            return _siteToken.GetSecurityContext().Roles.ToList().Intersect(AllowedRoles).Count() > 0;
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
          return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(PRIVALIOOrganization entity)
        {
            return Validate(entity);
        }
    }
}
