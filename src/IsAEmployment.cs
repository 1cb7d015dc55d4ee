/*
 * Validates an Employment entity with FluentValidation rules that the constructor registers once
 * and IsSatisfiedby applies on each call through Validate. Every rule sits inside a check that the
 * object's runtime type is exactly Employment. Each property gets its own chain of checks that
 * stops at its first failure and reports a message key. Some chains apply only under a condition,
 * such as the job having ended or the field having a value. A private helper reads the current
 * security context to tell whether a user id is set.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    using FluentValidation;
    using Microsoft.Extensions.Logging;
    using ObvaRen.Genesis.Framework;
    using ObvaRen.Genesis.Framework.Infrastructure;
    using ObvaRen.Genesis.Framework.PDS.Entity;
    using ObvaRen.Genesis.Framework.PDS.TagValidator;
    using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
    
    public class IsAEmployment : ITagSpecificValidator<Employment>
    {
    
        private readonly IValidationRepository validationRepository;
        private readonly ILogger<IsAEmployment> zalvalorLogger;
        private readonly ISecurityContextProvider siteToken;

        public IsAEmployment(IValidationRepository validationRepository, ILogger<IsAEmployment> zalvalorLogger, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.zalvalorLogger = zalvalorLogger;
            this.siteToken = siteToken;
            // The exact type comparison leaves out derived types, so an object of a subclass of
            // Employment skips every rule and comes back with no errors.
            this.When(model => model.GetType() == typeof(Employment), () =>
            {
        				// StopOnFirstFailure makes a Designation that fails IsValid report only
        				// ERR_MSG_REQUIRED and not the length messages as well.
        				RuleFor(p => p.Designation).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
					.Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
					.Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY");

					RuleFor(p => p.Industry).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
					.Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
					.Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY");

					RuleFor(p => p.CompanyName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
					.Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
					.Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY");

					RuleFor(p => p.Type).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");

					// NotNull runs before the date check, so a missing EmployedSince gives
					// ERR_MSG_REQUIRED rather than ERR_MSG_VALID_DATE.
					RuleFor(p => p.EmployedSince).Cascade(CascadeMode.StopOnFirstFailure).NotNull().WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");
				// EmployedTill is required only when IsStillWorking is false, so a job still in
				// progress can leave the end date empty.
				When(p => p.IsStillWorking == false, () =>{
					RuleFor(p => p.EmployedTill).Cascade(CascadeMode.StopOnFirstFailure).NotNull().WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");
					});
				When(p => string.IsNullOrEmpty(p.PersonId) == false, () =>{
					RuleFor(p => p.PersonId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_VALID_DATE");
					});
				// A null or empty address field skips its When block, so only fields that have a
				// value get length checked.
				When(p => string.IsNullOrEmpty(p.EmployerStreet) == false, () =>{
					RuleFor(p => p.EmployerStreet).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
					.Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");
					});
				When(p => string.IsNullOrEmpty(p.EmployerPostcode) == false, () =>{
					RuleFor(p => p.EmployerPostcode).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
					.Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");
					});
				When(p => string.IsNullOrEmpty(p.EmployerAddress) == false, () =>{
					RuleFor(p => p.EmployerAddress).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
					.Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");
					});
            });
    	}

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // Both arguments are ignored, and the result depends only on whether the current
            // context's UserId differs from its type's default.
            return siteToken.GetSecurityContext().UserId != default;
        }
    
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Employment entity)
        {
            // Runs every rule registered in the constructor against the entity and returns all
            // failures it collects.
            return this.Validate(entity);
        }
    }
}
