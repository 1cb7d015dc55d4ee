/*
 * Checks that a SignatoryInformation entity is handled by a logged-in user. The constructor
 * registers one login rule inside a When block, and IsSatisfiedby runs it through
 * FluentValidation's Validate.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;

namespace ObvaRen.TagValidators.Series.Two
{

    public class IsASignatoryInformation: ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsASignatoryInformation(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The exact-type test skips subclasses and every other entity type, and those entities
            // then validate with no errors.
            When(model => model.GetType() == typeof(SignatoryInformation), () => {

            RuleFor(model => ((SignatoryInformation)model).FirstName)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user");

        });

        }

        /// <summary>
        /// Ignores the entity and the FirstName value, and passes when the security context has a
        /// non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
