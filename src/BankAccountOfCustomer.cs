/*
 * Validates a Connection that links a Person as parent to a BankAccount as child. The constructor
 * registers six FluentValidation rules, and each one pairs a single predicate with a message code.
 * IsSatisfiedby runs those rules and returns the failures. The predicates use the injected
 * repository to check for existing links and stored items, and the security context provider to
 * check the current user.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class BankAccountOfCustomer : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public BankAccountOfCustomer(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Rules are added in this order. Cascade mode acts inside one rule, and each rule here
            // holds only one predicate.
            DefaultValidatorOptions.WithMessage
           (
               DefaultValidatorExtensions.Must
               (
                   DefaultValidatorOptions.Cascade(RuleFor(model => (Connection)model), CascadeMode.StopOnFirstFailure),
                   IsLoginUser
               ),
               "YOU_ARE_NOT_LOGGED_IN"
           );

            // Rules keyed on ParentEntityID pass that value as the predicate's second argument,
            // which the predicates ignore. The error is then reported against ParentEntityID
            // rather than the whole model.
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
        /// Checks direction as well as types. Because nameof yields "Person" and "BankAccount", a
        /// Connection with parent "Person" and child "BankAccount" passes, and the swapped pair
        /// fails.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            Connection connection = arg1 as Connection;
            return connection.ParentEntityName == nameof(Person) && connection.ChildEntityName == nameof(BankAccount);
        }

        /// <summary>
        /// Passes only when the repository finds no connection with the same parent name and ID and
        /// the same child name and ID, so a duplicate link fails with CONNECTION_ALREADY_EXIST.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            Connection connection = arg1 as Connection;
            return !validationRepository.IsConnectionExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID);
        }

        /// <summary>
        /// Example: equal parent and child IDs return false, which yields PARENT_AND_CHILD_ID_SAME.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            return connection.ParentEntityID != connection.ChildEntityID;
        }
        /// <summary>
        /// Ignores the entity. A null UserId in the current security context counts as not logged
        /// in.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// Looks the child ID up as a BankAccount. A null result means nothing is stored under that
        /// ID, so the rule fails.
        /// </summary>
        private bool ChildExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            return (BankAccount)validationRepository.GetFullItemById(connection.ChildEntityID, nameof(BankAccount), typeof(BankAccount)) != null;
        }
        private bool ParentExist(EntityBase arg1)
        {
            Connection connection = arg1 as Connection;
            return (Person)validationRepository.GetFullItemById(connection.ParentEntityID, nameof(Person), typeof(Person)) != null;
        }

        /// <summary>
        /// Callers use this method to run the constructor's rules against the entity, which must be
        /// a Connection. The result collects each failing rule's message code.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
