/*
 * Validates a Connection whose parent id must resolve to a ClientPlace and whose child id must
 * resolve to a Person, made while a user is logged in. The constructor registers three rules.
 * IsSatisfiedby hands the connection to Validate, which runs those rules and collects the messages
 * of the ones that fail. Two of the rules look their id up through the validation repository, so
 * the result depends on what the repository holds at the moment of the call.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using Connection = ObvaRen.Genesis.Framework.PDS.Entity.Connection;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ContactPersonOfClientManufacturer : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public ContactPersonOfClientManufacturer(IValidationRepository validationRepository
            , ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // The outcome depends only on whether the current security context has a non-null
            // UserId. IsLoginUser does not read the connection or the selected ChildEntityID
            // passed to it.
            RuleFor(model => model.ChildEntityID).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ParentExist).WithMessage("There is no manufacturer for this parent id (ContactPersonOfClientManufacturer)");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ChildExist).WithMessage("There is no conatact person for this child id (ContactPersonOfClientManufacturer)");
        }

        private bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // A null result fails the is-pattern, and so does an item of another type. Either way
            // the child counts as missing and the rule reports it.
            return _validationRepository.GetFullItemById(connection.ChildEntityID, nameof(Person), typeof(Person)) is Person;
        }

        private bool ParentExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // The parent id is looked up the same way and is accepted only if it resolves to a
            // ClientPlace.
            return _validationRepository.GetFullItemById(connection.ParentEntityID, nameof(ClientPlace), typeof(ClientPlace)) is ClientPlace;
        }

        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        private bool IsNotNullOrEmpty(string arg)
        {
            return !string.IsNullOrEmpty(arg);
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
