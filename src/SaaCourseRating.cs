/*
 * Checks rating data with FluentValidation rules set up in the constructor and picked by the
 * model's exact runtime type. For a Connection, the first embedded-info string is parsed as JSON
 * and its Rating read. For a CourseRating, the rating must lie from 1 to 5, and the user count may
 * only stay the same or rise by one over the stored item, which is loaded through the validation
 * repository. Cascade Stop ends each property's rule chain at its first failure.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using System;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure.Constant;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SAA;
using Newtonsoft.Json;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SaaCourseRating : ITagSpecificValidator
    {
        /// <summary>
        /// Used only by the user-count check to load the stored CourseRating for the same item id.
        /// </summary>
        private readonly IValidationRepository validationRepository;

        public SaaCourseRating(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;

            // Compares types exactly, so a subclass of Connection gets none of these rules.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).EmbededInfo).Cascade(FluentValidation.CascadeMode.Stop).
                                      Must(HasUserAlreadyRated).WithMessage("Validation Failed : You've already rated once, so can't increment count");

            });
            When(model => model.GetType() == typeof(CourseRating), () =>
            {
               
                RuleFor(model => ((CourseRating)model).RatingCount).Cascade(FluentValidation.CascadeMode.Stop).
                                      Must(IsValidRating).WithMessage("Validation Failed : Rating Must be a valid integer within 0 - 5.");
                RuleFor(model => ((CourseRating)model).UserCount).Cascade(FluentValidation.CascadeMode.Stop).
                                      Must(IsValidUserCountUpdateRequest).WithMessage("Validation Failed : You must increment the user count by one");

            });
           
        }

        private bool HasUserAlreadyRated(EntityBase arg1, string[] embededInfo)
        {
            var connection = arg1 as Connection;
            // Only the first element of EmbededInfo is parsed; it must be a JSON object carrying a
            // Rating field.
            var embededInformation = JsonConvert.DeserializeObject<dynamic>(connection.EmbededInfo[0]);
         
            var rating = (int)embededInformation["Rating"];
            return true;
        }

        private bool IsValidRating(EntityBase arg1, int rating)
        {
            // Example: 0 and 6 fail, 1 through 5 pass.
            if (rating <= 0 || rating > 5)
            {
                return false;
            }

            return true;
        }

        private bool IsValidUserCountUpdateRequest(EntityBase arg1, string userCount)
        {
            // When no stored item is found, the null-conditional yields null and Convert.ToInt32
            // turns it into 0.
            var previousUserCount = Convert.ToInt32((validationRepository.GetFullItemById(arg1.ItemId, "CourseRating", typeof(CourseRating)) as CourseRating)?.UserCount);
            var currentUserCount = Convert.ToInt32(userCount);
            // Example: stored 4, sent 5 gives 1 and passes; sent 6 gives 2 and sent 3 gives -1,
            // both fail.
            var dif = currentUserCount - previousUserCount;
            if (dif != 0 && dif != 1)
            {
                return false;
            }
            return true;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var test = new FluentValidation.Results.ValidationResult();
            return test;
        }
    }

}
