/*
 * Validates a TeamMember through two independent rule chains on Name: one requires a logged-in
 * user and the other a non-empty name. StopOnFirstFailure applies only within each chain, so both
 * chains run and a missing login and a missing name are reported together.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidTeamMember : ITagSpecificValidator<TeamMember>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ILogger<IsValidTeamMember> _zalvalorLogger;
        private readonly ISecurityContextProvider _siteToken;

        public IsValidTeamMember(IValidationRepository validationRepository, ILogger<IsValidTeamMember> zalvalorLogger, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _zalvalorLogger = zalvalorLogger;
            _siteToken = siteToken;

            RuleFor(model => model.Name)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidTeamMember)");

            // WithMessage applies only to NotEmpty, so a null Name fails NotNull with
            // FluentValidation's default message and the chain stops there.
            RuleFor(model => model.Name)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .NotNull().NotEmpty()
            .WithMessage("Name required (IsValidTeamMember)");
        }

        /// <summary>
        /// Must passes the entity and the Name value, and both are ignored; only a non-null UserId
        /// in the current security context matters.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(TeamMember entity)
        {
            return Validate(entity);
        }        
    }
}
