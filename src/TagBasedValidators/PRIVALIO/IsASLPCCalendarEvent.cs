/*
 * Checks a calendar event before it is saved. It looks up a stored event with the same ItemId and
 * treats the request as a create when none is found and as an update otherwise. The constructor
 * registers two rules: the current user must be logged in, and the event must pass
 * IsValidAddOrUpdateCalendarEventModel. Events that list market names are open to the marketing
 * role too and are checked against network partners. Events without markets are checked for
 * category, partner and subsidiary instead. On update, any field equal to its stored value passes
 * without being checked again.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SAA;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.QueryBuilder;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsASLPCCalendarEvent : ITagSpecificValidator<PRIVALIOCalendarEvent>
    {
        /// <summary>
        /// Queried for the stored event, for all network partners and for organizations by ItemId.
        /// </summary>
        private readonly IValidationRepository _validationRepository;
        /// <summary>
        /// Supplies the current user's id and role names for the login and role checks.
        /// </summary>
        private readonly ISecurityContextProvider _siteToken;

        public IsASLPCCalendarEvent(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            // The rule selects ItemId, but IsLoginUser ignores both of its arguments and looks
            // only at the security context.
            RuleFor(model => ((PRIVALIOCalendarEvent)model).ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must<PRIVALIOCalendarEvent, String>(IsLoginUser).WithMessage("You are not LoggedIn user (IsASLPCCalendarEvent)");
            RuleFor(model => (PRIVALIOCalendarEvent)model).Cascade(CascadeMode.StopOnFirstFailure).Must(IsValidAddOrUpdateCalendarEventModel).WithMessage("add or update is not valid (IsASLPCCalendarEvent)");
        }

        /// <summary>
        /// Returns true only when every flag is true. Flags that the chosen branch does not compute
        /// keep their initial true value, so they never fail the event.
        /// </summary>
        private bool IsValidAddOrUpdateCalendarEventModel(PRIVALIOCalendarEvent CalendarEventModel)
        {
            PRIVALIOCalendarEvent? Event = _validationRepository.GetItems<PRIVALIOCalendarEvent>(x => x.ItemId == CalendarEventModel.ItemId).FirstOrDefault();
            // A missing stored event, or one stored without an ItemId, sends the request down the
            // create path; every field is then checked.
            if (Event is null || Event.ItemId == null)
            {
                bool isValidMarkets = true;
                bool isValidPartner = true;
                bool isValidSubsidiary = true;
                bool IsAllowedToCreate = true;
                bool IsValidCategory = true;
                bool IsValidTitle = this.IsValidTitle(CalendarEventModel.Title);
                bool IsValidStartDate = IsValidEventDate(CalendarEventModel);
                bool IsValidEndDate = IsValidEventDate(CalendarEventModel);

                // Any market name at all picks this branch. MarketNames is read directly, so it
                // must not be null.
                if (CalendarEventModel.MarketNames.Length > 0)
                {
                    // Role names match the user's roles by exact, case-sensitive string equality.
                    // "Admin" would not match "admin".
                    List<string> allowedRoles = new()
                    {
                        "admin",
                        "internal sales manager",
                        "internal sales",
                        "internal ops",
                        "marketing"
                    };
                    IsAllowedToCreate = this.IsAllowdToCreate(allowedRoles);
                    isValidMarkets = this.IsValidMarkets(CalendarEventModel);
                }
                else
                {
                    List<string> allowedRoles = new()
                    {
                        "admin",
                        "internal sales manager",
                        "internal sales",
                        "internal ops"
                    };
                    IsAllowedToCreate = this.IsAllowdToCreate(allowedRoles);
                    IsValidCategory = this.IsValidCategory(CalendarEventModel);
                    isValidPartner = this.IsValidPartner(CalendarEventModel.PartnerId);
                    isValidSubsidiary = this.IsValidPartner(CalendarEventModel.SubsidiaryId);
                }
                return IsAllowedToCreate && IsValidTitle && IsValidStartDate && IsValidEndDate && isValidMarkets && IsValidCategory && isValidPartner && isValidSubsidiary;
            }

            bool isAllowedToUpdate = true;
            bool ismarketValid = true;
            bool isPartnerValid = true;
            bool isSubsidiaryValid = true;
            bool IscategoryValid = true;
            // On update, an unchanged title passes even if it is shorter than the four characters
            // a new title needs.
            bool isValidTitle = (CalendarEventModel.Title == Event.Title) || this.IsValidTitle(CalendarEventModel.Title);
            // A changed date is checked through the whole start/end range, so a new start date can
            // fail because of the end date it sits with.
            bool isValidStartDate = (CalendarEventModel.StartDate == Event.StartDate) || IsValidEventDate(CalendarEventModel);
            bool isValidEndDate = (CalendarEventModel.EndDate == Event.EndDate) || IsValidEventDate(CalendarEventModel);
             

            if (CalendarEventModel.MarketNames.Length > 0)
            {
                List<string> allowedRoles = new()
                {
                    "admin",
                    "internal sales manager",
                    "internal sales",
                    "internal ops",
                    "marketing"
                };
                isAllowedToUpdate = this.IsAllowdToCreate(allowedRoles);
                ismarketValid = this.IsValidMarkets(CalendarEventModel);
            }
            else
            {
                List<string> allowedRoles = new()
                {
                    "admin",
                    "internal sales manager",
                    "internal sales",
                    "internal ops"
                };
                isAllowedToUpdate = this.IsAllowdToCreate(allowedRoles);
                // Category, partner and subsidiary each pass when unchanged; a changed value must
                // be in the category list or match a stored organization.
                IscategoryValid = (CalendarEventModel.Category == Event.Category) || this.IsValidCategory(CalendarEventModel); ;
                isPartnerValid = (CalendarEventModel.PartnerId == Event.PartnerId)||this.IsValidPartner(CalendarEventModel.PartnerId);
                isSubsidiaryValid = (CalendarEventModel.SubsidiaryId == Event.SubsidiaryId) ||this.IsValidPartner(CalendarEventModel.SubsidiaryId);
            }

            return isAllowedToUpdate && isValidTitle && isValidStartDate && isValidEndDate && ismarketValid && IscategoryValid && isPartnerValid && isSubsidiaryValid;
        }

        private bool IsAllowdToCreate(List<string> AllowedRoles)
        {
            // Intersect removes duplicates, so this counts the distinct roles the user shares with
            // the list; one match is enough.
            var matches = this._siteToken.GetSecurityContext().Roles.ToList().Intersect(AllowedRoles).Count();
            if (matches > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Null, empty or shorter than four characters fails: "Demo" passes, "Dem" fails.
        /// </summary>
        private bool IsValidTitle(string Title)
        {
            if(!string.IsNullOrEmpty(Title) && Title.Length >= 4)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The floor date is December 1900 on today's day number. On the 15th it is 1900-12-15.
        /// December has 31 days, so the constructor never gets an invalid day. Both dates must fall
        /// on or after the floor, and the end must be strictly later than the start; equal
        /// timestamps fail.
        /// </summary>
        public bool IsValidEventDate(PRIVALIOCalendarEvent Event)
        {
            DateTime modelStartDate = new DateTime(1900, 12, DateTime.Today.Day);

            int result = DateTime.Compare(Event.EndDate, Event.StartDate);

            if(Event.StartDate < modelStartDate || Event.EndDate < modelStartDate || result <= 0)
            {
                return false;
            }
           
            return true;
        }

        /// <summary>
        /// The category must exactly match one of six uppercase names. "seminar" and null both give
        /// -1 and fail.
        /// </summary>
        public bool IsValidCategory(PRIVALIOCalendarEvent Event)
        {
            var categories = new [] { "ROUTINE", "SEMINAR", "WORKSHOP", "MEETING", "OTHER", "SOCIAL" };
            return Array.IndexOf(categories, Event.Category) >= 0;
        }

        /// <summary>
        /// Loads every NetworkPartner, keeps their ItemIds and counts the distinct ids that also
        /// appear in MarketNames. The count must equal the array length. For example, ["A","A"]
        /// with A known gives 1 against 2 and fails.
        /// </summary>
        public bool IsValidMarkets(PRIVALIOCalendarEvent Event)
        {
            
            var markets = _validationRepository.GetItems<NetworkPartner>(x => true ).ToList().Select(s=>s.ItemId).Intersect(Event.MarketNames).Count();
            if (Event.MarketNames.Length == markets)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Passes when an organization with this ItemId exists. It is used for both the partner id
        /// and the subsidiary id.
        /// </summary>
        private bool IsValidPartner(string partnerId)
        {
            var data = _validationRepository.GetItems<PRIVALIOOrganization>(x => x.ItemId == partnerId).FirstOrDefault();
            if (data is not null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when the security context carries a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, String arg2)
        {
            return this._siteToken.GetSecurityContext().UserId != null; ;
        }

        /// <summary>
        /// Runs both registered rules against the entity and returns their combined result.
        /// </summary>
        public override ValidationResult IsSatisfiedby(PRIVALIOCalendarEvent entity)
        {
            return base.Validate(entity);
        }
    }
}
