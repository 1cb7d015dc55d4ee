/*
 * Validates an SnMotivationalFactor: the constructor registers FluentValidation rules for goal
 * name, money value, priority and deadline, and IsSatisfiedby runs them through Validate. Each
 * chain stops at its first failure, so each property yields at most one message code.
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
	public class IsASnMotivationalFactor : ITagSpecificValidator<SnMotivationalFactor>
	{
		private readonly IValidationRepository validationRepository;
		private readonly ISecurityContextProvider siteToken;

		public IsASnMotivationalFactor(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
		{
			this.validationRepository = validationRepository;
			this.siteToken = siteToken;

			// The exact type match means subclasses of SnMotivationalFactor skip all these rules.
			When(model => model.GetType() == typeof(SnMotivationalFactor), () =>
			{
				RuleFor(p => p.GoalName)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
				.Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");

				// The checks run in order: a missing value reports only ERR_MSG_REQUIRED, and a
				// negative one stops at ERR_MSG_POSITIVE_NUMBER before the digit limit is checked.
				// Priority below follows the same sequence.
				RuleFor(p => p.ValueOfMoney)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
				.Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
				.Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT");

				RuleFor(p => p.Priority)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
				.Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_POSITIVE_NUMBER")
				.Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT");

				// Deadline has no required check and no When guard, so IsValidDateTime alone
				// decides whether a null or empty deadline passes.
				RuleFor(p => p.Deadline)
				.Cascade(CascadeMode.StopOnFirstFailure)
				.Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");
			});
		}

		/// <summary>
		/// Returns true only when the current security context has a non-null UserId; neither
		/// argument is read.
		/// </summary>
		private bool IsLoginUser(ObvaRen.Genesis.Framework.PDS.Entity.EntityBase arg1, string arg2)
		{
			if (siteToken.GetSecurityContext().UserId != null)
				return true;
			return false;
		}
		public override ValidationResult IsSatisfiedby(SnMotivationalFactor entity)
		{
			return Validate(entity);
		}
	}
}
