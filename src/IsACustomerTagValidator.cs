/*
 * Checks an Employer with FluentValidation rules registered in the constructor, and IsSatisfiedby
 * runs them all through Validate and returns the collected result. Several rules query the
 * validation repository. The email must not belong to another Employer, and the logo, document
 * files, consultants and contact persons must exist when looked up by id. Null optional values
 * pass, and the address subfields are checked only when an address is present.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.SharedModels.Constants;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsACustomerTagValidator : ITagSpecificValidator<Employer>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsACustomerTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // Name must be non-empty and at most 50 characters, and each check reports its own
            // message.
            RuleFor(model => model.Name).NotEmpty().WithMessage("CUSTOMER_NAME_REQUIRED").MaximumLength(50).WithMessage("Customer name should not exeed 50 characters");
            RuleFor(model => model.Addition).MaximumLength(100).WithMessage("CUSTOMER_ADDITION_LENGTH_INVALID");
            RuleFor(model => model.Email).Must(IsEmailAlreadyExist).WithMessage("EMAIL_ALREADY_EXIST");
            // A null or empty Address reports ADDRESS_REQUIRED, and the When guards on the rules
            // below stop them from reading subfields of a null Address.
            RuleFor(model => model.Address).Cascade(CascadeMode.StopOnFirstFailure).NotEmpty().WithMessage("ADDRESS_REQUIRED");
            // Without this When condition, a missing Address would make this rule read City from
            // null instead of reporting only ADDRESS_REQUIRED.
            RuleFor(model => model.Address.City).NotEmpty().WithMessage("CITY_REQUIRED").When(model => model.Address != null);
            RuleFor(model => model.Address.Country).NotEmpty().WithMessage("COUNTRY_REQUIRED").When(model => model.Address != null);
            RuleFor(model => model.Address.State).NotEmpty().WithMessage("STATE_REQUIRED").When(model => model.Address != null);
            RuleFor(model => model.Address.PostCode).NotEmpty().WithMessage("POST_CODE_REQUIRED").When(model => model.Address != null);
            RuleFor(model => model.Address.FormattedAddress).NotEmpty().WithMessage("FORMATTED_ADDRESS_REQUIRED").When(model => model.Address != null);
            RuleFor(model => model.Logo).Must(BeAnExistingFile).WithMessage("LOGO_NOT_EXIST");
            RuleFor(model => model.Documents).Must(BeExistingFiles).WithMessage("INVALID_DOCUMENTS");
            RuleFor(model => model.Consultants).Must(BeExistingPersons).WithMessage("INVALID_CONSULTANTS");
            RuleFor(model => model.ContactPersons).Must(BeExistingPersons).WithMessage("INVALID_CONTACT_PERSONS");
        }

        /// <summary>
        /// Returns true when the email may be used. Null or empty passes, and otherwise it fails if
        /// any Employer with a different ItemId has exactly this email. Leaving out the entity's
        /// own ItemId lets a saved employer keep its email on update: if A already holds "a@x",
        /// validating A passes but a new B with "a@x" fails.
        /// </summary>
        private bool IsEmailAlreadyExist(Employer arg1, string email)
        {
            if (string.IsNullOrEmpty(email))
                return true;

            return !validationRepository.GetItems<Employer>(x => x.Email == email && x.ItemId != arg1.ItemId).Any();
        }

        private bool IsValidCompanyStatus(string status)
        {
            if (string.IsNullOrEmpty(status))
                return true;

            foreach (var item in Enum.GetValues(typeof(CompanyStatus)))
            {
                if (item.ToString() == status)
                    return true;
            }

            return false;
        }
        private bool IsValidFieldOfWorks(List<FieldOfWorkView> fieldOfWorks)
        {
            if (fieldOfWorks == null) return false;
            if (fieldOfWorks.Count < 1 || fieldOfWorks.Count > 2)
            {
                return false;
            }
            List<string> fowItemids = fieldOfWorks.Select(i => i.ItemId).ToList();
            List<FieldOfWork> fowItems = validationRepository.GetItems<FieldOfWork>(x => fowItemids.Contains(x.ItemId)).ToList();
            return fowItems.Count == fowItemids.Distinct().Count();
        }

        /// <summary>
        /// An empty id passes because a logo is optional, and any other id must resolve to a stored
        /// File.
        /// </summary>
        private bool BeAnExistingFile(string fileId)
        {
            if (string.IsNullOrEmpty(fileId))
                return true;
            return fileExists(fileId);
        }
        /// <summary>
        /// A null list passes, and the loop stops at the first entry whose FileId does not resolve.
        /// An entry with an empty FileId passes.
        /// </summary>
        private bool BeExistingFiles(List<AEFile> fileIds)
        {
            if (fileIds == null)
                return true;
            foreach (AEFile item in fileIds)
            {
                var result = BeAnExistingFile(item.FileId);
                if (!result)
                    return result;
            }
            return true;
        }
        private bool BeAnExistingPerson(string personId)
        {
            return personExists(personId);
        }
        /// <summary>
        /// A null array passes, but the person check rejects empty ids, so an array holding ""
        /// fails with INVALID_CONTACT_PERSONS or INVALID_CONSULTANTS.
        /// </summary>
        private bool BeExistingPersons(string[] personIds)
        {
            if (personIds == null)
                return true;
            foreach (string item in personIds)
            {
                var result = BeAnExistingPerson(item);
                if (!result)
                    return result;
            }
            return true;
        }

        private bool fileExists(string fileId)
        {
            // Loads the full item of kind "File" by id, and the file counts as existing when the
            // result is not null.
            return (File)(validationRepository.GetFullItemById(fileId, "File", typeof(File))) != null;
        }

        private bool personExists(string personId)
        {
            // Empty ids are rejected here without a repository lookup, unlike file ids, which are
            // accepted when empty.
            if (string.IsNullOrEmpty(personId))
            {
                return false;
            }
            return (Person)(validationRepository.GetFullItemById(personId, "Person", typeof(Person))) != null;
        }

        /// <summary>
        /// Entry point used by callers, running every rule registered in the constructor against
        /// the employer.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Employer entity)
        {
            return Validate(entity);
        }
    }
}
