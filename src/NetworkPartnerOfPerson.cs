/*
 * Checks a Connection that links a Person (parent) to a NetworkPartner (child) before it is
 * accepted. The constructor registers FluentValidation rules that apply only when the entity's
 * runtime type is exactly Connection, and IsSatisfiedby runs them through Validate. The private
 * predicates read the connection's entity names and IDs, ask the security context for the current
 * user, and query the validation repository for an existing link and for the two records.
 */
using FluentValidation;
using System.Net.Mail;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
namespace ObvaRen.TagValidators.Series.Two
{
    public class NetworkPartnerOfPerson : ITagSpecificValidator
    {
        /// <summary>
        /// Source of the current user's security context; only IsLoginUser reads it.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        /// <summary>
        /// Used for the duplicate-link check and for loading the Person and NetworkPartner records
        /// by ID.
        /// </summary>
        private readonly IValidationRepository validationRepository;
        public NetworkPartnerOfPerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            // The guard compares types exactly, so a subclass of Connection skips every rule
            // below. Each rule holds a single Must, so StopOnFirstFailure cannot halt the later
            // rules: all six run, and every failing message is reported together.
            When(model => model.GetType() == typeof(ObvaRen.Genesis.Framework.PDS.Entity.Connection), () =>
            {
                // Two-argument predicates receive the whole entity plus the selected ID value; the
                // login check uses neither and looks only at the current user.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("Parent and child id are same");
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsNetworkPartnerExist).WithMessage("NetworkPartner Must exist");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsPersonExist).WithMessage("Person Must exist");
            });
        }

        /// <summary>
        /// Compares the two IDs with !=, so parent "7" with child "7" fails while "7" with "8"
        /// passes.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            Connection tag = (Connection)arg1;
            return tag.ParentEntityID != tag.ChildEntityID;
        }

        /// <summary>
        /// The match is exact and case-sensitive: "Person" to "NetworkPartner" passes, but "person"
        /// or the two names swapped fail.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            Connection tag = (Connection)arg1;
            return tag.ParentEntityName == "Person" && tag.ChildEntityName == "NetworkPartner";
        }
        /// <summary>
        /// Passes only when the repository reports no connection with these parent and child names
        /// and IDs, so submitting the same link twice fails.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            Connection tag = (Connection)arg1;
            return !validationRepository.IsConnectionExists(tag.ParentEntityName, tag.ParentEntityID, tag.ChildEntityName, tag.ChildEntityID);
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null ? true : false;
        }
        /// <summary>
        /// Loads the full record for ChildEntityID as a NetworkPartner; an ID with no record
        /// returns null and fails the rule.
        /// </summary>
        private bool IsNetworkPartnerExist(EntityBase arg1, string arg2)
        {
            Connection tag = (Connection)arg1;
            return (ObvaRen.Entities.Series.Two.PrimaryEntities.SAA.NetworkPartner)validationRepository.GetFullItemById(tag.ChildEntityID, "NetworkPartner", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.SAA.NetworkPartner)) != null;
        }
        /// <summary>
        /// The same lookup for ParentEntityID as a Person; a null result fails with "Person Must
        /// exist".
        /// </summary>
        private bool IsPersonExist(EntityBase arg1, string arg2)
        {
            Connection tag = (Connection)arg1;
            return (ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)validationRepository.GetFullItemById(tag.ParentEntityID, "Person", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)) != null;
        }
        /// <summary>
        /// Returns the combined result. For an entity that is not a Connection, the When guard
        /// skips every rule, so the result carries no errors.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

    }
}
