/*
 * Validator for entities whose runtime type is exactly Clip. Within that condition, CameraId must
 * hold non-whitespace text, or the result carries PELROMEX.CLIP.INVALID. Only the id's presence is
 * checked here; the repository is not queried to see whether the camera exists. IsSatisfiedby runs
 * the rules through Validate.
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
    public class IsValidClip : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidClip(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            When(
                (EntityBase model) => model.GetType() == typeof(Clip),
            () =>
                {
                    // The cast relies on the GetType() check above, so it runs only for exact Clip
                    // instances.
                    RuleFor(model => ((Clip)model).CameraId)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(IsNotEmpty)
                        .WithMessage("PELROMEX.CLIP.INVALID");
                }
            );

        }
        /// <summary>
        /// Null, empty and whitespace-only ids fail; for example "" fails and "c-1" passes.
        /// </summary>
        private bool IsNotEmpty(string arg)
        {
            return !String.IsNullOrWhiteSpace(arg);
        }
        /// <summary>
        /// Any EntityBase can be passed, and only exact Clip instances get the CameraId rule.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
