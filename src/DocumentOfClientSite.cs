/*
 * Validates a Connection attaching a document (stored as a File) to a client site. Three
 * FluentValidation rules require a logged-in caller, a ClientSite behind the parent ID and a File
 * behind the child ID, each through a private predicate using the injected repository or security
 * context. IsSatisfiedby takes a Connection directly, so no type guard wraps the rules.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class DocumentOfClientSite : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        public DocumentOfClientSite(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // The rule is attached to ChildEntityID only to have a target; IsLoginUser checks the
            // security context, not the ID.
            RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user");
            // The message suffix names this validator so its failures can be told apart from those
            // of the other client site validators.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist)
                .WithMessage("There is no ClientSite for this parent id (DocumentOfClientSite)");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist)
                .WithMessage("There is no document for this child id (DocumentOfClientSite)");

        }
        private bool ParentExist(EntityBase arg1) => _validationRepository.GetItemById(((Connection)arg1).ParentEntityID, "ClientSite") != null;
        private bool ChildExist(EntityBase arg1)
        {
            var reference = (Connection)arg1;

            // The result must be null or a File; any other type makes the cast throw.
            File file = (File)_validationRepository.GetFullItemById(reference.ChildEntityID,
                "File", typeof(File));
            if (file == null) return false;
            return true;

        }
        private bool NotSameId(EntityBase arg1)
        {
            var reference = (Connection)arg1;
            // Equal parent and child IDs make this return false.
            if (reference.ParentEntityID == reference.ChildEntityID) return false;
            return true;
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var token = _siteToken.GetSecurityContext();
            // True as soon as the current security context reports a non-null UserId.
            return token.UserId != null;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Connection entity) => Validate(entity);
    }
}
