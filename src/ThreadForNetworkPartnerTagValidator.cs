/*
 * Validates a Connection against the company linked to the signed-in user. The rule runs only for
 * entities whose runtime type is exactly Connection. Its predicate walks from the thread in
 * ParentEntityID to its support ticket, loads the referred person from ChildEntityID and resolves
 * the user's company through a User-Of-NWP link. It then requires all of these to line up.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SAA;
using ObvaRen.Genesis.Framework.Entity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ThreadForNetworkPartnerTagValidator : ITagSpecificValidator
    {
        

        private readonly IValidationRepository validationRepository;

        private readonly ISecurityContextProvider siteToken;

        public ThreadForNetworkPartnerTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            When(model => ((EntityBase)model).GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(BeSatisfiedByBusiness).WithMessage("Refered person doesn't exist/is not created by the loggedin User OR Corresponding company failed to resolve OR Corresponding support-ticket failed to resolve OR networkpartnerId is empty in supportTicket OR networkpartnerId doesn't match with companyId");
            });

        }

        /// <summary>
        /// The When guard ensures arg1 is a Connection; arg2 carries ParentEntityID, but the
        /// lookups read that value from the connection itself.
        /// </summary>
        private bool BeSatisfiedByBusiness(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            var referedPersonId = connection.ChildEntityID;
            // Finds the connection tagged SupportTicket-For-MessageThread that links a
            // SupportTicket to this thread; without one the rule fails before anything else loads.
            var supportTicketEntityMessageThreadConnection = (Connection)validationRepository.GetParent("MessageThread", connection.ParentEntityID, "SupportTicket", new[] { "SupportTicket-For-MessageThread" }, typeof(Connection));
            if (supportTicketEntityMessageThreadConnection == null)
            {
                return false;
            }

            var supportTicket = (SupportTicket)validationRepository.GetFullItemById(supportTicketEntityMessageThreadConnection.ParentEntityID, "SupportTicket", typeof(SupportTicket));
            var person = (Person)validationRepository.GetFullItemById(referedPersonId, "Person", typeof(Person));
            // The current user's company comes from a User-Of-NWP connection; a user with no such
            // link fails the rule.
            var userEntityNetworkPartnerConnection = (Connection)validationRepository.GetParent("User", siteToken.GetSecurityContext().UserId, "Company",
                    new[] {"User-Of-NWP"}, typeof(Connection));
            //networkPartner
            if (userEntityNetworkPartnerConnection == null)
            {
                return false;
            }
            var companyEntity = (Company)validationRepository.GetFullItemById(userEntityNetworkPartnerConnection.ParentEntityID, "Company", typeof(Company));

            

            // The person must exist and have been created by the current user, and the ticket and
            // company must both load; any missing piece returns false.
            if (person != null && person.CreatedBy.Equals(siteToken.GetSecurityContext().UserId) && companyEntity != null && supportTicket != null)
            {
                if (!string.IsNullOrEmpty(supportTicket.NetworkPartnerId))
                {
                    // Example: a ticket NetworkPartnerId of "C7" and a company ItemId of "C7"
                    // pass, while "C7" against "c7" fails, since string.Equals compares exactly.
                    return supportTicket.NetworkPartnerId.Equals(companyEntity.ItemId);
                }
                return false;
            }
            return false;

        }


        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
