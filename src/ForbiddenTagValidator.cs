/*
 * Rejects any entity outright: the returned result always carries exactly one failure, whatever
 * the entity holds, so any validation run through this class fails.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq.Expressions;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ForbiddenTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;


        public ForbiddenTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

        }

        /// <summary>
        /// The entity is not inspected; the failure gets "Validation Failed" as its property name
        /// and a fixed message, and no registered rules are consulted.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return new ValidationResult()
            {
                Errors = { new ValidationFailure("Validation Failed", "This tag is forbidden to use") }
            };
        }
    }
}
