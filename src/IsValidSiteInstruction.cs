/*
 * Checks a SiteInstruction. IsSatisfiedby runs the constructor's rules, which require a user id in
 * the current security context and a non-null, non-empty SiteId.
 */
using FluentValidation;
using FluentValidation.Results;
using MongoDB.Driver;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Cars;
using ObvaRen.Entities.Series.Two.PrimaryEntities.NewFolder;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;


public class IsValidSiteInstruction : ITagSpecificValidator<SiteInstruction>
{
    private readonly IValidationRepository _validationRepository;
    private readonly ISecurityContextProvider _siteToken;
    public IsValidSiteInstruction(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        _validationRepository = validationRepository;
        _siteToken = siteToken;
        // This rule is attached to ItemId, but IsLoginUser reads neither the entity nor ItemId, so
        // an instruction with no ItemId still passes when a user is logged in.
        RuleFor(model => model.ItemId).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidSiteInstruction)");
        RuleFor(model => model.SiteId).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("SiteId require (IsValidSiteInstruction)");

    }

    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        // Read on each call, so the result follows the context at validation time, not at
        // construction.
        return _siteToken.GetSecurityContext().UserId != null;
    }

    public override ValidationResult IsSatisfiedby(SiteInstruction entity)
    {
        return Validate(entity);
    }

   
}
