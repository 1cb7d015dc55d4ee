/*
 * Validates a Connection whose parent is a PRIVALIOWorkflow. It requires a logged-in user, an
 * existing parent, and no existing connection between the same two entities. The constructor
 * registers the three rules under an exact Connection type check, so other entities pass with no
 * errors. IsSatisfiedby runs the rules through Validate.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.SystemReservedEntities;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation.Results;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class PRIVALIOWorkflowOfWorkflowPathDefined : ITagSpecificValidator
    {
        /// <summary>
        /// Despite its name, this field holds the security context provider, and only IsLoginUser
        /// reads it.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        public PRIVALIOWorkflowOfWorkflowPathDefined(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            When(model => model.GetType() == typeof(Connection), () =>
            {

                RuleFor(model => ((Connection)model).ChildEntityID)
                           .Cascade(CascadeMode.Stop)
                        .Must(IsLoginUser)
                        .WithMessage("You are not LoggedIn user");

                RuleFor(model => ((Connection)model))
                       .Cascade(CascadeMode.Stop)
                      .Must(PRIVALIOWorkflowExist)
                      .WithMessage("There is no PRIVALIOWorkflow for this parent id");

                RuleFor(model => ((Connection)model).ParentEntityID)
                        .Cascade(CascadeMode.Stop)
                        .Must(NotBeConnected)
                        .WithMessage("Connection already exists");
            });
        }

        /// <summary>
        /// The direct cast relies on this rule running only under the Connection condition, and a
        /// null GetItemById result under "PRIVALIOWorkflow" fails it.
        /// </summary>
        private bool PRIVALIOWorkflowExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ParentEntityID, "PRIVALIOWorkflow") != null;
        /// <summary>
        /// Passes only when the repository reports no connection with the same parent name and ID
        /// and the same child name and ID. For example, a second link from the same workflow to the
        /// same child fails with "Connection already exists".
        /// </summary>
        private bool NotBeConnected(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            var isExists = validationRepository.IsConnectionExists(connection.ParentEntityName, connection.ParentEntityID,
                   connection.ChildEntityName, connection.ChildEntityID);
            return !isExists;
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
