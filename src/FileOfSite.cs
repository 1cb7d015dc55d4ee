/*
 * Validates a Connection that links a parent ClientPlace to a child File. The constructor
 * registers three rules with RuleFor: the caller must be logged in, ParentEntityID must resolve to
 * a ClientPlace, and ChildEntityID must resolve to a File. Each existence check makes one lookup
 * in the validation repository. IsSatisfiedby runs the registered rules and returns the collected
 * ValidationResult.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FileOfSite : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public FileOfSite(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // ChildEntityID only anchors this rule. IsLoginUser ignores both of its arguments and
            // reads only the current security context.
            RuleFor(model => model.ChildEntityID)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user");


            // The selected value is the model itself, so ParentExist and ChildExist receive the
            // Connection under validation and can cast it back.
            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ParentExist)
                .WithMessage("There is no Site Map for this parent id (FileOfSite)");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ChildExist)
                .WithMessage("There is no file for this child id (FileOfSite)");
        }

        private bool ChildExist(EntityBase arg1)
        {
            var siteMap = arg1 as Connection;

            // Looks up the child under the "File" type name. A null result means no such File
            // exists, and the rule fails with the message above.
            return (File)_validationRepository.GetFullItemById(siteMap!.ChildEntityID, "File", typeof(File)) != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var siteMap = arg1 as Connection;

            // Same lookup pattern as ChildExist, but it fetches the parent id as a "ClientPlace".
            return (ClientPlace)_validationRepository.GetFullItemById(siteMap!.ParentEntityID, "ClientPlace", typeof(ClientPlace)) != null;
        }
        private bool NotSameId(EntityBase arg1)
        {
            var siteMap = arg1 as Connection;

            return siteMap.ParentEntityID != siteMap.ChildEntityID;
        }
        private bool IsNotNullOrEmpty(string arg)
        {
            return !string.IsNullOrEmpty(arg);
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(Connection entity)
        {
            return Validate(entity);
        }
    }
}
