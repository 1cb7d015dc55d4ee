/*
 * Checks that a SupportingDocument entity is handled by a logged-in user. The constructor
 * registers one login rule inside a When block, and IsSatisfiedby runs it through
 * FluentValidation's Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{

    public class IsASupportingDocument: ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsASupportingDocument(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Because the type is compared exactly, subclasses and other entities skip the rule
            // and validate with no errors.
            When(model => model.GetType() == typeof(SupportingDocument), () => {

            RuleFor(model => ((SupportingDocument)model).Option)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user");

        });

        }
        /// <summary>
        /// Ignores the entity and the Option value, and passes when the security context has a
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
