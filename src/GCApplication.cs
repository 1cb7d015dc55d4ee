/*
 * Checks construction application entities through two FluentValidation rules that the constructor
 * registers for objects whose exact runtime type is ConstructionApplication. One rule requires a
 * set of applicant, beneficiary and multilingual guarantee-type fields unless the record's tags
 * exempt it. The other loads the referenced company through the validation repository and fails
 * when that company is temporarily blocked. Further helpers price a guarantee deposit from rate
 * records and the guarantee's length in months. IsSatisfiedby runs Validate.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Rentador;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
    public class GCApplication : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Guarantee-type names are matched with exact, case-sensitive string equality in the
        /// deposit calculation, and any other type falls to the special-request rates.
        /// </summary>
        private const string ADVANCEPAYMENT = "Advance Payment";
        private const string PERFORMANCE = "Performance";
        private const string MAINTENANCE = "Maintenance";
        /// <summary>
        /// This is the only sub-type that keeps its surcharge; every other sub-type has the
        /// surcharge set to zero before pricing.
        /// </summary>
        private const string FIRSTDEMAND = "First Demand";

        public GCApplication(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            When(model => model.GetType() == typeof(ConstructionApplication), () =>
            {
                RuleFor(model => (ConstructionApplication)model).Cascade(CascadeMode.Stop).
                Must(ApplicationFieldValidation).WithMessage("Application mandatory field error");

                RuleFor(model => (ConstructionApplication)model).Cascade(CascadeMode.Stop).
                Must(CheckCompanyLocking).WithMessage("The Company is Locked for creating Application");
            });

        }

        /// <summary>
        /// Looks up the full ConstructionCompany by the application's CompanyId and reports failure
        /// when that company is flagged as temporarily blocked.
        /// </summary>
        private bool CheckCompanyLocking(EntityBase arg)
        {
            string companyId = ((ConstructionApplication)arg).CompanyId;
            var construnctionCompany = (ConstructionCompany)validationRepository.GetFullItemById(companyId, "ConstructionCompany", typeof(ConstructionCompany));
            if (construnctionCompany.IsTemporaryBlocked)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Recomputes the expected deposit from the company's GuranteeOption rates, which are found
        /// by their CompanyId property, and compares it, rounded to one decimal, with
        /// ApplicationDepositAmount.
        /// </summary>
        private bool DepositCalculationValidation(EntityBase arg)
        {
            var constructionApplication = arg as ConstructionApplication;

            string companyId = constructionApplication.CompanyId;

            var repository = validationRepository.GetFullItemByPropertyName(companyId, "GuranteeOption", typeof(GuranteeOption), "CompanyId");

            var guranteeOption = (GuranteeOption)repository;


            double guaranteeAmount = constructionApplication.GuaranteeAmount;
            string guaranteeType = constructionApplication.GuaranteeType;
            string subGuaanranteeType = constructionApplication.SubGuaranteeType;

            double tax;
            double surCharge;
            // Picks the tax and surcharge pair for the guarantee type; a null or unrecognised type
            // uses the special-request pair.
            if (guaranteeType == ADVANCEPAYMENT)
            {

                tax = guranteeOption.AdvanceGuranteeTax;
                surCharge = guranteeOption.AdvanceSurCharge;
            }
            else if (guaranteeType == PERFORMANCE)
            {
                tax = guranteeOption.PerformanceTax;
                surCharge = guranteeOption.PerformanceSurCharge;
            }
            else if (guaranteeType == MAINTENANCE)
            {
                tax = guranteeOption.MaintenanceTax;
                surCharge = guranteeOption.MaintenanceSurCharge;
            }
            else
            {
                tax = guranteeOption.SpecialRequestTax;
                surCharge = guranteeOption.SpecialRequestSurCharge;
            }
            if (subGuaanranteeType != FIRSTDEMAND)
            {
                surCharge = 0;
            }
            double duration = GetDuration(constructionApplication);
            // Example: an amount of 10000, a tax of 1.2 and 12 months give a premium of
            // 10000*1.2*12/1200 = 120, and a First Demand surcharge of 10 adds 120*10/100 = 12.
            double premium = (guaranteeAmount * tax * duration) / 1200;
            double surchargeFirstDemand = (premium * surCharge) / 100;
            // The deposit is 5% of the premium plus the surcharge, with a floor of 2.5: a sum of
            // 132 gives 6.6, while a sum of 5 gives 0.25 and so becomes 2.5.
            double deposiAmount = (((premium + surchargeFirstDemand) * 5) / 100 > 2.5) ? ((premium + surchargeFirstDemand) * 5) / 100 : 2.5;
            // The total has a floor of 52.5: 120+12+6.6 = 138.6 stands, while 5+0+2.5 = 7.5
            // becomes 52.5.
            double afterCalculationAmount = (premium + surchargeFirstDemand + deposiAmount > 52.5) ? premium + surchargeFirstDemand + deposiAmount : 52.5;
            // A mismatch fails only when Tags is non-null and lacks CompanyExcel; a null Tags list
            // or the CompanyExcel tag lets any stored amount pass.
            if (System.Math.Round(afterCalculationAmount, 1) != constructionApplication.ApplicationDepositAmount
                && constructionApplication.Tags != null
                && !constructionApplication.Tags.Contains("CompanyExcel"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts calendar months between the guarantee dates, adding one when the end day-of-month
        /// is on or after the start day. For example, day 15 of month 1 to day 15 of month 7 in the
        /// same year gives 6 + 1 = 7, and to day 10 of month 7 it gives 6.
        /// </summary>
        private double GetDuration(ConstructionApplication constructionApplication)
        {
            double durationMonthCount = 0;
            return durationMonthCount + ((constructionApplication.ExpirationOfTheGuarantee.Date.Year - constructionApplication.BeginningOfTheGuarantee.Date.Year) * 12 + (constructionApplication.ExpirationOfTheGuarantee.Date.Month - constructionApplication.BeginningOfTheGuarantee.Date.Month) + ((constructionApplication.ExpirationOfTheGuarantee.Date.Day - constructionApplication.BeginningOfTheGuarantee.Date.Day) >= 0 ? 1 : 0));

        }

        private bool ProjectFieldValidation(EntityBase arg)
        {
            var constructionApplication = arg as ConstructionApplication;

			if (!ProjectMustFieldExist(constructionApplication))
			{
				return false;
			}
			return true;
        }

        /// <summary>
        /// Requires the five project fields to be non-null; unlike the application check, empty
        /// strings count as present here.
        /// </summary>
        private bool ProjectMustFieldExist(ConstructionApplication constructionApplication)
        {
            if (constructionApplication.ConstructionObject == null || constructionApplication.ProjectStreet == null || constructionApplication.ProjectPostalCode == null || constructionApplication.ProjectLocation == null || constructionApplication.ProjectCountry == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fails only when a mandatory field is missing and the record has a non-null Tags list
        /// without CompanyExcel, so records with null Tags or that tag pass whatever they contain.
        /// </summary>
        private bool ApplicationFieldValidation(EntityBase arg)
        {
            var constructionApplication = arg as ConstructionApplication;

			if (!ApplicationMustFieldsExist(constructionApplication) && constructionApplication.Tags != null
				&& !constructionApplication.Tags.Contains("CompanyExcel"))
			{
				return false;
			}
			return true;
        }

        private bool ApplicationMustFieldsExist(ConstructionApplication constructionApplication)
        {
            if (NullOrEmptyCheck(constructionApplication.ApplicationId) ||
                NullOrEmptyCheck(constructionApplication.ApplicationName) ||
                NullOrEmptyCheck(constructionApplication.CompanyCountry) ||
                NullOrEmptyCheck(constructionApplication.BeneficiaryName) || constructionApplication.GuaranteeAmount == 0 ||
                NullOrEmptyCheck(constructionApplication.CompanyStreet) ||
                NullOrEmptyCheck(constructionApplication.CompanyLocation) ||
                NullOrEmptyCheck(constructionApplication.GuaranteeTypeDe) ||
                NullOrEmptyCheck(constructionApplication.GuaranteeTypeEn) ||
                NullOrEmptyCheck(constructionApplication.GuaranteeTypeFr) ||
                NullOrEmptyCheck(constructionApplication.GuaranteeTypeIt) ||
                NullOrEmptyCheck(constructionApplication.SubGuaranteeTypeEn) ||
                NullOrEmptyCheck(constructionApplication.SubGuaranteeTypeDe) ||
                NullOrEmptyCheck(constructionApplication.SubGuaranteeTypeFr) ||
                NullOrEmptyCheck(constructionApplication.SubGuaranteeTypeIt) ||
                NullOrEmptyCheck(constructionApplication.CertificateLanguage))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only null and the empty string count as empty; whitespace-only values are treated as
        /// filled.
        /// </summary>
        private bool NullOrEmptyCheck(string value)
        {
            if (value == null || value == "")
            {
                return true;
            }
            return false;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
