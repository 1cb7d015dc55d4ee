/*
 * Decides whether the signed-in user may comment on a calendar event. A user id must be present in
 * the security context, and the comment's EntityItemId must name an event that this user created
 * or is allowed to read. The two permission rules guard each other with When, so each one runs
 * only when the other condition fails. When neither condition holds, both rules run and each adds
 * the same message. Every check queries the repository and the security context afresh.
 */
using System;
using System.Linq;
using FluentValidation;
using FluentValidation.Validators;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsValidComment : ITagSpecificValidator<PRIVALIOComment>
    {


        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        public IsValidComment(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;


            RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user.");

            // Trace: the creator of an event who is not in its read list runs this rule and
            // passes. For that creator the second rule's When is false, so it is skipped.
            RuleFor(model => model.EntityItemId).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(IsCreator)
               .When(model => !isInvitedGuest(model.EntityItemId))
               .WithMessage("You don't have permission to comment on the event.");

            RuleFor(model => model.EntityItemId).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(isInvitedGuest)
                .When(model => !IsCreator(model.EntityItemId))
                .WithMessage("You don't have permission to comment on the event.");

        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var securityContext = _siteToken.GetSecurityContext();

            return securityContext.UserId != null;
        }

        public bool IsCreator(string itemId)
        {
            // Looks the event up by id and type name. The check passes only when CreatedBy equals
            // the user id; a missing event or user gives false.
            var calendarEventItem = _validationRepository.GetItemById(itemId, "PRIVALIOCalendarEvent");
            var loggedInUserId = _siteToken.GetSecurityContext().UserId;

            if (calendarEventItem == null || loggedInUserId == null || !loggedInUserId.Equals(calendarEventItem.CreatedBy))
                return false;

            return true;
        }

        public bool isInvitedGuest(string itemId)
        {
            var calendarEventItem = _validationRepository.GetItems<PRIVALIOCalendarEvent>(p => p.ItemId == itemId).ToList().FirstOrDefault();
            var loggedInUserId = _siteToken.GetSecurityContext().UserId;

            if (calendarEventItem == null || loggedInUserId == null)
                return false;

            var idsAllowedToRead = calendarEventItem.IdsAllowedToRead;
            // Contains is a substring test, so an entry matches when it includes the user id
            // anywhere within it.
            var allowedId = Array.Find(idsAllowedToRead, elem => elem.Contains(loggedInUserId));

            // Array.Find returns null when nothing matches, which leads to false here.
            if (string.IsNullOrEmpty(allowedId))
                return false;

            return true;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(PRIVALIOComment entity)
        {
            return base.Validate(entity);
        }

    }
}
