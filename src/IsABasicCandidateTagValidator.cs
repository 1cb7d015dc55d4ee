/*
 * Checks a Candidate against required fields, allowed salutation codes, an adult date of birth,
 * and references to stored users and persons. The constructor registers the rules once, and
 * IsSatisfiedby runs them all together, returning every error code that was collected. The private
 * predicates plug into these rules through Must. The predicates that look up users or persons
 * query the injected repository, so those rules read from storage on each validation.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    using FluentValidation;
    using ObvaRen.Entities.Series.Two.JobPortal;
    using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
    using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
    using ObvaRen.Entities.Series.Two.PrimaryEntities.Security;
    using ObvaRen.Genesis.Framework.Infrastructure;
    using ObvaRen.Genesis.Framework.PDS.TagValidator;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class IsABasicCandidateTagValidator : ITagSpecificValidator<Candidate>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsABasicCandidateTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            RuleFor(model => model.Name).NotEmpty().WithMessage("NAME_REQUIRED");
            RuleFor(model => model.FirstName).NotEmpty().WithMessage("FIRSTNAME_REQUIRED");
            RuleFor(model => model.LastName).NotEmpty().WithMessage("LASTNAME_REQUIRED");
            RuleFor(model => model.Salutation).NotEmpty().WithMessage("SALUTATION_REQUIRED")
                .Must(IsValidSalutation).WithMessage("INVALID_SALUTATION");
            RuleFor(model => model.DateOfBirth).Must(IsValidDOB).WithMessage("DOB_INVALID");
            RuleFor(model => model.Email).NotEmpty().WithMessage("EMAIL_REQUIRED");
            RuleFor(model => model.UserId).NotEmpty().WithMessage("PERSONID_REQUIRED")
                .Must(BeAnExistingUser).WithMessage("INVALID_USERID");

           // A null or empty consultant list passes; see BeExistingPersons for how ids are
           // matched.
           RuleFor(model => model.Consultants)
               .Must(BeExistingPersons).WithMessage("INVALID_CONSULTANTS");

        }

        private bool IsValidLanguages(List<LanguageSkill> arg)
        {
            List<string> validLanguages = new ()
            {
               "GERMAN" ,"ENGLISH" ,"FRENCH" ,"ITALIAN" ,"SPANISH"
            };
            List<string> validSkills = new ()
            {
                "NATIVE" ,"FLUENT" ,"MODERATE"
            };


            var names = arg.Select(x => x.Name);
            var skills = arg.Select(x => x.ProficiencyLevel);
            var validNames = names.All(x => validLanguages.Contains(x));
            var validProficiencies = skills.All(x => validSkills.Contains(x));

            return validNames && validProficiencies;
        }

        private bool IsValidCivilStatus(string arg)
        {
            var civilStatus = new List<string>()
            {
                "SINGLE_PARTNERSHIP",
                "MARRIED",
                "WIDOWED",
                "LIVING_APART",
                "DIVORCED"
            };

            return civilStatus.Contains(arg);
        }

        /// <summary>
        /// List.Contains compares strings ordinally, so "Mr" or "MR " is rejected; only the exact
        /// codes match.
        /// </summary>
        private bool IsValidSalutation(string arg)
        {
            var civilStatus = new List<string>()
            {
                "MR",
                "MRS"
            };

            return civilStatus.Contains(arg);
        }

        private bool IsValidPreferredJobType(string arg)
        {
            var civilStatus = new List<string>()
            {
                "CONTRACTUAL",
                "PERMANENT",
                "BOTH"
            };

            return civilStatus.Contains(arg);
        }

        private bool IsValidReferenceNumber(string arg)
        {
            if(string.IsNullOrEmpty(arg))
            {
                return false;
            }

            return !validationRepository.GetItems<Job>(x => x.ReferenceNumber == arg).Any();
        }

        /// <summary>
        /// Runs every rule registered in the constructor against the candidate.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Candidate entity)
        {
            return Validate(entity);
        }

        /// <summary>
        /// A null date or DateTime.MinValue passes, which leaves the field optional; a date later
        /// than today's UTC date fails outright.
        /// </summary>
        private bool IsValidDOB(DateTime? dob)
        {
            if (dob == null || dob == DateTime.MinValue)
            {
                return true;
            }

            var currentDate = DateTime.UtcNow;
            if(((DateTime)dob).Date > currentDate.Date)
            {
                return false;
            }

            // Age starts as the difference in years and drops by one while this year's birthday is
            // still ahead. A difference of 18 with the birthday tomorrow gives 17 and fails, while
            // on the birthday itself it stays 18 and passes.
            var age = currentDate.Year - ((DateTime)dob).Year;
            if (((DateTime)dob).Date > currentDate.AddYears(-age)) age--;
            return age >= 18;
        }

        /// <summary>
        /// Null is treated as an empty list, which passes because 0 found equals 0 requested.
        /// Otherwise every _id must match a stored Person's ItemId. The check compares counts, so
        /// an id listed twice is counted twice but found once, and the rule fails.
        /// </summary>
        private bool BeExistingPersons(List<PersonPartial> personPartials)
        {
            var personIds = (personPartials ?? new List<PersonPartial>()).Select(i => i._id);
            return validationRepository.GetItems<Person>(x => personIds.Contains(x.ItemId)).Count() == personIds.Count();
        }

        private bool BeAnExistingPerson(string personId)
        {
            return validationRepository.GetItems<Person>(x => personId == x.ItemId).Any();
        }

        /// <summary>
        /// True when at least one stored User has this ItemId.
        /// </summary>
        private bool BeAnExistingUser(string userId)
        {
            return validationRepository.GetItems<User>(x => userId == x.ItemId).Any();
        }
    }
}
