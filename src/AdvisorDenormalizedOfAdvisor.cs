/*
 * Checks a Connection that should link a Person parent to an AdvisorDenormalized child. The
 * constructor registers six FluentValidation rules: the user is logged in, the link is new, the
 * parent and child type names match, the ids differ, and both entities exist. Each rule casts the
 * incoming EntityBase to Connection, so any other entity type throws InvalidCastException.
 * IsSatisfiedby runs these rules through Validate.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure.Constant;
using ObvaRen.Genesis.Framework.Infrastructure;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AdvisorDenormalizedOfAdvisor : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Read each time the login rule runs, not at construction.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public AdvisorDenormalizedOfAdvisor(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            RuleFor(model => (Connection)model).Cascade(FluentValidation.CascadeMode.Stop).
                              Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(FluentValidation.CascadeMode.Stop).
                              Must(IsConnectionAlreadyExist).WithMessage("CONNECTION_ALREADY_EXIST");
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(FluentValidation.CascadeMode.Stop).
                              Must(IsParentChildNameValid).WithMessage("PARENTNAME_OR_CHILDNAME_INVALID");
            RuleFor(model => (Connection)model).Cascade(FluentValidation.CascadeMode.Stop).
                              Must(NotSameId).WithMessage("PARENT_AND_CHILD_ID_SAME");
            RuleFor(model => (Connection)model).Cascade(FluentValidation.CascadeMode.Stop).
                              Must(ChildExist).WithMessage("CHILD_DOES_NOT_EXIST");
            RuleFor(model => (Connection)model).Cascade(FluentValidation.CascadeMode.Stop).
                              Must(ParentExist).WithMessage("PARENT_DOES_NOT_EXIST");
        }
        /// <summary>
        /// arg2 is the ParentEntityID picked by the rule and is unused. Only names are compared,
        /// and exactly, so a swapped parent and child fails.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            return (connection.ParentEntityName == nameof(Person) && connection.ChildEntityName == nameof(AdvisorDenormalized));
        }
        /// <summary>
        /// Passes when the repository finds no link for this parent name and id and child name and
        /// id, so resubmitting an existing link fails.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            return !(validationRepository.IsConnectionExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID));
        }
        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        /// <summary>
        /// The argument is ignored; the rule passes whenever the current security context has a
        /// non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// Passes when the repository returns an item for ChildEntityID; a returned object of
        /// another type throws on the cast.
        /// </summary>
        private bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            var item = (AdvisorDenormalized)validationRepository.GetFullItemById(connection.ChildEntityID, nameof(AdvisorDenormalized), typeof(AdvisorDenormalized)) ;
            return item != null;
        }
        private bool ParentExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            var item = (Person)validationRepository.GetFullItemById(connection.ParentEntityID, nameof(Person), typeof(Person));
            return item != null;
        }
        /// <summary>
        /// Applies every rule registered in the constructor to the entity.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
