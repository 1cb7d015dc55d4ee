/*
 * Validates a Connection between a Beneficiary parent and a ContactPerson child. The constructor
 * registers rules for entities whose runtime type is exactly Connection, and IsSatisfiedby
 * evaluates them. The result holds one message for each failed rule. Besides the two repository
 * lookups, the rules need a signed-in user and different parent and child IDs. All four rules run
 * even when earlier ones fail.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SB;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public  class ContactPersonOfBeneficiary : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public ContactPersonOfBeneficiary(IValidationRepository validationRepository, ISecurityContextProvider siteToken)    
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // Limiting the rules to the exact Connection type lets the casts in the rule selectors
            // and the `as` conversions in the predicates assume a Connection.
            When(model=> model.GetType() == typeof(Connection), ConfigureRules);
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // This only checks that the current security context carries a user ID. Neither the
            // connection's IDs nor the second argument are compared with it.
            return siteToken.GetSecurityContext().UserId != null;
        }
        private bool IsParentEntityExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // ParentEntityID is resolved as a Beneficiary, and a null result fails the rule.
            return (Beneficiary)validationRepository.GetFullItemById(connection.ParentEntityID,"Beneficiary",typeof(Beneficiary)) != null;
        }
        private bool IsChildEntityExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // ChildEntityID is looked up as a ContactPerson. A null return fails the rule with the
            // child message.
            return (ContactPerson)validationRepository.GetFullItemById(connection.ChildEntityID,"ContactPerson",typeof(ContactPerson)) != null;
        }

        private bool NotSameId(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

        private void ConfigureRules()
        {
            // The selector yields ChildEntityID, so FluentValidation calls IsLoginUser with the
            // entity and that ID, and the ID goes unused.
            RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Continue).Must(IsLoginUser).WithMessage("You are not LoggedIn user");

            RuleFor(model => (Connection)model).Cascade(CascadeMode.Continue).Must(IsParentEntityExist).WithMessage("Parent entity does not exist for this id");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Continue).Must(IsChildEntityExist).WithMessage("Child entity does not exist for this id");


            RuleFor(model => (Connection)model).Cascade(CascadeMode.Continue).Must(NotSameId).WithMessage("Parent and child id are same");
        }
    }
}
