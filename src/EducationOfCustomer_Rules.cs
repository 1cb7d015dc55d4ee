/*
 * Checks a Connection that links a Person parent to an Education child. The constructor registers
 * six single-check rules with error codes, and IsSatisfiedby applies them through Validate. The
 * login check reads the security context. The duplicate and existence checks query the validation
 * repository, so each validation reaches both injected services.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;

namespace ObvaRen.TagValidators.Series.Two
{
    public class EducationOfCustomer : ITagSpecificValidator
    {
        /// <summary>
        /// Used to detect an already stored link and to load the Person and Education records named
        /// by the connection.
        /// </summary>
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Read by IsLoginUser to find the current user.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public EducationOfCustomer(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Each RuleFor here casts to Connection, so validating any other entity type throws
            // instead of failing a rule. The cascade mode only stops checks inside the same rule.
            DefaultValidatorOptions.WithMessage(
                 DefaultValidatorExtensions.Must(DefaultValidatorOptions.Cascade(RuleFor(model => (Connection)model),
                 cascadeMode: CascadeMode.StopOnFirstFailure),
                 IsLoginUser),
                 "YOU_ARE_NOT_LOGGED_IN");


            // With the two-argument Must overload the predicate receives the Connection and its
            // ParentEntityID. Only the Connection is used.
            DefaultValidatorOptions.WithMessage(
                 DefaultValidatorExtensions.Must(DefaultValidatorOptions.Cascade(RuleFor(model => ((Connection)model).ParentEntityID),
                 cascadeMode: CascadeMode.StopOnFirstFailure),
                 IsConnectionAlreadyExist),
                 "CONNECTION_ALREADY_EXIST");

            DefaultValidatorOptions.WithMessage(
                 DefaultValidatorExtensions.Must(DefaultValidatorOptions.Cascade(RuleFor(model => ((Connection)model).ParentEntityID),
                 cascadeMode: CascadeMode.StopOnFirstFailure),
                 IsParentChildNameValid),
                 "PARENTNAME_OR_CHILDNAME_INVALID");

            DefaultValidatorOptions.WithMessage(
                 DefaultValidatorExtensions.Must(DefaultValidatorOptions.Cascade(RuleFor(model => (Connection)model),
                 cascadeMode: CascadeMode.StopOnFirstFailure),
                 NotSameId),
                 "PARENT_AND_CHILD_ID_SAME");

            DefaultValidatorOptions.WithMessage(
                 DefaultValidatorExtensions.Must(DefaultValidatorOptions.Cascade(RuleFor(model => (Connection)model),
                 cascadeMode: CascadeMode.StopOnFirstFailure),
                 ChildExist),
                 "CHILD_DOES_NOT_EXIST");
            DefaultValidatorOptions.WithMessage(
                 DefaultValidatorExtensions.Must(DefaultValidatorOptions.Cascade(RuleFor(model => (Connection)model),
                 cascadeMode: CascadeMode.StopOnFirstFailure),
                 ParentExist),
                 "PARENT_DOES_NOT_EXIST");

        }

        /// <summary>
        /// Passes only for parent name exactly "Person" with child name exactly "Education".
        /// "person" or reversed names fail with PARENTNAME_OR_CHILDNAME_INVALID.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            return (model.ParentEntityName == "Person" && model.ChildEntityName == "Education");
        }

        /// <summary>
        /// Negates the repository answer, so true means no such link yet. An existing link with the
        /// same names and IDs fails the rule.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;
            return !validationRepository.IsConnectionExists(model.ParentEntityName, model.ParentEntityID, model.ChildEntityName, model.ChildEntityID);
        }

        /// <summary>
        /// Equal parent and child IDs fail with PARENT_AND_CHILD_ID_SAME.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            var model = arg1 as Connection;

            return model.ParentEntityID != model.ChildEntityID;
        }
        /// <summary>
        /// The entity argument is unused. A null UserId in the security context fails with
        /// YOU_ARE_NOT_LOGGED_IN.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;

        }

        private bool ChildExist(EntityBase arg1)
        {
            var model = arg1 as Connection;

            // Fetches the child record as Education. Null from the repository means
            // CHILD_DOES_NOT_EXIST.
            var childEntity = (Education)validationRepository.GetFullItemById(model.ChildEntityID, "Education", typeof(Education));
            return childEntity != null;

        }
        private bool ParentExist(EntityBase arg1)
        {
            var model = arg1 as Connection;

            // Fetches the parent record as Person. Null gives PARENT_DOES_NOT_EXIST.
            var parentEntity = (Person)validationRepository.GetFullItemById(model.ParentEntityID, "Person", typeof(Person));
            return parentEntity != null;

        }

        /// <summary>
        /// Returns the outcome of all constructor rules for this entity, with each failing rule's
        /// message code.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);

        }

    }
}
