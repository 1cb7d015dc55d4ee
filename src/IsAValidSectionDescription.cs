/*
 * Validates a SectionDescription entity with FluentValidation rules, combining checks on the
 * entity's own data with lookups through the validation repository and the current security
 * context. The constructor registers one rule per property, and each rule calls a private
 * predicate that returns true when the value passes. Food schedules go through a chain of helpers:
 * the list check, then per-schedule field, date-range, time-slot and schedule-type checks, then
 * recursion into the child schedule. IsSatisfiedby runs every registered rule against one entity
 * and returns the combined result.
 */
using System;
using System.Collections.Generic;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.PDS.Entity;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Jaldenix;
using ObvaRen.Genesis.Framework.Infrastructure;
using System.Linq;


namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Rules are set up once in the constructor, and each call to IsSatisfiedby reuses them.
    /// </summary>
    public class IsAValidSectionDescription : ITagSpecificValidator<SectionDescription>
    {
        /// <summary>
        /// Used for existence lookups of preselected section items and of concepts.
        /// </summary>
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Read on every validation to see whether a user id is present.
        /// </summary>
        private readonly ISecurityContextProvider securityContextProvider;

        public IsAValidSectionDescription(IValidationRepository validationRepository, ISecurityContextProvider securityContextProvider)
        {
            this.validationRepository = validationRepository;
            this.securityContextProvider = securityContextProvider;

            // Uses an exact type comparison, so the rules apply only when the runtime type is
            // SectionDescription itself and not a subclass.
            When(model => model.GetType() == typeof(SectionDescription), () =>
            {
                // The rule is attached to ItemId, but the predicate ignores both the value and the
                // model.
                RuleFor(model => model.ItemId)
                  .Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => model.ConceptId)
                  .Cascade(CascadeMode.Stop).Must(IsValidConceptId).WithMessage("ConceptId must be valid");
                RuleFor(model => model.UIDesignProperties)
                  .Cascade(CascadeMode.Stop).Must(IsValidUIDesignProperties).WithMessage("UI Design Properties must have LastModifiedDate, ItemId and All Media must have StorageServiceId");
                RuleFor(model => model.FoodSchedules)
                  .Cascade(CascadeMode.Stop).Must(IsValidFoodSchedules).WithMessage("Food Schedules must be valid. Moreover, each FoodSchedule must have an ItemId");

                // validating preselected items
                RuleFor(model => model.PreselectedItems)
                    .Cascade(CascadeMode.Stop)
                    .Must((section, preselectedItems) => IsValidPreselectedItems(section, preselectedItems))
                    .WithMessage("Preselected Items must be valid. Each Item should be present in SectionDescriptions. Moreover, max quantity must me greater or equal to the number of preselected items");
            });
        }

        /// <summary>
        /// Returns true for a null or empty list, so preselection is optional. Otherwise the listed
        /// ids are looked up among stored SectionDescription items, and the result is false if none
        /// are found.
        /// </summary>
        private bool IsValidPreselectedItems(SectionDescription section, List<string> preselectedItems)
        {
            if (preselectedItems is null || !preselectedItems.Any())
            {
                return true;
            }

            // getting all item ids from the database
            var itemIdsInDb = validationRepository.GetItems<SectionDescription>(x => preselectedItems.Contains(x.ItemId))
                .Select(x => x.ItemId)?.ToList();

            if (itemIdsInDb is null || !itemIdsInDb.Any())
            {
                return false;
            }

            // checking whether the itemIdsInDb and preselectedItems are same
            bool itemsMatch = preselectedItems.All(x => itemIdsInDb.Contains(x))
                && itemIdsInDb.All(x => preselectedItems.Contains(x));

            // a max quantity of zero or less means there is no limit
            bool isMaxQunatityValid = section.MaxQuantity <= 0 || section.MaxQuantity >= preselectedItems.Count;

            return itemsMatch && isMaxQunatityValid;
        }

        /// <summary>
        /// Checks each schedule type's slot values against an inclusive range, or requires date
        /// slots. Types without a case pass.
        /// </summary>
        private bool IsValidFoodScheduleBasedOnScheduleType(FoodSchedule schedule)
        {
            switch (schedule.ScheduleType)
            {
                case ScheduleTypes.Weekly:
                    if (
                        schedule.NumericSlots is null
                        || !schedule.NumericSlots.Any()
                        || schedule.NumericSlots.Any(x => x < 1 || x > 5)
                    )
                    {
                        return false;
                    }
                    break;

                // Either SpecificDateSlots or DateRanges may be filled in; the schedule fails only
                // when both are null or empty.
                case ScheduleTypes.Datewise:
                    if (
                        (schedule.SpecificDateSlots is null || !schedule.SpecificDateSlots.Any())
                        && (schedule.DateRanges is null || !schedule.DateRanges.Any())
                    )
                    {
                        return false;
                    }
                    break;

                // Unlike the other numeric cases, this range starts at 0; for example, slots [0,
                // 6] pass and [7] fails.
                case ScheduleTypes.Daily:
                    if (
                        schedule.NumericSlots is null
                        || !schedule.NumericSlots.Any()
                        || schedule.NumericSlots.Any(x => x < 0 || x > 6)
                    )
                    {
                        return false;
                    }
                    break;

                case ScheduleTypes.Yearly:
                    if (
                        schedule.NumericSlots is null
                        || !schedule.NumericSlots.Any()
                        || schedule.NumericSlots.Any(x => x < 1 || x > 12)
                    )
                    {
                        return false;
                    }
                    break;

                case ScheduleTypes.ParticularWeekInYear:
                    if (
                        schedule.NumericSlots is null
                        || !schedule.NumericSlots.Any()
                        || schedule.NumericSlots.Any(x => x < 1 || x > 52)
                    )
                    {
                        return false;
                    }
                    break;

                // Only SpecificDateSlots counts here; DateRanges alone is not enough.
                case ScheduleTypes.Multipleday:
                    if (schedule.SpecificDateSlots is null || !schedule.SpecificDateSlots.Any())
                    {
                        return false;
                    }
                    break;

                case ScheduleTypes.Monthly:
                    if (
                        schedule.NumericSlots is null
                        || !schedule.NumericSlots.Any()
                        || schedule.NumericSlots.Any(x => x < 1 || x > 31)
                    )
                    {
                        return false;
                    }
                    break;

                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// A null or empty list passes. Each range needs a non-default StartTime, and a default
        /// EndTime means no end. For example, start 10:00 with end 09:00 on the same day fails.
        /// </summary>
        private bool IsValdidDateRanges(List<TimeSlot> dateRanges)
        {
            if (dateRanges is not null && dateRanges.Any())
            {
                foreach (TimeSlot range in dateRanges)
                {
                    if (range.StartTime == default(DateTime) || (range.EndTime != default(DateTime) && range.StartTime >= range.EndTime))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Only the time of day is compared, so the dates are ignored. A slot from 22:00 one day to
        /// 02:00 the next fails, and so do equal times.
        /// </summary>
        private bool IsValidTimeSlots(List<TimeSlot> timeSlots)
        {
            if (timeSlots is not null && timeSlots.Any())
            {
                foreach (TimeSlot timeSlot in timeSlots)
                {
                    // An EndTime left at default has a time of day of 00:00, so such a slot always
                    // fails here.
                    if (timeSlot.StartTime.TimeOfDay >= timeSlot.EndTime.TimeOfDay)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Stops at the first invalid schedule, and a null or empty list passes.
        /// </summary>
        private bool IsValidFoodSchedules(List<FoodSchedule> foodSchedules)
        {
            if (foodSchedules is null || !foodSchedules.Any())
            {
                return true;
            }

            foreach (FoodSchedule foodSchedule in foodSchedules)
            {
                if (!IsValidFoodSchedule(foodSchedule))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A null schedule passes, which also ends the recursion through ChildFoodSchedule.
        /// </summary>
        private bool IsValidFoodSchedule(FoodSchedule foodSchedule)
        {
            if (foodSchedule == null)
            {
                return true;
            }

            // LastModifiedDate and ItemId are required before any structural checks run.
            if (foodSchedule.LastModifiedDate == default(DateTime))
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(foodSchedule.ItemId))
            {
                return false;
            }

            // DateRanges must have a startTime, and an endTime, when given, must come after it
            if (!IsValdidDateRanges(foodSchedule.DateRanges))
            {
                return false;
            }

            // time slots must start before they end
            if (!IsValidTimeSlots(foodSchedule.TimeSlots))
            {
                return false;
            }

            // validating food schedule based on schedule type
            if (!IsValidFoodScheduleBasedOnScheduleType(foodSchedule))
            {
                return false;
            }

            // same child food schedules
            if (!IsValidFoodSchedule(foodSchedule.ChildFoodSchedule))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A null or empty list passes. Each entry needs a LastModifiedDate and an ItemId, and
        /// every media item in it needs a non-blank StorageServiceId.
        /// </summary>
        private bool IsValidUIDesignProperties(List<UIDesign> uiDesignProperties)
        {
            if (uiDesignProperties is null || !uiDesignProperties.Any())
            {
                return true;
            }

            foreach (UIDesign uiDesignPropertie in uiDesignProperties)
            {
                if (uiDesignPropertie.LastModifiedDate == default(DateTime))
                {
                    return false;
                }

                if (string.IsNullOrWhiteSpace(uiDesignPropertie.ItemId))
                {
                    return false;
                }

                if (uiDesignPropertie.MediaList.Where(x => string.IsNullOrWhiteSpace(x.StorageServiceId)).Any())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A blank concept id counts as valid, so the reference is optional; a non-blank id must
        /// match the ItemId of a stored Concept.
        /// </summary>
        private bool IsValidConceptId(SectionDescription section, string conceptId)
        {
            bool isValidConceptId = true;
            if (!string.IsNullOrWhiteSpace(conceptId))
            {
                isValidConceptId = validationRepository.GetItems<Concept>(x => x.ItemId == conceptId).Any();
            }

            return isValidConceptId;
        }

        /// <summary>
        /// Runs every rule registered in the constructor and returns all failures together, not
        /// just the first.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SectionDescription entity)
        {
            return Validate(entity);
        }

        /// <summary>
        /// Passes whenever the security context has a non-null UserId, whatever the entity or id
        /// passed in.
        /// </summary>
        private bool IsLoginUser(EntityBase model, string sectionId)
        {
            return securityContextProvider.GetSecurityContext().UserId != null;
        }
    }
}
