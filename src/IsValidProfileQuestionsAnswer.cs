/*
 * Validates a ProfileQuestionsAnswer by requiring a logged-in caller and a non-empty AuditId. Both
 * rules are defined in the constructor and run together when IsSatisfiedby calls Validate.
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
    public class IsValidProfileQuestionsAnswer : ITagSpecificValidator<Entities.Series.Two.PrimaryEntities.SmartCity.ProfileQuestionsAnswer>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        /// <summary>
        /// constructor method
        /// </summary>
        /// <param name="validationRepository"></param>
        /// <param name="siteToken"></param>
        public IsValidProfileQuestionsAnswer(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // The lambda selects AuditId, yet IsLoginUser disregards that value and checks only
            // whether the security context holds a UserId.
            RuleFor(model => model.AuditId).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user (ProfileQuestionsAnswer)");


            #region "ProfileQuestionsAnswer properties"
            //ProfileQuestionsAnswer
            RuleFor(model => model.AuditId).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("QuestionTitle require (ProfileQuestionsAnswer)");

            #endregion
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;

        }




        /// <inheritdoc cref="ITagSpecificValidator" />
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Entities.Series.Two.PrimaryEntities.SmartCity.ProfileQuestionsAnswer entity)
        {
            // Returns the result of Validate directly, adding no checks of its own.
            return Validate(entity);
        }



    }
}
