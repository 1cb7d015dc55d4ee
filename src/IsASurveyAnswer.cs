/*
 * Validates a SurveyAnswer by registering FluentValidation rules in the constructor, which
 * IsSatisfiedby then runs through Validate. Each property has its own rule chain that stops at its
 * first failing check and reports an error code as the message. The person check reads stored data
 * through the injected validation repository, while the other checks use static helper predicates.
 * The Answer check also reads QuestionKey from the same model, so the two fields are judged
 * together.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASurveyAnswer : ITagSpecificValidator<SurveyAnswer>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ILogger<IsASurveyAnswer> zalvalorLogger;
        private readonly ISecurityContextProvider siteToken;

        public IsASurveyAnswer(IValidationRepository validationRepository, ILogger<IsASurveyAnswer> zalvalorLogger, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.zalvalorLogger = zalvalorLogger;
            this.siteToken = siteToken;

            // The rules apply only when the runtime type is exactly SurveyAnswer, so an instance
            // of a subclass gets none of these checks.
            When(model => model.GetType() == typeof(SurveyAnswer), () =>
            {

                // With CascadeMode.Stop, the repository lookup in IsPersonExist runs only after
                // the id has passed the required, string and GUID checks.
                RuleFor(p => p.PersonId)
                   .Cascade(CascadeMode.Stop)                   
                   .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                   .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                   .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING")
                   .Must(IsPersonExist).WithMessage("ERR_MSG_INVALID_PERSONID");
                RuleFor(p => p.Type)
                   .Cascade(CascadeMode.Stop)                   
                   .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                   .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                   .Must(DataValidationHelper.IsRiskProfile).WithMessage("ERR_MSG_NOT_RISKPROFILE");
                RuleFor(p => p.QuestionKey)
                   .Cascade(CascadeMode.Stop)
                   .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                   .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                   .Must(DataValidationHelper.IsValidRiskProfileQuestion).WithMessage("ERR_MSG_INVALID_QUESTION_KEY");
                // The second check takes the whole model, so the answer is matched against the
                // submitted QuestionKey. It still runs when QuestionKey failed its own chain,
                // because separate RuleFor chains do not stop each other.
                RuleFor(p => p.Answer)
                   .Cascade(CascadeMode.Stop)
                   .Must(DataValidationHelper.IsValidArray).WithMessage("ERR_MSG_REQUIRED")
                   .Must((p, context) => (DataValidationHelper.IsRiskProfileAnswerExist(p.QuestionKey, p.Answer))).WithMessage("ERR_MSG_INVALID_ANSWER");
                RuleFor(p => p.AnswerType)
                    .Cascade(CascadeMode.Stop)                    
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(DataValidationHelper.IsValidRiskProfileAnswerType).WithMessage("ERR_MSG_INVALID_ANSWER_TYPE");                                        
                // Weight gets only the presence and string checks, with no range or format rule.
                RuleFor(p => p.Weight)
                   .Cascade(CascadeMode.Stop)
                   .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                   .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING");
                RuleFor(p => p.GroupKey)
                  .Cascade(CascadeMode.Stop)
                  .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                  .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                  .Must(DataValidationHelper.IsValidRiskProfileGroupKey).WithMessage("ERR_MSG_INVALID_GROUP_KEY");

            });
        }
        /// <summary>
        /// Returns true whenever the security context carries a non-null user id, and both
        /// arguments are ignored.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            if (siteToken.GetSecurityContext().UserId == null)
                return false;

            return true;
        }

        /// <summary>
        /// Runs the rules registered in the constructor and returns all their failures together in
        /// one ValidationResult.
        /// </summary>
        public override ValidationResult IsSatisfiedby(SurveyAnswer entity)
        {
            return Validate(entity);
        }

        /// <summary>
        /// Looks the id up under the "Person" entity name, and any non-null result counts as an
        /// existing person.
        /// </summary>
        private bool IsPersonExist(string personId)
        {
            var res = (Person)validationRepository.GetFullItemById(personId, "Person", typeof(Person));
            return res != null;
        }
        /// <summary>
        /// Returns true only when every id resolves to a stored file. An empty array gives 0 == 0
        /// and so returns true, and a null array throws in the foreach.
        /// </summary>
        private bool IsFileExist(string[] fileIds)
        {
            var count = 0;
            foreach (var fileId in fileIds)
            {
                var res = (File)validationRepository.GetFullItemById(fileId, "File", typeof(File));
                if (res != null)
                {
                    count++;
                }
            }
          
            // A duplicated id is looked up and counted each time it appears, so it still matches
            // the array length.
            return fileIds.Length == count;
        }
    }
}
