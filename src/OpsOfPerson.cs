/*
 * Checks a Connection that links one Person to another Person. The constructor registers
 * FluentValidation rules that apply only when the entity's runtime type is exactly Connection, and
 * IsSatisfiedby runs them through Validate. The predicates use the security context for the
 * current user and the validation repository for existing links and Person records.
 */
using FluentValidation;
using System.Net.Mail;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
namespace ObvaRen.TagValidators.Series.Two
{
    public class OpsOfPerson : ITagSpecificValidator
    {
        /// <summary>
        /// Read only by IsLoginUser to get the current user's ID.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        /// <summary>
        /// Used for the duplicate-link check and for loading both Person records.
        /// </summary>
        private readonly IValidationRepository validationRepository;
        public OpsOfPerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            // The exact type check means subclasses of Connection skip every rule. Each rule has a
            // single Must, so all six run regardless of StopOnFirstFailure, and all failures come
            // back together.
            When(model => model.GetType() == typeof(ObvaRen.Genesis.Framework.PDS.Entity.Connection), () =>
            {
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ParentPersonExist).WithMessage("There is no person for this parent id");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(ChildPersonExist).WithMessage("There is no person for this child id");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("Parent and child id are same");
            });
        }
        /// <summary>
        /// Both names must equal "Person" exactly; a link from "Person" to "NetworkPartner" fails
        /// here.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            Connection tag = (Connection)arg1;
            return tag.ParentEntityName == "Person" && tag.ChildEntityName == "Person";
        }
        /// <summary>
        /// Passes only when IsConnectionExists returns false, so an identical parent and child pair
        /// cannot be added twice.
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
        /// Both existence checks load the full Person record, the parent by ParentEntityID and the
        /// child by ChildEntityID; a null result fails the rule.
        /// </summary>
        private bool ParentPersonExist(EntityBase arg1)
        {
            Connection tag = (Connection)arg1;
            return (ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)validationRepository.GetFullItemById(tag.ParentEntityID, "Person", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)) != null;
        }
        private bool ChildPersonExist(EntityBase arg1)
        {
            Connection tag = (Connection)arg1;
            return (ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)validationRepository.GetFullItemById(tag.ChildEntityID, "Person", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person)) != null;
        }
        /// <summary>
        /// Stops a person being linked to themselves: parent "5" with child "5" fails.
        /// </summary>
        private bool NotSameId(EntityBase arg1)
        {
            Connection tag = (Connection)arg1;
            return tag.ParentEntityID != tag.ChildEntityID;
        }
        /// <summary>
        /// Returns the combined result. An entity that is not a Connection gets a result with no
        /// errors, because every rule is skipped.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

    }
}
