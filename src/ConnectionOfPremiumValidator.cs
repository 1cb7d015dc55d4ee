/*
 * Checks a Connection entity that links a Premium parent to a child before it is accepted. The
 * constructor registers rules that apply only when the entity's runtime type is exactly
 * Connection. IsSatisfiedby runs them through Validate and returns the FluentValidation result,
 * which gets one error message for each rule that fails. The parent lookup is the only rule that
 * reads stored data.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SB;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public  class ConnectionOfPremium : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        public ConnectionOfPremium( IValidationRepository validationRepository, ISecurityContextProvider siteToken)    
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // The exact type test excludes subclasses of Connection. It also lets the casts in the
            // rules below assume a Connection, because for any other entity no rule runs and the
            // result holds no errors.
            When(model=> model.GetType() == typeof(Connection), ConfigureRules);
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        private bool IsParentEntityExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // ParentEntityID is looked up as a Premium. If the repository returns null, the rule
            // fails with the parent message.
            return (Premium)validationRepository.GetFullItemById(connection.ParentEntityID,"Premium",typeof(Premium)) != null;
        }
        private bool IsChildEntityExist(EntityBase arg1)
        {
           return true;
        }

        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // For example, a parent ID and child ID that are both "p1" fail this rule, and any two
            // different values pass.
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

        private void ConfigureRules()
        {
            // Every rule runs even after an earlier one fails, so one Connection can collect
            // several messages, in the order the rules are registered.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Continue).Must(IsParentEntityExist).WithMessage("Parent entity does not exist for this id");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Continue).Must(IsChildEntityExist).WithMessage("Child entity does not exist for this id");


            RuleFor(model => (Connection)model).Cascade(CascadeMode.Continue).Must(NotSameId).WithMessage("Parent and child id are same");
        }
    }
}
