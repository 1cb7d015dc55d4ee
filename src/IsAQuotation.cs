/*
 * Checks a Quotation with FluentValidation rules that the constructor registers once and
 * IsSatisfiedby runs on each call. A login rule reads the current security context. The field
 * rules require the quotation info, delegate numbers and travel period sections, and each nested
 * field has a When guard on its parent, so a missing section reports one required error rather
 * than a cascade of nested ones. Destinations must be a non-empty list in which every area has a
 * country and an address. Hotels are optional, but each hotel given needs an id and at least one
 * valid room.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.IDM;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAQuotation : ITagSpecificValidator<Quotation>
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        public IsAQuotation(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {

            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            var ERR_MSG_NOT_LOC_USER = "You need to login first.";
            // The rule targets the whole object but ignores it, so a valid quotation still fails
            // when the security context has no user id.
            RuleFor(p => p)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoggedInUser)
                .WithMessage(ERR_MSG_NOT_LOC_USER);

            // This rule only reports the null; the nested rules below are switched off by their
            // When guards while QuotationInfo is missing.
            RuleFor(p => p.QuotationInfo).NotNull().WithMessage("ERR_MSG_REQUIRED");
            // In FluentValidation a trailing When covers every earlier validator in the chain by
            // default, so both the required check and the 40-character check are skipped without
            // QuotationInfo; StopOnFirstFailure means a value that fails IsValid never reaches the
            // length check.
            RuleFor(p => p.QuotationInfo.ClientName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsTextLength40).WithMessage("ERR_MSG_CHAR_EXCEED").When(p => p.QuotationInfo != null);

            RuleFor(p => p.QuotationInfo.GroupName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsTextLength40).WithMessage("ERR_MSG_CHAR_EXCEED").When(p => p.QuotationInfo != null);

            RuleFor(p => p.QuotationInfo.Currency)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").When(p => p.QuotationInfo != null);

            RuleFor(p => p.QuotationInfo.Amount)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").When(p => p.QuotationInfo != null);

            RuleFor(p => p.NumberOfDelegates).NotNull().WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.NumberOfDelegates.TotalPAX)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").When(p => p.NumberOfDelegates != null);

            RuleFor(p => p.NumberOfDelegates.TotalStaff)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").When(p => p.NumberOfDelegates != null);

            // There is no When guard here because IsValidListOfDestination itself treats a null
            // list as invalid.
            RuleFor(p => p.Destination)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsValidListOfDestination).WithMessage("ERR_MSG_INVALID_DESTINATION");

            RuleFor(p => p.PeriodOfTravelling).NotNull().WithMessage("ERR_MSG_REQUIRED");
            RuleFor(p => p.PeriodOfTravelling.StartTime)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").When(p => p.PeriodOfTravelling != null);

            RuleFor(p => p.PeriodOfTravelling.EndTime)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").When(p => p.PeriodOfTravelling != null);

            // Unlike destinations, a null or empty hotel list passes.
            RuleFor(p => p.Hotel)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsValidListOfHotel).WithMessage("ERR_MSG_INVALID_HOTEL_INFO");

    
        }

        private bool IsLoggedInUser(Quotation arg)
        {
            if (siteToken.GetSecurityContext().UserId == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both null and empty lists fail; the Length check is needed because Array.TrueForAll
        /// returns true for an empty array. Example: a single area with Country set and Address
        /// empty fails the whole list.
        /// </summary>
        private bool IsValidListOfDestination(List<Entities.Series.Two.PrimaryEntities.IDM.Basic.Area> destinationList)
        {
            if(destinationList == null)
            {
                return false;
            }

            var destinationArray = destinationList.ToArray();

            if (destinationArray.Length > 0 && System.Array.TrueForAll(destinationArray, IsValidDestination))
            {
                return true;
            }

            return false;
        }
        private bool IsValidDestination(Entities.Series.Two.PrimaryEntities.IDM.Basic.Area area)
        {
            if (string.IsNullOrEmpty(area.Country) || string.IsNullOrEmpty(area.Address))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// A null list passes outright, and an empty list passes because TrueForAll over no
        /// elements is true; one bad hotel fails the list.
        /// </summary>
        private bool IsValidListOfHotel(System.Collections.Generic.List<ObvaRen.Entities.Series.Two.PrimaryEntities.IDM.Basic.HotelInfo> hotelList)
        {
            if (hotelList == null)
            {
                return true;
            }

            var hotelArray = hotelList.ToArray();
            if (System.Array.TrueForAll(hotelArray, IsValidHotel))
            {
                return true;
            }

            return false;
        }
        private bool IsValidHotel(Entities.Series.Two.PrimaryEntities.IDM.Basic.HotelInfo hotel)
        {
            var stayStartTime = hotel.PeriodOfStaying.StartTime;
            var stayEndTime = hotel.PeriodOfStaying.EndTime;

            if (string.IsNullOrEmpty(hotel.HotelId))
            {
                return false;
            }

            // The || chain short-circuits, so Count and ToArray are only reached when HotelRooms
            // is not null.
            if (hotel.HotelRooms == null || hotel.HotelRooms.Count == 0 || !System.Array.TrueForAll(hotel.HotelRooms.ToArray(), IsValidHotelRoom))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Zero is allowed for both counts: a room with Type and Currency set, NumberOfRoom 0 and
        /// CostPerRoom 0 passes, while NumberOfRoom -1 fails.
        /// </summary>
        private bool IsValidHotelRoom(Entities.Series.Two.PrimaryEntities.IDM.Basic.QuotationHotelRoom room)
        {
            if (string.IsNullOrEmpty(room.Type) || room.NumberOfRoom < 0)
            {
                return false;
            }

            if (string.IsNullOrEmpty(room.Currency) || room.CostPerRoom < 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Runs every rule registered in the constructor against the entity and returns the
        /// collected failures.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Quotation entity)
        {
            return this.Validate(entity);
        }
    }
}
