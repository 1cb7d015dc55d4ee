/*
 * Declares field-by-field validation rules for a non-life vehicle insurance client details record,
 * built in the constructor with FluentValidation rule builders and run through IsSatisfiedby. All
 * rules sit inside one condition on the model's runtime type. Each property chain stops at its
 * first failed check, so a property reports at most one error, and that error carries a message
 * key rather than display text. Required fields chain a presence check, then minimum length and
 * maximum length checks, while birth dates, personal email and first-time password are checked
 * only when supplied.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsANonLifeInsureVehicleClientDetailsActivity : ITagSpecificValidator<ProductOfNLIVehicle>
    {
        public IsANonLifeInsureVehicleClientDetailsActivity()
        {
            // The comparison uses the exact runtime type, so an instance of a class derived from
            // ProductOfNLIVehicle skips every rule below and validates with no errors.
            When(model => model.GetType() == typeof(ProductOfNLIVehicle), () =>
            {
                // CascadeMode.Stop ends the chain at the first failing Must, so an empty first
                // name reports only ERR_MSG_REQUIRED and not the length messages too.
                RuleFor(p => p.FirstName)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                    .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY");

                RuleFor(p => p.LastName)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                    .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY");

                // A null birth date is accepted, because the trailing When wraps the whole chain
                // and IsValidDateTime runs only when a value is present.
                RuleFor(p => p.DateOfBirth)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE")
                    .When(p => p.DateOfBirth.HasValue);

                // Citizenship gets presence and minimum-length checks but no maximum-length check.
                RuleFor(p => p.Citizenship)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO");

                RuleFor(p => p.RepresentativeFirstName)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                    .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY");

                RuleFor(p => p.RepresentativeLastName)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                    .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY");

                RuleFor(p => p.RepresentativeDateOfBirth)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE")
                    .When(p => p.RepresentativeDateOfBirth.HasValue);

                RuleFor(p => p.RepresentativeStreet)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                    .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                RuleFor(p => p.RepresentativePostalCode)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                    .Must(ValidatorHelpers.IsLengthMaxFifteen).WithMessage("ERR_MSG_MAX_LENGTH_FIFTEEN");

                // Place requires at least three characters, where the other representative address
                // fields require two.
                RuleFor(p => p.RepresentativePlace)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinThree).WithMessage("ERR_MSG_MIN_LENGTH_THREE")
                    .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                // The format check runs before the length check, so an overlong malformed address
                // reports ERR_MSG_EMAIL rather than the length message.
                RuleFor(p => p.RepresentativeEmail)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.isValidEmail).WithMessage("ERR_MSG_EMAIL")
                    .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                RuleFor(p => p.RepresentativePhoneNumber)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsValidPhoneNumber).WithMessage("ERR_MSG_PHONE")
                    .Must(ValidatorHelpers.IsLengthMaxTwenty).WithMessage("ERR_MSG_MAX_LENGTH_TWENTY");

                // Unlike the representative email, this field is optional: the When guard covers
                // both checks, so a null or empty value produces no error.
                RuleFor(p => p.PersonalEmail)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.isValidEmail).WithMessage("ERR_MSG_EMAIL")
                    .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                    .When(p => !string.IsNullOrEmpty(p.PersonalEmail));

                // The password is optional in the same way, and a supplied value must pass the
                // minimum-three and then the maximum-thirty length checks.
                RuleFor(p => p.FirstTimePassword)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsLengthMinThree).WithMessage("ERR_MSG_MIN_LENGTH_THREE")
                    .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY")
                    .When(p => !string.IsNullOrEmpty(p.FirstTimePassword));

            });
        }

        /// <summary>
        /// Runs the rules registered in the constructor against the entity and returns the
        /// inherited Validate result, whose IsValid is false when any chain failed.
        /// </summary>
        public override ValidationResult IsSatisfiedby(ProductOfNLIVehicle entity)
        {
            return Validate(entity);
        }
    }
}
