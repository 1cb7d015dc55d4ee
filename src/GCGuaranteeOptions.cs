/*
 * Validates guarantee option records, which hold limits for four guarantee categories, with one
 * FluentValidation rule that applies when the object's exact runtime type is GuranteeOption. The
 * rule checks each category's limit against its per-bond limit, then checks the total limit
 * against the largest category limit. IsSatisfiedby runs Validate to apply it.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Rentador;
using ObvaRen.Genesis.Framework.PDS.Entity;
using System;

namespace ObvaRen.TagValidators.Series.Two
{
	public class GCGuaranteeOptions : ITagSpecificValidator
	{
		private readonly ISecurityContextProvider siteToken;
		private readonly IValidationRepository validationRepository;

		public GCGuaranteeOptions(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
		{
			this.siteToken = siteToken;
			this.validationRepository = validationRepository;
			When(model => model.GetType() == typeof(GuranteeOption), () =>
			{
				RuleFor(model => (GuranteeOption)model).Cascade(CascadeMode.Stop).
				 Must(GuaranteeOptionValidations).WithMessage("Validation Failed :Aavailable deposit amount can't be greater than deposit amount and none of them can be less than zero");
			});


		}

		private bool GuaranteeOptionValidations(EntityBase arg)
		{
			var guranteeOption = arg as GuranteeOption;

			double advanceGuranteeLimit = guranteeOption.AdvanceGuranteeLimit;
			double advanceLimitPerBond = guranteeOption.AdvanceLimitPerBond;

			double performanceGuranteeLimit = guranteeOption.PerformanceGuranteeLimit;
			double performanceLimitPerBond = guranteeOption.PerformanceLimitPerBond;

			double maintenanceGuranteeLimit = guranteeOption.MaintenanceGuranteeLimit;
			double maintenanceLimitPerBond = guranteeOption.MaintenanceLimitPerBond;

			double specialGuranteeLimit = guranteeOption.SpecialGuranteeLimit;
			double specialLimitPerBond = guranteeOption.SpecialLimitPerBond;

			double totalLimit = guranteeOption.TotalLimit;



			// Each category's overall limit must be at least its per-bond limit, and neither may
			// be negative; for example, a limit of 500 with a per-bond limit of 600 fails, while
			// 500 with 500 passes.
			if (advanceGuranteeLimit < advanceLimitPerBond || advanceGuranteeLimit < 0 || advanceLimitPerBond < 0) { return false; }
			if (maintenanceGuranteeLimit < maintenanceLimitPerBond || maintenanceGuranteeLimit < 0 || maintenanceLimitPerBond < 0) { return false; }
			if (performanceGuranteeLimit < performanceLimitPerBond || performanceGuranteeLimit < 0 || performanceLimitPerBond < 0) { return false; }
			if (specialGuranteeLimit < specialLimitPerBond || specialGuranteeLimit < 0 || specialLimitPerBond < 0) { return false; }

			// The total must cover the largest single category limit rather than their sum: limits
			// of 500, 800, 300 and 0 need a total of at least 800, so 700 fails and 800 passes.
			var maximumAmongValue = Math.Max(Math.Max(Math.Max(advanceGuranteeLimit, performanceGuranteeLimit), maintenanceGuranteeLimit), specialGuranteeLimit);
			if (totalLimit < maximumAmongValue)
			{
				return false;
			}

			return true;
		}
		public override ValidationResult IsSatisfiedby(EntityBase entity)
		{
			return Validate(entity);
		}

	}
}
