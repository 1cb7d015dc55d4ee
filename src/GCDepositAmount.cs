/*
 * Validates construction company entities through four FluentValidation rules that the constructor
 * registers for objects whose exact runtime type is ConstructionCompany. The rules require deposit
 * and available deposit amounts to be non-negative and consistent, callers with the customer role
 * to leave both amounts as stored, the name and contact fields to be filled, and the commission to
 * lie in range. The role rule reads the current security context and loads the stored company by
 * ItemId through the validation repository, so it depends on both injected services. IsSatisfiedby
 * runs Validate over these rules.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Rentador;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
	public class GCDepositAmount : ITagSpecificValidator
	{
		private readonly ISecurityContextProvider siteToken;
		private readonly ILogger<GCDepositAmount> zalvalorLogger;
		private readonly IValidationRepository validationRepository;
		public GCDepositAmount(IValidationRepository validationRepository, ILogger<GCDepositAmount> zalvalorLogger, ISecurityContextProvider siteToken)
		{
			this.siteToken = siteToken;
			this.zalvalorLogger = zalvalorLogger;
			this.validationRepository = validationRepository;
			When(model => model.GetType() == typeof(ConstructionCompany), () =>
			{
				RuleFor(model => (ConstructionCompany)model).Cascade(CascadeMode.Stop).
				   Must(depositAmountValidation).WithMessage("Validation Failed :Aavailable deposit amount can't be greater than deposit amount and none of them can be less than zero");

				RuleFor(model => (ConstructionCompany)model).Cascade(CascadeMode.Stop).
				   Must(roleBasedDepositAmountValidation).WithMessage("Validation Failed :Your role is not sufficient for updating deposit amount and available deposit amount");

				RuleFor(model => (ConstructionCompany)model).Cascade(CascadeMode.Stop).
				   Must(mandatoryFieldsValidation).WithMessage("Validation Failed : you must fill mandatory fields");

				RuleFor(model => (ConstructionCompany)model).Cascade(CascadeMode.Stop).
				   Must(companyCommissionValidation).WithMessage("Validation Failed : Commission Can Not Be Less Than 0 And Greater Than 99");

			});


		}

		/// <summary>
		/// Accepts commissions from 0 up to but not including 100, so 99.5 passes, while 100 and
		/// -0.1 fail.
		/// </summary>
		private bool companyCommissionValidation(EntityBase arg)
		{
			var constructionCompany = arg as ConstructionCompany;

			if (constructionCompany.CompanyCommission >= 0 && constructionCompany.CompanyCommission < 100)
			{
				return true;
			}
			return false;

		}

		private bool uniquePolicyNumberValidation(EntityBase arg)
		{
			var constructionCompany = arg as ConstructionCompany;

			ConstructionCompany existingCompany = companyExist(constructionCompany);
			if(existingCompany != null)
			{
                if (isPolicyNumberChange(existingCompany, constructionCompany))
                {
                    isPolicyNumberNotUnique(constructionCompany);
                }
            }
            return true;
		}

        private bool isPolicyNumberNotUnique(ConstructionCompany constructionCompany)
        {
			return true;
        }

        private bool isPolicyNumberChange(ConstructionCompany existingCompany, ConstructionCompany constructionCompany)
        {
			return existingCompany.PolicyNumber != constructionCompany.PolicyNumber ? true : false;
        }

        private ConstructionCompany companyExist(ConstructionCompany constructionCompany)
        {
			return (ConstructionCompany)validationRepository.GetFullItemById(((BlocksRootEntityBase)constructionCompany).ItemId, "ConstructionCompany", typeof(ConstructionCompany));
        }

        /// <summary>
        /// CompanyName, Email and ContactPersonEmail must be non-null and non-empty, while
        /// PolicyNumber is checked only for null, so an empty policy number passes.
        /// </summary>
        private bool mandatoryFieldsValidation(EntityBase arg)
		{
			var constructionCompany = arg as ConstructionCompany;
			var value = constructionCompany.PolicyNumber;
			if (isNullOrEmpty(constructionCompany.CompanyName) || isNullOrEmpty(constructionCompany.Email) || isNullOrEmpty(constructionCompany.ContactPersonEmail) ||
				value == null)
			{

				return false;
			}

			return true;
		}

		/// <summary>
		/// Treats only null and the empty string as empty; whitespace-only text counts as filled.
		/// </summary>
		private bool isNullOrEmpty(string param)
		{
			if (param == "" || param == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The role name customer is matched exactly and case-sensitively. Callers without that
		/// role always pass. A customer passes when no stored company exists for the ItemId, or
		/// when both amounts equal the stored values.
		/// </summary>
		private bool roleBasedDepositAmountValidation(EntityBase arg)
		{
			var constructionCompany = arg as ConstructionCompany;
			if (System.Array.IndexOf(siteToken.GetSecurityContext().Roles.ToArray(), "customer") > -1)
			{
				var itemFromDb = (ConstructionCompany)validationRepository.GetFullItemById(((BlocksRootEntityBase)constructionCompany).ItemId, "ConstructionCompany", typeof(ConstructionCompany));
				if (itemFromDb != null && (constructionCompany.DepositeAmount != itemFromDb.DepositeAmount ||
					constructionCompany.AvailableDepositAmount != itemFromDb.AvailableDepositAmount))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Requires 0 &lt;= available &lt;= deposit: a deposit of 100 with 40 available passes, 120
		/// available fails, and a negative value in either field fails.
		/// </summary>
		private bool depositAmountValidation(EntityBase arg1)
		{
			var company = arg1 as ConstructionCompany;
			double depositAmount = company.DepositeAmount;
			double availableDepositAmount = company.AvailableDepositAmount;
			if (availableDepositAmount > depositAmount)
			{
				return false;
			}
			else if (availableDepositAmount < 0 || depositAmount < 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Runs Validate over the four rules registered in the constructor.
		/// </summary>
		public override ValidationResult IsSatisfiedby(EntityBase entity)
		{
			return Validate(entity);
		}
	}
}
