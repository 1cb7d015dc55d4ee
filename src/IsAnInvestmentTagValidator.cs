/*
 * Validates Investment entities. When the runtime type is exactly Investment, one rule checks
 * Amount, and IsSatisfiedby runs it through Validate and returns the result. Entities of any other
 * type, subclasses included, get no errors from this validator.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    using FluentValidation;
    using FluentValidation.Results;
    using Entities.Series.Two;
    using Entities.Series.Two.PrimaryEntities.CreditWorld;

    using ObvaRen.Genesis.Framework.Infrastructure;
    using ObvaRen.Genesis.Framework.PDS.Entity;
    using ObvaRen.Genesis.Framework.PDS.TagValidator;

    public class IsAnInvestmentTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAnInvestmentTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            When(
                model => model.GetType() == typeof(Investment),
                () =>
                {
                    RuleFor(model => ((Investment)model).Amount)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(IsPositiveValue)
                       .WithMessage("BONDS.VALIDATORS.AMOUNT");

                }
             );
        }

        /// <summary>
        /// Passes any amount greater than -1, so 0 and 10 pass while -1 and -5 fail. Because the
        /// comparison is on a double, fractions between -1 and 0 pass too.
        /// </summary>
        private bool IsPositiveValue(double arg)
        {
            return arg > -1;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
