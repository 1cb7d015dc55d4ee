/*
 * Validates a Partner entity with FluentValidation rules: a login check, required-field chains on
 * Name and MarketName, and format checks on optional fields that run only when those fields hold a
 * value. All rules are registered in the constructor inside one When block. IsSatisfiedby runs
 * them through Validate and returns the collected result. The login check reads the injected
 * security context each time validation runs, not once at construction.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAPartner : ITagSpecificValidator<Partner>
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Queried on every validation by IsLoginUser to learn whether a user id is present.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public IsAPartner(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The comparison is on the exact runtime type, so an instance of a class derived from
            // Partner skips every rule below.
            When(model => model.GetType() == typeof(Partner), () =>
            {
                // The predicate ignores both the entity and the Name value and only checks the
                // security context. This chain is separate from the Name chain below, so a
                // logged-out request with a bad Name reports both errors.
                RuleFor(model => model.Name).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");

                // With CascadeMode.Stop the first failing check ends the chain, so a missing Name
                // reports only ERR_MSG_REQUIRED and the later length and "other" checks never run.
                RuleFor(p => p.Name)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid)
                    .WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY")
                    .Must(DataValidationHelper.IsStringValueNotOther).WithMessage("ERR_MSG_PARTNERNAME_CAN_NOT_BE_OTHER");

                // The same required-string chain as Name, but without the maximum-length and
                // "other" checks.
                RuleFor(p => p.MarketName)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid)
                    .WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");

                // The trailing When covers the whole chain, so a null or empty Description passes
                // untouched. A value that fails the minimum-length check stops there and never
                // reaches the maximum check.
                RuleFor(p => p.Description).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinFive).WithMessage("ERR_MSG_MIN_LENGTH_FIVE").Must(ValidatorHelpers.IsLengthMaxTwentyFiveHundred)
                 .WithMessage("ERR_MSG_MAX_LENGTH_TWENTY_FIVE_HUNDRED").When(p => !string.IsNullOrEmpty(p.Description));

                RuleFor(p => p.PartnerUrl).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsValidSiteUrl)
                 .WithMessage("ERR_MSG_SITE_URL").When(p => !string.IsNullOrEmpty(p.PartnerUrl));

                RuleFor(p => p.Logo).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsValidGuid)
                 .WithMessage("ERR_MSG_GUID_STRING").When(p => !string.IsNullOrEmpty(p.Logo));

                RuleFor(p => p.Icon).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsValidGuid)
                 .WithMessage("ERR_MSG_GUID_STRING").When(p => !string.IsNullOrEmpty(p.Icon));

                // The guard only skips NaN. Any other number, including zero, goes through the
                // integer check and then the positive check.
                RuleFor(p => p.TotalProducts).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").Must(ValidatorHelpers.IsPositiveIntValue)
                 .WithMessage("ERR_MSG_POSITIVE_NUMBER").When(p => !double.IsNaN(p.TotalProducts));

                RuleFor(p => p.HelplineEmail).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.isValidEmail)
                .WithMessage("ERR_MSG_EMAIL").When(p => !string.IsNullOrEmpty(p.HelplineEmail));

                RuleFor(p => p.HelplinePhone).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsValidTelephoneNumber)
                  .WithMessage("ERR_MSG_INVALID_PHONE").When(p => !string.IsNullOrEmpty(p.HelplinePhone));


                // Each key account manager field is checked on its own. No rule requires them to
                // be filled together.
                RuleFor(p => p.KeyAccountManagerDesignation).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                    .When(p => !string.IsNullOrEmpty(p.KeyAccountManagerDesignation));

                RuleFor(p => p.KeyAccountManagerEmail).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.isValidEmail).WithMessage("ERR_MSG_EMAIL")
                    .When(p => !string.IsNullOrEmpty(p.KeyAccountManagerEmail));

                RuleFor(p => p.KeyAccountManagerName).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                    .When(p => !string.IsNullOrEmpty(p.KeyAccountManagerName));

                RuleFor(p => p.KeyAccountManagerNumber).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsValidTelephoneNumber).WithMessage("ERR_MSG_INVALID_PHONE")
                    .When(p => !string.IsNullOrEmpty(p.KeyAccountManagerNumber));
            });
        }

        /// <summary>
        /// Both parameters are unused. The result is false whenever the current security context
        /// has a null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Returns the full ValidationResult rather than a bool, so callers read IsValid and the
        /// error messages from it.
        /// </summary>
        public override ValidationResult IsSatisfiedby(Partner entity)
        {
            return Validate(entity);
        }
    }
}
