/*
 * Checks a Connection that links an Event parent to a File child from the storage-service
 * entities. The parent is found with GetItemById under "Event". The child is fetched with
 * GetFullItemById and must come back as a File. The constructor registers a login rule and the two
 * existence rules. IsSatisfiedby runs Validate over all of them.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class FileOfEvent : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public FileOfEvent(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The predicate receives ChildEntityID but checks only whether the security context
            // has a UserId.
            RuleFor(model => model.ChildEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ParentExist)
                .WithMessage("There is no Event for this parent id(File-Of-Event)");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ChildExist)
                .WithMessage("There is no File for this child id(File-Of-Event)");
        }

        private bool ParentExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ParentEntityID, "Event") != null;
        private bool ChildExist(EntityBase arg1)
        {
            // The rule already projects the model as a Connection, so this as-cast yields the same
            // object.
            var relation = arg1 as Connection;
            // nameof gives the type name "File" and typeof gives its CLR type. The as-cast turns
            // any result that is not a File into null, so a missing item and an item of another
            // type both fail the rule.
            var child = validationRepository.GetFullItemById(relation.ChildEntityID, nameof(Entities.Series.Two.PrimaryEntities.StorageService.File), typeof(Entities.Series.Two.PrimaryEntities.StorageService.File)) as Entities.Series.Two.PrimaryEntities.StorageService.File;

            return child != null;
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Connection entity)
        {
            return this.Validate(entity);
        }
    }

}
