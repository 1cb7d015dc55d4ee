/*
 * Validator for entities whose runtime type is exactly Camera, checked by comparing GetType().
 * Inside that condition the camera's Name must contain non-whitespace text, or the result carries
 * the PELROMEX.CAMERA.INVALID message. IsSatisfiedby runs the rules through Validate.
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
    public class IsValidCamera : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidCamera(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            When(
                (EntityBase model) => model.GetType() == typeof(Camera),
            () =>
                {
                    // The cast is safe only because the When condition has already confirmed the
                    // runtime type is Camera.
                    RuleFor(model => ((Camera)model).Name)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(IsNotEmpty)
                        .WithMessage("PELROMEX.CAMERA.INVALID");
                }
            );

        }
        /// <summary>
        /// Null, empty and whitespace-only names fail; for example "\t" fails and "Cam 1" passes.
        /// </summary>
        private bool IsNotEmpty(string arg)
        {
            return !String.IsNullOrWhiteSpace(arg);
        }
        /// <summary>
        /// Non-Camera entities reach Validate too, but the Name rule is skipped for them.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

    }
}
