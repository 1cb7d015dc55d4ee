/*
 * Guards ProfileQuestionSet entities with a login rule and a required SetName rule, both set up in
 * the constructor. IsSatisfiedby hands the entity to Validate, which evaluates each rule and
 * gathers any failures into a single ValidationResult.
 */
using Microsoft.Extensions.Logging;
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Services;
using System.Linq.Expressions;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// ValidationInspector specifically designed for PDS
    /// </summary>
    public class IsValidProfileQuestionSet : ITagSpecificValidator<Entities.Series.Two.PrimaryEntities.SmartCity.ProfileQuestionSet>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        /// <summary>
        /// constructor method
        /// </summary>
        /// <param name="validationRepository"></param>
        /// <param name="siteToken"></param>
        public IsValidProfileQuestionSet(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // CascadeMode.Stop here governs only this rule's own chain of validators and has no
            // effect on the SetName rule registered below.
            RuleFor(model => model.SetName).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidProfileQuestionSet)");


            #region "IsValidProfileQuestionSet properties"
            //IsValidProfileQuestionSet
            RuleFor(model => model.SetName).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("SetName require (IsValidProfileQuestionSet)");

            #endregion
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // Reads UserId from the security context; a null id means no logged-in user, and the
            // rule fails.
            return _siteToken.GetSecurityContext().UserId != null;

        }




        /// <inheritdoc cref="ITagSpecificValidator" />
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Entities.Series.Two.PrimaryEntities.SmartCity.ProfileQuestionSet entity)
        {
            return Validate(entity);
        }



    }
}
