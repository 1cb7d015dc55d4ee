/*
 * Checks a sales lead before it is saved. It looks up a stored lead by ItemId and takes the create
 * path when none is found. A create needs a sales or admin role, both names, usable contact
 * details and a known or proposed partner. An update skips the role check and needs the current
 * user to be the lead's creator. Fields that equal their stored values pass unchecked. For contact
 * details, a valid email is enough; otherwise both the dialing code and the phone number must be
 * valid.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.QueryBuilder;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using System;
using System.Linq;
using System.Collections.Generic;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SAA;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsASLPCLead : ITagSpecificValidator<PRIVALIOLead>
    {
        /// <summary>
        /// Queried for the stored lead, country dialing codes and partner organizations.
        /// </summary>
        private readonly IValidationRepository _validationRepository;
        /// <summary>
        /// Supplies the current user's id and role names.
        /// </summary>
        private readonly ISecurityContextProvider _siteToken;

        public IsASLPCLead(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            RuleFor(model => ((PRIVALIOLead)model).ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must<PRIVALIOLead, String>(IsLoginUser).WithMessage("You are not LoggedIn user (IsASLPCLead)");
            RuleFor(model => (PRIVALIOLead)model).Cascade(CascadeMode.StopOnFirstFailure).Must(IsValidLeadInfo).WithMessage("add or update model is not valid (IsASLPCLead)");
        }

        private bool IsValidLeadInfo(PRIVALIOLead leadModel)
        {
            PRIVALIOLead? Lead = _validationRepository.GetItems<PRIVALIOLead>(x => x.ItemId == leadModel.ItemId).FirstOrDefault();
            // Only the create path uses these roles. Matching is exact and case-sensitive.
            List<string> allowedRoles = new()
            {
                "admin",
                "internal sales manager",
                "internal sales",
            };
            // Create path, taken when no stored lead has the incoming ItemId.
            if (Lead is null || Lead.ItemId != Lead.ItemId)
            {
                bool isAllowedToCreate = this.IsAllowdToCreate(allowedRoles);
                bool isValidFirstName = this.IsValidName(leadModel.FirstName);
                bool isValidLastName = this.IsValidName(leadModel.LastName);
                bool isValidEmail = ValidatorHelpers.isValidEmail(leadModel.Email);
                bool isValidPhoneNumberCode = IsValidCountryCode(leadModel.PhoneNumberCountryCode);
                bool isValidcountryCode = IsValidPhoneNumber(leadModel.PhoneNumber);
                bool isValidPartner = IsValidPartner(leadModel);

                // && binds tighter than ||, so the contact test reads email OR (code AND phone).
                // With a bad email, a known dialing code and a phone of up to 20 characters, the
                // lead still passes.
                return isAllowedToCreate && isValidFirstName && isValidLastName && (isValidEmail || isValidPhoneNumberCode && isValidcountryCode) && isValidPartner;
            }
            // Updates depend on authorship, not role. A user holding every allowed role who did
            // not create the lead is refused.
            bool isCreator = this.IsCreator(Lead.CreatedBy);
            bool isValidFirstNameToUpdate = (leadModel.FirstName == Lead.FirstName) || this.IsValidName(leadModel.FirstName);
            bool isValidLastNameToUpdate = (leadModel.LastName == Lead.LastName) || this.IsValidName(leadModel.LastName);
            bool isValidEmailToUpdate = (leadModel.Email == Lead.Email) || ValidatorHelpers.isValidEmail(leadModel.Email);
            bool isValidPhoneNumberCodeToUpdate = (leadModel.PhoneNumberCountryCode == Lead.PhoneNumberCountryCode) || IsValidCountryCode(leadModel.PhoneNumberCountryCode);
            bool isValidcountryCodeToUpdate = (leadModel.PhoneNumber == Lead.PhoneNumber) || IsValidPhoneNumber(leadModel.PhoneNumber);
            bool isValidPartnerToUpdate = (leadModel.PartnerOrganizationOrgID == Lead.PartnerOrganizationOrgID) || IsValidPartner(leadModel);

            // Uses the same email-or-phone grouping as the create path, but unchanged values count
            // as valid.
            return isCreator && isValidFirstNameToUpdate && isValidLastNameToUpdate && (isValidEmailToUpdate || isValidPhoneNumberCodeToUpdate && isValidcountryCodeToUpdate) && isValidPartnerToUpdate;

        }

        /// <summary>
        /// Plain string equality between the current UserId and the stored CreatedBy value; case
        /// matters.
        /// </summary>
        private bool IsCreator(string CreatorId)
        {
            return this._siteToken.GetSecurityContext().UserId.Equals(CreatorId) ? true : false;
        }

        private bool IsEmailExists(string email)
        {
            var data = _validationRepository.GetItems<Person>(x => x.Email == email).FirstOrDefault();
            if (data is not null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Passes when the user shares at least one distinct role with the list.
        /// </summary>
        private bool IsAllowdToCreate(List<string> AllowedRoles)
        {
            var matches = this._siteToken.GetSecurityContext().Roles.ToList().Intersect(AllowedRoles).Count();
            if (matches > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Any non-empty string is accepted; there is no length or character check.
        /// </summary>
        private bool IsValidName(string Name)
        {
            if (!string.IsNullOrEmpty(Name))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Valid when some CountryInfo entry has exactly this DialingCode.
        /// </summary>
        private bool IsValidCountryCode(string CountryCode)
        {
            var code = _validationRepository.GetItems<CountryInfo>(x => x.DialingCode == CountryCode).FirstOrDefault();
            if (code is not null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts 1 to 20 characters of any kind; digits are not enforced.
        /// </summary>
        private bool IsValidPhoneNumber(string PhoneNumber)
        {

            if (!string.IsNullOrEmpty(PhoneNumber) && PhoneNumber.Length <= 20)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Passes when an organization's OrgID matches the lead's partner OrgID. It also passes
        /// when the id is non-null and flagged as proposed, even if no stored organization matches
        /// it.
        /// </summary>
        private bool IsValidPartner(PRIVALIOLead leadModel)
        {
            var data = _validationRepository.GetItems<PRIVALIOOrganization>(x => x.OrgID == leadModel.PartnerOrganizationOrgID).FirstOrDefault();
            if (data is not null || (leadModel.PartnerOrganizationOrgID is not null && leadModel.IsOrgIdPRIVALIOLeadPartnerProposedId))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// True when the security context carries a non-null UserId.
        /// </summary>
        public bool IsLoginUser(EntityBase arg1, String arg2)
        {
            return this._siteToken.GetSecurityContext().UserId != null; ;
        }

        /// <summary>
        /// Runs the login rule and the lead rule against the entity.
        /// </summary>
        public override ValidationResult IsSatisfiedby(PRIVALIOLead entity)
        {
            return base.Validate(entity);
        }
    }
}
