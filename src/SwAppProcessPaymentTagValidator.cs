/*
 * Checks the payment-method section of an entity and returns every rule that fails. Most rules
 * apply only when IsKYCPaymentMethodBankTransfer is set. In that case the bank name, IBAN, holder
 * type and account type are required, and the holder type MUTUAL_ACCOUNT also requires the
 * holder's name, address, incorporation date and relation. The other-method name is checked under
 * its own flag, independent of bank transfer. Values are read by field name through
 * JsonHelpers.GetValue, and each failure is keyed by that same name with a generic message.
 */
using System;
using System.Collections.Generic;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.PDS.Entity;
namespace ObvaRen.TagValidators.Series.Two;

/// <summary>
/// Declares no fields, so each call works only on the entity it is given.
/// </summary>
public class SwAppProcessPaymentTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// Failures come out in check order. When neither the bank-transfer flag nor the other-method
    /// flag is set, the result has no failures, whatever the other fields hold.
    /// </summary>
    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        List<ValidationFailure> errorList = new();
        var IsKYCPaymentMethodBankTransfer = JsonHelpers.GetValue<bool>(entity, "IsKYCPaymentMethodBankTransfer");
        var KYCPaymentMethodBankName = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodBankName");
        var KYCPaymentMethodIBAN = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodIBAN");
        var KYCPaymentMethodAccountHolderType = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderType");
        var KYCPaymentMethodAccountHolderSurname = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderSurname");
        var KYCPaymentMethodAccountHolderFirstName = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderFirstName");
        var IsKYCPaymentMethodAccountHolderFirstNameApplicable = JsonHelpers.GetValue<bool>(entity, "IsKYCPaymentMethodAccountHolderFirstNameApplicable");
        var KYCPaymentMethodAccountHolderStreet = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderStreet");
        var KYCPaymentMethodAccountHolderPostcode = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderPostcode");
        var KYCPaymentMethodAccountHolderCountry = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderCountry");
        var KYCPaymentMethodIncorporationDate = JsonHelpers.GetValue<DateTime>(entity, "KYCPaymentMethodIncorporationDate");
        var KYCPaymentMethodAccountHolderRelation = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderRelation");
        var KYCPaymentMethodAccountType = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountType");
        var IsKYCPaymentMethodInternalTransfer = JsonHelpers.GetValue<bool>(entity, "IsKYCPaymentMethodInternalTransfer");
        var IsKYCPaymentMethodOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPaymentMethodOther");
        var KYCPaymentMethodOtherName = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodOtherName");

        // Codes are matched exactly and case-sensitively. PERSONAL_ACCOUNT appears in both lists,
        // but each list is only ever checked against its own field.
        List<string> _validYesNoList = new() { "YES", "NO" };
        List<string> _validYesNoFirstUpperList = new() { "Yes", "No" };
        List<string> _validAccountHolderTypeList = new() { "PERSONAL_ACCOUNT", "BENEFICIAL_OWNER", "MUTUAL_ACCOUNT" };
        List<string> _validAccountTypeList = new() { "PERSONAL_ACCOUNT", "JOINT_ACCOUNT" };

        // The bank name and IBAN are required only for a bank transfer, and both are judged as
        // generic text through IsTextLengthValid.
        if (IsKYCPaymentMethodBankTransfer == true)
        {
            if (string.IsNullOrEmpty(KYCPaymentMethodBankName) || ValidatorHelpers.IsTextLengthValid(KYCPaymentMethodBankName) == false)
            {
                errorList.Add(new ValidationFailure("KYCPaymentMethodBankName", "Validation failed."));
            }
        }

        if (IsKYCPaymentMethodBankTransfer == true)
        {
            if (string.IsNullOrEmpty(KYCPaymentMethodIBAN) || ValidatorHelpers.IsTextLengthValid(KYCPaymentMethodIBAN) == false)
            {
                errorList.Add(new ValidationFailure("KYCPaymentMethodIBAN", "Validation failed."));
            }
        }

        // The flag and the list test share one condition, so an invalid holder type is reported
        // only when bank transfer is set.
        if (IsKYCPaymentMethodBankTransfer == true && _validAccountHolderTypeList.Contains(KYCPaymentMethodAccountHolderType) == false)
        {
            errorList.Add(new ValidationFailure("KYCPaymentMethodAccountHolderType", "Validation failed."));
        }

        // Holder details are demanded only for the exact code MUTUAL_ACCOUNT. A holder type that
        // failed the list check, such as lower-case mutual_account, skips all of them and is
        // reported once above.
        if (IsKYCPaymentMethodBankTransfer == true && KYCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT")
        {
            if (string.IsNullOrEmpty(KYCPaymentMethodAccountHolderSurname) || ValidatorHelpers.IsTextLengthValid(KYCPaymentMethodAccountHolderSurname) == false)
            {
                errorList.Add(new ValidationFailure("KYCPaymentMethodAccountHolderSurname", "Validation failed."));
            }
        }

        // The first name is required unless IsKYCPaymentMethodAccountHolderFirstNameApplicable is
        // true; a true flag skips it, while the surname stays required.
        if (IsKYCPaymentMethodBankTransfer == true && KYCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT" && IsKYCPaymentMethodAccountHolderFirstNameApplicable == false)
        {
            if (string.IsNullOrEmpty(KYCPaymentMethodAccountHolderFirstName) || ValidatorHelpers.IsTextLengthValid(KYCPaymentMethodAccountHolderFirstName) == false)
            {
                errorList.Add(new ValidationFailure("KYCPaymentMethodAccountHolderFirstName", "Validation failed."));
            }
        }

        if (IsKYCPaymentMethodBankTransfer == true && KYCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT")
        {
            if (string.IsNullOrEmpty(KYCPaymentMethodAccountHolderStreet) || ValidatorHelpers.IsTextLengthValid(KYCPaymentMethodAccountHolderStreet) == false)
            {
                errorList.Add(new ValidationFailure("KYCPaymentMethodAccountHolderStreet", "Validation failed."));
            }
        }

        if (IsKYCPaymentMethodBankTransfer == true && KYCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT")
        {
            if (string.IsNullOrEmpty(KYCPaymentMethodAccountHolderPostcode) || ValidatorHelpers.IsTextLengthValid(KYCPaymentMethodAccountHolderPostcode) == false)
            {
                errorList.Add(new ValidationFailure("KYCPaymentMethodAccountHolderPostcode", "Validation failed."));
            }
        }

        if (IsKYCPaymentMethodBankTransfer == true && KYCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT")
        {
            if (string.IsNullOrEmpty(KYCPaymentMethodAccountHolderCountry) || ValidatorHelpers.IsTextLengthValid(KYCPaymentMethodAccountHolderCountry) == false)
            {
                errorList.Add(new ValidationFailure("KYCPaymentMethodAccountHolderCountry", "Validation failed."));
            }
        }

        // The date test shares one condition with its gates, and && short-circuits, so
        // IsValidDateTime is called only for a mutual-account bank transfer.
        if (IsKYCPaymentMethodBankTransfer == true && KYCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT" && ValidatorHelpers.IsValidDateTime(KYCPaymentMethodIncorporationDate) == false)
        {
            errorList.Add(new ValidationFailure("KYCPaymentMethodIncorporationDate", "Validation failed."));
        }

        if (IsKYCPaymentMethodBankTransfer == true && KYCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT")
        {
            if (string.IsNullOrEmpty(KYCPaymentMethodAccountHolderRelation) || ValidatorHelpers.IsTextLengthValid(KYCPaymentMethodAccountHolderRelation) == false)
            {
                errorList.Add(new ValidationFailure("KYCPaymentMethodAccountHolderRelation", "Validation failed."));
            }
        }

        // The account type is required for any bank transfer, whatever the holder type.
        if (IsKYCPaymentMethodBankTransfer == true && _validAccountTypeList.Contains(KYCPaymentMethodAccountType) == false)
        {
            errorList.Add(new ValidationFailure("KYCPaymentMethodAccountType", "Validation failed."));
        }

        // The other-method name depends only on its own flag, so it can be required alongside the
        // bank-transfer checks.
        if (IsKYCPaymentMethodOther == true)
        {
            if (string.IsNullOrEmpty(KYCPaymentMethodOtherName) || ValidatorHelpers.IsTextLengthValid(KYCPaymentMethodOtherName) == false)
            {
                errorList.Add(new ValidationFailure("KYCPaymentMethodOtherName", "Validation failed."));
            }
        }

        // An empty failure list means the payment section passed.
        return new ValidationResult(errorList);
    }
}
