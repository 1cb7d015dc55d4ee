/*
 * Validates a Connection that links a user to a course. The connection's child ID must equal the
 * user ID from the current security context, and its parent ID must resolve to a Course whose
 * category is exactly "self-learning". The rules are registered in the constructor and run when
 * IsSatisfiedby hands the entity to Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SAA;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation.Results;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.SLPP
{
    public class SaaSelfLearningCourseModule : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        public SaaSelfLearningCourseModule(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // The type check is exact, so subclasses of Connection skip both rules.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsValidUserRequest).WithMessage("You are pretending to be a different user.");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsRequestedCourseSelfLearningCategory).WithMessage("The course you've requested isn't of a self-learning type.");
            });
        }

        private bool IsRequestedCourseSelfLearningCategory(EntityBase arg1, string courseId)
        {
            // A missing item, or one that isn't a Course, yields null and fails the rule. The
            // category comparison is case-sensitive.
            return (validationRepository.GetFullItemById(courseId, "Course", typeof(Course)) as Course)?.CourseCategory == "self-learning" ? true : false;
        }

        private bool IsValidUserRequest(EntityBase arg1, string userId)
        {
            // Reads the ID from the entity rather than from the userId argument, though both carry
            // ChildEntityID.
            return (arg1 as Connection).ChildEntityID == siteToken.GetSecurityContext().UserId ? true : false;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
