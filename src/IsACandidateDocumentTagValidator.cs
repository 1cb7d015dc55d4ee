/*
 * Checks a CandidateDocument before it is accepted. The constructor registers rules for required
 * fields, for a fixed set of document types and for repository lookups. Those lookups require the
 * candidate to exist and the uploader to match a stored User by id and by email. Rules on
 * UploadBy's members are skipped when UploadBy is null, leaving only the USERID_REQUIRED rule to
 * report it. IsSatisfiedby runs all the rules through Validate.
 */
using System.Collections.Generic;
using System.Linq;
using FluentValidation;
using ObvaRen.Entities.Series.Two.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Security;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsACandidateDocumentTagValidator : ITagSpecificValidator<CandidateDocument>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsACandidateDocumentTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            RuleFor(model => model.Name).NotEmpty().WithMessage("NAME_REQUIRED");
            RuleFor(model => model.SizeInKB).NotEmpty().WithMessage("SIZE_REQUIRED");
            RuleFor(model => model.FileId).NotEmpty().WithMessage("EMAIL_REQUIRED");
            RuleFor(model => model.FileId).NotEmpty().WithMessage("FILEID_REQUIRED");
            // The candidate id must match the ItemId of a stored Candidate.
            RuleFor(model => model.CandidateId).NotEmpty().WithMessage("CANDIDATE_ID_REQUIRED").Must((arg) => BeAnExistingCandidate(arg)).WithMessage("INVALID_CANDIDATE");
            RuleFor(model => model.UploadBy).NotNull().WithMessage("USERID_REQUIRED");
            // The uploader's id and email are each checked separately against the User records.
            RuleFor(model => model.UploadBy._id).NotEmpty().WithMessage("USERID_REQUIRED").Must((arg) => BeAnExistingUser(arg)).WithMessage("INVALID_USER").When(model => model.UploadBy != null);
            // This rule has no NotEmpty, so a null Type fails the Contains check and reports
            // INVALID_TYPE.
            RuleFor(model => model.Type).Must((arg) => IsValidTypes(arg)).WithMessage("INVALID_TYPE");
            RuleFor(model => model.UploadBy.Name).NotNull().NotEmpty().WithMessage("MUST_HAVE_UPLOADER_NAME").When(model => model.UploadBy != null);
            RuleFor(model => model.UploadDate).NotNull().NotEmpty().WithMessage("UPLOAD_DATE_REQUIRED");
            RuleFor(model => model.UploadBy.Email).NotEmpty().WithMessage("USERID_REQUIRED").Must((arg) => BeAnExistingUserByEmail(arg)).WithMessage("INVALID_USER").When(model => model.UploadBy != null);

        }
        private bool IsValidTypes(string arg)
        {
            // Matching is exact and case-sensitive, so "cv" is rejected.
            List<string> types = new List<string> { "CV", "DIPLOMA", "CERTIFICATE", "OTHER" };
            return types.Contains(arg);
        }
        /// <summary>
        /// Passes when any stored User has this ItemId.
        /// </summary>
        private bool BeAnExistingUser(string userId)
        {
            var user = validationRepository.GetItems<User>(x => userId == x.ItemId).Any();
            return user;
        }
        private bool BeAnExistingUserByEmail(string email)
        {
            // Passes when any stored User has exactly this email.
            var user = validationRepository.GetItems<User>(x => email == x.Email).Any();
            return user;
        }
        private bool BeAnExistingCandidate(string CandidateId)
        {
            var candidate = validationRepository.GetItems<Candidate>(x => CandidateId == x.ItemId).Any();
            return candidate;
        }

        /// <summary>
        /// This is the entry point callers use. It returns the FluentValidation result with every
        /// failed rule's message key.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(CandidateDocument entity)
        {
            return Validate(entity);
        }

    }
}
