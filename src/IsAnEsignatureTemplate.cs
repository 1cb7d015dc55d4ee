/*
 * Declares the tag validator for EsignatureTemplate with the same shape as the lead validator. Its
 * type-guarded rule block is empty, so IsSatisfiedby yields no failures from rules set in this
 * class.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Arc.ArcEsignature;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAnEsignatureTemplate : ITagSpecificValidator<EsignatureTemplate>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAnEsignatureTemplate(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            
            When(model => model.GetType() == typeof(EsignatureTemplate), () =>
            {

            });
        }
        public override ValidationResult IsSatisfiedby(EsignatureTemplate entity)
        {
            return Validate(entity);
        }

        /// <summary>
        /// Returns true when the current security context carries a UserId; the Must-style
        /// arguments are not read.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
    }
}
