/*
 * Rejects a GameTeam whose TeamName is null, empty or only whitespace, reporting
 * "PELROMEX.TEAM.INVALID" as the message; the constructor registers the rule and IsSatisfiedby
 * runs it through Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PELROMEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidTeam : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidTeam(
            IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Only the exact GameTeam type is checked, so other entities, subclasses included, get
            // a result with no failures.
            When(model => model.GetType() == typeof(GameTeam), () =>
            {
                RuleFor(model => ((GameTeam)model).TeamName).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsNotEmpty).WithMessage("PELROMEX.TEAM.INVALID");
            });
        }
        private bool IsNotEmpty(string arg)
        {
            // For example, "  " fails, while " A " passes because it has a non-space character.
            return !string.IsNullOrWhiteSpace(arg);
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
