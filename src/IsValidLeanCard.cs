/*
 * Validates a LeanCard before it is stored. The current user must be logged in, ActivityId,
 * ProjectId and SiteId must be non-null and non-empty, and no other stored LeanCard may share the
 * same project, site and activity. IsSatisfiedby runs all rules through Validate, and the
 * uniqueness rule queries the repository at that moment.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;

using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidLeanCard : ITagSpecificValidator<LeanCard>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        private readonly IRepository mongoRepository;
        public IsValidLeanCard(IValidationRepository validationRepository,
                                  ISecurityContextProvider siteToken, IRepository mongoRepo)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            mongoRepository = mongoRepo;
            // Anchored on ActivityId so that a missing login is reported under that property;
            // IsLoginUser never reads the value.
            RuleFor(model => ((LeanCard)model).ActivityId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user (IsValidLeanCard)");

            RuleFor(model => ((LeanCard)model).ActivityId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull().NotEmpty()
                .WithMessage("ActivityId require (IsValidLeanCard)");

            RuleFor(model => ((LeanCard)model).ProjectId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull().NotEmpty()
                .WithMessage("ProjectId require (IsValidLeanCard)");

            RuleFor(model => ((LeanCard)model).SiteId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotNull().NotEmpty()
                .WithMessage("SiteId require (IsValidLeanCard)");

            // The whole model is the rule's value so that the predicate can compare several
            // fields. A failure carries an error code as well as a message.
            RuleFor(model => (LeanCard)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsDuplicateLeanCard)
                .WithMessage("This leancard already exist")
                .WithErrorCode("APP_SHIPMENTS.LEAN_CARD_ALREADY_EXIST");

        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null ? true : false;
        }

        public override ValidationResult IsSatisfiedby(LeanCard entity)
        {
            return Validate(entity);
        }

        /// <summary>
        /// Returns true when the card is unique. For example, card A with project P, site S and
        /// activity X passes if A itself is the only stored match, because the ItemId test excludes
        /// it. If card B also has P, S and X, GetItem finds B and the rule fails.
        /// </summary>
        private bool IsDuplicateLeanCard(EntityBase entity)
        {
            LeanCard leanNew = entity as LeanCard;

            var activity = mongoRepository.GetItem<LeanCard>(l => l.ProjectId == leanNew.ProjectId && l.SiteId == leanNew.SiteId && l.ActivityId == leanNew.ActivityId && l.ItemId != leanNew.ItemId);

            if (activity == null)
            {
                return true;
            }

            return false;

        }
    }
}
