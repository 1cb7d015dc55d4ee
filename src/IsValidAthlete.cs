/*
 * Validator guarded by a When condition that compares GetType() to Athlete exactly, so subclasses
 * of Athlete do not match the condition. IsSatisfiedby forwards any EntityBase to Validate.
 */
using System;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PELROMEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidAthlete : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidAthlete(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            When(
                (EntityBase model) => model.GetType() == typeof(Athlete),
            () =>
                {
                }
            );

        }
        /// <summary>
        /// Null, empty and whitespace-only text all return false; for example "  " fails and " a "
        /// passes.
        /// </summary>
        private bool IsNotEmpty(string arg)
        {
            return !String.IsNullOrWhiteSpace(arg);
        }
        /// <summary>
        /// Accepts any EntityBase; the type check in the constructor decides whether the
        /// conditional block applies.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
