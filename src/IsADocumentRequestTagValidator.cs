/*
 * Checks a DocumentRequest before it is accepted. The candidate id must be present and match an
 * existing Candidate item in the repository. The mail subject and language must be non-empty, and
 * IsDone and TimeOfRequest must be non-null. IsSatisfiedby runs these rules through Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal.project_management;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsADocumentRequestTagValidator : ITagSpecificValidator<DocumentRequest>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsADocumentRequestTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // NotEmpty reports CANDIDATEID_REQUIRED, and Must then asks the repository whether a
            // Candidate with this exact ItemId exists, reporting INVALID_CANDIDATE if not.
            RuleFor(model => model.CandidateId).NotEmpty().WithMessage("CANDIDATEID_REQUIRED").Must(BeAnExistingCandidate).WithMessage("INVALID_CANDIDATE");
            RuleFor(m => m.MailSubject).NotEmpty().WithMessage("MAILSUBJECT_REQUIRED");
            RuleFor(m => m.Language).NotEmpty().WithMessage("LANGUAGE_REQUIRED");
            RuleFor(m => m.IsDone).NotNull().WithMessage("ISDONE_REQUIRED");
            RuleFor(m => m.TimeOfRequest).NotNull().WithMessage("INVALID_TIMEOFREQUEST");
        }

        private bool IsValidDateTime(DateTime requestDateTime)
        {
            return true;
        }

        private bool BeAnExistingCandidate(string CandidateId)
        {
            // Only existence matters, so Any is enough, and the match is an exact string
            // comparison against ItemId.
            return validationRepository.GetItems<Candidate>(x => CandidateId == x.ItemId).Any();
        }

        /// <summary>
        /// Public entry point: it runs the constructor's rules on the request and returns the
        /// validation result.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(DocumentRequest entity)
        {
            return Validate(entity);
        }
    }
}
