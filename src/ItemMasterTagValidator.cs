/*
 * Validates an ItemMaster before it is accepted: the current user must be signed in, and no stored
 * ItemMaster may already carry the same ArticleId. Each rule sits in a When block matching the
 * exact runtime type, and IsSatisfiedby runs both through base.Validate, collecting failures from
 * each.
 */
using FluentValidation;
using System.Linq;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Delta;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
namespace ObvaRen.TagValidators.Series.Two;

public class ItemMasterTagValidator : ITagSpecificValidator<ItemMaster>
{

    private readonly IValidationRepository _validationRepository;
    private readonly ISecurityContextProvider _securityContextProvider;

    public ItemMasterTagValidator(IValidationRepository validationRepository, ISecurityContextProvider securityContextProvider)
    {
        _validationRepository = validationRepository;
        _securityContextProvider = securityContextProvider;
        When(model => model.GetType() == typeof(ItemMaster), () =>
        {
            // ItemId only anchors this rule; the check reads the security context, not the id.
            RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoggedinUser).WithMessage("You are not LoggedIn user");
        });

        When(model => model.GetType() == typeof(ItemMaster), () =>
        {
            RuleFor(model => model.ArticleId).Cascade(CascadeMode.StopOnFirstFailure).Must(IsArticleIdExists).WithMessage("This ArticleId is already exists");
        });
    }

    public override FluentValidation.Results.ValidationResult IsSatisfiedby(ItemMaster entity)
    {
        return base.Validate(entity);
    }
    /// <summary>
    /// Passes whenever the current security context has a non-null UserId; both arguments are
    /// ignored.
    /// </summary>
    private bool IsLoggedinUser(EntityBase model, string sectionId)
    {
        return _securityContextProvider.GetSecurityContext().UserId != null;
    }

    private bool IsArticleIdExists(string articleId)
    {
        // Queries the repository for ItemMasters with an equal ArticleId; any match, including a
        // stored copy of this same entity, makes the rule fail.
        var itemMaster = _validationRepository.GetItems<ItemMaster>(x => x.ArticleId == articleId).AsEnumerable();
        if (itemMaster == null || !itemMaster.Any())
        {
            return true;
        }
        return false;
    }
    private bool IsArticleIdInValidFormat(string articleId)
    {
        return !string.IsNullOrWhiteSpace(articleId);
    }
}
