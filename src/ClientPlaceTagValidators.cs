/*
 * Validates a ClientPlace before it is accepted. The constructor registers one FluentValidation
 * rule per property, and IsSatisfiedby runs them all through Validate and returns the collected
 * result. The first rule passes only while the current security context carries a user id. The
 * others require the place name, client name, place type key and value, and the address to be
 * present.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.Infrastructure.MessageBroker;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASite : ITagSpecificValidator<ClientPlace>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public IsASite(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            // The ItemId value is never inspected, because IsLoginUser reads only the security
            // context, so this rule fails for every entity while no user is signed in.
            RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsASite)");
            // StopOnFirstFailure makes a null value stop at NotNull and skip NotEmpty, so each
            // property reports at most one failure.
            RuleFor(model => model.PlaceName).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Manufacturer place name require (IsASite)");
            RuleFor(model => model.ClientName).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Manufacturer client name require (IsASite)");
            RuleFor(model => model.PlaceTypeKey).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Manufacturer place type require (IsASite)");
            RuleFor(model => model.PlaceTypeValue).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Manufacturer place value value require (IsASite)");
            RuleFor(model => model.Address).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Manufacturer Address require (IsASite)");
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(ClientPlace entity)
        {
            return Validate(entity);
        }
    }
}
