/*
 * Checks an Observation before it is accepted. The caller must have a UserId in the security
 * context, and AuditId must be present. Both rules are registered in the constructor and run
 * through IsSatisfiedby.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;
public class IsValidObservation : ITagSpecificValidator<Observation>
{
    private readonly IValidationRepository _validationRepository;
    /// <summary>
    /// Supplies the security context read by IsLoginUser.
    /// </summary>
    private readonly ISecurityContextProvider _siteToken;
    
    public IsValidObservation(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        _validationRepository = validationRepository;
        _siteToken = siteToken;
        //== checking AuditId ==//
        RuleFor(model => model.AuditId).Cascade(CascadeMode.Stop).Must<Observation, string>(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidObservation)");
        // With Stop, a null AuditId fails NotNull and NotEmpty is skipped; WithMessage attaches
        // only to NotEmpty, so a null AuditId reports NotNull's default message.
        RuleFor(model => model.AuditId).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("AuditId require (IsValidObservation)");
    }

    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        // Ignores the observation and the AuditId value; it passes only when the current security
        // context has a non-null UserId.
        return _siteToken.GetSecurityContext().UserId != null;
    }

    public override FluentValidation.Results.ValidationResult IsSatisfiedby(Observation entity)
    {
        return Validate(entity);
    }
}
