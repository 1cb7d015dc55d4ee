/*
 * Validates a ProfileQuestion with two rules registered in the constructor: the caller must be
 * logged in, judged by a non-null UserId in the current security context, and QuestionTitle must
 * be non-null and not blank. IsSatisfiedby runs the rules through Validate and returns their
 * combined result.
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
    public class IsValidProfileQuestion : ITagSpecificValidator<Entities.Series.Two.PrimaryEntities.SmartCity.ProfileQuestion>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        /// <summary>
        /// constructor method
        /// </summary>
        /// <param name="validationRepository"></param>
        /// <param name="siteToken"></param>
        public IsValidProfileQuestion(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken; 

            // IsLoginUser ignores the title it receives, so this rule passes or fails on the
            // security context alone, read at the moment Validate runs.
            RuleFor(model => model.QuestionTitle).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidProfileQuestion)");


            #region "IsValidProfileQuestion properties"
            //IsValidProfileQuestion
            RuleFor(model => model.QuestionTitle).Cascade(CascadeMode.Stop).NotNull().NotEmpty().WithMessage("QuestionTitle require (IsValidProfileQuestion)");

            #endregion
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;

        }




        /// <inheritdoc cref="ITagSpecificValidator" />
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Entities.Series.Two.PrimaryEntities.SmartCity.ProfileQuestion entity)
        {
            return Validate(entity);
        }



    }
}
