/*
 * Validates a PRIVALIOAnnouncement with four independent rules registered in the constructor. The
 * rules require a logged-in user, a required Title of at most 50 characters, a valid
 * StartDateTime, and a category from a fixed list. IsSatisfiedby runs them through Validate, and
 * each failing rule adds its own message.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using Genesis = ObvaRen.Genesis.Framework;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsASLPCAnnouncementTagValidation : ITagSpecificValidator<PRIVALIOAnnouncement>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly Genesis::Infrastructure.ISecurityContextProvider _siteToken;
        public IsASLPCAnnouncementTagValidation(IValidationRepository validationRepository, Genesis::Infrastructure.ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            RuleFor(model => model.ItemId)
            .Cascade(FluentValidation.CascadeMode.Stop)
            .Must(IsLoginUser).WithMessage("You are not LoggedIn user.");

            // Because of the Stop cascade, the length check runs only once the Title passes the
            // string helper.
            RuleFor(model => ((PRIVALIOAnnouncement) model).Title)
            .Cascade(FluentValidation.CascadeMode.Stop)
            .Must(ValidatorHelpers.IsString).WithMessage("Title is a required field (IsASLPCAnnouncement)")
            .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("Maximum length of Title is 50 (IsASLPCAnnouncement)");

            RuleFor(model => ((PRIVALIOAnnouncement) model).StartDateTime)
            .Cascade(FluentValidation.CascadeMode.Stop)
            .Must(ValidatorHelpers.IsValidDateTime).WithMessage("Invalid StartDateTime (IsASLPCAnnouncement)");

            // The whole announcement is passed so that the check can read Category.
            RuleFor(model => (PRIVALIOAnnouncement) model)
            .Cascade(FluentValidation.CascadeMode.Stop)
            .Must(IsValidCategory).WithMessage("Not a valid category (IsASLPCAnnouncement)");
        }

        /// <summary>
        /// Both arguments are ignored, and only the presence of a user id in the security context
        /// matters.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
          return _siteToken.GetSecurityContext().UserId != null;
        }

        public bool IsValidCategory(PRIVALIOAnnouncement Announcement)
        {
            // Matching is exact and case-sensitive, so 'TICKER' passes while 'Ticker' or a null
            // Category fails.
            string[] categories = { "MAINTENANCE", "TICKER"};
             return Array.IndexOf(categories, Announcement.Category) >= 0;
        }

        public override ValidationResult IsSatisfiedby(PRIVALIOAnnouncement entity)
        {
            return Validate(entity);
        }
    }
}
