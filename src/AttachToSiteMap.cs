/*
 * Checks a SiteMap before it is accepted. The constructor registers two rules on ClientSiteId, and
 * IsSatisfiedby runs both through Validate and returns their combined result. The first rule asks
 * the security context whether a user is signed in. The second requires a client site id that is
 * neither null nor empty.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidSiteMap:ITagSpecificValidator<SiteMap>
    {
        #region Private prop
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        #endregion

        #region ctor
        public IsValidSiteMap(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken
            )
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            #region IsLoginUser
            RuleFor(client => client.ClientSiteId)
                 .Cascade(CascadeMode.StopOnFirstFailure)
                 .Must(IsLoginUser)
                   .WithMessage("You are not LoggedIn user");
            #endregion

            #region Ensure Client site id is present  
            // With StopOnFirstFailure, a null id fails NotNull and NotEmpty is skipped. The custom
            // message is attached only to NotEmpty, so an empty string reports "ClientSiteId
            // require" while null gets the library's default text.
            RuleFor(client => client.ClientSiteId)
                 .Cascade(CascadeMode.StopOnFirstFailure)
                 .NotNull()
                 .NotEmpty()
                   .WithMessage("ClientSiteId require");
            #endregion


        }

        #endregion

        #region validator method
        /// <summary>
        /// Both arguments are ignored. The result depends only on whether the current security
        /// context carries a UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var context = _siteToken.GetSecurityContext();
            return context.UserId != null;

        }
        #endregion

        #region override method
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SiteMap entity)
        {
            return Validate(entity);
        }
        #endregion


    }
}
