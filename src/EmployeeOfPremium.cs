/*
 * Checks a Connection meant to link a Premium parent to an Employee child. The constructor
 * registers three rules for entities whose runtime type is exactly Connection: the parent id must
 * resolve to a Premium, the child id must resolve to an Employee, and the two ids must differ.
 * Both lookups go through the injected validation repository. IsSatisfiedby runs the rules via
 * Validate and returns all failures together.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SB;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class EmployeeOfPremium : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        public EmployeeOfPremium(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            // For an entity whose type is not exactly Connection, the rules are skipped and
            // validation succeeds.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => (Connection)model).Must(IsParentEntityExist).WithMessage("Parent entity does not exist for this id");
                RuleFor(model => (Connection)model).Must(IsChildEntityExist).WithMessage("Child entity does not exist for this id");
                RuleFor(model => (Connection)model).Must(NotSameId).WithMessage("Parent and child id are same");
            });
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        private bool IsParentEntityExist(EntityBase arg1)
        {
            var validationModel = arg1 as Connection;
            // The repository is queried by id, entity name and CLR type; a null result means no
            // Premium exists and the parent message is reported.
            return (Premium)validationRepository.GetFullItemById(validationModel.ParentEntityID, "Premium", typeof(Premium)) != null;

        }
        private bool IsChildEntityExist(EntityBase arg1)
        {
            var validationModel = arg1 as Connection;
            return (Employee)validationRepository.GetFullItemById(validationModel.ChildEntityID, "Employee", typeof(Employee)) != null;

        }
        private bool NotSameId(EntityBase arg1)
        {
            var validationModel = arg1 as Connection;
            return validationModel.ParentEntityID != validationModel.ChildEntityID;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
