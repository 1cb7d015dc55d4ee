/*
 * Accepts a Connection only when a user is logged in, its ParentEntityID loads as a Shipment and
 * its ChildEntityID loads as a ShipmentLeanCard. The three rules are built once in the
 * constructor, and IsSatisfiedby runs all of them and returns every failure.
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
    public class ShipmentLeanCardOfShipment : ITagSpecificValidator<Connection>
    {
        readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public ShipmentLeanCardOfShipment(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // IsLoginUser reads neither argument, so the ChildEntityID selector here only names
            // the property the failure is filed under.
            RuleFor(model => model.ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
            RuleFor(model => model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentExist).WithMessage($@"There is no ShipmentLeanCard for this parent id(ShipmentLeanCard-Of-Shipment)");
            RuleFor(model => model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildExist).WithMessage($@"There is no Shipment for this child id((ShipmentLeanCard-Of-Shipment)");
        }
        bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // The repository is asked by ID, type name and type; a null result and a differently
            // typed result both count as missing.
            return validationRepository.GetFullItemById(connection.ChildEntityID, nameof(ShipmentLeanCard), typeof(ShipmentLeanCard)) is ShipmentLeanCard;
        }

        bool ParentExist(EntityBase arg1)
        {
            // The rule hands over the validated entity itself, so this cast recovers the
            // Connection in order to read its ParentEntityID.
            var connection = arg1 as Connection;
            return validationRepository.GetFullItemById(connection.ParentEntityID, nameof(Shipment), typeof(Shipment)) is Shipment;
        }

        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(Connection entity)
        {
            return Validate(entity);
        }
    }
}
