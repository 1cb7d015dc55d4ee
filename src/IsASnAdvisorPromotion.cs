/*
 * Validates an SNAdvisorPromotion with FluentValidation rules that the constructor declares once
 * and IsSatisfiedby runs through the inherited Validate call. Name, description, start and end
 * dates and priority are checked on every run. List filters, contract end-date bounds and product
 * types are checked only when present. Each property's checks run in order and stop at the first
 * failure, so at most one message key is reported per property.
 */
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.Infrastructure.Context;
using FluentValidation;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASnAdvisorPromotion : ITagSpecificValidator<SNAdvisorPromotion>
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Source of the security context. IsLoginUser reads the current user id from it on each
        /// call, not once at construction.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public IsASnAdvisorPromotion(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // This compares the exact runtime type, so an instance of a class derived from
            // SNAdvisorPromotion matches none of the rules below and validates with no errors.
            When(model => model.GetType() == typeof(SNAdvisorPromotion), () =>
            {
                
                // Checking stops at the first failure. For example, a null Name yields only
                // ERR_MSG_REQUIRED, and a two-character name yields ERR_MSG_MIN_LENGTH_FOUR
                // without the maximum check running. IsValid and IsString failures share the same
                // key.
                RuleFor(p => p.Name)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                    .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                
                // This follows the same chain as Name but has no upper length bound, so any
                // description of four or more characters passes the length checks.
                RuleFor(p => p.Description)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR");

                
                // Each date is checked on its own, and no rule in this class relates StartDate to
                // EndDate.
                RuleFor(p => p.StartDate)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");


                
                RuleFor(p => p.EndDate)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");


                
                // This is an optional list filter, so a null value skips the rule and absence is
                // valid. A supplied value must pass the array check before the per-element string
                // check runs. CityFilters, PostalCode, PartnerName and ProductType below follow
                // the same pattern.
                When(p => p.Gender!= null, () =>
                {
                    RuleFor(p => p.Gender)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                            .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                            .Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY");
                            
                });

                
                When(p => p.CityFilters!= null, () =>
                {
                    RuleFor(p => p.CityFilters)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                            .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                            .Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY");
                            
                });

                
                When(p => p.PostalCode!= null, () =>
                {
                    RuleFor(p => p.PostalCode)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                            .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                            .Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY");
                            
                });

                
                When(p => p.PartnerName!= null, () =>
                {
                    RuleFor(p => p.PartnerName)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                            .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                            .Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY");
                            
                });

                
                // Priority is required, and both of its failures report the same ERR_MSG_REQUIRED
                // key.
                RuleFor(p => p.Priority)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_REQUIRED");

                
                // These are nullable bounds, so only a present value is checked. The minimum and
                // maximum are never compared with each other.
                When(p => p.ContractExpiringMinEndDate.HasValue, () =>
                {
                    RuleFor(p => p.ContractExpiringMinEndDate)
                        .Cascade(CascadeMode.StopOnFirstFailure)                        
                        .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");
                });

                
                When(p => p.ContractExpiringMaxEndDate.HasValue, () =>
                {
                    RuleFor(p => p.ContractExpiringMaxEndDate)
                        .Cascade(CascadeMode.StopOnFirstFailure)                        
                        .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");
                });



                
                When(p => p.ProductType!= null, () =>
                {
                    RuleFor(p => p.ProductType)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                            .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                            .Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY");
                            
                });

                
                // Unlike the optional lists, SuperProductType gets only the IsString check. Its
                // failure reuses ERR_MSG_REQUIRED even though a null value skips the rule
                // entirely.
                When(p => p.SuperProductType!= null, () =>
                {
                    RuleFor(p => p.SuperProductType)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_REQUIRED");
                });

            });

        }
        /// <summary>
        /// Returns whether the current security context carries a user id. Both arguments are
        /// ignored, and the context is fetched fresh on every call.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Runs every rule registered in the constructor against the entity and returns the
        /// collected result with all failures, rather than throwing.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SNAdvisorPromotion entity)
        {
            return Validate(entity);
        }
    }
}
