/*
 * Checks a Connection whose parent ID must name a GenericCategory record and whose child ID must
 * name a News record. The rules are registered in the constructor and apply only when the entity's
 * runtime type is exactly Connection; IsSatisfiedby runs them. Each check asks either the security
 * context for a user or the validation repository for a record by ID.
 */
using FluentValidation;
using System.Net.Mail;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
namespace ObvaRen.TagValidators.Series.Two
{
    public partial class NewsOfGenericCategory : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        public NewsOfGenericCategory(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            // Each rule has one predicate, so all three run and every failure is reported
            // together.
            When(model => model.GetType() == typeof(ObvaRen.Genesis.Framework.PDS.Entity.Connection), () =>
            {
                // The login check ignores the ChildEntityID value it is attached to and tests only
                // whether the current user's ID is non-null.
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentCategoryExist).WithMessage("There is no Category for this parent id");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildNewsExist).WithMessage("There is no News for this child id");
            });
        }

        /// <summary>
        /// Existence is tested with GetItemById and the type name alone; a null result for the ID
        /// fails the rule.
        /// </summary>
        private bool ParentCategoryExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ParentEntityID, "GenericCategory") != null;
        private bool ChildNewsExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ChildEntityID, "News") != null;
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null ? true : false;
        }
        /// <summary>
        /// A non-Connection entity matches no rules, so its result has no errors.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

    }
}
