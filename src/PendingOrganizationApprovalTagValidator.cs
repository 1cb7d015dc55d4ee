/*
 * Checks a request to approve creating an organization before it is accepted. IsSatisfiedby runs
 * the rules registered in the constructor through base.Validate. These rules look up the creating
 * user and any stored approval with the same ItemId through the validation repository. They also
 * read the session user id from the security context provider. Each rule reports its own message,
 * so several can fail together.
 */
using System.Linq;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Giraffe;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Security;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class PendingOrganizationApprovalTagValidator : ITagSpecificValidator<GiOrganizationCreationApproval>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public PendingOrganizationApprovalTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            RuleFor(r => r.CreatedBy).Cascade(CascadeMode.Stop).Must(HasPermissionToCreateOrganizationRequest).WithMessage("You don't have enough permission to create organization");

            RuleFor(r => r.RequestedUserDisplayName).Must(ValidatorHelpers.IsValid).WithMessage("Inlvaid user display name found");

            RuleFor(r => r).Must(IsPreApproved).WithMessage("Request can't be already approved");

            RuleFor(r => r.Organization).Must(IsValidOrganization!).WithMessage("Invalid organization data provided");

        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(GiOrganizationCreationApproval approval)
        {
            return base.Validate(approval);
        }

        private bool IsCreatingNewApprovalRequest(string ItemId)
        {
            // The request counts as new when no stored approval has this ItemId or the match has a
            // null ItemId.
            var itemArray = validationRepository.GetItems<GiOrganizationCreationApproval>(a => a.ItemId == ItemId).FirstOrDefault();

            if (itemArray == null || itemArray.ItemId == null) return true;

            return false;
        }

        private bool IsPreApproved(GiOrganizationCreationApproval approval)
        {
            // For example, a new request passes only with Approved false and Status PENDING, and
            // once a record with that ItemId exists, the submitted Status must be anything other
            // than PENDING.
            if (IsCreatingNewApprovalRequest(approval.ItemId))
            {
                return approval.Approved == false && approval.Status == "PENDING";
            }
            else
            {
                return approval.Status != "PENDING";
            }
        }

        private bool HasPermissionToCreateOrganizationRequest(string CreatedBy)
        {
            if (string.IsNullOrWhiteSpace(siteToken.GetSecurityContext().UserId))
            {
                return false;
            }

            // The role lookup uses the CreatedBy value from the request, not the session user id
            // checked above.
            var user = validationRepository.GetItems<User>(x => x.ItemId == CreatedBy).FirstOrDefault();
            if (user == null || user.ItemId == null)
            {
                return false;
            }

            var roleList = user.Roles.ToList();
            // Either admin role in the user's list grants permission, while any other roles, or an
            // empty list, fail.
            if (roleList.IndexOf("broker_admin") >= 0 || roleList.IndexOf("insurer_admin") >= 0)
            {
                return true;
            }
            return false;

        }

        private bool IsValidOrganization(GiOrganization giOrganization)
        {
            return true;
        }

    }
}
