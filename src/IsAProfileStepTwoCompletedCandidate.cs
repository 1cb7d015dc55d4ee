/*
 * Validates a QuarenexCandidate. The constructor registers rules for a logged-in user, for
 * required profile fields and for a tag list limited to a fixed set of names. IsSatisfiedby then
 * runs all of them through Validate. The login check reads the current security context, not the
 * candidate's own UserId.
 */
using System.Collections.Generic;
using System.Linq;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.QUARENEX;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAProfileStepTwoCompletedCandidate : ITagSpecificValidator<QuarenexCandidate>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAProfileStepTwoCompletedCandidate(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Must passes the candidate and its UserId, but IsLoggedInUser ignores both and only
            // asks whether the current security context holds a user id.
            RuleFor(model => model.UserId).Cascade(CascadeMode.Stop).Must(IsLoggedInUser).WithMessage("ERRORS.NOT_LOGGED_IN");
            RuleFor(model => model.Email).NotEmpty().WithMessage("ERRORS.REQUIRED");
            RuleFor(model => model.FirstName).NotEmpty().WithMessage("ERRORS.REQUIRED");
            RuleFor(model => model.LastName).NotEmpty().WithMessage("ERRORS.REQUIRED");
            RuleFor(model => model.Salutation).NotEmpty().WithMessage("ERRORS.REQUIRED");
            RuleFor(model => model.Language).NotEmpty().WithMessage("ERRORS.REQUIRED");

            // Failures from this rule depend on the tag list. A null list adds ERRORS.REQUIRED
            // twice, once from the null check and once from the else branch. An empty list adds it
            // once. Each tag in a non-empty list is checked on its own, so several bad tags give
            // several failures.
            RuleFor(model => model).Cascade(CascadeMode.Stop).Custom((model,
                                                                       context) =>
                                    {
                                        if(model.Tags == null)
                                        {
                                            context.AddFailure("ERRORS.REQUIRED");
                                        }

                                        if(model.Tags != null && model.Tags.Any())
                                        {
                                            foreach(var tag in model.Tags)
                                            {
                                                // A null or empty tag also fails isAValidTag, so it
                                                // records both ERRORS.REQUIRED and
                                                // ERRORS.NOT_VALID_TAG.
                                                if(string.IsNullOrEmpty(tag))
                                                {
                                                    context.AddFailure("ERRORS.REQUIRED");
                                                }

                                                if(!isAValidTag(tag))
                                                {
                                                    context.AddFailure("ERRORS.NOT_VALID_TAG");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            context.AddFailure("ERRORS.REQUIRED");
                                        }
                                    });
        }

        /// <summary>
        /// Matching uses default string equality, so it is exact and case-sensitive:
        /// "Is-A-Candidate" passes while "is-a-candidate" is rejected.
        /// </summary>
        private bool isAValidTag(string tag)
        {
            return new List<string>() { "Is-A-Profile-Step-Three-Completed-Candidate", "Is-A-Profile-Step-Two-Completed-Candidate", "Is-A-Profile-Step-One-Completed-Candidate", "Is-A-Basic-Candidate", "Is-A-Candidate" }.Contains(tag);
        }
        private bool IsLoggedInUser(EntityBase arg1,
                                   string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// Returns every failure collected by the rules registered in the constructor, not only the
        /// tag failures.
        /// </summary>
        public override ValidationResult IsSatisfiedby(QuarenexCandidate entity)
        {
            return Validate(entity);
        }
    }
}
