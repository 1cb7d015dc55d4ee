/*
 * Checks whether a Connection may link a Category parent to an AdvisoryResource child.
 * IsSatisfiedby hands the entity to FluentValidation's Validate, which applies the six rules set
 * up in the constructor and gathers all their failures into one result. Every rule casts the
 * entity to Connection, so passing any other entity type raises an exception instead of producing
 * a validation error. The signed-in check uses the injected security context provider, and the
 * duplicate and existence checks call the injected validation repository.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AdvisoryResourceOfCategory : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Only IsLoginUser reads this, to fetch the current security context's user id.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public AdvisoryResourceOfCategory(
            IValidationRepository validationRepository,
            ISecurityContextProvider siteToken
        )
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Each RuleFor holds one Must, so Cascade(Stop) has nothing further to halt within the
            // rule and does not by itself prevent the rules after it from running.
            RuleFor(
                    model =>
                        (Connection)
                            model
                )
                .Cascade(CascadeMode.Stop)
                .Must(IsLoginUser)
                .WithMessage("YOU_ARE_NOT_LOGGED_IN");

            // ParentEntityID is selected only to attach the error to that property; the check
            // itself reads all four name and id fields of the connection.
            RuleFor(
                    model =>
                        ((Connection)model)
                            .ParentEntityID
                )
                .Cascade(CascadeMode.Stop)
                .Must(IsConnectionAlreadyExist)
                .WithMessage("CONNECTION_ALREADY_EXIST");

            RuleFor(
                    model =>
                        ((Connection)model)
                            .ParentEntityID
                )
                .Cascade(CascadeMode.Stop)
                .Must(IsParentChildNameValid)
                .WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");

            RuleFor(
                    model =>
                        (Connection)
                            model
                )
                .Cascade(CascadeMode.Stop)
                .Must(NotSameId)
                .WithMessage("PARENT_AND_CHILD_ID_SAME");

            RuleFor(
                    model =>
                        (Connection)
                            model
                )
                .Cascade(CascadeMode.Stop)
                .Must(ChildExist)
                .WithMessage("CHILD_DOES_NOT_EXIST");

            RuleFor(
                    model =>
                        (Connection)
                            model
                )
                .Cascade(CascadeMode.Stop)
                .Must(ParentExist)
                .WithMessage("PARENT_DOES_NOT_EXIST");
        }

        /// <summary>
        /// Requires exactly parent Category and child AdvisoryResource; swapping the two names
        /// fails the rule.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var connection = (Connection)arg1;
            return connection.ParentEntityName == "Category" && connection.ChildEntityName == "AdvisoryResource";
        }

        /// <summary>
        /// Passes only when the repository reports no existing connection for the same parent and
        /// child names and ids, so true means no duplicate exists.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var connection = (Connection)arg1;
            return !validationRepository.IsConnectionExists(
                connection.ParentEntityName,
                connection.ParentEntityID,
                connection.ChildEntityName,
                connection.ChildEntityID
            );
        }

        /// <summary>
        /// Fails when the connection points an item at itself, such as parent id 7 and child id 7.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            var connection = (Connection)arg1;
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        private bool IsLoginUser(
            EntityBase arg1
        )
        {
            // A null user id fails the rule with YOU_ARE_NOT_LOGGED_IN; the entity itself is
            // ignored.
            return siteToken.GetSecurityContext().UserId != null;
        }

        private bool ChildExist(EntityBase arg1)
        {

            var connection = (Connection)arg1;
            // A null lookup result casts cleanly and fails the rule with CHILD_DOES_NOT_EXIST,
            // while a returned object of another type would throw InvalidCastException.
            return (AdvisoryResource)validationRepository.GetFullItemById(connection.ChildEntityID, "AdvisoryResource", typeof(AdvisoryResource))
                    != null;
        }

        private bool ParentExist(EntityBase arg1)
        {

            var connection = (Connection)arg1;
            // Mirrors ChildExist for the parent id, looked up under the Category name and type.
            return (Category)validationRepository.GetFullItemById(connection.ParentEntityID, "Category", typeof(Category))
                    != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Callers get failures back as a ValidationResult rather than an exception, unless the
            // entity is not a Connection.
            return Validate(entity);
        }
    }
}
