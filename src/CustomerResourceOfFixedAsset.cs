/*
 * Validates a Connection whose parent is a FixedAsset and whose child is a CustomerResource before
 * it is stored. Rules are registered once in the constructor, and IsSatisfiedby evaluates them all
 * through base.Validate. Failures are reported as message keys. The repository answers the
 * duplicate and existence lookups, and the security context supplies the login check.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;
using CustomerResourceEntity = ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX.CustomerResource;

namespace ObvaRen.TagValidators.Series.Two
{
    public class CustomerResourceOfFixedAsset : ITagSpecificValidator
    {
        /// <summary>
        /// Only GetSecurityContext().UserId is used from this provider.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository; 

        public CustomerResourceOfFixedAsset(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Because each rule chains just one Must, Cascade has no later step to skip, so every
            // rule below is evaluated even when this one fails.
            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("YOU_ARE_NOT_LOGGED_IN");

            // arg1 receives the full model and arg2 the ParentEntityID; the predicate reads
            // everything it needs from arg1.
            RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsConnectionAlreadyExist)
                .WithMessage("CONNECTION_ALREADY_EXIST");

            RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsParentChildNameValid)
                .WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");

            RuleFor(model => (Connection)model).
               Cascade(CascadeMode.StopOnFirstFailure)
               .Must(NotSameId)
               .WithMessage("PARENT_AND_CHILD_ID_SAME");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ChildExist)
                .WithMessage("CHILD_DOES_NOT_EXIST");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ParentExist)
                .WithMessage("PARENT_DOES_NOT_EXIST");
        }

        /// <summary>
        /// Accepts only the exact pair "FixedAsset" parent and "CustomerResource" child; a Person
        /// parent, for example, fails with PARENTNAME_OR_CHILDNAME_INVALID.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var item = arg1 as Connection;

            if (item.ParentEntityName == "FixedAsset" && item.ChildEntityName == "CustomerResource")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false when the repository already holds a link with these four values, so
        /// CONNECTION_ALREADY_EXIST is reported only for a duplicate.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var item = arg1 as Connection;

            if (validationRepository.IsConnectionExists(item.ParentEntityName, item.ParentEntityID, item.ChildEntityName, item.ChildEntityID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Equal parent and child IDs, for example 12 and 12, return false.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            var item = arg1 as Connection;
            if (item.ParentEntityID != item.ChildEntityID)
            {
                return true;
            }

            return false;
        }

        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// The lookup uses the literal name "CustomerResource" with ChildEntityID, and any non-null
        /// item means the child exists.
        /// </summary>
        private bool ChildExist(EntityBase arg1)
        {
            var item = arg1 as Connection;
            return (CustomerResourceEntity)validationRepository.GetFullItemById(item.ChildEntityID, "CustomerResource", typeof(CustomerResourceEntity)) != null;
        }

        /// <summary>
        /// The parent is fetched as a FixedAsset by ParentEntityID; a null result fails the rule.
        /// </summary>
        private bool ParentExist(EntityBase arg1)
        {
            var item = arg1 as Connection;
            return (FixedAsset)validationRepository.GetFullItemById(item.ParentEntityID, "FixedAsset", typeof(FixedAsset)) != null;
        }

        /// <summary>
        /// Runs all six rules and hands back one ValidationResult holding every failed message.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
