/*
 * Validates a Connection whose parent is an Observation and whose child is a SiteMap. The
 * constructor registers three rules. One requires a UserId in the security context. The other two
 * load ParentEntityID as an Observation and ChildEntityID as a SiteMap through the repository.
 * IsSatisfiedby runs all the rules and returns every failure in one ValidationResult.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two;

public class MapOfObservation : ITagSpecificValidator<Connection>
{
    private readonly IValidationRepository _validationRepository;
    /// <summary>
    /// Security context source; only its UserId is checked.
    /// </summary>
    private readonly ISecurityContextProvider _siteToken;
    
    public MapOfObservation(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        _validationRepository = validationRepository;
        _siteToken = siteToken;
        //== child entity rule ==//
        RuleFor(model => model.ChildEntityID).Cascade(CascadeMode.Stop).Must<Connection, string>(IsLoginUser).WithMessage("You are not LoggedIn user");
        // Targets the whole model so ParentExist can read its ids; Stop applies only to validators
        // chained on this rule.
        RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must<Connection, Connection>(ParentExist).WithMessage("There is no Site Map for this parent id (MapOfObservation)");
        RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must<Connection, Connection>(ChildExist).WithMessage("There is no file for this child id (MapOfObservation)");
    }

    private bool ChildExist(EntityBase arg1)
    {
        var entity = arg1 as Connection;
        // The child is looked up as a SiteMap, not a File; a null result fails the rule, and the
        // cast throws if another type comes back.
        var item = (SiteMap)_validationRepository.GetFullItemById(entity.ChildEntityID, nameof(SiteMap), typeof(SiteMap));
        return item != null;
    }

    private bool ParentExist(EntityBase arg1)
    {
        var entity = arg1 as Connection;
        var item = (Observation)_validationRepository.GetFullItemById(entity.ParentEntityID, nameof(Observation), typeof(Observation));
        return item != null;
    }

    private bool NotSameId(EntityBase arg1)
    {
        var entity = arg1 as Connection;
        return entity.ParentEntityID != entity.ChildEntityID;
    }

    private bool IsNotNullOrEmpty(string arg)
    {
        return !string.IsNullOrEmpty(arg);
    }

    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        // The arguments are ignored; the rule holds when the security context has a non-null
        // UserId.
        return _siteToken.GetSecurityContext().UserId != null;
    }

    public override FluentValidation.Results.ValidationResult IsSatisfiedby(Connection entity)
    {
        // Returns the base FluentValidation result, which combines failures from every registered
        // rule.
        return Validate(entity);
    }
}
