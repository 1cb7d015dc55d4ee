/*
 * Validates a Connection that links a SOLTEDEXProduct as parent to a Category as child. The
 * constructor registers six FluentValidation rules, each with one predicate and one message code,
 * and IsSatisfiedby runs them through Validate. The predicates check the login state through the
 * security context provider and check existing links and stored items through the repository.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class CategoryOfSOLTEDEXProduct : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public CategoryOfSOLTEDEXProduct(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Each rule wraps a single predicate, so its StopOnFirstFailure setting has nothing
            // further in that rule to skip.
            DefaultValidatorOptions.WithMessage
           (
               DefaultValidatorExtensions.Must
               (
                   DefaultValidatorOptions.Cascade(RuleFor(model => (Connection)model), CascadeMode.StopOnFirstFailure),
                   IsLoginUser
               ),
               "YOU_ARE_NOT_LOGGED_IN"
           );

            // ParentEntityID is only the rule's target here. The predicate receives it as its
            // unused string argument, and the error is attached to that property.
            DefaultValidatorOptions.WithMessage
                (
                    DefaultValidatorExtensions.Must
                    (
                        DefaultValidatorOptions.Cascade(RuleFor(model => ((Connection)model).ParentEntityID), CascadeMode.StopOnFirstFailure),
                        IsConnectionAlreadyExist
                    ),
                    "CONNECTION_ALREADY_EXIST"
                );

            DefaultValidatorOptions.WithMessage
                (
                    DefaultValidatorExtensions.Must
                    (
                       DefaultValidatorOptions.Cascade(RuleFor(model => ((Connection)model).ParentEntityID), CascadeMode.StopOnFirstFailure),
                        IsParentChildNameValid
                    ),
                    "PARENTNAME_OR_CHILDNAME_INVALID"
                );
            DefaultValidatorOptions.WithMessage
                (
                    DefaultValidatorExtensions.Must
                    (
                        DefaultValidatorOptions.Cascade(RuleFor(model => (Connection)model), CascadeMode.StopOnFirstFailure),
                        NotSameId
                    ),
                    "PARENT_AND_CHILD_ID_SAME"
                );
            DefaultValidatorOptions.WithMessage
                (
                    DefaultValidatorExtensions.Must
                    (
                        DefaultValidatorOptions.Cascade(RuleFor(model => (Connection)model), CascadeMode.StopOnFirstFailure),
                        ChildExist
                    ),
                    "CHILD_DOES_NOT_EXIST"
                );

            DefaultValidatorOptions.WithMessage
               (
                   DefaultValidatorExtensions.Must
                   (
                       DefaultValidatorOptions.Cascade(RuleFor(model => (Connection)model), CascadeMode.StopOnFirstFailure),
                       ParentExist
                   ),
                   "PARENT_DOES_NOT_EXIST"
               );
        }

        /// <summary>
        /// Order matters. Parent "SOLTEDEXProduct" with child "Category" passes, but parent
        /// "Category" with child "SOLTEDEXProduct" returns false and yields
        /// PARENTNAME_OR_CHILDNAME_INVALID.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            Connection connection = arg1 as Connection;
            return connection.ParentEntityName == nameof(SOLTEDEXProduct) && connection.ChildEntityName == nameof(Category);
        }

        /// <summary>
        /// The negation means true passes. The rule fails when the repository already holds this
        /// exact parent and child pairing.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            Connection connection = arg1 as Connection;
            return !validationRepository.IsConnectionExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID);
        }

        /// <summary>
        /// A Connection whose parent ID equals its child ID would link an item to itself, so it
        /// fails here.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        /// <summary>
        /// The entity argument is not used. Only a non-null UserId from the security context lets
        /// this rule pass.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// A null lookup result for the child ID, fetched as a Category, makes the rule fail with
        /// CHILD_DOES_NOT_EXIST.
        /// </summary>
        private bool ChildExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            return (Category)validationRepository.GetFullItemById(connection.ChildEntityID, nameof(Category), typeof(Category)) != null;
        }
        /// <summary>
        /// Mirrors ChildExist for the parent ID, typed as SOLTEDEXProduct.
        /// </summary>
        private bool ParentExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            return (SOLTEDEXProduct)validationRepository.GetFullItemById(connection.ParentEntityID, nameof(SOLTEDEXProduct), typeof(SOLTEDEXProduct)) != null;
        }

        /// <summary>
        /// Runs the registered rules and returns FluentValidation's result. An empty error list
        /// means the Connection passed every check.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
