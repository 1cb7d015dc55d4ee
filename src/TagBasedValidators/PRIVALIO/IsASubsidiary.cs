/*
 * Validates an organization record with one rule per field, each set to StopOnFirstFailure so that
 * only the first failing check in a chain adds its message. The sign-in rule reads the current
 * security context rather than the model. The remaining rules use the shared ValidatorHelpers
 * predicates for presence, minimum and maximum length, and email format. IsSatisfiedby runs all
 * rules through the base Validate.
 */
using FluentValidation;
using FluentValidation.Validators;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsASubsidiary : ITagSpecificValidator<PRIVALIOOrganization>
    {
        private readonly IValidationRepository _validationRepository;

        private readonly ISecurityContextProvider _siteToken;

        public IsASubsidiary(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // The two-argument predicate receives the root model and the ItemId value, but the
            // result depends only on whether the security context has a user id.
            RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(IsLoginUser)
               .WithMessage("You are not LoggedIn user (IsASubsidiary)");

            // Check order matters with StopOnFirstFailure: the length checks run only after
            // IsString passes, so a value failing IsString reports just the required-field
            // message.
            RuleFor(model => model.Name).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("Name is a required field (IsASubsidiary)")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("Minimum length of Name is one (IsASubsidiary)")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("Maximum length of Name is 250 (IsASubsidiary)");


            // The list gets a single check, with no per-item length limits here.
            RuleFor(model => model.CompetencyCenterList).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidStringArray).WithMessage(
                    "CompetencyCenterList is a required field (IsASubsidiary)");


            // Format is checked before length, so a malformed value that is also too long reports
            // only the format message.
            RuleFor(model => model.Email).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("Email is a required field (IsASubsidiary)")
                .Must(ValidatorHelpers.IsValidEmail).WithMessage("Email is not valid (IsASubsidiary)")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty)
                .WithMessage("Maximum length of Email is 250 (IsASubsidiary)");

            // Phone, Address and PostalCode have no IsLengthMinOne step, unlike Name, City and
            // Country. Whatever IsString accepts therefore meets the lower bound for them.
            RuleFor(model => model.Phone).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("Phone number is a required field (IsASubsidiary)")
                .Must(ValidatorHelpers.IsLengthMaxTwenty)
                .WithMessage("Maximum length of name is 20 (IsASubsidiary)");

            RuleFor(model => model.Address).Cascade(CascadeMode.StopOnFirstFailure)
                 .Must(ValidatorHelpers.IsString).WithMessage("Address is a required field (IsASubsidiary)")
                 .Must(ValidatorHelpers.IsLengthMaxTwoFifty)
                 .WithMessage("Maximum length of Address is 250 (IsASubsidiary)");

            RuleFor(model => model.PostalCode).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("PostalCode is a required field (IsASubsidiary)")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty)
                .WithMessage("Maximum length of PostalCode is 250 (IsASubsidiary)");

            RuleFor(model => model.City).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("City is a required field (IsASubsidiary)")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("Minimum lenght of City is one (IsASubsidiary)")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty)
                .WithMessage("Maximum length of City is 250 (IsASubsidiary)");

            RuleFor(model => model.Country).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("Country is a required field (IsASubsidiary)")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("Minimum lenght of Country is one (IsASubsidiary)")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty)
                .WithMessage("Maximum length of Country is 250 (IsASubsidiary)");


        }

        /// <summary>
        /// Both arguments are unused; they exist only to match the Must overload that passes the
        /// root object along with the property value.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var securityContext = _siteToken.GetSecurityContext();

            return securityContext.UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(PRIVALIOOrganization entity)
        {
            return base.Validate(entity);
        }
    }
}
