/*
 * Validates a SnApplicationBasket with FluentValidation rules set up in the constructor: a login
 * check on SnApplicationId, then ValidatorHelpers checks on the two ids and the category fields,
 * each failing with ERR_MSG_REQUIRED. IsSatisfiedby runs Validate and returns its result.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASnApplicationBasket : ITagSpecificValidator<SnApplicationBasket>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsASnApplicationBasket(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The rules apply only when the runtime type is exactly SnApplicationBasket, so a
            // derived type skips them all and validates with no errors.
            When(model => model.GetType() == typeof(SnApplicationBasket), () =>
            {
                // This chain and the next one are separate, so a failed login check does not stop
                // the GUID check, and both messages can appear.
                RuleFor(model => model.SnApplicationId)
                  .Cascade(CascadeMode.StopOnFirstFailure)
                  .Must((arg1, arg2) => IsLoginUser(arg1, arg2))
                  .WithMessage("YOU_ARE_NOT_LOGGED_IN");

                RuleFor(p => p.SnApplicationId)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(ValidatorHelpers.IsValidGuid)
                        .WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.CategoryId)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(ValidatorHelpers.IsValidGuid)
                        .WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.Category)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(ValidatorHelpers.IsValid)
                        .WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.SubCategory)
                      .Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValid)
                      .WithMessage("ERR_MSG_REQUIRED");
            });
        }
        /// <summary>
        /// Ignores both arguments and passes whenever the current security context has a non-null
        /// UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var securityContext = siteToken.GetSecurityContext();
            return securityContext.UserId != null;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SnApplicationBasket entity)
        {
            return Validate(entity);
        }
    }
}
