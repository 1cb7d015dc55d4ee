/*
 * Holds one rule for CompanyBasicInfo entities, set up when the validator is constructed;
 * IsSatisfiedby is the entry point and returns Validate's result for the given entity.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SB;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsCompanyBasicInfo : ITagSpecificValidator
    {
        readonly IValidationRepository validationRepository;
        readonly ISecurityContextProvider siteToken;

        public IsCompanyBasicInfo(
            IValidationRepository validationRepository,
             ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Comparing GetType() rather than using "is" excludes types derived from
            // CompanyBasicInfo.
            When(model => model.GetType() == typeof(CompanyBasicInfo), () =>
            {
                // The When guard keeps this cast from seeing other types; the Must predicate
                // decides pass or fail, and a failure carries this message.
                RuleFor(model => (CompanyBasicInfo)model).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsEntityExist)
                    .WithMessage("Entity not exist");
            });
        }

        private bool IsEntityExist(CompanyBasicInfo arg)
        {
            return true;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

    }
}
