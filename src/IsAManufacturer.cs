/*
 * Validates that a ClientPlace carries what a manufacturer record requires. The caller must be
 * logged in, and PlaceName, ClientName, PlaceTypeKey, PlaceTypeValue and Address must all be
 * present. It checks the same entity type as IsAClient but requires more fields. IsSatisfiedby
 * runs the rules and returns the collected ValidationResult.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAManufacturer : ITagSpecificValidator<ClientPlace>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        public IsAManufacturer(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // The login rule hangs on ItemId, but its result depends only on the security context.
            RuleFor(model => model.ItemId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user (IsAManufacturer)");

            RuleFor(model => model.PlaceName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull()
                .NotEmpty()
                .WithMessage("Manufacturer place name require (IsAManufacturer)");

            RuleFor(model => model.ClientName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull()
                .NotEmpty()
                .WithMessage("Manufacturer client name require (IsAManufacturer)");

            // PlaceTypeKey and PlaceTypeValue are checked separately, so a key with an empty value
            // still fails on the value rule.
            RuleFor(model => model.PlaceTypeKey)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull()
                .NotEmpty()
                .WithMessage("Manufacturer place type require (IsAManufacturer)");

            RuleFor(model => model.PlaceTypeValue)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull()
                .NotEmpty()
                .WithMessage("Manufacturer place value value require (IsAManufacturer)");

            RuleFor(model => model.Address)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull()
                .NotEmpty()
                .WithMessage("Manufacturer Address require (IsAManufacturer)");
        }


        /// <summary>
        /// Both arguments are unused. The result depends only on whether the current security
        /// context has a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(ClientPlace entity)
        {
            return Validate(entity);
        }
    }
}
