/*
 * Declares a tag validator for EmailTemplate whose constructor stores the validation repository
 * and security context but adds no rules of its own. IsSatisfiedby returns whatever Validate
 * yields from the rules the base class supplies.
 */
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.MailService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.User.Employer;
using ObvaRen.Entities.Series.Two.PrimaryEntities.User.Individual;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAMailTemplateTagValidator : ITagSpecificValidator<EmailTemplate>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAMailTemplateTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

        }
        /// <summary>
        /// Since this class adds no rules, any errors in the result come from the base class.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EmailTemplate entity)
        {
            return Validate(entity);
        }
    }

}
