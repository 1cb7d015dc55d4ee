/*
 * Validates a Connection from a Person parent to a FinancialFlow child, using the same six ordered
 * rules as the budget validator but with FinancialFlow as the child name and type. Rules are
 * registered in the constructor, and IsSatisfiedby returns the result of base.Validate with one
 * message key per failed rule. The repository supplies both the duplicate-connection check and the
 * lookups that confirm each entity exists, and the security context supplies the login check.
 */
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework;
using FluentValidation;
using FluentValidation.Results;
using Trigger = ObvaRen.Genesis.Framework.Common.Trigger;

namespace ObvaRen.TagValidators.Series.Two
{
	public partial class FinancialFlowOfCustomer : ITagSpecificValidator
	{
		private readonly IValidationRepository validationRepository;
		private readonly ObvaRen.Genesis.Framework.Infrastructure.ISecurityContextProvider siteToken;

		public FinancialFlowOfCustomer(IValidationRepository validationRepository,
		ObvaRen.Genesis.Framework.Infrastructure.ISecurityContextProvider siteToken)
		{
			this.validationRepository = validationRepository;
			this.siteToken = siteToken;

			// Each rule's Stop cascade covers only its own single Must, not the rules that follow
			// it.
			RuleFor(model => (Connection)model)
					 .Cascade(CascadeMode.Stop)
					 .Must(IsLoginUser)
					 .WithMessage("YOU_ARE_NOT_LOGGED_IN");
			RuleFor(model => ((Connection)model).ParentEntityID)
					 .Cascade(CascadeMode.Stop)
					 .Must(IsConnectionAlreadyExist)
					 .WithMessage("CONNECTION_ALREADY_EXIST");
			// Passes only for exactly "Person" as parent name and "FinancialFlow" as child name,
			// compared with ==, which is case-sensitive for strings.
			RuleFor(model => ((Connection)model).ParentEntityID)
					 .Cascade(CascadeMode.Stop)
					 .Must(IsParentChildNameValid)
					 .WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");
			RuleFor(model => (Connection)model)
					 .Cascade(CascadeMode.Stop)
					 .Must(NotSameId)
					 .WithMessage("PARENT_AND_CHILD_ID_SAME");
			RuleFor(model => (Connection)model)
					 .Cascade(CascadeMode.Stop)
					 .Must(ChildExist)
					 .WithMessage("CHILD_DOES_NOT_EXIST");
			RuleFor(model => (Connection)model)
					 .Cascade(CascadeMode.Stop)
					 .Must(ParentExist)
					 .WithMessage("PARENT_DOES_NOT_EXIST");
		}

		bool IsParentChildNameValid(EntityBase arg1, string arg2)
		{
			var data = arg1 as Connection;
			return data.ParentEntityName == "Person"
			&& data.ChildEntityName == "FinancialFlow";
		}

		/// <summary>
		/// Returns true only when IsConnectionExists is false for the same names and IDs, so a
		/// repeated link fails.
		/// </summary>
		bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
		{
			var data = arg1 as Connection;
			return !validationRepository.IsConnectionExists(data.ParentEntityName, data.ParentEntityID, data.ChildEntityName, data.ChildEntityID);
		}

		bool NotSameId(EntityBase arg1)
		{
			var data = arg1 as Connection;
			// Fails only when both IDs are equal, blocking a connection from an entity to itself.
			return data.ParentEntityID != data.ChildEntityID;
		}

		public override ValidationResult IsSatisfiedby(EntityBase entity)
		{
			return base.Validate(entity);
		}

		private bool IsLoginUser(EntityBase arg1)
		{
			// Depends only on the caller's security context; any non-null UserId passes.
			return siteToken.GetSecurityContext().UserId != null;
		}

		bool ChildExist(EntityBase arg1)
		{
			var data = arg1 as Connection;
			// The child must be retrievable as a FinancialFlow from the SLSN namespace; a null
			// result yields CHILD_DOES_NOT_EXIST.
			return validationRepository.GetFullItemById(data.ChildEntityID, "FinancialFlow", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN.FinancialFlow)) != null;
		}

		bool ParentExist(EntityBase arg1)
		{
			var data = arg1 as Connection;
			// A null result for the parent Person lookup yields PARENT_DOES_NOT_EXIST.
			return validationRepository.GetFullItemById(data.ParentEntityID, "Person", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)) != null;
		}
	}
}
