/*
 * Validates a Shipment with FluentValidation rules registered in the constructor. The rules check
 * for a logged-in user, required text fields, length limits of 50 characters, a SiteId that must
 * parse as a Guid other than Guid.Empty, and a non-empty Slot collection. A last rule compares the
 * shipment against its stored copy. The predicates read state through injected services: the
 * security context for the user check and the repository for the stored shipment's status.
 * IsSatisfiedby runs every rule through Validate and gathers the failures from all of them into
 * one result.
 */
using FluentValidation;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidShipment :
        ITagSpecificValidator<Shipment>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ILogger<IsValidShipment> _zalvalorLogger;
        private readonly ISecurityContextProvider _siteToken;
        private readonly IRepository mongoRepository;

        /// <summary>
        /// The rules are registered here, so each instance carries the full rule set. Separate
        /// RuleFor calls on the same property run independently, so one bad value can produce
        /// several messages.
        /// </summary>
        public IsValidShipment(IValidationRepository validationRepository, ILogger<IsValidShipment> zalvalorLogger, ISecurityContextProvider siteToken, IRepository repository)
        {
           
            {
                _validationRepository = validationRepository;
                _zalvalorLogger = zalvalorLogger;
                _siteToken = siteToken;
                mongoRepository = repository;

                // IsLoginUser ignores the shipment number the rule is attached to. The rule fails
                // whenever the current security context has no UserId, whatever the payload holds.
                RuleFor(model => model.ShipmentNumber)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser)
                    .WithMessage("You are not LoggedIn user (IsValidShipment)");

                RuleFor(model => model.ShipmentNumber)
                    .Cascade(CascadeMode.Stop)
                    .NotNull().NotEmpty()
                    .WithMessage("ShipmentNumber require (IsValidShipment)");

                // The null test keeps Length from throwing on null. A null number therefore fails
                // here too and is reported alongside the required message above. A 51-character
                // number fails only this rule.
                RuleFor(model => model.ShipmentNumber)
                    .Must(x=> x!=null && x.Length <= 50)
                    .WithMessage("Shipment number length should not be greater than 50");



                RuleFor(model => model.OrganizationName)
                                .Cascade(CascadeMode.Stop)
                                .NotNull().NotEmpty()
                                .WithMessage("OrganizationName require (IsValidShipment)");


                RuleFor(model => model.SiteName)
                                .Cascade(CascadeMode.Stop)
                                .NotNull().NotEmpty()
                                .WithMessage("SiteName require (IsValidShipment)");


                // This rule checks presence only. The format is checked by the separate SiteId
                // rule further down.
                RuleFor(model => model.SiteId)
                                .Cascade(CascadeMode.Stop)
                                .NotNull().NotEmpty()
                                .WithMessage("Site Id require (IsValidShipment)");

                RuleFor(model => model.Slot)
                               .Cascade(CascadeMode.Stop)
                               .NotNull().NotEmpty()
                               .WithMessage("Slot is required (IsValidShipment)");


                // TryParse rejects text that is not a Guid, and the second test rejects
                // Guid.Empty, so "abc" and Guid.Empty both fail with the same message. A null or
                // empty SiteId fails this rule as well as the required rule above.
                RuleFor(model => model.SiteId)
                    .Must(siteId => Guid.TryParse(siteId, out var parsedSiteId) && parsedSiteId != Guid.Empty)
                    .WithMessage("Site Id should not be empty Guid");


                // The vehicle number is optional. IsValidVechicleNumber passes null or empty
                // values and fails only above 50 characters.
                RuleFor(model => model.VehicleNumber)
                   .Cascade(CascadeMode.Stop)
                   .Must(IsValidVechicleNumber)
                   .WithMessage("Vehicle number length should not be greater than 50");



                RuleFor(model => model.UnloadingZoneId)
                   .Cascade(CascadeMode.Stop)
                   .Must(IsValidUnloadingZoneId)
                   .WithMessage("UnloadingZoneId is not valid");

                RuleFor(model => model.UnloadingZoneName)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsValidUnloadingZoneName)
                    .WithMessage("UnloadingZoneName should not be empty or the lenght should not be greater than 50");






                // This repeats the Slot requirement as a predicate, so a null or empty Slot
                // collection yields both this message and the required message above.
                RuleFor(model => model.Slot)
                              .Must(slot => slot != null && slot.Length != 0)
                              .WithMessage("Slot can not be empty or null");

                // The cast makes the rule see the whole entity, so IsAllowedToUpdate can look up
                // the stored copy by ItemId.
                RuleFor(model => (Shipment)model)
                             .Cascade(CascadeMode.Stop)
                             .Must(IsAllowedToUpdate)
                             .WithMessage("Shipment is not allowed to update.");

            }
        }

        /// <summary>
        /// Returns false only when a stored shipment with the same ItemId exists and its Status
        /// equals the integer value of Waiting or NoShow. A shipment with no stored match passes.
        /// Each call to Validate makes one repository lookup here.
        /// </summary>
        private bool IsAllowedToUpdate(Shipment shipment)
        {

            Shipment existingShipment = mongoRepository.GetItem<Shipment>(s => s.ItemId == shipment.ItemId);
            if (existingShipment != null)
            {
                if (existingShipment.Status == (int)ShipmentStatus.Waiting || existingShipment.Status == (int)ShipmentStatus.NoShow)
                {
                    return false;
                }
            }
            return true;

        }


        private bool IsSlotAvailable(Shipment shipment)
        {
            List<Shipment> selectedDateShipments = null;
            var compareBeginTime = new DateTime(shipment.ScheduleStartDateTime.Year, shipment.ScheduleStartDateTime.Month, shipment.ScheduleStartDateTime.Day, 1, 0, 0);
            var compareEndTime = new DateTime(shipment.ScheduleStartDateTime.Year, shipment.ScheduleStartDateTime.Month, shipment.ScheduleStartDateTime.Day, 23, 59, 59);
            if (!string.IsNullOrEmpty(shipment.UnloadingZoneId) && shipment.UnloadingZoneId != Guid.Empty.ToString())
            {
                selectedDateShipments = mongoRepository.GetItems<Shipment>(s => s.ScheduleStartDateTime >= compareBeginTime && s.ScheduleStartDateTime <= compareEndTime && s.UnloadingZoneId == shipment.UnloadingZoneId && s.ItemId != shipment.ItemId && s.Status != (int)ShipmentStatus.NoShow && s.Status != (int)ShipmentStatus.Waiting).ToList();
            }
            else
            {
                selectedDateShipments = mongoRepository.GetItems<Shipment>(s => s.ScheduleStartDateTime >= compareBeginTime && s.ScheduleStartDateTime <= compareEndTime && s.SiteId == shipment.SiteId && s.ItemId != shipment.ItemId && s.Status != (int)ShipmentStatus.NoShow && s.Status != (int)ShipmentStatus.Waiting).ToList();
            }


            if (selectedDateShipments != null && selectedDateShipments.Count > 0)
            {
                var b = JsonConvert.SerializeObject(TimeZoneInfo.Local);
                _zalvalorLogger.LogInformation("Current Time Zone:" + b);

                var shipmentSlots = shipment.Slot.ToList();

                foreach (var timeSlot in shipmentSlots)
                {
                    var startTimeHourMinute = timeSlot.Split("-".ToCharArray())[0];
                    var endTimeHourMinute = timeSlot.Split("-".ToCharArray())[1];
                    var currentDate = shipment.ScheduleStartDateTime;



                    DateTime currentSlotStartDateTime = TimeZoneInfo.ConvertTimeToUtc(new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, Convert.ToInt32(startTimeHourMinute.Split(":".ToCharArray())[0]), Convert.ToInt32(startTimeHourMinute.Split(":".ToCharArray())[1]), 0));

                    DateTime currentSlotEndDateTime = TimeZoneInfo.ConvertTimeToUtc(new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, Convert.ToInt32(endTimeHourMinute.Split(":".ToCharArray())[0]), Convert.ToInt32(endTimeHourMinute.Split(":".ToCharArray())[1]), 0));

                    var q = $"currentSlotStartDateTime before convert to universal" + currentSlotStartDateTime.ToString();
                    var w = $"currentSlotEndDateTime before convert to universal" + currentSlotEndDateTime.ToString();
                    _zalvalorLogger.LogInformation(q);
                    _zalvalorLogger.LogInformation(w);

                    currentSlotStartDateTime = currentSlotStartDateTime.ToUniversalTime();
                    currentSlotEndDateTime = currentSlotEndDateTime.ToUniversalTime();

                    var e = $"currentSlotStartDateTime after convert to universal" + currentSlotStartDateTime.ToString();
                    var r = $"currentSlotEndDateTime after convert to universal" + currentSlotEndDateTime.ToString();
                    _zalvalorLogger.LogInformation(e);
                    _zalvalorLogger.LogInformation(r);

                    if (selectedDateShipments.Where(s => currentSlotStartDateTime >= s.ScheduleStartDateTime && currentSlotStartDateTime < s.ScheduleEndDateTime).ToList().Count > 0)
                    {
                        return false;
                    }
                    if (selectedDateShipments.Where(s => currentSlotEndDateTime > s.ScheduleStartDateTime && currentSlotEndDateTime <= s.ScheduleEndDateTime).ToList().Count > 0)
                    {
                        return false;
                    }


                }
            }
            return true;
        }


        /// <summary>
        /// The parameters match the Must overload that receives the root object and the property
        /// value. Neither one is read.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        private bool IsValidUnloadingZoneId(string unloadingZoneId)
        {
            return true;
        }

        private bool IsValidUnloadingZoneName(string unloadingZoneName)
        {
            return true;
        }

        /// <summary>
        /// For example, null or "" returns true, a 50-character value returns true and a
        /// 51-character value returns false.
        /// </summary>
        private bool IsValidVechicleNumber(string vehicleNumber)
        {
            if (!string.IsNullOrEmpty(vehicleNumber))
            {
                if (vehicleNumber.Length > 50)
                {
                    return false;
                }
                return true;
            }
            return true;
        }



        /// <summary>
        /// Validate runs every registered rule against the entity and collects their failures into
        /// a single result.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Shipment entity)
        {
            return this.Validate(entity);
        }
    }
}
