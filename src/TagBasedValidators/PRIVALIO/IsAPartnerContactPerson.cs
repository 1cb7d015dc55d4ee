/*
 * Decides whether a Person may be added or updated as a partner contact. Besides a logged-in
 * check, the model rule loads the stored Person by ItemId. With no stored Person it is an add: it
 * is gated by one of four roles, and every field is checked, with nulls accepted for the optional
 * ones. Otherwise it is an update: it is gated by creator or admin, and only fields that differ
 * from the stored copy are checked. Field checks use repository lookups against
 * PRIVALIOOrganization, CountryInfo and tagged connections, plus local lists and limits.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using Genesis = ObvaRen.Genesis.Framework;
using System.Linq;

using System.Collections.Generic;
namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsAPartnerContactPerson : ITagSpecificValidator<Person>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly Genesis::Infrastructure.ISecurityContextProvider _siteToken;
        
        public IsAPartnerContactPerson(IValidationRepository validationRepository, Genesis::Infrastructure.ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken; 

            RuleFor(model => model.ItemId)
            .Cascade(FluentValidation.CascadeMode.Stop)
            .Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsAContactPerson)");

            RuleFor(model => (Person)model)
            .Cascade(FluentValidation.CascadeMode.Stop)
            .Must(IsValidAddOrUpdateContactModel).WithMessage("It's either not a valid add or update contact model or you don't have enough permission (IsAPartnerContactPerson)");
        }

        public bool IsValidAddOrUpdateContactModel(Person person)
        {
            // ItemId alone decides add versus update, and a stored row without an ItemId also
            // counts as an add.
            Person currentData = _validationRepository.GetItems<Person>(x => x.ItemId==person.ItemId).FirstOrDefault();
            // Add path. Each check is its own statement, so all of them run, repository lookups
            // included, even after one has already failed. The result is the conjunction of all
            // the checks.
            if(currentData == null || currentData.ItemId == null)
            {
                // Creation is allowed for any one of these roles, while update uses
                // creator-or-admin instead.
                List<string> AllowedRoles = new List<string>() { "admin", "internal sales manager", "internal sales", "internal ops" };
                if (!IsAllowdToCreate(AllowedRoles)) return false;
                // CompanyName, EpwCompanyId and the subsidiary link are required on add. FirstName
                // must pass the string helper, while the other fields below pass when null.
                bool IsCompanyNameValid = IsAValidPartnerName(person.CompanyName);
                bool IsCompanyIdValid = IsAValidCompanyId(person);
                bool IsOrganizationValid = IsAValidSubsidiaryName(person);
                bool IsFirstNameValid = ValidatorHelpers.IsString(person.FirstName) && ValidatorHelpers.IsLengthMaxTwoFifty(person.FirstName);
                bool IsLastNameValid = person.LastName != null? ValidatorHelpers.IsString(person.LastName) && ValidatorHelpers.IsLengthMaxTwoFifty(person.LastName): true;
                bool IsEmailValid = person.Email != null? ValidatorHelpers.isValidEmail(person.Email): true;
                // The display name must be built from the names: FirstName 'Ana' and LastName
                // 'Ruiz' require DisplayName 'Ana Ruiz', and with no LastName it must equal 'Ana'.
                bool IsDisplayNameValid = IsAValidDisplayName(person);
                bool IsSalutationValid = person.Salutation != null? IsAValidSalutation(person.Salutation): true;
                bool IsSexValid = person.Sex != null? IsAValidGender(person.Sex): true;
                bool IsDateOfBirthValid = person.DateOfBirth != null? IsValidDateOfBirth(person.DateOfBirth): true;
                bool IsCountryValid = person.Country != null? IsAValidCountry(person.Country): true;
                bool IsPhoneNumberValid = person.PhoneNumber != null? IsAValidPhoneNumber(person.PhoneNumber): true;
                bool IsMobileCountryCodeValid = person.MobileCountryCode != null? IsAValidDialCode(person.MobileCountryCode): true;
                bool IsDepartmentValid = person.Department != null? ValidatorHelpers.IsString(person.Department) && ValidatorHelpers.IsLengthMaxTwoFifty(person.Department) : true;
                return IsCompanyNameValid && IsCompanyIdValid && IsOrganizationValid && IsFirstNameValid && IsLastNameValid && IsEmailValid && IsDisplayNameValid && IsSalutationValid &&
                IsSexValid && IsDateOfBirthValid && IsCountryValid && IsPhoneNumberValid && IsMobileCountryCodeValid && IsDepartmentValid;
            }

            // Update path: only the creator or an admin gets past this point. Each field is
            // rechecked only when it differs from the stored Person, so an unchanged value passes
            // even if it would fail its check.
            if (!IsAllowdToUpdate(currentData.CreatedBy)) return false;
            bool IsCompanyNameValid_UpdatePersonModel = person.CompanyName != currentData.CompanyName? IsAValidPartnerName(person.CompanyName): true;
            // The ids are compared as strings, the same form used for the organization lookup.
            bool IsCompanyIdValid_UpdatePersonModel = person.EpwCompanyId.ToString() != currentData.EpwCompanyId.ToString()? IsAValidCompanyId(person): true;
            bool IsOrganizationValid_UpdatePersonModel = person.Organization != currentData.Organization? IsAValidSubsidiaryName(person): true;
            bool IsFirstNameValid_UpdatePersonModel = person.FirstName != currentData.FirstName? ValidatorHelpers.IsString(person.FirstName) && ValidatorHelpers.IsLengthMaxTwoFifty(person.FirstName): true;
            bool IsLastNameValid_UpdatePersonModel = person.LastName != currentData.LastName? ValidatorHelpers.IsString(person.LastName) && ValidatorHelpers.IsLengthMaxTwoFifty(person.LastName): true;
            bool IsEmailValid_UpdatePersonModel = person.Email != currentData.Email? ValidatorHelpers.isValidEmail(person.Email): true;
            // The display name is checked on every update, because changing either name changes
            // the expected value.
            bool IsDisplayNameValid_UpdatePersonModel = IsAValidDisplayName(person);
            bool IsSalutationValid_UpdatePersonModel = person.Salutation != currentData.Salutation? IsAValidSalutation(person.Salutation): true;
            bool IsSexValid_UpdatePersonModel = person.Sex != currentData.Sex? IsAValidGender(person.Sex): true;
            bool IsDateOfBirthValid_UpdatePersonModel = person.DateOfBirth != currentData.DateOfBirth? IsValidDateOfBirth(person.DateOfBirth): true;
            bool IsCountryValid_UpdatePersonModel = person.Country != currentData.Country? IsAValidCountry(person.Country): true;
            bool IsPhoneNumberValid_UpdatePersonModel = person.PhoneNumber != currentData.PhoneNumber? IsAValidPhoneNumber(person.PhoneNumber): true;
            bool IsMobileCountryCodeValid_UpdatePersonModel = person.MobileCountryCode != currentData.MobileCountryCode? IsAValidDialCode(person.MobileCountryCode): true;
            bool IsDepartmentValid_UpdatePersonModel = person.Department != currentData.Department? ValidatorHelpers.IsString(person.Department) && ValidatorHelpers.IsLengthMaxTwoFifty(person.Department) : true;
            return IsCompanyNameValid_UpdatePersonModel && IsCompanyIdValid_UpdatePersonModel && IsOrganizationValid_UpdatePersonModel && IsFirstNameValid_UpdatePersonModel && IsLastNameValid_UpdatePersonModel && IsEmailValid_UpdatePersonModel && IsDisplayNameValid_UpdatePersonModel && IsSalutationValid_UpdatePersonModel &&
            IsSexValid_UpdatePersonModel && IsDateOfBirthValid_UpdatePersonModel && IsCountryValid_UpdatePersonModel && IsPhoneNumberValid_UpdatePersonModel && IsMobileCountryCodeValid_UpdatePersonModel && IsDepartmentValid_UpdatePersonModel;

        }
        /// <summary>
        /// Uses a single space and exact, case-sensitive string equality.
        /// </summary>
        private bool IsAValidDisplayName(Person person)
        {
            if(person.LastName != null)
            {
                return person.FirstName + " " + person.LastName == person.DisplayName;
            }
            return person.FirstName == person.DisplayName;
        }
        /// <summary>
        /// True when the caller holds at least one of the listed roles, matched ordinally.
        /// </summary>
        public bool IsAllowdToCreate(List<string> AllowedRoles)
        {
            return _siteToken.GetSecurityContext().Roles.ToList().Intersect(AllowedRoles).Count() > 0;
        }

        public bool IsAllowdToUpdate(string CreatorId)
        {
            var securityContext = _siteToken.GetSecurityContext();
            string userId = securityContext.UserId;
            var roles = securityContext.Roles.ToList();
            // && binds tighter than ||, so this passes for the creator (a non-null, matching user
            // id) or for any user with the admin role. For example, with creator 'u1', a caller
            // 'u2' without admin fails.
            if(userId != null && userId.Equals(CreatorId) || roles.Contains("admin"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Passes when some PRIVALIOOrganization has exactly this Name.
        /// </summary>
        public bool IsAValidPartnerName(string CompanyName)
        {
            return _validationRepository.GetItems<PRIVALIOOrganization>(x => x.Name==CompanyName).FirstOrDefault() != null;
        }

        /// <summary>
        /// EpwCompanyId must be the ItemId of an existing PRIVALIOOrganization.
        /// </summary>
        public bool IsAValidCompanyId(Person person)
        {
            return _validationRepository.GetItems<PRIVALIOOrganization>(x => x.ItemId==person.EpwCompanyId.ToString()).FirstOrDefault() != null;
        }

        /// <summary>
        /// A contact placed directly on the parent, with OrganizationId equal to EpwCompanyId,
        /// passes without a lookup. Otherwise the two organizations must share a connection tagged
        /// Partner-Of-ParentPartner.
        /// </summary>
        public bool IsAValidSubsidiaryName(Person person)
        {
            if(person.EpwCompanyId.ToString() == person.OrganizationId) return true;
            string[] tags = {"Partner-Of-ParentPartner"};
            return _validationRepository.IsConnectionWithTagsExists("PRIVALIOOrganization", person.EpwCompanyId.ToString(), "PRIVALIOOrganization", person.OrganizationId, tags);
        }
        /// <summary>
        /// Country must match the Code of a stored CountryInfo.
        /// </summary>
        public bool IsAValidCountry(string Country)
        {
            return _validationRepository.GetItems<CountryInfo>(x => x.Code==Country).FirstOrDefault() != null;
        }

        /// <summary>
        /// MobileCountryCode must equal the DialingCode of a stored CountryInfo.
        /// </summary>
        public bool IsAValidDialCode(string DialCode)
        {
            return _validationRepository.GetItems<CountryInfo>(x => x.DialingCode==DialCode).FirstOrDefault() != null;
        }
        /// <summary>
        /// Only the length is checked: 20 characters pass and 21 fail, and the content is not
        /// inspected.
        /// </summary>
        public bool IsAValidPhoneNumber(string PhoneNumber)
        {
            return PhoneNumber.Length <= 20 ? true : false;
        }
        /// <summary>
        /// Matching is exact and case-sensitive, so 'Mr' passes while 'mr' or 'Mr.' fails.
        /// </summary>
        public bool IsAValidSalutation(string value)
        {
            string[] salutations = { "Mr", "Ms" };
            return System.Array.IndexOf(salutations, value) >= 0;
        }
        /// <summary>
        /// Uses the same exact matching as salutations, and null matches nothing, so it fails.
        /// </summary>
        public bool IsAValidGender(string value)
        {
            string[] genders = { "Male", "Female", "Others" };
            return System.Array.IndexOf(genders, value) >= 0;
        }
        /// <summary>
        /// Compares against the local date at midnight, so any moment today or later fails and
        /// yesterday passes.
        /// </summary>
        public bool IsValidDateOfBirth(System.DateTime value)
        {
            return value < System.DateTime.Today && value >= System.DateTime.MinValue;
        }
        public bool IsEmailExists(string email) => _validationRepository.GetItems<Person>(x => x.Email == email).FirstOrDefault() != null;

        /// <summary>
        /// Both arguments are ignored, and the check passes whenever the security context has a
        /// user id.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(Person entity)
        {
            return Validate(entity);
        }
    }
}
