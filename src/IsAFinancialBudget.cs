/*
 * Validates a FinancialBudget by registering rules in the constructor and running them when
 * IsSatisfiedby is called. The rules apply only when the runtime type is exactly FinancialBudget,
 * so an instance of a subclass gets no checks and an empty result. ExpectedIncome and
 * ExpectedExpense each go through three helper checks in order. PersonId is checked only when it
 * has a value.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAFinancialBudget : ITagSpecificValidator<FinancialBudget>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAFinancialBudget(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            When(model => model.GetType() == typeof(FinancialBudget), () =>
            {
                // With CascadeMode.Stop, the first failing check ends this property's chain, so
                // ExpectedIncome reports at most one message; for example, a missing value gives
                // only ERR_MSG_REQUIRED.
                RuleFor(p => p.ExpectedIncome).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsPositiveValue).WithMessage(errorMessage: "ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");

                RuleFor(p => p.ExpectedExpense).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsPositiveValue).WithMessage(errorMessage: "ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT");

                // A null or empty PersonId skips the IsValidGuid check and passes, so only a
                // non-empty string can fail with ERR_MSG_INVALID_ID.
                RuleFor(p => p.PersonId).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID").When(p => !string.IsNullOrEmpty(p.PersonId));
            });
        }
        /// <summary>
        /// Returns true only when the current security context has a non-null UserId; both
        /// parameters are ignored.
        /// </summary>
        private bool IsLoginUser(EntityBase _, string message)
        {


            var securityContext = siteToken.GetSecurityContext();
            if (securityContext.UserId == null)
                return false;
            else
                return true;

        }


        /// <summary>
        /// Runs every rule registered in the constructor against the entity and returns their
        /// failures together in one result.
        /// </summary>
        public override ValidationResult IsSatisfiedby(FinancialBudget entity)
        {
            return Validate(entity);
        }
    }
}
