/*
 * Applies a one-rule validation to entities whose runtime type is exactly Issue; the rule is
 * attached in the constructor under a When guard and runs whenever IsSatisfiedby calls Validate,
 * which returns a result listing the message if the predicate fails.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JALLERIO;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Net.Mail;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Add This Validator class in TagValidatorProvider to make it Effective
    /// eg TagValidators.Add(typeof(ReportedIssue));
    /// </summary>
    public class ReportedIssue : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;

        public ReportedIssue(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            // The guard compares exact types, so the cast to Issue inside the rule only runs on an
            // Issue instance.
            When(model => model.GetType() == typeof(Issue), () =>
            {
                RuleFor(model => (Issue)model).Cascade(CascadeMode.Stop).Must(isValidIssue).WithMessage("Issue in not valid");
            });
        }

        bool isValidIssue(Issue arg)
        {
            return true;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
