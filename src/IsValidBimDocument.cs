/*
 * Validates a LeanDocument before it is accepted. The constructor registers the rules once, and
 * IsSatisfiedby runs them all through Validate and returns every failure in one result. One rule
 * passes only when the current security context carries a UserId, and the others require FileName,
 * ProjectName and SiteName to be non-null and non-empty. The security context is read each time
 * validation runs, not when the validator is built.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidBimDocument : ITagSpecificValidator<LeanDocument>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public IsValidBimDocument(IValidationRepository validationRepository,
                                  ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // The login check is attached to FileId only so that its failure is reported under
            // that property; the FileId value itself is never inspected.
            RuleFor(model => ((LeanDocument)model).FileId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user (IsValidBimDocument)");
            RuleFor(model => ((LeanDocument)model).FileName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull().NotEmpty()
                .WithMessage("FileName require (IsValidBimDocument)");
            RuleFor(model => ((LeanDocument)model).ProjectName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull().NotEmpty()
                .WithMessage("ProjectName require (IsValidBimDocument)");
            RuleFor(model => ((LeanDocument)model).SiteName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull().NotEmpty()
                .WithMessage("SiteName require (IsValidBimDocument)");
        }

        /// <summary>
        /// Fits the two-argument Must predicate (root entity, property value) but ignores both
        /// arguments; the result depends only on whether GetSecurityContext returns a non-null
        /// UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null ? true : false;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Entities.Series.Two.PrimaryEntities.SmartCity.LeanDocument entity)
        {
            return Validate(entity);
        }
    }
}
