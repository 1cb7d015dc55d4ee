/*
 * Checks the contract details section of an entity and returns all failures together. The start
 * date goes through ValidatorHelpers.IsValidDateTime. Six text fields must each be non-empty and
 * accepted by ValidatorHelpers.IsTextLengthValid. The two transfer fields are demanded only when
 * the payment method is exactly "Both". Each failure is named after its local variable, which
 * matches the key it was read from.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SwContractDetailsTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> errors = new List<ValidationFailure>();

            var ContractDetailsStartDate = JsonHelpers.GetValue<DateTime>(entity, "ContractDetailsStartDate");
            var ContractDetailsDuration = JsonHelpers.GetValue<string>(entity, "ContractDetailsDuration");
            var ContractDetailsPremiumAmount = JsonHelpers.GetValue<string>(entity, "ContractDetailsPremiumAmount");
            var ContractDetailsSwissFederal = JsonHelpers.GetValue<string>(entity, "ContractDetailsSwissFederal");
            var ContractDetailsTotalPayable = JsonHelpers.GetValue<string>(entity, "ContractDetailsTotalPayable");
            var ContractDetailsPaymentMethod = JsonHelpers.GetValue<string>(entity, "ContractDetailsPaymentMethod");
            var ContractDetailsBankTransfer = JsonHelpers.GetValue<string>(entity, "ContractDetailsBankTransfer");
            var ContractDetailsAssetTransfer = JsonHelpers.GetValue<string>(entity, "ContractDetailsAssetTransfer");


            // The start date is a DateTime, so no emptiness test applies, and the helper alone
            // decides.
            if (!ValidatorHelpers.IsValidDateTime(ContractDetailsStartDate))
            {
                errors.Add(new ValidationFailure(nameof(ContractDetailsStartDate), "Validation failed."));
            }
            if (string.IsNullOrEmpty(ContractDetailsDuration) || !ValidatorHelpers.IsTextLengthValid(ContractDetailsDuration))
            {
                errors.Add(new ValidationFailure(nameof(ContractDetailsDuration), "Validation failed."));
            }
            if (string.IsNullOrEmpty(ContractDetailsPremiumAmount) || !ValidatorHelpers.IsTextLengthValid(ContractDetailsPremiumAmount))
            {
                errors.Add(new ValidationFailure(nameof(ContractDetailsPremiumAmount), "Validation failed."));
            }
            if (string.IsNullOrEmpty(ContractDetailsSwissFederal) || !ValidatorHelpers.IsTextLengthValid(ContractDetailsSwissFederal))
            {
                errors.Add(new ValidationFailure(nameof(ContractDetailsSwissFederal), "Validation failed."));
            }
            if (string.IsNullOrEmpty(ContractDetailsTotalPayable) || !ValidatorHelpers.IsTextLengthValid(ContractDetailsTotalPayable))
            {
                errors.Add(new ValidationFailure(nameof(ContractDetailsTotalPayable), "Validation failed."));
            }
            if (string.IsNullOrEmpty(ContractDetailsPaymentMethod) || !ValidatorHelpers.IsTextLengthValid(ContractDetailsPaymentMethod))
            {
                errors.Add(new ValidationFailure(nameof(ContractDetailsPaymentMethod), "Validation failed."));
            }
            // This is a case-sensitive match. With "Both", each transfer field is checked; with
            // any other method, for example "Bank", neither is checked, even if blank. A blank
            // method fails above and simply skips this block.
            if (ContractDetailsPaymentMethod == "Both")
            {
                if (string.IsNullOrEmpty(ContractDetailsBankTransfer) || !ValidatorHelpers.IsTextLengthValid(ContractDetailsBankTransfer))
                {
                    errors.Add(new ValidationFailure(nameof(ContractDetailsBankTransfer), "Validation failed."));
                }
                if (string.IsNullOrEmpty(ContractDetailsAssetTransfer) || !ValidatorHelpers.IsTextLengthValid(ContractDetailsAssetTransfer))
                {
                    errors.Add(new ValidationFailure(nameof(ContractDetailsAssetTransfer), "Validation failed."));
                }
            }

            // An empty list gives a result with no errors, meaning the contract details passed.
            return new ValidationResult(errors);
        }
    }
}
