/*
 * Validates a Connection from a Person parent to a Country child. The constructor registers
 * FluentValidation rules that apply only when the entity's runtime type is exactly Connection. In
 * registration order, the rules check the signed-in user, reject an already stored link, require
 * the Person/Country name pair, require distinct IDs, and confirm that both the person and the
 * country exist in the validation repository. IsSatisfiedby runs them and returns the result.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class CountryOfPerson : ITagSpecificValidator
    {
        /// <summary>
        /// Supplies the security context whose UserId decides the signed-in check.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        /// <summary>
        /// Backs the duplicate check and both existence lookups.
        /// </summary>
        private readonly IValidationRepository validationRepository;

        public CountryOfPerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // Entities whose type is not exactly Connection skip every rule below and come back
            // valid; this guard also keeps the helper casts from receiving anything else.
            When(
                entity => entity.GetType() == typeof(Connection), () =>
                {
                    RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                    // The duplicate lookup is registered before the name check, so it queries the
                    // repository with whatever names the connection carries.
                    RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");
                    RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");
                    RuleFor(model => ((Connection)model)).Cascade(CascadeMode.Stop).Must(NotSameId).WithMessage("Parent and child id are same");
                    RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(PersonExist).WithMessage("There is no person for this id");
                    RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop).Must(CountryExist).WithMessage("There in no country for this id");
                });
        }

        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            return entity.ParentEntityName == "Person" && entity.ChildEntityName == "Country";
        }

        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            // Returns true when no such connection is stored, so the rule passes for a new link
            // and fails with "Connection already exists" otherwise.
            return !validationRepository.IsConnectionExists(entity.ParentEntityName, entity.ParentEntityID, entity.ChildEntityName, entity.ChildEntityID);
        }

        private bool NotSameId(EntityBase arg1)
        {
            var entity = arg1 as Connection;
            // String value comparison: equal parent and child IDs fail the rule.
            return entity.ParentEntityID != entity.ChildEntityID;
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // Both arguments are unused; the check depends only on the current context.
            return siteToken.GetSecurityContext().UserId != null;
        }

        private bool PersonExist(EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            // A null result from the full typed Person lookup means no person exists for the
            // parent ID.
            return validationRepository.GetFullItemById(entity.ParentEntityID, "Person", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)) != null;
        }

        private bool CountryExist(EntityBase arg1, string arg2)
        {
            var entity = arg1 as Connection;
            // The country is looked up by ID under the name "Country"; null fails the rule.
            return validationRepository.GetItemById(entity.ChildEntityID, "Country") != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Returns the combined result of all registered rules for this entity.
            return Validate(entity);
        }
    }
}
