/*
 * Two validators check that a record has the fields a client needs: IsAClient checks a ClientPlace
 * and IsAClientContact checks a Person. Each constructor registers a login rule, which passes only
 * when the current security context carries a non-null UserId. That rule is followed by
 * NotNull/NotEmpty rules on the required fields. IsSatisfiedby runs the registered rules and
 * returns the ValidationResult.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAClient : ITagSpecificValidator<ClientPlace>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        public IsAClient(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // ItemId only anchors the rule. IsLoginUser ignores both of its arguments, so the
            // outcome is the same for every entity validated under one security context.
            RuleFor(model => model.ItemId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user (IsAClient)");

            // With StopOnFirstFailure, a null ClientName fails NotNull and NotEmpty is skipped.
            // WithMessage attaches only to NotEmpty, so the custom text appears for empty values,
            // while a null value reports NotNull's default message.
            RuleFor(model => model.ClientName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull()
                .NotEmpty()
                .WithMessage("Client Name require (IsAClient)");

            RuleFor(model => model.Address)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull()
                .NotEmpty()
                .WithMessage("Client Address require (IsAClient)");
        }



        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(ClientPlace entity)
        {
            return Validate(entity);
        }
    }

    public class IsAClientContact : ITagSpecificValidator<Person>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        public IsAClientContact(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // Same login check as IsAClient. The messages in this class also carry the
            // "(IsAClient)" suffix.
            RuleFor(model => model.ItemId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user (IsAClient)");

            RuleFor(model => model.FirstName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull()
                .NotEmpty()
                .WithMessage("first Name require (IsAClient)");

            RuleFor(model => model.LastName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull()
                .NotEmpty()
                .WithMessage("Last Name require (IsAClient)");

            // These rules check presence only: any non-empty PhoneNumber or Email passes, with no
            // format check here.
            RuleFor(model => model.PhoneNumber)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull()
                .NotEmpty()
                .WithMessage("Phone number require (IsAClient)");

            RuleFor(model => model.Email)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull()
                .NotEmpty()
                .WithMessage("Email Name require (IsAClient)");
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(Person entity)
        {
            return Validate(entity);
        }
    }
}
