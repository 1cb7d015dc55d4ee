/*
 * Checks a SOLTEDEXProduct with two FluentValidation rules that the constructor registers: one
 * needs a signed-in user and one needs the content to contain a fixed text. IsSatisfiedby runs the
 * rules and returns their combined result.
 */
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.Infrastructure.Options;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class IsASLNProduct : ITagSpecificValidator<SOLTEDEXProduct>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken; 

        public IsASLNProduct(IValidationRepository validationRepository, ISecurityContextProvider siteToken) : this()
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The exact type comparison means subclasses of SOLTEDEXProduct skip both rules below.
            When(model => model.GetType() == typeof(SOLTEDEXProduct), () =>
            {
                RuleFor(item => item.Id).Must(IsLoginUser).WithMessage("asd");
                // Passes "aa" as the text to look for. For example, Content "baab" passes, while
                // null or "AB" fails, because the match is case-sensitive.
                RuleFor(item => item.Content).Must((entity, property) => IsFirstNamePresent(entity, property, "aa")).WithMessage("FirstName is Not Present");
            });
        }

        private bool IsFirstNamePresent(SOLTEDEXProduct entity, string content, string firstName)
        {
            return content != null && content.Contains(firstName);
        }

        /// <summary>
        /// Ignores both arguments, so the result depends only on whether the current security
        /// context has a user id.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Runs the rules registered for this validator against the entity and returns the
        /// collected failures.
        /// </summary>
        public override ValidationResult IsSatisfiedby(SOLTEDEXProduct entity)
        {
            return Validate(entity);
        }
    }
}
