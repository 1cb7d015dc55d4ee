/*
 * Length-checks the financial questionnaire fields for two people, held as the First and Second
 * groups in the array below, which mirror each other entry for entry. IsSatisfiedby reads every
 * name from the entity with JsonHelpers.GetValue<string> and skips blank values. Any text that
 * fails ValidatorHelpers.IsTextLengthValid gets a failure keyed by its name, and all failures are
 * returned together.
 */
using FluentValidation.Results;
using Newtonsoft.Json;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two {
    
    public class AppFormFinancialQuestionariesActivityTagValidator : ITagSpecificValidator {
        public override ValidationResult IsSatisfiedby(EntityBase entity) {
            var validationErrors = new List<ValidationFailure>();

            // Amount, asset, percentage and year fields are read as strings and checked only for
            // length. Nothing in this method tests whether they are numeric or within a range.
            foreach (var field in firstPolicyHolderTextFields) {
                // The same key is later used as the failure's property name, so callers can map
                // errors back to form fields.
                var value = JsonHelpers.GetValue<string>(entity, field);
                // The null-or-empty test runs first and short-circuits, so IsTextLengthValid is
                // only called with non-empty text and an unanswered question never fails.
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value)) {
                    // Each field adds at most one failure, so the result holds at most one entry
                    // per array element. For example, two overflowing fields give exactly two
                    // failures.
                    validationErrors.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }

            // An empty failure list gives a result FluentValidation reports as valid. There is no
            // early exit, so every overflowing field is listed.
            return new ValidationResult(validationErrors);
        }

        /// <summary>
        /// Each entry is passed verbatim to JsonHelpers.GetValue. The First and Second halves use
        /// identical suffixes, and they stay parallel only if a new field is added to both halves.
        /// </summary>
        private readonly string[] firstPolicyHolderTextFields = new string[]
        {
        "FQfinancialQuesFirstFamilyName",
        "FQfinancialQuesFirstFamilyName2",
        "FQfinancialQuesFirstAmount",
        "FQfinancialQuesFirstExistingInsuranceCompanyOne",
        "FQfinancialQuesFirstExistingInsuranceYearOne",
        "FQfinancialQuesFirstExistingInsuranceCompanyTwo",
        "FQfinancialQuesFirstExistingInsuranceYearTwo",
        "FQfinancialQuesFirstExistingInsuranceCompanyTwo2",
        "FQfinancialQuesFirstExistingInsuranceYearTwo2",
        "FQfinancialQuesFirstExistingInsuranceCompanyTwo3",
        "FQfinancialQuesFirstExistingInsuranceYearTwo3",
        "FQfinancialQuesFirstCurrentYearCompanyName",
        "FQfinancialQuesFirstCurrentYearNatureofBus",
        "FQfinancialQuesFirstCurrentYearOccupation",
        "FQfinancialQuesFirstCurrentYearBasicIncomeAmount",
        "FQfinancialQuesFirstCurrentYearAdditionalIncomeAmount",
        "FQfinancialQuesFirstsecondYearCompanyName",
        "FQfinancialQuesFirstsecondYearNatureofBus",
        "FQfinancialQuesFirstsecondYearOccupation",
        "FQfinancialQuesFirstsecondYearBasicIncomeAmount",
        "FQfinancialQuesFirstsecondYearAdditionalIncomeAmount",
        "FQfinancialQuesFirstthirdYearCompanyName",
        "FQfinancialQuesFirstthirdYearNatureofBus",
        "FQfinancialQuesFirstthirdYearOccupation",
        "FQfinancialQuesFirstthirdYearBasicIncomeAmount",
        "FQfinancialQuesFirstthirdYearAdditionalIncomeAmount",
        "FQfinancialQuesFirstUnearnedIncomeAmount",
        "FQfinancialQuesFirstSourceAmount",
        "FQfinancialQuesFirstTotalAssets",
        "FQfinancialQuesFirstTotalLiabilities",
        "FQfinancialQuesFirstNetWorth",
        "FQfinancialQuesFirstBusCompanyName",
        "FQfinancialQuesFirstBusNatureOf",
        "FQfinancialQuesFirstBusPercentage",
        "FQfinancialQuesFirstBusTotalAssets",
        "FQfinancialQuesFirstBusTotalLiabilities",
        "FQfinancialQuesFirstBusNetWorth",
        "FQfinancialQuesSecondFamilyName",
        "FQfinancialQuesSecondFamilyName2",
        "FQfinancialQuesSecondAmount",
        "FQfinancialQuesSecondExistingInsuranceCompanyOne",
        "FQfinancialQuesSecondExistingInsuranceYearOne",
        "FQfinancialQuesSecondExistingInsuranceCompanyTwo",
        "FQfinancialQuesSecondExistingInsuranceYearTwo",
        "FQfinancialQuesSecondExistingInsuranceCompanyTwo2",
        "FQfinancialQuesSecondExistingInsuranceYearTwo2",
        "FQfinancialQuesSecondExistingInsuranceCompanyTwo3",
        "FQfinancialQuesSecondExistingInsuranceYearTwo3",
        "FQfinancialQuesSecondCurrentYearCompanyName",
        "FQfinancialQuesSecondCurrentYearNatureofBus",
        "FQfinancialQuesSecondCurrentYearOccupation",
        "FQfinancialQuesSecondCurrentYearBasicIncomeAmount",
        "FQfinancialQuesSecondCurrentYearAdditionalIncomeAmount",
        "FQfinancialQuesSecondsecondYearCompanyName",
        "FQfinancialQuesSecondsecondYearNatureofBus",
        "FQfinancialQuesSecondsecondYearOccupation",
        "FQfinancialQuesSecondsecondYearBasicIncomeAmount",
        "FQfinancialQuesSecondsecondYearAdditionalIncomeAmount",
        "FQfinancialQuesSecondthirdYearCompanyName",
        "FQfinancialQuesSecondthirdYearNatureofBus",
        "FQfinancialQuesSecondthirdYearOccupation",
        "FQfinancialQuesSecondthirdYearBasicIncomeAmount",
        "FQfinancialQuesSecondthirdYearAdditionalIncomeAmount",
        "FQfinancialQuesSecondUnearnedIncomeAmount",
        "FQfinancialQuesSecondSourceAmount",
        "FQfinancialQuesSecondTotalAssets",
        "FQfinancialQuesSecondTotalLiabilities",
        "FQfinancialQuesSecondNetWorth",
        "FQfinancialQuesSecondBusCompanyName",
        "FQfinancialQuesSecondBusNatureOf",
        "FQfinancialQuesSecondBusPercentage",
        "FQfinancialQuesSecondBusTotalAssets",
        "FQfinancialQuesSecondBusTotalLiabilities",
        "FQfinancialQuesSecondBusNetWorth"
        };
    }
}
