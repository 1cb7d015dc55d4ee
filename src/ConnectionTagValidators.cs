/*
 * Checks a Connection that links a parent Project to a child ClientPlace. The constructor
 * registers three rules, and IsSatisfiedby evaluates them through Validate. A signed-in user must
 * be present in the security context. ParentEntityID must resolve to a Project, and ChildEntityID
 * must resolve to a ClientPlace, both through the validation repository. The two existence rules
 * target the whole model so that their predicates can read both ids.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.Infrastructure.MessageBroker;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SiteOfProject : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        public SiteOfProject(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            // ChildEntityID only anchors this rule, because the predicate ignores it and tests the
            // security context's UserId.
            RuleFor(model => model.ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
            RuleFor(model => model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage("There is no Site Map for this parent id (FileOfSite)");
            RuleFor(model => model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage("There is no file for this child id (FileOfSite)");
        }

        private bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;

            // The child is fetched under the "ClientPlace" name and cast with as, so a null result
            // and an object of another type both become null and fail the rule.
            var childsite = _validationRepository.GetFullItemById(connection.ChildEntityID, "ClientPlace", typeof(ClientPlace)) as ClientPlace;
            if (childsite != null)
                return true;
            return false;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;

            // The parent uses the same lookup and cast, under the "Project" name and type.
            var parentproject = _validationRepository.GetFullItemById(connection.ParentEntityID, "Project", typeof(Project)) as Project;
            if (parentproject != null)
                return true;
            return false;
        }

        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // Returns false when a connection would link an item to itself, that is, when the
            // parent and child ids are equal.
            if (connection.ParentEntityID == connection.ChildEntityID)
                return false;
            return true;
        }
        private bool IsNotNullOrEmpty(string arg)
        {
            if (string.IsNullOrEmpty(arg))
                return false;
            return true;
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Connection entity)
        {
            return Validate(entity);
        }
    }
}
