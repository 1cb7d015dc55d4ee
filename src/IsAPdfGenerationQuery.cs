/*
 * Validates a PdfGenerationQuery: the constructor registers FluentValidation rules once, and
 * IsSatisfiedby runs them against a given query. One rule fails when the current security context
 * has no user id. A separate chain checks that ItemId is present, is a string and is a GUID, and
 * reports only the first check that fails.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.CustomerCloud;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAPdfGenerationQuery : ITagSpecificValidator<PdfGenerationQuery>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsAPdfGenerationQuery(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // A subclass of PdfGenerationQuery fails this exact-type test, so none of the rules
            // below run and the result has no errors.
            this.When(model => model.GetType() == typeof(PdfGenerationQuery), () =>
            {
                RuleFor(model => model.ItemId)
                   .Cascade(CascadeMode.StopOnFirstFailure)
                   .Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");

                RuleFor(p => p.ItemId)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING");

            });
        }

        /// <summary>
        /// Ignores both arguments, so the result depends only on the security context read at
        /// validation time.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(PdfGenerationQuery entity)
        {
            return this.Validate(entity);
        }
    }
}
