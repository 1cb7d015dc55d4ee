/*
 * Checks a SiteManager. IsSatisfiedby runs the constructor's rules, which require a user id in the
 * current security context and a non-null, non-empty ManagerName.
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


public class IsValidSiteManager : ITagSpecificValidator<SiteManager>
{
    private readonly IValidationRepository _validationRepository;
    private readonly ISecurityContextProvider _siteToken;
    public IsValidSiteManager(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        _validationRepository = validationRepository;
        _siteToken = siteToken;
        // Both rules target ManagerName but are separate chains, so CascadeMode.Stop in one does
        // not stop the other, and the login check ignores the name.
        RuleFor(model => model.ManagerName).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidSiteManager)");
        // The custom message is attached to NotEmpty, and a null name is stopped earlier by
        // NotNull.
        RuleFor(model => model.ManagerName).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("SiteManager name require (IsValidSiteManager)"); ;

    }

    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        return _siteToken.GetSecurityContext().UserId != null;
    }

    public override ValidationResult IsSatisfiedby(SiteManager entity)
    {
        return Validate(entity);
    }

   
}
