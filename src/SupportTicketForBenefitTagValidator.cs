/*
 * Decides whether a Connection from a SupportTicket parent to a ProjectBenifit child may be made
 * by the signed-in user. The rule loads both ends through the validation repository, finds the
 * Company the user belongs to through a User-Of-NWP connection, and requires that company's ItemId
 * to equal the ticket's NetworkPartnerId. Any failed step yields the same combined message.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SAA;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Net.Mail;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Add This Validator class in TagValidatorProvider to make it Effective
    /// eg TagValidators.Add(typeof(SupportTicketForBenefitTagValidator));
    /// </summary>
    public class SupportTicketForBenefitTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public SupportTicketForBenefitTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            When(model => model.GetType() == typeof(Connection), () =>
           {
               // This Must overload hands the predicate the whole Connection and its
               // ParentEntityID; the predicate reads only the Connection.
               RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(BeSatisfiedByBusiness)
               .WithMessage("SupportTicket not found OR ProjectBenifit not found OR User Company connection not found with tag UserOfNwp OR Company failed to resolve OR NetworkPartnerId in Support-ticket is null/empty or NetworkPartnerId doesn't match with CompanyId");
           });
        }

        private bool BeSatisfiedByBusiness(EntityBase arg1, string arg2)
        {
            Connection connection = arg1 as Connection;
            SupportTicket? supportTicket = (SupportTicket?)validationRepository.GetFullItemById(connection.ParentEntityID, "SupportTicket", typeof(SupportTicket));
            ProjectBenifit? projectBenifit = (ProjectBenifit?)validationRepository.GetFullItemById(connection.ChildEntityID, "ProjectBenifit", typeof(ProjectBenifit));
            // The user's company is found as the parent of the signed-in user's id under the
            // User-Of-NWP tag; without such a connection the check fails early, before its
            // ParentEntityID is read.
            Connection connectionUserCompany = (Connection)validationRepository.GetParent("User", siteToken.GetSecurityContext().UserId, "Company", new string[] { "User-Of-NWP" }, typeof(Connection));
            if (connectionUserCompany == null)
            {
                return false;
            }
            Company? company = (Company?)validationRepository.GetFullItemById(connectionUserCompany.ParentEntityID, "Company", typeof(Company));
            // Example: ticket NetworkPartnerId "C7" with company ItemId "C7" passes, while an
            // empty NetworkPartnerId or a missing ticket, benefit or company fails; string.Equals
            // here is ordinal and case-sensitive, so "c7" also fails.
            return supportTicket != null && projectBenifit != null && company != null && !string.IsNullOrEmpty(supportTicket.NetworkPartnerId) && supportTicket.NetworkPartnerId.Equals(company.ItemId);
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
