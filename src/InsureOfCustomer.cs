/*
 * Validates a new Connection from a Person to an Insure record before it is accepted. The
 * constructor registers six FluentValidation rules, each pairing one private predicate with an
 * error code, and IsSatisfiedby runs them all through Validate. The checks cover the logged-in
 * user, an existing link between the pair, the entity names, distinct IDs, and the existence of
 * each side. The child is looked up as an Insure and the parent as a Person. Every predicate casts
 * the entity to Connection, so callers must pass one.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    using FluentValidation;
    using Microsoft.Extensions.Logging;
    using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
    using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
    using ObvaRen.Genesis.Framework.Infrastructure;
    using ObvaRen.Genesis.Framework.PDS.Enums;
    using ObvaRen.Genesis.Framework.PDS.TagValidator;

    using Connection = ObvaRen.Genesis.Framework.PDS.Entity.Connection;
    using EntityBase = ObvaRen.Genesis.Framework.PDS.Entity.EntityBase;

    public class InsureOfCustomer : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;

        private readonly ISecurityContextProvider siteToken;

        public InsureOfCustomer(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // WithMessage is called statically to attach each error code. Cascade(Stop) only
            // affects its own rule, which holds a single Must, so all six rules still run and each
            // failure adds its code.
            DefaultValidatorOptions.WithMessage(RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(IsLoginUser), "YOU_ARE_NOT_LOGGED_IN");
            // The ParentEntityID selector only supplies the second predicate argument, which the
            // predicate ignores; the check itself reads the whole Connection.
            DefaultValidatorOptions.WithMessage(RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsConnectionAlreadyExist), "CONNECTION_ALREADY_EXIST");
            DefaultValidatorOptions.WithMessage(RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsParentChildNameValid), "PARENTNAME_OR_CHILDNAME_INVALID");

            DefaultValidatorOptions.WithMessage(RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(NotSameId), "PARENT_AND_CHILD_ID_SAME");

            DefaultValidatorOptions.WithMessage(RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ChildExist), "CHILD_DOES_NOT_EXIST");
            DefaultValidatorOptions.WithMessage(RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ParentExist), "PARENT_DOES_NOT_EXIST");
        }

        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var con = arg1 as Connection;
            // Exact, case-sensitive match: parent "Person" with child "Insure" passes, while the
            // reverse order or "insure" fails.
            return con.ParentEntityName == "Person" && con.ChildEntityName == "Insure";
        }

        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var con = arg1 as Connection;
            // The negation means the rule passes only when no connection with these names and IDs
            // is stored yet.
            return !validationRepository.IsConnectionExists(con.ParentEntityName, con.ParentEntityID, con.ChildEntityName, con.ChildEntityID);
        }

        private bool NotSameId(EntityBase arg1)
        {
            var con = arg1 as Connection;
            // Equal parent and child IDs, for example 7 and 7, fail with PARENT_AND_CHILD_ID_SAME.
            return con.ParentEntityID != con.ChildEntityID;
        }

        private bool IsLoginUser(EntityBase arg1)
        {
            // The entity is not used, and the rule passes only when the security context has a
            // non-null UserId.
            return siteToken.GetSecurityContext().UserId != null;
        }

        private bool ChildExist(EntityBase arg1)
        {
            var con = arg1 as Connection;
            // Fetches the child by ID under the entity name "Insure", and a null result fails
            // CHILD_DOES_NOT_EXIST.
            var iChildInsure = (ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX.Insure)validationRepository.GetFullItemById(con.ChildEntityID, "Insure", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX.Insure));
            return iChildInsure != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var con = arg1 as Connection;
            // The parent side is fetched as a Person, not an Insure.
            var iChildInsure = (ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)validationRepository.GetFullItemById(con.ParentEntityID, "Person", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person));
            return iChildInsure != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
