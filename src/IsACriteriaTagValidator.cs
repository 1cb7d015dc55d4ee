/*
 * Validates a FieldOfWork entry used as a criteria node: its three titles, parent and order must
 * be non-empty. The parent must also be either the literal root marker or the ItemId of a
 * FieldOfWork already held by the validation repository. IsSatisfiedby runs these
 * constructor-registered rules through the inherited Validate.
 */
using System.Linq;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsACriteriaTagValidator : ITagSpecificValidator<FieldOfWork>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsACriteriaTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            RuleFor(model => model.Title)
             .NotEmpty()
             .WithMessage("TITLE_REQUIRED");
            RuleFor(model => model.TitleDE)
            .NotEmpty()
            .WithMessage("TITLEDE_REQUIRED");
            RuleFor(model => model.TitleFR)
            .NotEmpty()
            .WithMessage("TITLEFR_REQUIRED");
            RuleFor(model => model.Parent)
            .NotEmpty()
            .WithMessage("PARENT_REQUIRED")
            .Must(IsValidParent)
            .WithMessage("NOT_VALID_PARENT");
            // If Order is a value type, FluentValidation's NotEmpty also rejects its default
            // value, such as 0 for a number.
            RuleFor(model => model.Order)
                .NotEmpty()
                .WithMessage("ORDER_REQUIRED");
        }

        /// <summary>
        /// The string "root" is accepted without querying the repository; any other value needs at
        /// least one stored item whose ItemId equals it exactly, so the id of an item not yet
        /// stored fails with NOT_VALID_PARENT.
        /// </summary>
        private bool IsValidParent(string arg)
        {
            if (arg == "root")
            {
                return true;
            }

            return validationRepository.GetItems<FieldOfWork>(i => i.ItemId == arg).Any();
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(FieldOfWork entity)
        {
            return Validate(entity);
        }
    }
}
