/*
 * Accepts every entity: IsSatisfiedby returns a result with no failures, which FluentValidation
 * reports as valid, and the constructor registers no rules.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq.Expressions;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FriendTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;


        public FriendTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

        }
        /// <summary>
        /// Returns a fresh result instead of calling base.Validate, so no rule is evaluated and the
        /// entity argument is never read.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return new ValidationResult();
        }
    }
}
