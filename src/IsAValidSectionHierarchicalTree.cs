/*
 * Validates a SectionHierarchicalTree record, which names a section, its concept and its child
 * sections. The checks are that a user is logged in, that the concept exists, and that section
 * descriptions exist under that concept for the section and each child. The last check is that
 * adding the child links creates no cycle. The cycle check walks upward from each child through
 * parent links. It finds a section's parents by querying for stored tree records that list it
 * among their ChildSectionIds. It treats the record's own SectionId as an extra parent of each
 * child, so the proposed links are tested before they are stored.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Jaldenix;
using ObvaRen.Genesis.Framework.Infrastructure;
using FluentValidation;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

#endregion

namespace ObvaRen.TagValidators.Series.Two;

public class IsAValidSectionHierarchicalTree : ITagSpecificValidator<SectionHierarchicalTree>
{
    private readonly IValidationRepository validationRepository;
    private readonly ISecurityContextProvider securityContextProvider;

    public IsAValidSectionHierarchicalTree(IValidationRepository validationRepository,
        ISecurityContextProvider securityContextProvider)
    {
        this.validationRepository = validationRepository;
        this.securityContextProvider = securityContextProvider;
        // The rules apply only when the runtime type is exactly SectionHierarchicalTree.
        When(
            model =>
                model.GetType() ==
                typeof(SectionHierarchicalTree),
            () =>
            {
                // The rule is attached to SectionId, but IsLoginUser ignores that value and only
                // looks at the security context.
                RuleFor(model => model.SectionId)
                    .Cascade(
                        CascadeMode.StopOnFirstFailure)
                    .Must(IsLoginUser)
                    .WithMessage(
                        "You are not LoggedIn user");

                // A blank ConceptId passes; otherwise a Concept whose ItemId equals it must exist.
                RuleFor(model => model.ConceptId)
                     .Cascade(
                        CascadeMode.StopOnFirstFailure)
                    .Must(HasCorrespondingConceptPresent)
                    .WithMessage(
                        "Corresponding Concept Not Found");

                RuleFor(model => model.SectionId)
                    .Cascade(
                        CascadeMode.StopOnFirstFailure)
                    .Must(HasCorrespondingSectionDescriptionPresent)
                    .WithMessage(
                        "Corresponding SectionDescription Not Found");

                // Stored links together with the ones proposed by this record must not form a
                // loop.
                RuleFor(model => model.SectionId)
                    .Cascade(
                        CascadeMode.StopOnFirstFailure)
                    .Must(HasNoCyclePresent)
                    .WithMessage(
                        "Tree can not have any cycles");
            });
    }
    private IEnumerable<string> GetParents(string sectionId)
    {
        // The result holds one entry per matching record, so the same SectionId can appear more
        // than once.
        return validationRepository
            .GetItems<SectionHierarchicalTree>(x => x.ChildSectionIds.Contains(sectionId))
            .Select(x => x.SectionId)
            .AsEnumerable();
    }

    private bool IsSectionPresentInPath(string sectionId, IEnumerable<string> path)
    {
        // A null or empty path means nothing has been visited yet, so the section cannot repeat.
        if (path == null || path.Any() == false)
        {
            return false;
        }
        return path.Contains(sectionId);
    }

    /// <summary>
    /// The method returns false if a section reappears on the chain that led to it, which is a
    /// cycle, and true when every upward chain ends at a section without parents.
    /// </summary>
    private bool GetRelationsRecursively(string sectionId, IEnumerable<string> path, string primaryChild,
        string primaryParent)
    {
        var parents = new List<string> { sectionId };

        var isPresentInPath = IsSectionPresentInPath(sectionId, path);

        if (isPresentInPath)
        {
            return false;
        }

        if (path == null)
        {
            path = parents;
        }
        else
        {
            // Concat builds a new sequence, so each sibling branch gets its own path and does not
            // see sections visited by the others.
            path = path.Concat(parents);
        }
        var directParents = GetParents(sectionId);

        // A root section ends its chain successfully, except the proposed child, which must still
        // walk to the proposed parent.
        if ((directParents == null || directParents.Any() == false) && sectionId != primaryChild)
        {
            return true;
        }

        if (sectionId == primaryChild)
        {
            // If the proposed parent is already stored as a parent, the link exists and the walk
            // stops with success.
            if (directParents.Contains(primaryParent))
            {
                return true;
            }
            // Union adds the proposed parent and drops duplicates.
            directParents = directParents.Union(new List<string> { primaryParent });
        }

        foreach (var directParent in directParents)
        {
            var success = GetRelationsRecursively(directParent, path, primaryChild, primaryParent);
            if (!success)
            {
                return false;
            }
        }

        return true;
    }

    private SectionHierarchicalTree GetSectionHierarchicalTreeFromSectionId(string sectionId)
    {
        return validationRepository
            .GetItems<SectionHierarchicalTree>(x => x.SectionId == sectionId)
            .FirstOrDefault();
    }
    private SectionHierarchicalTree GetSectionHierarchicalTreeFromItemId(string itemId)
    {
        return validationRepository
            .GetItems<SectionHierarchicalTree>(x => x.ItemId == itemId)
            .FirstOrDefault();
    }

    private bool HasNoCyclePresent(SectionHierarchicalTree tree, string sectionId)
    {
        // A record with no children adds no links and always passes; a blank SectionId with
        // children fails.
        if (tree.ChildSectionIds == null || tree.ChildSectionIds.Any() == false)
        {
            return true;
        }

        if (String.IsNullOrWhiteSpace(sectionId))
        {
            return false;
        }

        try
        {
            foreach (var childSectionId in tree.ChildSectionIds)
            {
                // For example, SectionId "A" with child "B" walks from B with the path [B], then
                // to the extra parent A. If a stored record makes B a parent of A, the walk
                // reaches B, which is already in the path, and returns false.
                var process = GetRelationsRecursively(childSectionId, null, childSectionId, sectionId);
                if (process == false)
                {
                     return false;
                }
            }
        }
        catch (Exception)
        {
            // Any exception during the walk is reported as a cycle failure instead of propagating.
            return false;
        }
        return true;
    }
    private bool HasCorrespondingConceptPresent(string conceptId)
    {
        if (!String.IsNullOrWhiteSpace(conceptId))
        {
            return validationRepository
            .GetItems<Concept>(x => x.ItemId == conceptId)
            .Any();
        }
        return true;
    }
    private bool IsSectionDescriptionPresent(string sectionId, string conceptId)
    {
        if (!String.IsNullOrWhiteSpace(conceptId))
        {
            // A description matches when its ItemId equals the section id and its ConceptId
            // matches; a blank conceptId skips the check.
            return validationRepository
            .GetItems<SectionDescription>(x => x.ItemId == sectionId && x.ConceptId == conceptId)
            .Any();
        }
        return true;
    }

    private bool HasCorrespondingSectionDescriptionPresent(SectionHierarchicalTree model, string sectionId)
    {
        // A blank SectionId counts as satisfied; otherwise the section's own description must
        // exist.
        bool checkSectionId = String.IsNullOrWhiteSpace(sectionId) ||
            IsSectionDescriptionPresent(sectionId, model.ConceptId);
        // Without children, or when the section's own check already failed, that result is
        // returned directly.
        if (model.ChildSectionIds == null || model.ChildSectionIds.Any() == false ||
            checkSectionId == false)
        {
            return checkSectionId;
        }
        foreach (var childSectionId in model.ChildSectionIds)
        {
            if (!IsSectionDescriptionPresent(childSectionId, model.ConceptId))
            {
                return false;
            }
        }
        return checkSectionId;
    }
    private bool IsLoginUser(EntityBase model, string sectionId)
    {
        // The check passes whenever the current security context carries a non-null UserId; the
        // model and value are ignored.
        return securityContextProvider.GetSecurityContext().UserId != null;
    }

    public override FluentValidation.Results.ValidationResult IsSatisfiedby(SectionHierarchicalTree entity)
    {
        return Validate(entity);
    }
}
