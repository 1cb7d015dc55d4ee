/*
 * Checks that a Connection linking a ProfileQuestionSection parent to a ProfileQuestion child can
 * be accepted. The constructor registers the rules, and IsSatisfiedby evaluates them. The rules
 * are a login check on the security context and two repository lookups, one per end of the
 * connection, each of which must return an entity of the expected type.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ProfileQuestionOfSection : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public ProfileQuestionOfSection(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // ChildEntityID reaches IsLoginUser as its second argument but is ignored. The
                // rule passes whenever the security context reports a non-null UserId.
                RuleFor(model => ((Connection) model).ChildEntityID).Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser).WithMessage("You are not LoggedIn user");

                RuleFor(model => (Connection) model).Cascade(CascadeMode.Stop)
                    .Must(ParentExist).WithMessage("There is no client site for this parent id (ProfileQuestion-Of-Section)");
                RuleFor(model => (Connection) model).Cascade(CascadeMode.Stop)
                    .Must(ChildExist).WithMessage("There is no contact person for this child id (ProfileQuestion-Of-Section)");
            });

        }

        private bool ChildExist(EntityBase arg1)
        {
            Connection request = arg1 as Connection;
            // The rule fails when the repository finds no ProfileQuestion for ChildEntityID, and
            // also when the item it returns is of a different type, because the as cast yields
            // null.
            var childEntity = validationRepository.GetFullItemById(request.ChildEntityID, "ProfileQuestion", typeof(ProfileQuestion)) as ProfileQuestion;
            return childEntity != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            Connection request = arg1 as Connection;
            var parentEntity = validationRepository.GetFullItemById(request.ParentEntityID, "ProfileQuestionSection", typeof(ProfileQuestionSection)) as ProfileQuestionSection;
            return parentEntity != null;
        }

        private bool NotSameId(EntityBase arg1)
        {
            Connection request = arg1 as Connection;
            return request.ParentEntityID != request.ChildEntityID;
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {

            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Returns the FluentValidation result, which holds one error message for each rule that
        /// failed. For entities that are not exactly Connection, the result has no errors.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
