using FluentValidation;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Entities.Series.Two.PrimaryEntities.CreditWorld;

namespace ObvaRen.TagValidators.Series.Two
{
    public class CustomerResourceOfInvestment : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly Genesis.Framework.Infrastructure.ISecurityContextProvider siteToken;

        public CustomerResourceOfInvestment(IValidationRepository validationRepository, Genesis.Framework.Infrastructure.ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
			RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsConnectionAlreadyExist).WithMessage("CONNECTION_ALREADY_EXIST");
			RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");
			RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("PARENT_AND_CHILD_ID_SAME");
			RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage("CHILD_DOES_NOT_EXIST");
			RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage("PARENT_DOES_NOT_EXIST");

        }

		private bool IsParentChildNameValid(EntityBase arg1, string arg2)
		{
			var model = arg1 as Connection;

			return model.ParentEntityName == "Investment" && model.ChildEntityName == "CustomerResource";
		}

		private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
		{
			var model = arg1 as Connection;

			return !validationRepository.IsConnectionExists(model.ParentEntityName, model.ParentEntityID, model.ChildEntityName, model.ChildEntityID);
		}

		private bool NotSameId(EntityBase arg1)
		{
			var model = arg1 as Connection;

			return model.ParentEntityID != model.ChildEntityID;
		}

		private bool IsLoginUser(EntityBase arg1)
		{
			return siteToken.GetSecurityContext().UserId != null;
		}

		private bool ChildExist(EntityBase arg1)
		{
			var model = arg1 as Connection;

			return (Entities.Series.Two.PrimaryEntities.OBTADEX.CustomerResource)validationRepository.GetFullItemById(model.ChildEntityID, "CustomerResource",
			typeof(Entities.Series.Two.PrimaryEntities.OBTADEX.CustomerResource)) != null;
		}

		private bool ParentExist(EntityBase arg1)
		{
			var model = arg1 as Connection;

			return (Entities.Series.Two.PrimaryEntities.CreditWorld.Investment)validationRepository.GetFullItemById(model.ParentEntityID, "Investment",
			typeof(Entities.Series.Two.PrimaryEntities.CreditWorld.Investment)) != null;
		}

		public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
