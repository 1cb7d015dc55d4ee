/*
 * Checks general rules for a Connection: a user must be signed in, the parent-child pair must not
 * already be connected, and the parent and child ids must differ. The constructor registers these
 * rules, which apply only when the runtime type is exactly Connection, and IsSatisfiedby runs them
 * through Validate.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ConnectionTagValidator : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        public ConnectionTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // Only the security context is consulted here; the child id that this rule targets
                // plays no part.
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                // Fails on any existing connection between the two entities, whatever tags it
                // carries.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");
                // Targets the whole model, so the predicate can compare both ids at once.
                RuleFor(model => (Connection?)(model)).Cascade(CascadeMode.Stop).Must(NotSameId).WithMessage("Parent and child id are same");

            });
        }

        private bool NotSameId(EntityBase arg1)
        {
            Connection model = (Connection)arg1;
            // Uses ordinal string comparison, so ids that differ only in case count as different,
            // and two null ids count as the same.
            return model.ParentEntityID != model.ChildEntityID;
        }

        /// <summary>
        /// Returns true when no connection exists, so the rule passes only for a new link.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            Connection model = (Connection)arg1;
            return !validationRepository.IsConnectionExists(model.ParentEntityName, model.ParentEntityID, model.ChildEntityName, model.ChildEntityID);
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // Any non-null UserId passes, including an empty one.
            return siteToken.GetSecurityContext().UserId != null;
        }
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
