/*
 * Validates a Concept with FluentValidation rules that are registered in the constructor and run
 * through IsSatisfiedby. The rules require a logged-in user, complete UI design entries, and live
 * cross references that do not clash with another concept's. The cross-reference check is the only
 * one that reads stored data. It uses validationRepository to load the other live concepts and
 * compares each live cross reference by GroupId and overlapping ArticleCrossReferences.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Jaldenix;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAValidConcept : ITagSpecificValidator<Concept>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider securityContextProvider;

        public IsAValidConcept(IValidationRepository validationRepository, ISecurityContextProvider securityContextProvider)
        {
            this.validationRepository = validationRepository;
            this.securityContextProvider = securityContextProvider;

            // Rules run only when the runtime type is exactly Concept.
            When(model => model.GetType() == typeof(Concept), () =>
            {
                // ItemId is only the hook for the rule; the check looks at the security context
                // alone.
                RuleFor(model => model.ItemId)
                  .Cascade(CascadeMode.Stop)
                  .Must(IsLoginUser).WithMessage("You are not LoggedIn user");



                RuleFor(p => p.UIDesignProperties)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsValidUIDesignProperties).WithMessage("UI Design Properties must have LastModifiedDate, ItemId  and All Media must have StorageServiceId");


                // This Must overload receives the whole concept, so its ItemId can exclude the
                // concept itself from the comparison.
                RuleFor(p => p.ConceptCrossReferences)
                    .Cascade(CascadeMode.Stop)
                    .Must((concept, crossReferences) => IsValidCrossReferences(concept, crossReferences)).WithMessage("Cannot have more than one matching Cross Reference per concept");

            });
        }

        private bool IsValidCrossReferences(Concept concept, List<ConceptCrossReference> crossReferences)
        {
            // With no list, or only entries marked for delete, there is nothing to clash, so the
            // rule passes.
            if (crossReferences == null || !crossReferences.Any(x => x.IsMarkedForDelete != true))
            {
                return true;
            }

            try
            {
                var selfCRF = crossReferences.Where(x => x.IsMarkedForDelete != true);

                // Loads concepts that are not marked to delete, have at least one live cross
                // reference, and have a different ItemId; a null result is treated as no others.
                var otherConcepts = validationRepository.GetItems<Concept>(x => x.IsMarkedToDelete != true && x.ConceptCrossReferences != null && x.ConceptCrossReferences.Any(y => y.IsMarkedForDelete != true) && x.ItemId != concept.ItemId)?.AsEnumerable();
                if (otherConcepts == null || !otherConcepts.Any())
                {
                    return true;
                }

                var otherConceptCrfs = otherConcepts.SelectMany(x => x.ConceptCrossReferences.Where(crf => crf.IsMarkedForDelete != true));

                // A clash needs the same GroupId and at least one shared article reference. For
                // example, a self entry with GroupId 7 and {A,B} against another entry with
                // GroupId 7 and {B} fails; GroupId 8 would pass.
                return !selfCRF.Where(self => otherConceptCrfs.Any(other => self.ArticleCrossReferences.Any(selfCrf => other.ArticleCrossReferences.Contains(selfCrf)) && self.GroupId == other.GroupId)).Any();
            }
            catch (Exception)
            {
                // Any exception thrown by the lookup or the comparison lets the rule pass instead
                // of reporting a failure.
                return true;
            }
        }

        public override ValidationResult IsSatisfiedby(Concept entity)
        {
            return Validate(entity);
        }

        private bool IsValidUIDesignProperties(List<UIDesign> uiDesignProperties)
        {
            // A null or empty list passes.
            if (uiDesignProperties == null || !uiDesignProperties.Any())
            {
                return true;
            }

            foreach (var item in uiDesignProperties)
            {
                if (item.LastModifiedDate == default(DateTime))
                {
                    return false;
                }
                if (String.IsNullOrWhiteSpace(item.ItemId))
                {
                    return false;
                }

                // An item fails if any of its media has a blank StorageServiceId.
                if (item.MediaList.Where(x => String.IsNullOrWhiteSpace(x.StorageServiceId)).Any())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Both arguments are ignored; the result is true only when the current security context
        /// has a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase model, string sectionId)
        {
            return securityContextProvider.GetSecurityContext().UserId != null;
        }
    }
}
