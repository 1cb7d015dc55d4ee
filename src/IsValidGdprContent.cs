/*
 * Validates GdprContent by requiring both TermAndConditionType and SiteId to be non-null and
 * non-empty, and each property has its own message. The rules are registered once in the
 * constructor, and IsSatisfiedby runs both through Validate and returns every failure in a single
 * ValidationResult.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidGdprContent : ITagSpecificValidator<GdprContent>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        
        public IsValidGdprContent(IValidationRepository validationRepository,
                                  ISecurityContextProvider siteToken
            )
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;


            // StopOnFirstFailure keeps a null value from also being checked by NotEmpty, so each
            // property yields at most one error.
            RuleFor(model => ((GdprContent)model).TermAndConditionType)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull().NotEmpty()
                .WithMessage("TermAndConditionType is required (IsValidGdprContent)");

            RuleFor(model => ((GdprContent)model).SiteId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull().NotEmpty()
                .WithMessage("SiteId is required (IsValidGdprContent)");



        }

        /// <summary>
        /// Reads the security context on each call and returns true only when it carries a UserId.
        /// Both arguments are ignored.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null ? true : false;
        }

        public override ValidationResult IsSatisfiedby(GdprContent entity)
        {
            return Validate(entity);
        }
    }
}
