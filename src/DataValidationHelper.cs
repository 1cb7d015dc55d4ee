/*
 * Answers yes-or-no validation questions for the series-two tag validators. Most methods check
 * whether a string is one of the allowed values in a StaticData array. The others check ranges,
 * lengths and phone-number lists. Every method is static and stateless, and each call stands
 * alone. StaticData supplies all the lookup lists, so changing an allowed value means changing
 * that data, not this class.
 */
using ObvaRen.Genesis.Framework.PDS.Entity.CustomAuditLogDataModel.PersonContactInfoAuditLogSubDataModel;
using System;
using System.Linq;
using StaticData = ObvaRen.TagValidators.Series.Two.StaticData;

namespace ObvaRen.TagValidators.Series.Two
{
    public static class DataValidationHelper
    {
        #region FixedAsset
        public static bool IsValidAssetType(string value)
        {
            // Array.Exists with string.Equals is an ordinal, case-sensitive match, so a value
            // differing only in case fails and a null value matches nothing. Every IsValid lookup
            // in this class uses this same pattern against its own StaticData array.
            return Array.Exists(StaticData.FixedAssetType, element => element.Equals(value));
        }
        public static bool IsValidOwnerShip(string value)
        {
            return Array.Exists(StaticData.Ownership, element => element.Equals(value));
        }

        #endregion

        #region Customer

        public static bool IsValidRiskProfileQuestion(string value)
        {
            return Array.Exists(StaticData.RiskProfileQuestions, element => element.Equals(value));
        }

        public static bool IsValidRiskProfileAnswerType(string value)
        {
            return Array.Exists(StaticData.RiskProfileAnswerType, element => element.Equals(value));
        }
        public static bool IsValidRiskProfileGroupKey(string value)
        {
            return Array.Exists(StaticData.RiskProfileGroupKeys, element => element.Equals(value));
        }

        public static bool IsValidContactInfoPhoneType(string value)
        {
            return Array.Exists(StaticData.ContactInfoPhoneType, element => element.Equals(value));
        }

        public static bool IsValidContactInfoEmailType(string value)
        {
            return Array.Exists(StaticData.ContactInfoEmailType, element => element.Equals(value));

        }
        public static bool IsValidContactInfoFaxType(string value)
        {
            return Array.Exists(StaticData.ContactInfoFaxType, element => element.Equals(value));
        }

        public static bool IsValidAdditionalInfoCustomerStatus(string value)
        {
            return Array.Exists(StaticData.AdditionalInfoCustomerStatus, element => element.Equals(value));
        }

        public static bool IsValidAdditionalInfoCorrespondence(string value)
        {
            return Array.Exists(StaticData.AdditionalInfoCorrespondence, element => element.Equals(value));
        }

        public static bool IsValidAdditionalInfoTypeOfCustomer(string value)
        {
            return Array.Exists(StaticData.AdditionalInfoTypeOfCustomer, element => element.Equals(value));
        }

        public static bool IsValidCustomerTypeOfUser(string value)
        {
            return Array.Exists(StaticData.CustomersTypeOfUser, element => element.Equals(value));
        }

        public static bool IsValidCustomerLivingSituation(string value)
        {
            return Array.Exists(StaticData.CustomersLivingSituation, element => element.Equals(value));
        }

        public static bool IsRiskProfile(string value)
        {
            // Exact, case-sensitive comparison: only the literal "RiskProfile" passes.
            if (value == "RiskProfile")
                return true;
            return false;
        }

        public static bool IsStringValueNotOther(string value)
        {
            // Lowercasing first means "Other", "OTHER" and "other" all fail, and any other text
            // passes.
            if (value.ToLower() == "other")
                return false;
            return true;
        }

        public static bool IsRiskProfileAnswerExist(string key, string[] values)
        {
            // Finds the first entry whose key equals the question key and takes its allowed
            // answers; a null answer array means the check fails.
            var answerArray = StaticData.RiskProfileQuesAns.FirstOrDefault(x => x.Key.Equals(key)).Value;

            if (answerArray != null)
            {
                int count = 0;
                // Counts how many given answers appear among the allowed ones. A repeated answer
                // is counted each time, so {"A","A"} passes when "A" is allowed.
                foreach (var value in values)
                {
                    if (answerArray.Contains(value))
                        count++;
                }

                // Passes only if every given answer was found: for {"A","B"} with only "A"
                // allowed, count is 1 against length 2, so false. An empty array gives 0 == 0 and
                // passes, which is why IsValidArray checks for emptiness separately.
                if (values.Length == count)
                    return true;

            }

            return false;
        }

        public static bool IsValidArray(string[] value)
        {
            // True for any array with at least one element, whatever the elements hold.
            return value.Length > 0;
        }

        #endregion

        #region AdditionalInformation

        public static bool IsValidSalutation(string value)
        {
            return Array.Exists(StaticData.SalutationList, element => element.Equals(value));

        }
        public static bool IsValidGender(string value)
        {
            return Array.Exists(StaticData.GenderList, element => element.Equals(value));
        }

        #endregion

        #region Agreement

        public static bool IsValidAgreementType(string value)
        {
            return Array.Exists(StaticData.AgreementType, element => element.Equals(value));

        }

        #endregion

        #region GlobalDataValidation
        /// <summary>
        /// The default range is 0 to 99999999 inclusive. With inclusive true, num 0 passes; with
        /// inclusive false, 0 fails because the bounds themselves are excluded.
        /// </summary>
        public static bool Between(double num, double lower = 0, double upper = 99999999, bool inclusive = true)
        {
            return inclusive
                ? lower <= num && num <= upper
                : lower < num && num < upper;

        }
        public static bool IsLengthUpToMax(string value, int maxLength = 17)
        {
            // Null or empty fails. Otherwise the length must be at most maxLength, so with the
            // default 17 a 17-character string passes and an 18-character one fails.
            return !string.IsNullOrEmpty(value) && !(value.Length > maxLength);
        }

        public static bool IsValidPhoneNumPlainText(string phoneNumPlainText)
        {
            // Strips all spaces, then splits on commas, and each piece must be 1 to 17 characters.
            // "123 456, 789" becomes "123456" and "789" and passes. A trailing or doubled comma
            // yields an empty piece, so "123,,456" fails.
            return Array.TrueForAll(phoneNumPlainText.Replace(" ", "").Split(','), phone => IsLengthUpToMax(phone, 17));
        }



        #endregion

        #region Retirement Fund
        public static bool IsValidRetirementFundType(string value)
        {
            return Array.Exists(StaticData.RetirementFundType, element => element.Equals(value));
        }


        #endregion
    }
}
