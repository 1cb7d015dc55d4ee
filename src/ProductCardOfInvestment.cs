/*
 * Checks that a Connection linking an Investment parent to a ProductCard child can be accepted,
 * using FluentValidation rules registered in the constructor. IsSatisfiedby runs every rule
 * through base.Validate and returns the combined result. Each rule carries its own error code, so
 * one request can come back with several codes at once. The login check reads the security
 * context, and the duplicate and existence checks query the validation repository.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.CreditWorld;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ProductCardOfInvestment : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public ProductCardOfInvestment(IValidationRepository validationRepository , ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // StopOnFirstFailure applies only inside one rule chain, and each chain here has a
            // single Must, so all six rules still run in order. Every selector casts the model to
            // Connection, so the entity passed in must be one.
            this.RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
            // This is the two-argument Must form. The first argument is the whole entity, and the
            // second is the selected ParentEntityID, which the predicate ignores.
            this.RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsConnectionAlreadyExist).WithMessage("CONNECTION_ALREADY_EXIST");
            this.RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");
            this.RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("PARENT_AND_CHILD_ID_SAME");
            this.RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage("CHILD_DOES_NOT_EXIST");
            this.RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage("PARENT_DOES_NOT_EXIST");
        }

        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            Connection connection = arg1 as Connection;
            // Both names use case-sensitive equality. "investment", or a swapped pair such as
            // parent "ProductCard" and child "Investment", fails with
            // PARENTNAME_OR_CHILDNAME_INVALID.
            return connection.ParentEntityName == "Investment" && connection.ChildEntityName == "ProductCard" ;
        }
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            Connection connection = arg1 as Connection;
            // The repository result is inverted so that the rule passes only when no link with the
            // same names and IDs exists. That way, CONNECTION_ALREADY_EXIST is reported only for a
            // duplicate.
            return !validationRepository.IsConnectionExists(
                connection.ParentEntityName, 
                connection.ParentEntityID, 
                connection.ChildEntityName, 
                connection.ChildEntityID);

        }

        private bool NotSameId(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            // The IDs are compared by value, so parent "A" with child "A" fails even though the
            // entity names differ.
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        private bool IsLoginUser(EntityBase arg1)
        {
            // The entity argument is not read. The result depends only on whether the current
            // security context carries a user ID.
            return siteToken.GetSecurityContext().UserId != null;
        }

        private bool ChildExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            // The name and type passed here tie the ID to a ProductCard record. A null lookup
            // result fails the rule with CHILD_DOES_NOT_EXIST.
            return this.validationRepository.GetFullItemById(
                connection.ChildEntityID , "ProductCard",
                typeof(ProductCard)) 
                is not null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            return this.validationRepository.GetFullItemById(
                connection.ParentEntityID, "Investment",
                typeof(Investment)) 
                is not null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
           // Failures come back inside the ValidationResult, with one entry for each failing rule.
           return base.Validate(entity);
        }
    }
}
