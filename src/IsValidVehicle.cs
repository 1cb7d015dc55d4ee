/*
 * Validates a Vehicle: one chain requires a logged-in user, and three more require Name, Status
 * and Key to be non-empty, each reporting its own error. The chains are independent, so an
 * anonymous caller with a blank Name gets both the login message and the Name message.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidVehicle : ITagSpecificValidator<Vehicle>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public IsValidVehicle(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // Name serves only as the rule's property; IsLoginUser ignores its value and checks
            // the security context.
            RuleFor(model => model.Name)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidVehicle)");

            // In each of these chains WithMessage covers NotEmpty only, so a null value fails
            // NotNull with FluentValidation's default message instead.
            RuleFor(model => model.Name)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .NotNull().NotEmpty().WithMessage("Name require (IsValidVehicle)");

            RuleFor(model => model.Status)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .NotNull().NotEmpty().WithMessage("Status require (IsValidVehicle)");

            RuleFor(model => model.Key)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .NotNull().NotEmpty().WithMessage("Key require (IsValidVehicle)");
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(Vehicle entity)
        {
            return Validate(entity);
        }        
    }
}
