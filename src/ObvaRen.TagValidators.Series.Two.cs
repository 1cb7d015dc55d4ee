/*
 * Validates tag-specific entity data by reading named properties from an EntityBase through
 * reflection and collecting FluentValidation failures. Each validator overrides IsSatisfiedby and
 * walks fixed arrays of property names. It fetches each value as a string through
 * JsonHelpers.GetValue and applies required, length, date, number, email or phone checks that
 * ValidatorHelpers performs. Failures build up in a local list keyed by property name and are
 * wrapped in a new ValidationResult at the end, so one call reports every problem instead of
 * stopping at the first. The validators keep no per-call state; their only fields are readonly
 * name arrays.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Every validator below reads entity values through this class, so how it treats missing or
    /// null properties shapes every required-field check.
    /// </summary>
    public class JsonHelpers
    {
        /// <summary>
        /// Returns the value of the public property named propertyName on the entity's runtime
        /// type, converted to T. It returns default when the property is absent or its value is
        /// null, so callers treat a missing property exactly like an empty one.
        /// </summary>
        public static T? GetValue<T>(EntityBase entity, string propertyName)
        {
            // Trimming lets a name written as " CodeOne " still match the CodeOne property.
            propertyName = propertyName?.Trim();
            var entityJson = Newtonsoft.Json.JsonConvert.SerializeObject(entity);
            if (string.IsNullOrWhiteSpace(entityJson))
            {
                return default;
            }

            // The lookup is case-sensitive and uses the entity's runtime type. A name in the
            // arrays below that does not match a property reads as null, and in a required list it
            // is reported as "is required".
            var property = entity.GetType().GetProperty(propertyName);
            if (property == null)
            {
                return default;
            }

            // Holding the value as dynamic lets the cast below unbox a boxed value type, such as a
            // bool, at runtime.
            dynamic val = property.GetValue(entity);
            // For string requests the value's own ToString is used, so a non-string property such
            // as a decimal 12.5 comes back as its text form under the current culture, and the
            // helpers below still receive text.
            if (typeof(T) == typeof(string))
            {
                return val == null ? default : (T)val.ToString();
            }
            // For other types the value is cast directly. For GetValue<bool>, a missing or null
            // property gives false.
            return val == null ? default : (T)val;

        }
    }

    /// <summary>
    /// Checks only length on the first policyholder's account, custodian bank and IBAN fields. None
    /// of them is required.
    /// </summary>
    public class LimitedAccountActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textFields = new[] { "FirstPolicyHolderAccountNumber", "FirstPolicyHolderCustodianBank", "FirstPolicyHolderIBANCode" };
        /// <summary>
        /// An empty or missing value is skipped. Only a non-empty value that
        /// ValidatorHelpers.IsTextLengthValid rejects adds a failure under the property's own name.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validationFailures = new List<ValidationFailure>();
            foreach (string property in textFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, property);
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    validationFailures.Add(new(property, "Maximum character exceeded."));
                }
            }

            var result = new ValidationResult(validationFailures);
            return result;
        }
    }

    /// <summary>
    /// Length-checks two identification numbers, one for each policyholder. Both fields are
    /// optional.
    /// </summary>
    public class LimitedIdentityActivityTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {

            var validationFailures = new List<ValidationFailure>();
            // The first holder's number may be civil or corporate, but the second holder's field
            // covers only a civil number, so the two are read under different names.
            var civilOrCorporateIdentificationNo = JsonHelpers.GetValue<string>(entity, "FirstPolicyHolderCivilOrCorporateIdentificationNo");
            if (!string.IsNullOrEmpty(civilOrCorporateIdentificationNo) && !ValidatorHelpers.IsTextLengthValid(civilOrCorporateIdentificationNo))
            {
                validationFailures.Add(new("FirstPolicyHolderCivilOrCorporateIdentificationNo", "Maximum charecter exceeded."));
            }
            var civilIdentificationNo = JsonHelpers.GetValue<string>(entity, "SecondPolicyHolderCivilIdentificationNo");
            if (!string.IsNullOrEmpty(civilIdentificationNo) && !ValidatorHelpers.IsTextLengthValid(civilIdentificationNo))
            {
                validationFailures.Add(new("SecondPolicyHolderCivilIdentificationNo", "Maximum charecter exceeded."));
            }
            var result = new ValidationResult(validationFailures);
            return result;
        }
    }

    /// <summary>
    /// Requires the representative's names, place of birth, nationality and date of birth. Address
    /// and identity fields are optional but length-checked.
    /// </summary>
    public class LimitedRepresentativeActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textRequiredFields = new[] { "FirstPolicyHolderRepresentativeSurNameOrCorporateName", "FirstPolicyHolderRepresentativeFirstName", "FirstPolicyHolderRepresentativePlaceOfBirth", "FirstPolicyHolderRepresentativeNationality" };
        private readonly string[] textFields = new[] { "FirstPolicyHolderRepresentativeStreetNameAndNumber", "FirstPolicyHolderRepresentativePostCodeAndTown", "FirstPolicyHolderRepresentativeCountry", "FirstPolicyHolderRepresentativeCivilIdentificationNo", "FirstPolicyHolderRepresentativeTaxPayerNo", "FirstPolicyHolderRepresentativeCitizenCardNo" };
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validationFailures = new List<ValidationFailure>();
            // A required field gets at most one failure. When it is empty, the length check is
            // skipped because the else branch never runs.
            foreach (string property in textRequiredFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, property);
                if (string.IsNullOrEmpty(value))
                {
                    validationFailures.Add(new(property, $"{property} is required"));
                }
                else if (!ValidatorHelpers.IsTextLengthValid(value))
                {
                    validationFailures.Add(new(property, "Maximum character exceeded."));
                }
            }

            // These optional fields fail only when present and too long.
            foreach (string property in textFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, property);
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    validationFailures.Add(new(property, "Maximum character exceeded."));
                }
            }
            // The date of birth is read as a string, so a non-string property arrives through its
            // ToString text before ValidatorHelpers.IsValidDate judges it.
            var dob = JsonHelpers.GetValue<string>(entity, "FirstPolicyHolderRepresentativeDateOfBirth");
            if (string.IsNullOrEmpty(dob))
            {
                // Unlike the name fields, this failure carries a generic message rather than the
                // property name.
                validationFailures.Add(new("FirstPolicyHolderRepresentativeDateOfBirth", "This field is required."));
            }
            else if (!ValidatorHelpers.IsValidDate(dob))
            {
                validationFailures.Add(new("FirstPolicyHolderRepresentativeDateOfBirth", "Date should not be future date."));
            }

            var result = new ValidationResult(validationFailures);
            return result;
        }
    }


    /// <summary>
    /// Every field in this validator is required: an empty value gives "is required", and a present
    /// one is length-checked.
    /// </summary>
    public class AccountHolderActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textFields = new[] { "CorporateName", "InsuranceCompanyStreetNameAndNumber", "InsuranceCompanyPostcodeAndTownOrCity", "InsuranceCompanyCountry", "SubscriptionNumberOfThePolicyholder" };
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validationFailures = new List<ValidationFailure>();
            // The loop runs over five names, so a fully empty entity yields five failures, one per
            // name.
            foreach (string property in textFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, property);
                if (string.IsNullOrEmpty(value))
                {
                    validationFailures.Add(new(property, $"{property} is required"));
                }
                else if (!ValidatorHelpers.IsTextLengthValid(value))
                {
                    validationFailures.Add(new(property, "Maximum character exceeded."));
                }
            }

            var result = new ValidationResult(validationFailures);
            return result;
        }
    }

    /// <summary>
    /// Bank-account fields for the transmitting account are all optional and only length-checked.
    /// </summary>
    public class AmountTransmittingAccountActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textFields = new[] { "BankAccountHolders", "IBANAccountNumber", "FinancialInstitutionName", "FinancialInstitutionBICCode", "FinancialInstitutionStreetNameAndNumber", "PostcodeAndTownOrCity" };
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validationFailures = new List<ValidationFailure>();
            foreach (string property in textFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, property);
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    validationFailures.Add(new(property, "Maximum character exceeded."));
                }
            }
            var result = new ValidationResult(validationFailures);
            return result;
        }
    }

    /// <summary>
    /// Validates surrender details only for a partial surrender. Any other SurrenderType value,
    /// including null, returns an empty and therefore valid result.
    /// </summary>
    public class PartialOrFullSurrenderActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Each AmountOrPercent slot pairs by position with a FundName and Code slot in textFields.
        /// </summary>
        private readonly string[] amounts = new[] { "AmountOrPercentOne", "AmountOrPercentTwo", "AmountOrPercentThree", "AmountOrPercentFour" };
        private readonly string[] textFields = new[] { "FundNameOne", "CodeOne", "FundNameTwo", "CodeTwo", "FundNameThree", "CodeThree", "FundNameFour", "CodeFour", "ReasonForTheSurrender" };
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validationFailures = new List<ValidationFailure>();
            var surrenderType = JsonHelpers.GetValue<string>(entity, "SurrenderType");
            // The comparison is exact and case-sensitive, so "partial_surrender" skips every check
            // below.
            if (surrenderType == "PARTIAL_SURRENDER")
            {
                // The partial amount is optional. When present, it runs two independent checks, so
                // one value can add two failures under the same key.
                var partialSurrenderAmount = JsonHelpers.GetValue<string>(entity, "PartialSurrenderAmount");
                if (!string.IsNullOrEmpty(partialSurrenderAmount))
                {
                    if (!ValidatorHelpers.IsPositiveValue(partialSurrenderAmount))
                    {
                        validationFailures.Add(new("PartialSurrenderAmount", "Invalid"));
                    }
                    if (!ValidatorHelpers.IsNumberLengthValid(partialSurrenderAmount))
                    {
                        validationFailures.Add(new("PartialSurrenderAmount", "Maximum digit exceeded."));
                    }
                }

                foreach (string property in textFields)
                {
                    var value = JsonHelpers.GetValue<string>(entity, property);
                    if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                    {
                        validationFailures.Add(new(property, "Maximum character exceeded."));
                    }
                }


                // AmountOrPercent chooses how the four slot values are read. A value other than
                // "PERCENT" or "AMOUNT" leaves the slots unchecked.
                var amountOrPercent = JsonHelpers.GetValue<string>(entity, "AmountOrPercent");
                if (amountOrPercent == "PERCENT")
                {
                    foreach (string property in amounts)
                    {
                        var value = JsonHelpers.GetValue<string>(entity, property);
                        if (!string.IsNullOrEmpty(value))
                        {
                            // In percent mode a slot fails when it is not a percent value or has
                            // too many digits. Either cause gives the same single "is invalid"
                            // failure.
                            if (!ValidatorHelpers.IsPercentValue(value) || !ValidatorHelpers.IsNumberLengthValid(value))
                            {
                                validationFailures.Add(new(property, $"{property} is invalid"));
                            }
                        }
                    }
                }

                if (amountOrPercent == "AMOUNT")
                {
                    foreach (string property in amounts)
                    {
                        var value = JsonHelpers.GetValue<string>(entity, property);
                        if (!string.IsNullOrEmpty(value))
                        {
                            // In amount mode the slot must be positive instead of a percent, with
                            // the same digit-length limit.
                            if (!ValidatorHelpers.IsPositiveValue(value) || !ValidatorHelpers.IsNumberLengthValid(value))
                            {
                                validationFailures.Add(new(property, $"{property} is invalid"));
                            }
                        }
                    }
                }
            }

            var result = new ValidationResult(validationFailures);
            return result;
        }

    }



    /// <summary>
    /// Length-checks only the additional TIN and tax-residence text. An empty value passes.
    /// </summary>
    public class PartialOrFullSurrenderIdentityOfThePolicyholderActivityTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validationFailures = new List<ValidationFailure>();
            // The value goes through IsTextLengthValid, though the failure message speaks of
            // digits.
            var additionalTINAndTaxResidenceCountry = JsonHelpers.GetValue<string>(entity, "AdditionalTINAndTaxResidenceCountry");
            if (!string.IsNullOrEmpty(additionalTINAndTaxResidenceCountry) && !ValidatorHelpers.IsTextLengthValid(additionalTINAndTaxResidenceCountry))
            {
                validationFailures.Add(new("AdditionalTINAndTaxResidenceCountry", "Maximum digit exceeded."));
            }
            var result = new ValidationResult(validationFailures);
            return result;
        }
    }

    /// <summary>
    /// Validates the first policyholder's full identity and contact details, and the second
    /// policyholder's only when IsSecondPolicyHolderAdded is true.
    /// </summary>
    public class PHDActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// These names must all be non-empty for the first holder. A failure key adds "NotFound" to
        /// the name, for example "FirstPolicyHolderTitleNotFound".
        /// </summary>
        private readonly string[] firstPolicyHoldervalidatorProperties = new string[]
        {
            "FirstPolicyHolderContractNumber",
            "FirstPolicyHolderTitle",
            "FirstPolicyHolderName",
            "FirstPolicyHolderStreetNameWithResidence",
            "FirstPolicyHolderPostCodeWithCity",
            "FirstPolicyHolderCountry",
            "FirstPolicyHolderDateOfBirth",
            "FirstPolicyHolderPlaceOfBirth",
            "FirstPolicyHolderNationalityOfRegisteredOffice",
            "FirstPolicyHolderTelephoneNumber",
            "FirstPolicyHolderCountryOfTaxResidence",
            "FirstPolicyHolderTelephoneCountryCode",
            "FirstPolicyHolderIdentityNumber",
            "FirstPolicyHolderEmailAddress",
        };
        /// <summary>
        /// This is the second holder's required list. It matches the first holder's except for the
        /// contract number, which exists only for the first holder.
        /// </summary>
        private readonly string[] secondPolicyHoldervalidatorProperties = new string[]
        {
            "SecondPolicyHolderTitle",
            "SecondPolicyHolderName",
            "SecondPolicyHolderStreetNameWithResidence",
            "SecondPolicyHolderPostCodeWithCity",
            "SecondPolicyHolderCountry",
            "SecondPolicyHolderDateOfBirth",
            "SecondPolicyHolderPlaceOfBirth",
            "SecondPolicyHolderNationalityOfRegisteredOffice",
            "SecondPolicyHolderTelephoneNumber",
            "SecondPolicyHolderCountryOfTaxResidence",
            "SecondPolicyHolderTelephoneCountryCode",
            "SecondPolicyHolderIdentityNumber",
            "SecondPolicyHolderEmailAddress",
        };
        /// <summary>
        /// These are long-text fields checked with IsTextLengthValid. FirstName appears here but
        /// not in the required list, so it may be empty.
        /// </summary>
        private readonly string[] firstPolicyHolderTextFields = new[] { "FirstPolicyHolderName", "FirstPolicyHolderFirstName", "FirstPolicyHolderStreetNameWithResidence", "FirstPolicyHolderPostCodeWithCity", "FirstPolicyHolderPlaceOfBirth" };
        /// <summary>
        /// Short fields are capped at a fixed 50 characters rather than through ValidatorHelpers.
        /// TIN is capped but not required.
        /// </summary>
        private readonly string[] firstPolicyHolderShortFields = new[] { "FirstPolicyHolderContractNumber", "FirstPolicyHolderTitle","FirstPolicyHolderCountry", "FirstPolicyHolderNationalityOfRegisteredOffice", "FirstPolicyHolderIdentityNumber", "FirstPolicyHolderTelephoneCountryCode", "FirstPolicyHolderCountryOfTaxResidence", "FirstPolicyHolderTIN" };
        private readonly string[] secondPolicyHolderTextFields = new[] { "SecondPolicyHolderName", "SecondPolicyHolderFirstName", "SecondPolicyHolderStreetNameWithResidence", "SecondPolicyHolderPostCodeWithCity", "SecondPolicyHolderPlaceOfBirth" };
        private readonly string[] secondPolicyHolderShortFields = new[] { "SecondPolicyHolderTitle", "SecondPolicyHolderCountry", "SecondPolicyHolderNationalityOfRegisteredOffice", "SecondPolicyHolderIdentityNumber", "SecondPolicyHolderTelephoneCountryCode", "SecondPolicyHolderCountryOfTaxResidence", "SecondPolicyHolderTIN" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validationFailures = new List<ValidationFailure>();
            // The required check runs first, so an empty required field gets a "NotFound" failure
            // but no length failure, because the loops below skip empty values.
            foreach (var property in firstPolicyHoldervalidatorProperties)
            {
                if (string.IsNullOrEmpty(JsonHelpers.GetValue<string>(entity, property)))
                {
                    validationFailures.Add(new($"{property}NotFound", $"{property} is required"));
                }

            }
            foreach (string property in firstPolicyHolderTextFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, property);
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    validationFailures.Add(new(property, "Maximum character exceeded."));
                }
            }

            foreach (string property1 in firstPolicyHolderShortFields)
            {
                var value1 = JsonHelpers.GetValue<string>(entity, property1);
                // A 51-character title, for example, fails here, while 50 characters pass.
                if (!string.IsNullOrEmpty(value1) && value1.Length > 50)
                {
                    validationFailures.Add(new(property1, "Maximum character exceeded."));
                }
            }

            // The email is required above and checked here for both length and format. A long
            // malformed address therefore yields two failures.
            var email = JsonHelpers.GetValue<string>(entity, "FirstPolicyHolderEmailAddress");
            if (!string.IsNullOrEmpty(email))
            {
                if (email.Length > 50)
                {
                    validationFailures.Add(new("FirstPolicyHolderEmailAddress", "Maximum character exceeded."));
                }
                if (!ValidatorHelpers.isValidEmail(email))
                {
                    validationFailures.Add(new("FirstPolicyHolderEmailAddress", "Invalid Email."));
                }
            }
            // The phone number follows the same pattern: a 50-character cap plus
            // ValidatorHelpers.IsValidPhoneNumber, each reported separately.
            var phone = JsonHelpers.GetValue<string>(entity, "FirstPolicyHolderTelephoneNumber");
            if (!string.IsNullOrEmpty(phone))
            {
                if (phone.Length > 50)
                {
                    validationFailures.Add(new("FirstPolicyHolderTelephoneNumber", "Maximum character exceeded."));
                }
                if (!ValidatorHelpers.IsValidPhoneNumber(phone))
                {
                    validationFailures.Add(new("FirstPolicyHolderTelephoneNumber", "Invalid Phone Number."));
                }
            }

            // Unlike the other date checks, this call is not guarded by an emptiness test, so
            // ValidatorHelpers.IsValidDate receives null when the date is missing.
            var dobFromDiretor = JsonHelpers.GetValue<string>(entity, "FirstPolicyHolderDateOfBirth");
            if (!ValidatorHelpers.IsValidDate(dobFromDiretor))
            {
                // Both holders report date failures under the same "InvalidDate" key, so a
                // consumer cannot tell from the key which holder failed.
                validationFailures.Add(new("InvalidDate", $"Date should not be future date"));
            }

            // A missing or null flag reads as false, and then none of the second-holder checks
            // below run.
            var hasSecondPolicyHolder = JsonHelpers.GetValue<bool>(entity, "IsSecondPolicyHolderAdded");
            if (hasSecondPolicyHolder)
            {

                // With the flag set, every name in the second required list must be non-empty,
                // using the same "NotFound" key format as the first holder.
                foreach (var property in secondPolicyHoldervalidatorProperties)
                {
                    if (string.IsNullOrEmpty(JsonHelpers.GetValue<string>(entity, property)))
                    {
                        validationFailures.Add(new($"{property}NotFound", $"{property} is required"));
                    }

                }
                // For the second holder, the date check runs before the text-length checks. This
                // changes only the order of failures in the result.
                var dob = JsonHelpers.GetValue<string>(entity, "SecondPolicyHolderDateOfBirth");
                if (!ValidatorHelpers.IsValidDate(dob))
                {
                    validationFailures.Add(new("InvalidDate", $"Date should not be future date"));
                }
                foreach (string property in secondPolicyHolderTextFields)
                {
                    var value = JsonHelpers.GetValue<string>(entity, property);
                    if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                    {
                        validationFailures.Add(new(property, "Maximum character exceeded."));
                    }
                }

                // These fields have the same 50-character cap as the first holder's short fields.
                foreach (string property1 in secondPolicyHolderShortFields)
                {
                    var value1 = JsonHelpers.GetValue<string>(entity, property1);
                    if (!string.IsNullOrEmpty(value1) && value1.Length > 50)
                    {
                        validationFailures.Add(new(property1, "Maximum character exceeded."));
                    }
                }
                var email1 = JsonHelpers.GetValue<string>(entity, "SecondPolicyHolderEmailAddress");
                if (!string.IsNullOrEmpty(email1))
                {
                    if (email1.Length > 50)
                    {
                        validationFailures.Add(new("SecondPolicyHolderEmailAddress", "Maximum character exceeded."));
                    }
                    if (!ValidatorHelpers.isValidEmail(email1))
                    {
                        validationFailures.Add(new("SecondPolicyHolderEmailAddress", "Invalid Email."));
                    }
                }
                var phone1 = JsonHelpers.GetValue<string>(entity, "SecondPolicyHolderTelephoneNumber");
                if (!string.IsNullOrEmpty(phone1))
                {
                    if (phone1.Length > 50)
                    {
                        validationFailures.Add(new("SecondPolicyHolderTelephoneNumber", "Maximum character exceeded."));
                    }
                    if (!ValidatorHelpers.IsValidPhoneNumber(phone1))
                    {
                        validationFailures.Add(new("SecondPolicyHolderTelephoneNumber", "Invalid Phone Number."));
                    }
                }

            }
            // The result holds failures from both holders in the order the checks ran. An empty
            // list means the entity passed.
            var result = new ValidationResult(validationFailures);
            return result;
        }
    }
}
