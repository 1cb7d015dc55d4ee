/*
 * Validates an SnMeeting with FluentValidation rules that report message codes such as
 * ERR_MSG_REQUIRED. The constructor registers all rules once, and IsSatisfiedby runs them on
 * demand through Validate. Each rule chain stops at its first failing check, so a property reports
 * at most one code per call.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Utilites;

namespace ObvaRen.TagValidators.Series.Two
{
	public class IsASnMeetingFC : ITagSpecificValidator<SnMeeting>
	{
		private readonly IValidationRepository validationRepository;
		private readonly ISecurityContextProvider siteToken;

		public IsASnMeetingFC(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
		{
			this.validationRepository = validationRepository;
			this.siteToken = siteToken;

			// The GetType comparison is exact, so an instance of a type derived from SnMeeting
			// skips every rule below.
			When(model => model.GetType() == typeof(SnMeeting), () =>
			{
				// Because of StopOnFirstFailure, the length checks run only after IsValid passes,
				// and the maximum check only after the minimum check passes.
				RuleFor(p => p.ActivitySubject)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
				.Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
				.Must(ValidatorHelpers.IsLengthMaxFiveHundred).WithMessage("ERR_MSG_MAX_LENGTH_FIVE_HUNDRED");

				RuleFor(p => p.MeetingCategory)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
				.Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING");

				// The trailing When guards the whole chain, so when MeetingCategory equals "Other"
				// (case-sensitive), not even the required check runs.
				RuleFor(p => p.MeetingSubCategory)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
				.Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
				.When(p => p.MeetingCategory != "Other");

				// Null or empty values skip this chain, so the field is optional and only a
				// non-empty value is type-checked; RelatedToItem and Location below work the same
				// way.
				RuleFor(p => p.RelatedToCategory)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
				.When(p => !string.IsNullOrEmpty(p.RelatedToCategory));

				RuleFor(p => p.RelatedToItem)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
				.When(p => !string.IsNullOrEmpty(p.RelatedToItem));

				RuleFor(p => p.Date)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
				.Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");

				// Only null skips these checks, so an empty FileIds still goes through
				// IsValidArray and then IsValidStringArray.
				RuleFor(p => p.FileIds)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
				.Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY")
				.When(p => p.FileIds != null);

				// Time has no When guard, so IsString runs even when Time is null or empty.
				RuleFor(p => p.Time)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING");

				RuleFor(p => p.Location)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
				.When(p => !string.IsNullOrEmpty(p.Location));

				// The guard skips the whole chain for a null or empty id, so an absent
				// ReservationId reports nothing, and a present one must pass IsValidGuid.
				RuleFor(p => p.ReservationId)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
				.Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID")
				.When(p => !string.IsNullOrEmpty(p.ReservationId));
			});
		}

		private bool IsLoginUser(ObvaRen.Genesis.Framework.PDS.Entity.EntityBase arg1, string arg2)
		{
			if (siteToken.GetSecurityContext().UserId != null)
				return true;
			return false;
		}

		/// <summary>
		/// Returns the ValidationResult from running the constructor's rules on entity.
		/// </summary>
		public override ValidationResult IsSatisfiedby(SnMeeting entity)
		{
			return Validate(entity);
		}
	}
}
