/*
 * Checks TechnicalFacility entities with two rules on FacilityName: the current security context
 * must carry a user id, and the name must not be null or empty. The constructor registers both
 * rules under a type condition, and IsSatisfiedby runs them against any entity passed in.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.GalriDor;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidFacility : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidFacility(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {            
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The test compares the exact runtime type, so an entity of a type derived from
            // TechnicalFacility skips both rules and comes back without errors.
            When(model => model.GetType() == typeof(TechnicalFacility), () =>
            {
                RuleFor(model => ((TechnicalFacility)model).FacilityName)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsLoginUser)
                    .WithMessage("You are not LoggedIn user");

                    // Each RuleFor is a separate rule, so the cascade setting does not stop this
                    // one when the login rule fails, and both messages can be reported.
                    RuleFor(model => ((TechnicalFacility)model).FacilityName)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsNotNullOrEmpty)
                    .WithMessage("Technical Facility Name is Required.");

            });
        }
        bool IsNotNullOrEmpty(string arg)
        {
            return !string.IsNullOrEmpty(arg);
        }

        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this.siteToken.GetSecurityContext().UserId != null;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
