/*
 * Validates a ServiceCheck with FluentValidation rules that the constructor registers, and
 * IsSatisfiedby runs them through the base Validate call. One rule requires a logged-in user, read
 * from the security context provider. Three ordered checks cover PersonId. Each of the six
 * question descriptions is checked only when it is non-empty.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAServiceCheck : ITagSpecificValidator<ServiceCheck>
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Supplies the current user for IsLoginUser; the security context is read each time the
        /// rule runs, not once at construction.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public IsAServiceCheck(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The rules are registered only when the runtime type is exactly ServiceCheck, so for
            // an instance of a derived type none of these rules run.
            When(model => model.GetType() == typeof(ServiceCheck), () =>
            {
                // This rule is separate from the PersonId chain below, so a login failure and a
                // PersonId failure can both be reported for the same entity.
                RuleFor(model => model.PersonId)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
                // With StopOnFirstFailure, the first failing check ends this chain; if IsValid
                // fails, IsString and IsValidGuid are not evaluated and only ERR_MSG_REQUIRED is
                // reported.
                RuleFor(p => p.PersonId).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING");
                // The trailing When applies to the whole chain, so a null or empty description
                // skips both checks and passes.
                RuleFor(p => p.QuesOneDescription).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinThree).WithMessage("ERR_MSG_MIN_LENGTH_THREE")
                    .When(p => !string.IsNullOrEmpty(p.QuesOneDescription));

                RuleFor(p => p.QuesTwoDescription).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinThree).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                    .When(p => !string.IsNullOrEmpty(p.QuesTwoDescription));

                RuleFor(p => p.QuesThreeDescription).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinThree).WithMessage("ERR_MSG_MIN_LENGTH_THREE")
                    .When(p => !string.IsNullOrEmpty(p.QuesThreeDescription));

                RuleFor(p => p.QuesFourDescription).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinThree).WithMessage("ERR_MSG_MIN_LENGTH_THREE")
                    .When(p => !string.IsNullOrEmpty(p.QuesFourDescription));

                RuleFor(p => p.QuesFiveDescription).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinThree).WithMessage("ERR_MSG_MIN_LENGTH_THREE")
                    .When(p => !string.IsNullOrEmpty(p.QuesFiveDescription));

                RuleFor(p => p.QuesSixDescription).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinThree).WithMessage("ERR_MSG_MIN_LENGTH_THREE")
                    .When(p => !string.IsNullOrEmpty(p.QuesSixDescription));
            });
        }


        /// <summary>
        /// Both arguments are ignored; the result depends only on whether the current security
        /// context has a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Returns the full result, with one failure for each rule chain that failed.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(ServiceCheck entity)
        {
            return Validate(entity);
        }
    }
}
