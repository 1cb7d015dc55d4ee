/*
 * Checks a ClientModule before it is accepted. A signed-in user must be present in the security
 * context, and ClientId must be neither null nor empty.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using Microsoft.Extensions.Logging;
using ObvaRen.Genesis.Framework.PDS.Entity;
using System.Linq.Expressions;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidClientModule : ITagSpecificValidator<ClientModule>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        public IsValidClientModule(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            RuleFor(model => model.ClientId).Cascade(CascadeMode.Stop).
                     Must(IsLoginUser).
                     WithMessage("You are not LoggedIn user (IsValidClientModule)");
            // WithMessage binds only to NotEmpty. A null ClientId fails NotNull with the library's
            // default message, and Stop then skips NotEmpty. An empty string passes NotNull and
            // fails NotEmpty with the custom text.
            RuleFor(model => model.ClientId)
                .Cascade(CascadeMode.Stop)                
                .NotNull()
                .NotEmpty()
                .WithMessage("ClientId require (IsValidClientModule)");
        }        
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // Both arguments are unused, so the result depends only on whether the current
            // security context carries a UserId.
            return _siteToken.GetSecurityContext().UserId != null;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(ClientModule entity)
        {
            return Validate(entity);
        }
    }
}
