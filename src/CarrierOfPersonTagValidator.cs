/*
 * Validates Connection entities that link a Person parent to a Product child, using
 * FluentValidation rules registered in the constructor. The injected repository and security
 * context provide the lookups that those rules call. IsSatisfiedby runs the rules through
 * Validate. For any entity that is not a Connection, the When guard leaves no rule active.
 */
using Entities = ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;

namespace ObvaRen.TagValidators.Series.Two
{
	///<Summary>
	/// <JsonReferenceTagName>CarrierOfPerson</JsonReferenceTagName>
	///</Summary>
	public partial class CarrierOfPerson : ITagSpecificValidator
	{
		private readonly ISecurityContextProvider siteToken;
		private readonly IValidationRepository validationRepository;

		public CarrierOfPerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
		{
			this.siteToken = siteToken;
			this.validationRepository = validationRepository;

			// Every rule is declared inside this When. Each one runs separately, so a single
			// Connection can collect several messages.
			When(model => model.GetType() == typeof(Connection), () =>
			{
				// Passes only when the current security context has a non-null UserId. The
				// ChildEntityID value itself is ignored.
				RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");

				// The predicate returns true when the repository finds no matching connection, so
				// this rule fails only for duplicates.
				RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");

				RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");

				RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("Parent and child id are same");

				RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(PersonExist).WithMessage("There is no person for this parent id");

				RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ProductExist).WithMessage("There is no product for this child id");
			});
		}

		private bool IsParentChildNameValid(EntityBase arg1, string arg2)
		{
			var model = (Connection)arg1;
			// Ordinal, case-sensitive comparison: the names must be exactly "Person" and
			// "Product".
			return model.ParentEntityName == "Person" && model.ChildEntityName == "Product";
		}

		private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
		{
			Connection entity = (Connection)arg1;
			return !validationRepository.IsConnectionExists(entity.ParentEntityName, entity.ParentEntityID, entity.ChildEntityName, entity.ChildEntityID);
		}

		private bool NotSameId(EntityBase arg1)
		{
			Connection entity = (Connection)arg1;
			return entity.ParentEntityID != entity.ChildEntityID;
		}

		private bool IsLoginUser(EntityBase arg1, string arg2)
		{
			return siteToken.GetSecurityContext().UserId != null ? true : false;
		}

		private bool PersonExist(EntityBase arg1)
		{
			Connection entity = (Connection)arg1;
			// The rule passes when the repository returns a non-null item for the parent ID under
			// "Person".
			return (Entities::Person)validationRepository.GetFullItemById(entity.ParentEntityID, "Person", typeof(Entities::Person)) != null ? true : false;

		}
		private bool ProductExist(EntityBase arg1)
		{
			Connection entity = (Connection)arg1;
			// Looks up the child ID under "Product". Any non-null item counts as existing.
			return validationRepository.GetItemById(entity.ChildEntityID, "Product") != null;
		}

		public override ValidationResult IsSatisfiedby(EntityBase entity)
		{
			return (Validate(entity));
		}
	}
}
