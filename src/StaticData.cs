/*
 * Holds fixed string tables as public static readonly fields: option keys for assets, ownership,
 * contact types, customer details, salutations, genders, agreements and retirement funds, plus the
 * risk-profile questions and a map from each question key to its answer keys. No logic runs here
 * beyond field initialization. The readonly modifier fixes only the field references, so array
 * elements and dictionary entries can still be changed by any code that reaches them.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    using System.Collections.Generic;

#pragma warning disable CA1819

    /// <summary>
    /// The CA1819 suppression above has no matching restore, so it stays in force to the end of the
    /// file.
    /// </summary>
    public static class StaticData
    {
        public static readonly string[] FixedAssetType = { "Vehicle", "Land", "Property", "Valuables", "Intangible Asset", "Others" };

        public static readonly string[] Ownership = { "Sole", "Joint" };

        /// <summary>
        /// Holds eleven question keys, and each one is also a key in RiskProfileQuesAns. Neither
        /// collection is built from the other, so the two must be kept in step by hand.
        /// </summary>
        public static readonly string[] RiskProfileQuestions = new[]
        {
            "RISK_PRO_QUES_ONE",
            "RISK_PRO_QUES_TWO",
            "RISK_PRO_QUES_THREE",
            "RISK_PRO_QUES_FOUR",
            "RISK_PRO_QUES_FIVE",
            "RISK_PRO_QUES_SIX",
            "RISK_PRO_QUES_SEVEN",
            "RISK_PRO_QUES_EIGHT",
            "RISK_PRO_QUES_NINE",
            "RISK_PRO_QUES_TEN",
            "RISK_PRO_QUES_ELEVEN"
        };

        /// <summary>
        /// Uses the default case-sensitive string comparer, so lookups must match a key exactly.
        /// Answer counts differ: question one has six keys, question two has five, question nine
        /// has four and the rest have three. A duplicate key here would make the initializer's Add
        /// throw while the class initializes.
        /// </summary>
        public static readonly IDictionary<string, string[]> RiskProfileQuesAns = new Dictionary<string, string[]>
        {
            {
                "RISK_PRO_QUES_ONE", new[]
                {
                    "QUES_ONE_KEY_ONE",
                    "QUES_ONE_KEY_TWO",
                    "QUES_ONE_KEY_THREE",
                    "QUES_ONE_KEY_FOUR",
                    "QUES_ONE_KEY_FIVE",
                    "QUES_ONE_KEY_SIX"
                }
            },
            {
                "RISK_PRO_QUES_TWO", new[]
                {
                    "QUES_TWO_KEY_ONE",
                    "QUES_TWO_KEY_TWO",
                    "QUES_TWO_KEY_THREE",
                    "QUES_TWO_KEY_FOUR",
                    "QUES_TWO_KEY_FIVE",
                }
            },
            {
                "RISK_PRO_QUES_THREE", new[]
                {
                    "QUES_THREE_KEY_ONE",
                    "QUES_THREE_KEY_TWO",
                    "QUES_THREE_KEY_THREE"
                }
            },
            {
                "RISK_PRO_QUES_FOUR", new[]
                {
                    "QUES_FOUR_KEY_ONE",
                    "QUES_FOUR_KEY_TWO",
                    "QUES_FOUR_KEY_THREE"
                }
            },
            {
                "RISK_PRO_QUES_FIVE", new[]
                {
                    "QUES_FIVE_KEY_ONE",
                    "QUES_FIVE_KEY_TWO",
                    "QUES_FIVE_KEY_THREE"
                }
            },
            {
                "RISK_PRO_QUES_SIX", new[]
                {
                    "QUES_SIX_KEY_ONE",
                    "QUES_SIX_KEY_TWO",
                    "QUES_SIX_KEY_THREE"
                }
            },
            {
                "RISK_PRO_QUES_SEVEN", new[]
                {
                    "QUES_SEVEN_KEY_ONE",
                    "QUES_SEVEN_KEY_TWO",
                    "QUES_SEVEN_KEY_THREE"
                }
            },
            {
                "RISK_PRO_QUES_EIGHT", new[]
                {
                    "QUES_EIGHT_KEY_ONE",
                    "QUES_EIGHT_KEY_TWO",
                    "QUES_EIGHT_KEY_THREE"
                }
            },
            {
                "RISK_PRO_QUES_NINE", new[]
                {
                    "QUES_NINE_KEY_ONE",
                    "QUES_NINE_KEY_TWO",
                    "QUES_NINE_KEY_THREE",
                    "QUES_NINE_KEY_FOUR"
                }
            },
            {
                "RISK_PRO_QUES_TEN", new[]
                {
                    "QUES_TEN_KEY_ONE",
                    "QUES_TEN_KEY_TWO",
                    "QUES_TEN_KEY_THREE"
                }
            },
            {
                "RISK_PRO_QUES_ELEVEN", new[]
                {
                    "QUES_ELEVEN_KEY_ONE",
                    "QUES_ELEVEN_KEY_TWO",
                    "QUES_ELEVEN_KEY_THREE"
                }
            },
        };

        /// <summary>
        /// These answer type names are lower case, unlike the upper-case question and answer keys
        /// above.
        /// </summary>
        public static readonly string[] RiskProfileAnswerType = { "multiple", "single", "text" };

        /// <summary>
        /// Holds four group keys, in the same upper-case underscore style as the question keys.
        /// </summary>
        public static readonly string[] RiskProfileGroupKeys = { "KNOWLEDGE", "EXPERIENCE", "RISK_WILLINGNESS", "ASSET_MANAGEMENT" };

        /// <summary>
        /// The phone and email lists hold the same three values but are separate arrays, so a
        /// change to one does not reach the other. The fax list uses a different set.
        /// </summary>
        public static readonly string[] ContactInfoPhoneType = { "Home", "Work", "Personal" };

        public static readonly string[] ContactInfoEmailType = { "Home", "Work", "Personal" };

        public static readonly string[] ContactInfoFaxType = { "Personal", "Business", "Other" };

        /// <summary>
        /// "DEAD" appears both here and in AdditionalInfoCorrespondence, so the same string can be
        /// checked against either list.
        /// </summary>
        public static readonly string[] AdditionalInfoCustomerStatus = { "ACTIVE", "NON_ACTIVE", "DEAD" };

        public static readonly string[] AdditionalInfoTypeOfCustomer = { "LEAD", "INTERESTED", "CLIENT" };

        public static readonly string[] AdditionalInfoCorrespondence =
        {
            "ADDRESS_UNKNOWN",
            "NO_MORE_COMMUNICATION",
            "NO_MORE_COMMUNICATION_SWISE_LIFE",
            "DEAD",
            "DUPLICATE",
            "INVALID_PHN_NUM",
            "NO_ADVISOR_WANTED",
            "NO_CONTRACT_TEL",
            "NO_VALID_CONTRACTS",
            "NO_WISH_FOR_NEWSLETTERS"
        };

        public static readonly string[] CustomersTypeOfUser = { "Citizen", "SelfEmployed", "Company" };

        public static readonly string[] CustomersLivingSituation =
        {
            "CouncilFlat",
            "RentalApartment",
            "CoOperativeFlat",
            "FreeholdFlat",
            "OneFamilyHouse",
            "MoreFamilyHouse",
            "HouseOfParent",
            "BusinessFlat"
        };

        /// <summary>
        /// Holds both the mixed-case and the upper-case form of each salutation, so an exact
        /// comparison accepts "Mr." or "MR." but not "mr.".
        /// </summary>
        public static readonly string[] SalutationList = { "Mr.", "Mrs.", "Ms.", "MR.", "MRS.", "MS." };

        public static readonly string[] GenderList = { "Male", "Female", "Others" };

        public static readonly string[] AgreementType = { "DOVP_CLIENT", "DOVP_ADVISOR" };

        /// <summary>
        /// Holds four fund type keys, written in upper case with underscores like the agreement
        /// keys above.
        /// </summary>
        public static readonly string[] RetirementFundType = { "GUARANTEED_FUND", "EQUITY_FUND", "INDEX_FUND", "MIXED_FUND" };
    }
}
