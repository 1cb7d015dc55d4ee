/*
 * Validates a KeyBenefit entity by checking that a user is logged in and, when Name is non-empty,
 * running string checks on Name; IsSatisfiedby applies the rules registered in the constructor.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using FluentValidation;
namespace ObvaRen.TagValidators.Series.Two
{
	public class IsAKeyBenefit : ITagSpecificValidator<ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN.KeyBenefit>
	{
		private readonly IValidationRepository validationRepository;
		private readonly ISecurityContextProvider siteToken;
		public IsAKeyBenefit(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
		{
			this.validationRepository = validationRepository;
			this.siteToken = siteToken;
			// The type test is exact, so subclasses of KeyBenefit skip the login rule. Cascade
			// stop reports only the first failing check in each rule, and the second block runs
			// only when Name is non-empty.
			When(model => model.GetType() == typeof(KeyBenefit), () =>
			{ RuleFor(model => model.Name).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN"); }); When(p => !string.IsNullOrEmpty(p.Name), () =>
			{ RuleFor(p => p.Name).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE"); });
		}

		/// <summary>
		/// Ignores both arguments and passes only when the current security context has a non-null
		/// UserId.
		/// </summary>
		private bool IsLoginUser(EntityBase arg1, string arg2)
		{
			return this.siteToken.GetSecurityContext().UserId != null;
		}

		public override FluentValidation.Results.ValidationResult IsSatisfiedby(KeyBenefit entity)
		{
			return this.Validate(entity);
		}
	}
}
