/*
 * Validates ClientSite entities that are passed in as a general EntityBase. The rules apply only
 * when the runtime type is exactly ClientSite, and they require a logged-in user and a non-empty
 * SiteName. For any other entity type no rule applies, so IsSatisfiedby returns a result with no
 * failures.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidClientSite : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;

        private readonly ISecurityContextProvider siteToken;

        public IsValidClientSite(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // This is an exact type comparison, so a class derived from ClientSite skips both
            // rules, just like unrelated entities.
            When(model => model.GetType() == typeof(ClientSite), () =>
            {
                RuleFor(model => ((ClientSite)model).SiteName).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");

                // A null name fails NotNull, and under StopOnFirstFailure NotEmpty is then
                // skipped. WithMessage attaches only to NotEmpty, so the custom text appears for
                // an empty string, while a null name carries NotNull's default message.
                RuleFor(model => ((ClientSite)model).SiteName).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Site name require");
            });
        }

        private bool IsNotNullOrEmpty(string[] clientModules)
        {
            if (clientModules != null)
            {
                return clientModules.Length.Equals(0);
            }

            return true;
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this.siteToken.GetSecurityContext().UserId != null;
        }

        #region Inherited Members
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var result = this.Validate(entity);

            return result;
        }

        #endregion
    }
}
