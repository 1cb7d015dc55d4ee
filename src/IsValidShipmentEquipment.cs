/*
 * Validates a ShipmentEquipment with FluentValidation rules. The constructor registers a logged-in
 * user check plus required SiteId and ShipmentId, and IsSatisfiedby runs all three through
 * Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidShipmentEquipment :
        ITagSpecificValidator<ShipmentEquipment>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public IsValidShipmentEquipment(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // ItemId only anchors this rule. IsLoginUser ignores it and fails whenever the
            // security context has no UserId.
            RuleFor(model => model.ItemId)
                .Cascade(CascadeMode.Stop)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user (ShipmentEquipment)");

            RuleFor(model => model.SiteId)
                .Cascade(CascadeMode.Stop)
                .NotNull().NotEmpty()
                .WithMessage("SiteId require (ShipmentEquipment)");

            RuleFor(model => model.ShipmentId)
                .Cascade(CascadeMode.Stop)
                .NotNull().NotEmpty()
                .WithMessage("ShipmentId require (ShipmentEquipment)");

        }

        /// <summary>
        /// This matches the Must overload taking the root object and the property value. Only the
        /// security context decides the result.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Returns failures from all three rules together in one result.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(ShipmentEquipment entity)
        {
            return this.Validate(entity);
        }
    }
}
