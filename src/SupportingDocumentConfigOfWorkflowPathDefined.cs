/*
 * Validates a Connection whose child is meant to be a SupportingDocumentConfig, checking only that
 * a user is logged in and that the child id resolves to a stored item. It registers no parent,
 * name, same-id or duplicate check, so those properties of the Connection are not examined here.
 */
using FluentValidation;
using FluentValidation.Results;
using Genesis.Enum;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SupportingDocumentConfigOfWorkflowPathDefined : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public SupportingDocumentConfigOfWorkflowPathDefined(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // This is an exact type test: rules run only for Connection itself, so the cast inside
            // ChildEntityExist never meets another entity type.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ChildEntityID)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => (Connection)model)
                    .Cascade(CascadeMode.Stop)
                    .Must(ChildEntityExist).WithMessage("There is no entry for this child id");
            });
        }

        /// <summary>
        /// The string argument is the ChildEntityID taken by the rule and is unused; login is
        /// judged solely by a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Passes when GetItemById returns anything for the child id under the
        /// "SupportingDocumentConfig" name; a null result fails the rule with the child message.
        /// </summary>
        private bool ChildEntityExist(EntityBase arg1)
        {
            var obj = arg1 as Connection;
            return validationRepository.GetItemById(obj.ChildEntityID, "SupportingDocumentConfig") != null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
