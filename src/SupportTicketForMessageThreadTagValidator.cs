/*
 * Guards creation of a Connection tagged SupportTicket-For-MessageThread. Four separate rules run
 * on each Connection: the parent SupportTicket and the child MessageThread must both exist and
 * have been created by the signed-in user, neither end may already take part in such a link, and
 * the exact parent and child pair must not already be connected. Every check reads through the
 * validation repository, and each failing rule adds its own message.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SAA;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Net.Mail;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Add This Validator class in TagValidatorProvider to make it Effective
    /// eg TagValidators.Add(typeof(SupportTicketForMessageThreadTagValidator));
    /// </summary>
    public class SupportTicketForMessageThreadTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public SupportTicketForMessageThreadTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            When(model => model.GetType() == typeof(Connection), () =>
           {
               // Each rule carries a single Must, so Cascade Stop only affects that rule; the
               // other rules still run and can add their messages too.
               RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(BeAnExistingSupportTicketCreatedByLoggedInUser)
               .WithMessage("Must Be An Existing SupportTicket CreatedBy LoggedIn User");
               RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop).Must(BeAnExistingMessageThreadCreatedByLoggedInUser)
               .WithMessage("Must Be An Existing MessageThread CreatedBy LoggedIn User");
               RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop).Must(BeOnetoOne)
               .WithMessage("This connection should be one to one");
               RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(NotBeConnected)
               .WithMessage("Connection already exists");
           });
        }

        /// <summary>
        /// Enforces one ticket per thread and one thread per ticket. Example: if ticket T1 is
        /// already linked to thread M1, a new link T1 to M2 fails because HasAChild is true, and a
        /// link T2 to M1 fails because HasAParent is true.
        /// </summary>
        private bool BeOnetoOne(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            var isChild = validationRepository.HasAParent("MessageThread", connection.ChildEntityID, "SupportTicket", new string[] { "SupportTicket-For-MessageThread" });
            var isParent = validationRepository.HasAChild("SupportTicket", connection.ParentEntityID, "MessageThread", new string[] { "SupportTicket-For-MessageThread" });
            return !isChild && !isParent;
        }

        private bool BeAnExistingSupportTicketCreatedByLoggedInUser(EntityBase arg1, string arg2)
        {
            Connection connection = arg1 as Connection;
            SupportTicket? supportTicket = (SupportTicket?)validationRepository.GetFullItemById(connection.ParentEntityID, "SupportTicket", typeof(SupportTicket));
            // A ticket that cannot be loaded counts as a failed rule rather than an error.
            if (supportTicket != null)
            {
                return supportTicket.CreatedBy.Equals(siteToken.GetSecurityContext().UserId);
            }
            return false;
        }

        private bool BeAnExistingMessageThreadCreatedByLoggedInUser(EntityBase arg1, string arg2)
        {
            Connection connection = arg1 as Connection;
            MessageThread? messageThread = (MessageThread?)validationRepository.GetFullItemById(connection.ChildEntityID, "MessageThread", typeof(MessageThread));
            // The creator is compared with the user id taken from the current security context at
            // validation time.
            if (messageThread != null)
            {
                return messageThread.CreatedBy.Equals(siteToken.GetSecurityContext().UserId);
            }
            return false;
        }

        private bool NotBeConnected(EntityBase arg1, string arg2)
        {
            Connection connection = arg1 as Connection;
            // Unlike BeOnetoOne, this uses the entity names carried on the Connection rather than
            // fixed names, and checks only this exact pair under the tag.
            return !validationRepository.IsConnectionWithTagsExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID, new string[] { "SupportTicket-For-MessageThread" });
        }
        
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
