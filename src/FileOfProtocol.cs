/*
 * Checks that a Connection links an existing Protocol parent to an existing File child, and that
 * the caller is logged in. The three rules registered in the constructor are evaluated separately.
 * IsSatisfiedby hands the entity to Validate and returns the collected result, so one call can
 * report a login failure and both missing records together.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class FileOfProtocol : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public FileOfProtocol(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // StopOnFirstFailure applies only inside this single-Must chain, so the parent and
            // child checks below still run when this rule fails.
            RuleFor(x => x.ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
            RuleFor(model => model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage("There is no Protocol for this parent id(File-Of-Protocol)");
            RuleFor(model => model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage("There is no File for this child id(File-Of-Protocol)");
        }

        /// <summary>
        /// A direct cast of the argument, then a lookup of ParentEntityID under the entity name
        /// "Protocol"; the rule passes on any non-null item.
        /// </summary>
        private bool ParentExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ParentEntityID, "Protocol") != null;
        private bool ChildExist(EntityBase arg1)
        {
            var connection = (arg1 as Connection);
            // Uses the full-item lookup typed as File for ChildEntityID, casting the returned
            // object; only a null result fails.
            var _File = (File)validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(File));
            return _File != null;
        }

        /// <summary>
        /// The entity and property value are unused; the result depends only on whether the
        /// security context reports a UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Connection entity)
        {
            return Validate(entity);
        }
    }
}
