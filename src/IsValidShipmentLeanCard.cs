/*
 * Checks a ShipmentLeanCard. The constructor registers FluentValidation rules once, and
 * IsSatisfiedby runs them and returns the ValidationResult. One rule requires the current security
 * context to carry a user id. The others require ActivityId, ProjectId, SiteId and ShipmentId to
 * be non-null and non-empty.
 */
using FluentValidation;
using FluentValidation.Results;
using MongoDB.Driver;
using ObvaRen.Entities.Series.Two.PrimaryEntities.NewFolder;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;


public class IsValidShipmentLeanCard : ITagSpecificValidator<ShipmentLeanCard>
{
    private readonly IValidationRepository _validationRepository;
    private readonly ISecurityContextProvider _siteToken;
    public IsValidShipmentLeanCard(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        _validationRepository = validationRepository;
        _siteToken = siteToken;
        // IsLoginUser ignores ActivityId, so this rule fails whenever the context's UserId is
        // null, whatever the entity holds.
        RuleFor(model => model.ActivityId).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user (ShipmentLeanCard)");
        // With CascadeMode.Stop, a null value fails NotNull and skips NotEmpty, while an empty
        // string passes NotNull and fails NotEmpty.
        RuleFor(model => model.ActivityId).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("ActivityId require (ShipmentLeanCard)"); ;
        RuleFor(model => model.ProjectId).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("ProjectId require (ShipmentLeanCard)");
        RuleFor(model => model.SiteId).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("SiteId require (ShipmentLeanCard)");
        RuleFor(model => model.ShipmentId).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("ShipmentId require (ShipmentLeanCard)");

    }

    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        return _siteToken.GetSecurityContext().UserId != null;
    }

    public override ValidationResult IsSatisfiedby(ShipmentLeanCard entity)
    {
        return Validate(entity);
    }

   
}
