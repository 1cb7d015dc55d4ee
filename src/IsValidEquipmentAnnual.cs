/*
 * Checks an EquipmentAnnual record in two ways. The caller must be logged in, meaning the security
 * context has a non-null user id, and SiteId must be neither null nor empty. Both rules are set up
 * once in the constructor and evaluated on each IsSatisfiedby call.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidEquipmentAnnual : ITagSpecificValidator<EquipmentAnnual>
    {
        private readonly IValidationRepository validationRepository;

        private readonly ISecurityContextProvider siteToken;

        public IsValidEquipmentAnnual(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            
                RuleFor(model => ((EquipmentAnnual)model).SiteId).Cascade(CascadeMode.StopOnFirstFailure).
                    Must(IsLoginUser).WithMessage("You are not LoggedIn user");

                // NotNull runs first, so with StopOnFirstFailure a null SiteId stops there. The
                // custom message is attached only to the NotEmpty step that follows.
                RuleFor(model => ((EquipmentAnnual)model).SiteId).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("SiteId name require");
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
            // Both arguments are ignored, so the result depends only on the current user id.
            return this.siteToken.GetSecurityContext().UserId != null;
        }

        #region Inherited Members
        public override ValidationResult IsSatisfiedby(EquipmentAnnual entity)
        {
            var result = this.Validate(entity);

            return result;
        }

        #endregion
    }
}
