/*
 * Checks that a Connection linking an Audit parent to a ProfileQuestionSet child can be accepted.
 * Because the class is typed to Connection, its rules are registered without a When guard and
 * apply to every entity validated. IsSatisfiedby runs them and returns every failed rule's message
 * together.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class QuestionSetOfAudit : ITagSpecificValidator<Connection>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public QuestionSetOfAudit(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // CascadeMode.Stop affects only this one-check rule. The two lookups below still run
            // when no user is logged in.
            RuleFor(model => ((Connection) model).ChildEntityID).Cascade(CascadeMode.Stop)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user (QuestionSetOfAudit)");
          

            RuleFor(model => (Connection) model).Cascade(CascadeMode.Stop)
                .Must(ParentExist).WithMessage("There is no client site for this parent id (QuestionSetOfAudit)");
            RuleFor(model => (Connection) model).Cascade(CascadeMode.Stop)
                .Must(ChildExist).WithMessage("There is no auditor for this child id(QuestionSetOfAudit)");
        }

        private bool ChildExist(EntityBase arg1)
        {
            Connection request = arg1 as Connection;
            var childEntity = validationRepository.GetFullItemById(request.ChildEntityID, "ProfileQuestionSet", typeof(ProfileQuestionSet)) as ProfileQuestionSet;
            return childEntity != null;
        }

        private bool ParentExist(EntityBase arg1)
        {
            Connection request = arg1 as Connection;
            // Only a non-null result of type Audit passes. An unknown ParentEntityID, or an item
            // of another type, makes the as cast return null.
            var parentEntity = validationRepository.GetFullItemById(request.ParentEntityID, "Audit", typeof(Audit)) as Audit;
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
        /// Unlike the untyped validators, this override accepts only a Connection. The casts in the
        /// rules therefore always succeed for entities passed through here.
        /// </summary>
        public override ValidationResult IsSatisfiedby(Connection entity)
        {
            return Validate(entity);
        }
    }
}
