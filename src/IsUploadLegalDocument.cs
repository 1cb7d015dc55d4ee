/*
 * Validates an entity when its runtime type is UploadLegalDocument. The constructor stores two
 * dependencies and attaches a conditional rule, and IsSatisfiedby runs the whole validation on any
 * EntityBase.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SB;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsUploadLegalDocument : ITagSpecificValidator
    {


        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsUploadLegalDocument(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The GetType() equality matches the exact type only, so subclasses of
            // UploadLegalDocument skip the rule defined in abs.
            this.When(model => model.GetType() == typeof(UploadLegalDocument), abs);
        }

        private bool IsEntityyExist(UploadLegalDocument arg)
        {
            return true;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

        private void abs()
        {
            // StopOnFirstFailure stops this rule's later checks once one fails, and the single
            // check reports "Entity not exist".
            RuleFor(model => model as UploadLegalDocument).Cascade(CascadeMode.StopOnFirstFailure).Must(IsEntityyExist).WithMessage("Entity not exist");
        }
    }
}
