/*
 * Validates a Client (organization) with a login check, required name, street, city, zip and
 * identifier, length caps, and two uniqueness checks against the validation repository. The
 * uniqueness rules take the whole Client so they can compare the stored match's ItemId with the
 * incoming one. This lets an entity keep its own name and identifier when it is updated.
 * IsSatisfiedby runs the rules and returns the collected failures.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Linq;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidOrganization : ITagSpecificValidator<Client>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidOrganization(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Only checks that the security context has a UserId; the client name value is not
            // inspected.
            RuleFor(model => model.ClientName).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidOrganization)");
            RuleFor(model => model.ClientName).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Client name require (IsValidOrganization)");
            // Null passes, so a missing name yields only the required-name error; 50 characters
            // pass and 51 fail.
            RuleFor(model => model.ClientName).Must(name => { return name == null || name.Length <= 50; }).WithMessage("Client name length should not be greater than 50");
            // IsValidAddress treats null or empty as valid, so Address is optional; only strings
            // longer than 256 characters fail.
            RuleFor(model => model.Address).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).Must(IsValidAddress).WithMessage("Address length should not be greater than 256");
            RuleFor(model => model.Street).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Street is required (IsValidOrganization)");
            RuleFor(model => model.City).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("City is required (IsValidOrganization)");
            RuleFor(model => model.Zip).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Zip is required (IsValidOrganization)");
            RuleFor(model => model.ClientIdentifier).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("ClientIdentifier require (IsValidOrganization)");
            RuleFor(model => model.ClientIdentifier).Must(name => { return name == null || name.Length <= 50; }).WithMessage("ClientIdentifier length should not be greater than 50");
            // These rules pass the Client itself to the uniqueness checks, which need both the
            // name or identifier and the ItemId.
            RuleFor(model => (Client)model).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).Must(OrganizationNameExist).WithMessage("Organization name already exist.");
            RuleFor(model => (Client)model).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).Must(OrganizationIdentifierExist).WithMessage("Organization identifier already exist.");
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Client entity)
        {
            return Validate(entity);
        }
        private bool IsValidAddress(string adress)
        {
            if (!string.IsNullOrEmpty(adress) && adress.Length > 256)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Passes in three cases: the name is null (left to the required rule), no stored client
        /// matches the lowercased name through ClientNameMirror, or the match is this same entity.
        /// Example: saving "North Yard" looks up "north yard"; a hit with ItemId 4 passes only if
        /// the incoming entity's ItemId is also 4.
        /// </summary>
        private bool OrganizationNameExist(EntityBase entity)
        {
            var client = entity as Client;


            if (client.ClientName == null)
            {
                return true;
            }
            var organization = (Client)validationRepository.GetFullItemByPropertyName(client.ClientName.ToLower(), "Client", typeof(Client), "ClientNameMirror");

            if (organization == null)
            {
                return true;
            }
            else
            {
                if (organization.ItemId == client.ItemId)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Same lookup and pass conditions as OrganizationNameExist, applied to ClientIdentifier.
        /// The lowercased identifier is matched against the ClientIdentifierMirror property, and a
        /// match counts as a duplicate only when its ItemId differs.
        /// </summary>
        private bool OrganizationIdentifierExist(EntityBase entity)
        {
            var client = entity as Client;


            if (client.ClientIdentifier == null)
            {
                return true;
            }
            var organization = (Client)validationRepository.GetFullItemByPropertyName(client.ClientIdentifier.ToLower(), "Client", typeof(Client), "ClientIdentifierMirror");

            if (organization == null)
            {
                return true;
            }
            else
            {
                if (organization.ItemId == client.ItemId)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
