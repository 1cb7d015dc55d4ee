/*
 * Checks entities whose runtime type is exactly FAQ against a single predicate rule registered in
 * the constructor; IsSatisfiedby runs that rule set and returns FluentValidation's result, which
 * holds no errors for any other entity type.
 */
using System.Net.Mail;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JALLERIO;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JALLERIO.UnifiedSearch;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Add This Validator class in TagValidatorProvider to make it Effective
    /// eg TagValidators.Add(typeof(IsAFAQ));
    /// </summary>
    public class IsAFAQ : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;

        public IsAFAQ(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            When(model => model.GetType() == typeof(FAQ), () =>
            {
                // Cascade Stop only halts this rule's own chain, which here holds a single Must,
                // so it does not stop other rules the validator may hold.
                RuleFor(model => (FAQ)model).Cascade(CascadeMode.Stop).Must(isValidFAQ).WithMessage("FAQ in not valid");
            });
        }

        bool isValidFAQ(FAQ arg)
        {
            return true;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
