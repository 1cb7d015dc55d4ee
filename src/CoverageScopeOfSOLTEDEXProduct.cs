/*
 * Checks a proposed Connection that would link a SOLTEDEXProduct parent to a CoverageScope child.
 * The constructor registers six predicate rules with the inherited rule builder. IsSatisfiedby
 * runs them through the base Validate, which adds one error code to the ValidationResult for each
 * rule that fails. The predicates read the current user from the security context and query the
 * validation repository, so one validation can make several repository calls.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class CoverageScopeOfSOLTEDEXProduct : ITagSpecificValidator
    {
        /// <summary>
        /// Used for the duplicate-connection check and to load the parent and child by id.
        /// </summary>
        private readonly IValidationRepository validationRepository;

#pragma warning disable CA1416
        private readonly ISecurityContextProvider siteToken;
        public CoverageScopeOfSOLTEDEXProduct(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // Every rule casts the entity to Connection, so callers must pass a Connection.
            // StopOnFirstFailure acts within a rule, and each rule holds a single Must check, so
            // on its own it does not skip later rules.
            DefaultValidatorOptions.WithMessage<EntityBase, Connection>(DefaultValidatorExtensions.Must<EntityBase, Connection>(DefaultValidatorOptions.Cascade<EntityBase, Connection>(RuleFor(model => (Connection)model), CascadeMode.StopOnFirstFailure), IsLoginUser), "YOU_ARE_NOT_LOGGED_IN");
            // This rule and the next are attached to ParentEntityID only to give them a property;
            // their predicates ignore that value and read the whole Connection.
            DefaultValidatorOptions.WithMessage<EntityBase, string>(DefaultValidatorExtensions.Must<EntityBase, string>(DefaultValidatorOptions.Cascade<EntityBase, string>(RuleFor(model => ((Connection)model).ParentEntityID), CascadeMode.StopOnFirstFailure), IsConnectionAlreadyExist), "CONNECTION_ALREADY_EXIST");
            DefaultValidatorOptions.WithMessage<EntityBase, string>(DefaultValidatorExtensions.Must<EntityBase, string>(DefaultValidatorOptions.Cascade<EntityBase, string>(RuleFor(model => ((Connection)model).ParentEntityID), CascadeMode.StopOnFirstFailure), IsParentChildNameValid), "PARENTNAME_OR_CHILDNAME_INVALID");
            DefaultValidatorOptions.WithMessage<EntityBase, Connection>(DefaultValidatorExtensions.Must<EntityBase, Connection>(DefaultValidatorOptions.Cascade<EntityBase, Connection>(RuleFor(model => (Connection)model), CascadeMode.StopOnFirstFailure), NotSameId), "PARENT_AND_CHILD_ID_SAME");
            DefaultValidatorOptions.WithMessage<EntityBase, Connection>(DefaultValidatorExtensions.Must<EntityBase, Connection>(DefaultValidatorOptions.Cascade<EntityBase, Connection>(RuleFor(model => (Connection)model), CascadeMode.StopOnFirstFailure), ChildExist), "CHILD_DOES_NOT_EXIST");
            DefaultValidatorOptions.WithMessage<EntityBase, Connection>(DefaultValidatorExtensions.Must<EntityBase, Connection>(DefaultValidatorOptions.Cascade<EntityBase, Connection>(RuleFor(model => (Connection)model), CascadeMode.StopOnFirstFailure), ParentExist), "PARENT_DOES_NOT_EXIST");
        }

        /// <summary>
        /// Compares names exactly, so a ChildEntityName of "coveragescope" fails on letter case
        /// alone.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;

            return model.ParentEntityName == "SOLTEDEXProduct" && model.ChildEntityName == "CoverageScope";
        }

        /// <summary>
        /// Passes only when the repository reports no link with the same parent name, parent id,
        /// child name and child id, so repeating an identical request fails with
        /// CONNECTION_ALREADY_EXIST.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;

            return !validationRepository.IsConnectionExists(
                        parentEntityName: model.ParentEntityName,
                        parentEntityId: model.ParentEntityID,
                        childEntityName: model.ChildEntityName,
                        childEntityId: model.ChildEntityID);
        }

        /// <summary>
        /// Rejects self-links: parent "P1" with child "P1" fails, while "P1" with "C7" passes.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            var model = arg1 as Connection;

            return model.ParentEntityID != model.ChildEntityID;
        }

        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// The lookup result is cast with as, so a missing item and an item of another type both
        /// become null and fail the rule.
        /// </summary>
        private bool ChildExist(EntityBase arg1)
        {
            var model = arg1 as Connection;

            var coverageScopeObj = validationRepository.GetFullItemById(
                   identifier: model.ChildEntityID,
                   entityName: "CoverageScope",
                   entityType: typeof(CoverageScope)) as CoverageScope;

            return coverageScopeObj != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var model = arg1 as Connection;

            var productObj = validationRepository.GetFullItemById(
                   identifier: model.ParentEntityID,
                   entityName: "SOLTEDEXProduct",
                   entityType: typeof(SOLTEDEXProduct)) as SOLTEDEXProduct;

            return productObj != null;
        }

        /// <summary>
        /// Runs all six constructor rules against the entity and returns their combined result.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
