/*
 * Checks that a SOLTEDEXProduct has every required field filled in, using FluentValidation rules
 * registered in the constructor. First it passes a rule builder for the whole product to
 * ConfigureRules, then it adds one rule per field. String fields must be non-null and non-empty,
 * double fields must not be NaN, and other fields must not be null. Every presence rule reports
 * ERR_MSG_REQUIRED, so failures are told apart by the property each one is attached to. One
 * object-level rule also checks that the civil protection bounds are in order.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class IsASLNProduct : ITagSpecificValidator<SOLTEDEXProduct>
    {
        /// <summary>
        /// Rules run in the order they are registered. By default a failing rule does not stop
        /// later ones, so one validation can report many missing fields at once.
        /// </summary>
        public IsASLNProduct()
        {
            // ConfigureRules gets the rule builder for the product itself. Whatever it adds
            // applies to the whole object rather than a single property, and it is registered
            // before every field rule below.
            ConfigureRules(RuleFor(p => p));

            // IsNullOrEmpty makes both null and "" count as missing. A string made only of spaces
            // still passes.
            RuleFor(p => p.SubsequentCommissionMultiplier).Must(p => !string.IsNullOrEmpty(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.CareCommission).Must(p => !string.IsNullOrEmpty(p)).WithMessage("ERR_MSG_REQUIRED");
            // A double cannot be null, so NaN is the value treated as missing. Zero, negatives and
            // infinities all pass, which means 0.0 counts as supplied.
            RuleFor(p => p.CareCommissionValue).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.CareCommissionMultiplier).Must(p => !string.IsNullOrEmpty(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.AdvisorPayoutValue).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.AdvisorPayoutScale).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.AdvisorPayoutUnit).Must(p => !string.IsNullOrEmpty(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.LiabilityUnit).Must(p => !string.IsNullOrEmpty(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.LiabilityPeriod).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            // Only null fails here. Unlike the string rules above, an empty string would still
            // pass if the property happens to be a string.
            RuleFor(p => p.AdvisoryInsightType).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.AdvisoryInsightPaymentOption).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.AdvisoryInsightFeePayment).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.AdvisoryPaymentMinAmount).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.AdvisoryPaymentMaxAmount).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.AdvisoryInsightMinLength).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.AdvisoryInsightMaxLength).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.ACName).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.ACValue).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.ACIdentifier).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.SCName).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.SCValue).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.SCIdentifier).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.CCName).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.CCValue).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.CCIdentifier).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            // NotNull rejects exactly what the neighbouring Must(p => p != null) checks reject and
            // gives the same message.
            RuleFor(p => p.IsWaiverWaitingPeriodHospitalStay).NotNull().WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.PaymentTime).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.CoverageType).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.SumInsuredAccidentDisability).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.AdditionalSumInsuredTopDivsu).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.SumInsuredAccidentalDeath).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.AccidentCosts).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.RecoveryCosts).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.HospitalAllowance).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.DailyAllowanceWorkingPeopleHome).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.RecoveryMoney).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.PainMoney).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.FixedCosts).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.ImmediateSupportCosts).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.SumInsuredAccidentPension).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.BenefitDegreeDisabilityPercentage).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            // Like the other null checks, any non-null value passes, whatever it holds.
            RuleFor(p => p.PaymentMethod).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.CoverageTerm).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            // VehicleType follows the string rule, so an empty string fails here even though the
            // null-only checks elsewhere would accept it.
            RuleFor(p => p.VehicleType).Must(p => !string.IsNullOrEmpty(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.ProvinceRegionPeople).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.SpecialClassMatch).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.AmountDailyAllowance).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.BenefitType).Must(p => p != null).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.OutpatientCostAbsorptionPercentage).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.MinimumSumPerYear).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.CareMoney).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.AdditionalDentalCostPercentage).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.InsuredCivilProtectionMin).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.InsuredCivilProtectionMax).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");
            // This rule runs on the whole product and has its own message. NaN in either bound
            // makes it fail, so a missing bound reports both ERR_MSG_REQUIRED from its field rule
            // and INVALID_RANGE_VALUE. Equal bounds pass: min 50 with max 50 is valid, while min
            // 100 with max 50 fails.
            RuleFor(p => p).Must(p => !double.IsNaN(p.InsuredCivilProtectionMax) && !double.IsNaN(p.InsuredCivilProtectionMin) && p.InsuredCivilProtectionMax >= p.InsuredCivilProtectionMin).WithMessage("INVALID_RANGE_VALUE");

            RuleFor(p => p.PersonalLiabilityAdditionalPeople).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");

            // NaN is the only value rejected, so a negative year count still passes.
            RuleFor(p => p.FloodRiskZoneMatchYears).Must(p => !double.IsNaN(p)).WithMessage("ERR_MSG_REQUIRED");
        }

    }
}
