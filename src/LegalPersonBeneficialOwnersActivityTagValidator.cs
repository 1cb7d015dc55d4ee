/*
 * Validates up to two beneficial owners of a legal person. Relationship text fields get an
 * optional length check. Dates of birth are required for the first owner, and for the second only
 * when AddSecondBeneficialOwner is YES. Each owner's participation value is checked by the rule
 * its type selects, PARTICIPATION or PERCENT. The addOption value read once is reused by the date
 * pass, and all failures collect into one ValidationResult.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    public class LegalPersonBeneficialOwnersActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textRequiredFieldsForFirstBenificial = new string[] { };

        private readonly string[] textRequiredFieldsForSecondBenificial = new string[] { };

        /// <summary>
        /// Both owners' relationship fields are length-checked only when non-empty, whether or not
        /// a second owner is added.
        /// </summary>
        private readonly string[] textFields = { "FirstBeneficialOwnerRelationshipToThePolicyHolder", "SecondBeneficialOwnerRelationshipToThePolicyHolder" };
        private readonly string[] dateFields = { "FirstBeneficialOwnerDateOfBirth", "SecondBeneficialOwnerDateOfBirth" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();
            var textFieldsToValidateOfFirstBenificial = textRequiredFieldsForFirstBenificial;
            foreach (var field in textFieldsToValidateOfFirstBenificial)
            {
                var value = JsonHelpers.GetValue<string>(entity, field);

                if (string.IsNullOrEmpty(value))
                {

                    failures.Add(new ValidationFailure(field, field + " is required"));
                }
                else if (!ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }

            // The comparison with YES is exact and case-sensitive; any other value, including
            // null, leaves the second owner's date optional.
            string addOption = JsonHelpers.GetValue<string>(entity, "AddSecondBeneficialOwner");
            if (addOption == "YES")
            {
                var textFieldsToValidateOfSecondBenificial = textRequiredFieldsForSecondBenificial;
                foreach (var field in textFieldsToValidateOfSecondBenificial)
                {
                    var value = JsonHelpers.GetValue<string>(entity, field);

                    if (string.IsNullOrEmpty(value))
                    {
                        failures.Add(new ValidationFailure(field, field + " is required"));
                    }
                    else if (!ValidatorHelpers.IsTextLengthValid(value))
                    {
                        failures.Add(new ValidationFailure(field, "Maximum character exceeded."));
                    }
                }
            }

            var textFieldsToValidate = textFields;
            foreach (var field in textFieldsToValidate)
            {
                string value = JsonHelpers.GetValue<string>(entity, field);
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }

            var dateFieldsToValidate = dateFields;
            foreach (var field in dateFieldsToValidate)
            {
                var value = JsonHelpers.GetValue<string>(entity, field);

                if (string.IsNullOrEmpty(value))
                {
                    // An empty first date always fails. An empty second date fails only when
                    // addOption is YES. For example, addOption "NO" with both dates empty gives a
                    // single failure, for FirstBeneficialOwnerDateOfBirth.
                    if (addOption == "YES" || field != "SecondBeneficialOwnerDateOfBirth")
                        failures.Add(new ValidationFailure(field, "This field is required."));
                }
                else if (!ValidatorHelpers.IsValidDate(value))
                {
                    failures.Add(new ValidationFailure(field, "Date should not be future date."));
                }
            }

            // beneficialOwnerDate holds the FirstBeneficialOwnerParticipationPercentage value;
            // nothing about it is checked when it is empty.
            string beneficialOwnerDate = JsonHelpers.GetValue<string>(entity, "FirstBeneficialOwnerParticipationPercentage");
            if (!string.IsNullOrEmpty(beneficialOwnerDate))
            {
                // The type field selects the rule set, and any value other than PARTICIPATION or
                // PERCENT, null included, leaves the number unchecked.
                string typeOfBeneficialOwner = JsonHelpers.GetValue<string>(entity, "FirstBeneficialOwnerParticipationOrPercentage");
                // For PARTICIPATION, the length and positive-integer checks run independently, so
                // one value can add two failures.
                if (typeOfBeneficialOwner == "PARTICIPATION")
                {
                    if (!ValidatorHelpers.IsNumberLengthValid(beneficialOwnerDate))
                    {
                        failures.Add(new ValidationFailure("FirstBeneficialOwnerParticipationPercentage", "Maximum number exceeded."));
                    }

                    if (!ValidatorHelpers.IsPositiveIntValue(beneficialOwnerDate))
                    {
                        failures.Add(new ValidationFailure("FirstBeneficialOwnerParticipationPercentage", "Invalid"));
                    }
                }

                // This is a separate if rather than an else-if, but the type cannot equal both
                // strings, so at most one branch runs.
                if (typeOfBeneficialOwner == "PERCENT")
                {
                    if (!ValidatorHelpers.IsNumberLengthValid(beneficialOwnerDate))
                    {
                        failures.Add(new ValidationFailure("FirstBeneficialOwnerParticipationPercentage", "Maximum number exceeded."));
                    }
                    // PERCENT keeps the same length check but replaces the integer test with
                    // ValidatorHelpers.IsPercentValue.
                    if (!ValidatorHelpers.IsPercentValue(beneficialOwnerDate))
                    {
                        failures.Add(new ValidationFailure("FirstBeneficialOwnerParticipationPercentage", "Percentage should be 0 to 100."));
                    }
                }
            }

            // The second owner gets the same logic regardless of addOption, so a filled-in second
            // value is validated even when no second owner is added.
            string beneficialOwnerDate1 = JsonHelpers.GetValue<string>(entity, "SecondBeneficialOwnerParticipationPercentage");
            if (!string.IsNullOrEmpty(beneficialOwnerDate1))
            {
                string typeOfBeneficialOwner = JsonHelpers.GetValue<string>(entity, "SecondBeneficialOwnerParticipationOrPercentage");
                if (typeOfBeneficialOwner == "PARTICIPATION")
                {
                    if (!ValidatorHelpers.IsNumberLengthValid(beneficialOwnerDate1))
                    {
                        failures.Add(new ValidationFailure("SecondBeneficialOwnerParticipationPercentage", "Maximum number exceeded."));
                    }

                    if (!ValidatorHelpers.IsPositiveIntValue(beneficialOwnerDate1))
                    {
                        failures.Add(new ValidationFailure("SecondBeneficialOwnerParticipationPercentage", "Invalid"));
                    }

                }

                if (typeOfBeneficialOwner == "PERCENT") 
                {
                    if (!ValidatorHelpers.IsNumberLengthValid(beneficialOwnerDate1))
                    {
                        failures.Add(new ValidationFailure("SecondBeneficialOwnerParticipationPercentage", "Maximum number exceeded."));
                    }
                    if (!ValidatorHelpers.IsPercentValue(beneficialOwnerDate1))
                    {
                        failures.Add(new ValidationFailure("SecondBeneficialOwnerParticipationPercentage", "Percentage should be 0 to 100."));
                    }
                }
            }

            return new ValidationResult(failures);
        }
    }
}
