/*
 * Checks the health questionnaire on an entity: each yes/no question must be exactly YES or NO,
 * and a YES makes its follow-up answers required. IsSatisfiedby reads the fields by name through
 * JsonHelpers.GetValue, runs every check without stopping, and returns all failures, each keyed by
 * field name with the same generic message. Free-text follow-ups are capped by a fixed length held
 * in the class, while the coverage amounts go through ValidatorHelpers.IsNumberLengthValid
 * instead.
 */
using System.Collections.Generic;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.PDS.Entity;
namespace ObvaRen.TagValidators.Series.Two;

public class SwAppProcessMedicalInformationTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// Inclusive upper bound for free-text answers: 2500 characters pass and 2501 fail. It is
    /// compared with string.Length, which counts UTF-16 code units, so some characters count as
    /// two.
    /// </summary>
    private const int MAX_TEXT_LENGTH_2500 = 2500;

    /// <summary>
    /// Failures come out in check order. An entity whose five questions are all answered NO gets an
    /// empty list, because no follow-up is checked unless its answer is exactly YES.
    /// </summary>
    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        List<ValidationFailure> errorList = new();
        var HealthCurrentlyMonitored = JsonHelpers.GetValue<string>(entity, "HealthCurrentlyMonitored");
        var HealthCurrentlyMonitoredDoctor = JsonHelpers.GetValue<string>(entity, "HealthCurrentlyMonitoredDoctor");
        var WorkRestrictedForHealth = JsonHelpers.GetValue<string>(entity, "WorkRestrictedForHealth");
        var WorkRestrictedForHealthDoctor = JsonHelpers.GetValue<string>(entity, "WorkRestrictedForHealthDoctor");
        var RegularlyPrescribed = JsonHelpers.GetValue<string>(entity, "RegularlyPrescribed");
        var RegularlyPrescribedReason = JsonHelpers.GetValue<string>(entity, "RegularlyPrescribedReason");
        var RegularlyPrescribedMedicine = JsonHelpers.GetValue<string>(entity, "RegularlyPrescribedMedicine");
        var RegularlyPrescribedDoctor = JsonHelpers.GetValue<string>(entity, "RegularlyPrescribedDoctor");
        var ThirdPartiesApplied = JsonHelpers.GetValue<string>(entity, "ThirdPartiesApplied");
        var ThirdPartiesCoverageAmountValue = JsonHelpers.GetValue<string>(entity, "ThirdPartiesCoverageAmountValue");
        var ThirdPartiesCoverageAmountPerYearValue = JsonHelpers.GetValue<string>(entity, "ThirdPartiesCoverageAmountPerYearValue");
        var FamilyMemberDiedBeforeFiftyFive = JsonHelpers.GetValue<string>(entity, "FamilyMemberDiedBeforeFiftyFive");
        var FamilyMemberDiedByDISEASES = JsonHelpers.GetValue<string>(entity, "FamilyMemberDiedByDISEASES");
        var NoOfFamilyMemberDiedByDISEASES = JsonHelpers.GetValue<string>(entity, "NoOfFamilyMemberDiedByDISEASES");

        // Answers are matched exactly and case-sensitively by List.Contains, so "Yes" fails and so
        // does null.
        List<string> _validYesNoList = new() { "YES", "NO" };
        List<string> _validYesNoFirstUpperList = new() { "Yes", "No" };
        List<string> _validYesNoFirstUpperList2 = new() { "yes", "no" };

        if (_validYesNoList.Contains(HealthCurrentlyMonitored) == false)
        {
            errorList.Add(new ValidationFailure("HealthCurrentlyMonitored", "Validation failed."));
        }

        // IsNullOrEmpty must come first: it short-circuits the ||, so .Length is never read on a
        // null string, which would throw.
        if (HealthCurrentlyMonitored == "YES")
        {
            if (string.IsNullOrEmpty(HealthCurrentlyMonitoredDoctor) || HealthCurrentlyMonitoredDoctor.Length > MAX_TEXT_LENGTH_2500)
            {
                errorList.Add(new ValidationFailure("HealthCurrentlyMonitoredDoctor", "Validation failed."));
            }
        }

        if (_validYesNoList.Contains(WorkRestrictedForHealth) == false)
        {
            errorList.Add(new ValidationFailure("WorkRestrictedForHealth", "Validation failed."));
        }

        if (WorkRestrictedForHealth == "YES")
        {
            if (string.IsNullOrEmpty(WorkRestrictedForHealthDoctor) || WorkRestrictedForHealthDoctor.Length > MAX_TEXT_LENGTH_2500)
            {
                errorList.Add(new ValidationFailure("WorkRestrictedForHealthDoctor", "Validation failed."));
            }
        }

        if (_validYesNoList.Contains(RegularlyPrescribed) == false)
        {
            errorList.Add(new ValidationFailure("RegularlyPrescribed", "Validation failed."));
        }

        // The three prescription details are each required under YES, and each fails independently
        // of the others.
        if (RegularlyPrescribed == "YES")
        {
            if (string.IsNullOrEmpty(RegularlyPrescribedReason) || RegularlyPrescribedReason.Length > MAX_TEXT_LENGTH_2500)
            {
                errorList.Add(new ValidationFailure("RegularlyPrescribedReason", "Validation failed."));
            }
        }

        if (RegularlyPrescribed == "YES")
        {
            if (string.IsNullOrEmpty(RegularlyPrescribedMedicine) || RegularlyPrescribedMedicine.Length > MAX_TEXT_LENGTH_2500)
            {
                errorList.Add(new ValidationFailure("RegularlyPrescribedMedicine", "Validation failed."));
            }
        }

        if (RegularlyPrescribed == "YES")
        {
            if (string.IsNullOrEmpty(RegularlyPrescribedDoctor) || RegularlyPrescribedDoctor.Length > MAX_TEXT_LENGTH_2500)
            {
                errorList.Add(new ValidationFailure("RegularlyPrescribedDoctor", "Validation failed."));
            }
        }

        if (_validYesNoList.Contains(ThirdPartiesApplied) == false)
        {
            errorList.Add(new ValidationFailure("ThirdPartiesApplied", "Validation failed."));
        }

        // Both coverage amounts are required under YES and are judged only by the number-length
        // helper, not by the text cap.
        if (ThirdPartiesApplied == "YES")
        {
            if (string.IsNullOrEmpty(ThirdPartiesCoverageAmountValue) || ValidatorHelpers.IsNumberLengthValid(ThirdPartiesCoverageAmountValue) == false)
            {
                errorList.Add(new ValidationFailure("ThirdPartiesCoverageAmountValue", "Validation failed."));
            }
        }

        if (ThirdPartiesApplied == "YES")
        {
            if (string.IsNullOrEmpty(ThirdPartiesCoverageAmountPerYearValue) || ValidatorHelpers.IsNumberLengthValid(ThirdPartiesCoverageAmountPerYearValue) == false)
            {
                errorList.Add(new ValidationFailure("ThirdPartiesCoverageAmountPerYearValue", "Validation failed."));
            }
        }

        if (_validYesNoList.Contains(FamilyMemberDiedBeforeFiftyFive) == false)
        {
            errorList.Add(new ValidationFailure("FamilyMemberDiedBeforeFiftyFive", "Validation failed."));
        }

        if (FamilyMemberDiedBeforeFiftyFive == "YES")
        {
            if (string.IsNullOrEmpty(FamilyMemberDiedByDISEASES) || FamilyMemberDiedByDISEASES.Length > MAX_TEXT_LENGTH_2500)
            {
                errorList.Add(new ValidationFailure("FamilyMemberDiedByDISEASES", "Validation failed."));
            }
        }

        // The count of family members is checked as text under the 2500-character cap and is not
        // parsed, so any non-empty text within the cap passes.
        if (FamilyMemberDiedBeforeFiftyFive == "YES")
        {
            if (string.IsNullOrEmpty(NoOfFamilyMemberDiedByDISEASES) || NoOfFamilyMemberDiedByDISEASES.Length > MAX_TEXT_LENGTH_2500)
            {
                errorList.Add(new ValidationFailure("NoOfFamilyMemberDiedByDISEASES", "Validation failed."));
            }
        }

        // An empty failure list means the questionnaire passed.
        return new ValidationResult(errorList);
    }
}
