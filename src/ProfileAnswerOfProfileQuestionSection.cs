/*
 * Checks that a Connection linking a ProfileQuestionSection parent to a ProfileQuestionsAnswer
 * child can be accepted. The constructor registers three FluentValidation rules inside a When
 * block, and IsSatisfiedby runs them through Validate. The rules require a logged-in user and two
 * IDs that each resolve to an entity of the expected type through the validation repository.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ProfileAnswerOfProfileQuestionSection : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public ProfileAnswerOfProfileQuestionSection(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The GetType comparison matches Connection exactly. A subclass, or any other entity,
            // skips every rule, and IsSatisfiedby then returns a result with no errors.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // Each RuleFor is a separate rule, and CascadeMode.Stop only halts later checks
                // within one rule. A missing login therefore does not stop the two repository
                // lookups below.
                RuleFor(model => ((Connection) model).ChildEntityID).Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser).WithMessage("You are not LoggedIn user");


                RuleFor(model => (Connection) model).Cascade(CascadeMode.Stop)
                    .Must(ParentExist).WithMessage("There is no client site for this parent id (ProfileAnswerOfProfileQuestionSection)");
                RuleFor(model => (Connection) model).Cascade(CascadeMode.Stop)
                    .Must(ChildExist).WithMessage("There is no auditor for this child id (ProfileAnswerOfProfileQuestionSection)");
            });

        }

        private bool ParentExist(EntityBase arg1)
        {
            Connection request = arg1 as Connection;
            // The as cast gives null when nothing is found and also when the item is of another
            // type, so both cases fail the rule. The When guard means request is never null here.
            var parentEntity = validationRepository.GetFullItemById(request.ParentEntityID, "ProfileQuestionSection", typeof(ProfileQuestionSection)) as ProfileQuestionSection;
            return parentEntity != null;
        }

        private bool ChildExist(EntityBase arg1)
        {
            Connection request = arg1 as Connection;
            var childEntity = validationRepository.GetFullItemById(request.ChildEntityID, "ProfileQuestionsAnswer", typeof(ProfileQuestionsAnswer)) as ProfileQuestionsAnswer;
            return childEntity != null;
        }

        private bool NotSameId(EntityBase arg1)
        {
            Connection request = arg1 as Connection;
            return request.ParentEntityID != request.ChildEntityID;
        }

        private bool IsNotNullOrEmpty(string arg)
        {
            return !string.IsNullOrEmpty(arg);
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
