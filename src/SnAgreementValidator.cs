/*
 * Validates an SnAgreement entity with FluentValidation rules registered in the constructor and
 * run by IsSatisfiedby. AgreementType must pass a string check and then
 * DataValidationHelper.IsValidAgreementType. The three nullable amounts are checked against a
 * ten-digit limit only when they hold a value.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Core.Helpers;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASnAgreement : ITagSpecificValidator<SnAgreement>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsASnAgreement(IValidationRepository validationRepository, ISecurityContextProvider
            siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The rules need an exact runtime type match, so instances of classes derived from
            // SnAgreement skip every rule.
            When(model => model.GetType() == typeof(SnAgreement), () =>
            {
                // With the Stop cascade, a value that fails the string check reports only
                // ERR_MSG_STRING and never reaches the agreement-type check.
                RuleFor(p => p.AgreementType)
                .Cascade(cascadeMode: CascadeMode.Stop)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(DataValidationHelper.IsValidAgreementType).WithMessage("ERR_MSG_INVALID_AGREEMENT_TYPE");
                
                // A null CurrentBalance skips this rule and is accepted. Only a present value can
                // produce ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT.
                When(p => p.CurrentBalance.HasValue, () =>
                {
                    RuleFor(p => p.CurrentBalance)
                    .Cascade(cascadeMode: CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT");
                });

                // This uses the same null-skipping pattern as CurrentBalance, here for the monthly
                // personal expense.
                When(p => p.MonthlyPersonalExpense.HasValue, () =>
                {
                    RuleFor(p => p.MonthlyPersonalExpense)
                    .Cascade(cascadeMode: CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT");
                });

                // The same pattern covers the business expense. The three amounts are checked
                // independently, so each can add its own error to one result.
                When(p => p.MonthlyBusinessExpense.HasValue, () =>
                {
                    RuleFor(p => p.MonthlyBusinessExpense)
                    .Cascade(cascadeMode: CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT");
                });
                
            });
        }

        /// <summary>
        /// Returns true when the current security context has a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null ? true : false;
        }

        /// <summary>
        /// Runs the constructor-registered rules and returns the result without changes.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SnAgreement entity)
        {
            var result = Validate(entity);

            return result;
        }
    }
}
