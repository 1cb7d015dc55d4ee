/*
 * Validates a Candidate's Experience: the field must be present, and up to three field-of-work
 * experience slots must point at stored items. IsValidExperiences gathers the field-of-work ids of
 * the filled slots and checks them against the validation repository through CheckFOWValid. For
 * each filled slot it then checks the function and speciality id lists with CheckFOWIDsValid and
 * requires each list to match the ids carried by that slot's Functions or Specialities. The first
 * failing check returns false, which FluentValidation reports with the INVALID_EXPERIENCES
 * message.
 */
using System.Collections.Generic;
using System.Linq;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsACandidateTagValidator : ITagSpecificValidator<Candidate>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsACandidateTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // StopOnFirstFailure lets the Must check run only after NotEmpty passes, so
            // IsValidExperiences is never called with an empty Experience; an empty one yields
            // only the CANDIDATE_EXPERIENCE_REQUIRED code.
            RuleFor(model => model.Experience)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotEmpty()
                .WithErrorCode("CANDIDATE_EXPERIENCE_REQUIRED")
                .Must(IsValidExperiences).WithMessage("INVALID_EXPERIENCES");

        }

        private bool IsValidExperiences(Experience arg)
        {
            // Check FOWs are valid
            var fows = new List<string>()
            {
                arg.ExperienceOnFoW1?.FieldOfWork.ItemId,
                arg.ExperienceOnFoW2?.FieldOfWork.ItemId,
                arg.ExperienceOnFoW3?.FieldOfWork.ItemId
            };
            // Unfilled slots give null ids and are dropped before the lookup, so a candidate with
            // only the first slot filled is checked against a one-item list. Repeated ids fail
            // here: for ids [A, A], if the store holds one item A, the query returns 1 item
            // against 2 ids.
            if (!CheckFOWValid(fows.Where(f => f != null).ToList()))
            {
                return false;
            }


            if (arg.ExperienceOnFoW1 != null)
            {
                var FunctionIds = arg.ExperienceOnFoW1.FunctionIds;
                // Each function id must name a stored FieldOfWork item; an empty list passes
                // because 0 found equals 0 given, but the slot's Functions must then be empty too.
                if (!CheckFOWIDsValid(FunctionIds))
                {
                    return false;
                }

                var SpecialityIds = arg.ExperienceOnFoW1.SpecialityIds;
                if (!CheckFOWIDsValid(SpecialityIds))
                {
                    return false;
                }

                var actualFunctionIds = arg.ExperienceOnFoW1.Functions.Select(i => { return i.Activity.ItemId; }).ToList();
                // The declared ids and the activity ids taken from Functions must agree regardless
                // of order: FunctionIds [x, y] against activities [y, x] passes, while [x] against
                // [x, y] fails on the count comparison.
                if (!FunctionIds.All(actualFunctionIds.Contains) || actualFunctionIds.Count != FunctionIds.Count)
                {
                    return false;
                }

                // Same comparison for specialities, using each speciality's activity id.
                var actualSpecialitiesIds = arg.ExperienceOnFoW1.Specialities.Select(i => { return i.Activity.ItemId; }).ToList();
                if (!SpecialityIds.All(actualSpecialitiesIds.Contains) || actualSpecialitiesIds.Count != SpecialityIds.Count)
                {
                    return false;
                }

            }


            // The second and third slots repeat the four checks of the first slot, and any failure
            // ends the whole rule with false.
            if (arg.ExperienceOnFoW2 != null)
            {
                var FunctionIds = arg.ExperienceOnFoW2.FunctionIds;
                if (!CheckFOWIDsValid(FunctionIds))
                {
                    return false;
                }

                var SpecialityIds = arg.ExperienceOnFoW2.SpecialityIds;
                if (!CheckFOWIDsValid(SpecialityIds))
                {
                    return false;
                }

                var actualFunctionIds = arg.ExperienceOnFoW2.Functions.Select(i => { return i.Activity.ItemId; }).ToList();
                if (!FunctionIds.All(actualFunctionIds.Contains) || actualFunctionIds.Count != FunctionIds.Count)
                {
                    return false;
                }

                var actualSpecialitiesIds = arg.ExperienceOnFoW2.Specialities.Select(i => { return i.Activity.ItemId; }).ToList();
                if (!SpecialityIds.All(actualSpecialitiesIds.Contains) || actualSpecialitiesIds.Count != SpecialityIds.Count)
                {
                    return false;
                }
            }

            if (arg.ExperienceOnFoW3 != null)
            {
                var FunctionIds = arg.ExperienceOnFoW3.FunctionIds;
                if (!CheckFOWIDsValid(FunctionIds))
                {
                    return false;
                }


                var SpecialityIds = arg.ExperienceOnFoW3.SpecialityIds;
                if (!CheckFOWIDsValid(SpecialityIds))
                {
                    return false;
                }

                var actualFunctionIds = arg.ExperienceOnFoW3.Functions.Select(i => { return i.Activity.ItemId; }).ToList();
                if (!FunctionIds.All(actualFunctionIds.Contains) || actualFunctionIds.Count != FunctionIds.Count)
                {
                    return false;
                }

                var actualSpecialitiesIds = arg.ExperienceOnFoW3.Specialities.Select(i => { return i.Activity.ItemId; }).ToList();
                if (!SpecialityIds.All(actualSpecialitiesIds.Contains) || actualSpecialitiesIds.Count != SpecialityIds.Count)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Counts the matched items rather than checking each id, so the result is true only when
        /// the repository returns exactly as many FieldOfWork items as ids were given.
        /// </summary>
        private bool CheckFOWValid(List<string> fieldOfWorks)
        {
            if (fieldOfWorks.Count > 3)
            {
                return false;
            }


            var foundFOWs = validationRepository.GetItems<FieldOfWork>(x => fieldOfWorks.Contains(x.ItemId)).ToList();

            return foundFOWs.Count == fieldOfWorks.Count;
        }

        /// <summary>
        /// Same count comparison as CheckFOWValid without the upper limit, applied to the function
        /// or speciality ids of a single slot.
        /// </summary>
        private bool CheckFOWIDsValid(List<string> fieldOfWorks)
        {
            var foundFOWs = validationRepository.GetItems<FieldOfWork>(x => fieldOfWorks.Contains(x.ItemId)).ToList();

            return foundFOWs.Count == fieldOfWorks.Count;
        }

        /// <summary>
        /// Runs the rule registered in the constructor against the candidate and returns
        /// FluentValidation's result.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Candidate entity)
        {
            return Validate(entity);
        }

    }
}
