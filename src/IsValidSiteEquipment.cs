/*
 * Checks a SiteEquipment. The constructor builds rules requiring a logged-in user and a non-null,
 * non-empty SiteId and SiteName, and IsSatisfiedby runs them. IsValidTimeDuration compares the
 * equipment's dates with its ProjectSite through the injected IRepository, but it is not among the
 * rules the constructor registers.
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


public class IsValidSiteEquipment : ITagSpecificValidator<SiteEquipment>
{
    private readonly IValidationRepository _validationRepository;
    private readonly ISecurityContextProvider _siteToken;
    private readonly IRepository repository;
    public IsValidSiteEquipment(IValidationRepository validationRepository, ISecurityContextProvider siteToken, IRepository repo)
    {
        _validationRepository = validationRepository;
        _siteToken = siteToken;
        repository= repo;
        // IsLoginUser ignores NameDe, so the rule fails only when the security context has no
        // UserId.
        RuleFor(model => model.NameDe).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidSiteEquipment)");
        RuleFor(model => model.SiteId).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("SiteId required (IsValidSiteEquipment)"); ;
        RuleFor(model => model.SiteName).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("SiteName required (IsValidSiteEquipment)"); ;

    }

    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        return _siteToken.GetSecurityContext().UserId != null;
    }

    public override ValidationResult IsSatisfiedby(SiteEquipment entity)
    {
        return Validate(entity);
    }

    /// <summary>
    /// Finds the ProjectSite whose ItemId equals the equipment's SiteId and requires the equipment
    /// period to lie inside the site period. For example, site days 1–10 with equipment days 3–12
    /// fail the end check. If no site is found, it returns true.
    /// </summary>
    private bool IsValidTimeDuration(SiteEquipment equipment)
    {
        var projectSite = repository.GetItem<ProjectSite>(s=>s.ItemId== equipment.SiteId);
        if (projectSite!=null)
        {
            if (projectSite.StartDate > equipment.StartDate)
                return false;
            if (projectSite.EndDate < equipment.EndDate)
                return false;
        }
       

        return true;
    }
}
