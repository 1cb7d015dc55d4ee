/*
 * Validates a Connection between two Person records. Only entities whose runtime type is exactly
 * Connection get any rules. Each rule checks one condition against the current security context or
 * the validation repository. FluentValidation runs every rule, so one failed check does not stop
 * the others and a result can carry several messages.
 */
namespace ObvaRen.TagValidators.Series.Two;

using FluentValidation;
using Newtonsoft.Json;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;

public class KCPOfPerson : ITagSpecificValidator
{
    private readonly ISecurityContextProvider siteToken;
    private readonly IValidationRepository validationRepository;
    public KCPOfPerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        this.siteToken = siteToken;
        this.validationRepository = validationRepository;
        // Comparing with GetType() instead of is means a subclass of Connection gets no rules at
        // all; the casts to Connection inside the rules rely on this guard.
        When(model => model.GetType() == typeof(Connection), () =>
        {
            RuleFor(model => ((Connection)model).ChildEntityID)
                .Cascade(CascadeMode.Stop)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user");

            // Passes only when the repository reports no connection with the same parent and child
            // names and ids, so adding a duplicate link fails with this message.
            RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.Stop)
                .Must(IsConnectionAlreadyExist).WithMessage("Connection already exists");

            RuleFor(model => ((Connection)model).ParentEntityID)
                .Cascade(CascadeMode.Stop)
                .Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.Stop)
                .Must(ParentPersonExist).WithMessage("There is no person for this parent id");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.Stop)
                .Must(ChildPersonExist).WithMessage("There is no person for this child id");

            RuleFor(model => (Connection)model)
                .Cascade(CascadeMode.Stop)
            .Must(NotSameId).WithMessage("Parent and child id are same");
        });
    }

    /// <summary>
    /// In the two-argument Must overloads the second argument is the selected property value, which
    /// is ignored here. Both names must equal the Person class name: Person to Person passes,
    /// Person to any other name fails.
    /// </summary>
    private bool IsParentChildNameValid(EntityBase arg1, string arg2)
    {
        var impact = arg1 as Connection;
        return (impact.ParentEntityName == nameof(Person) && impact.ChildEntityName == nameof(Person));
    }

    private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
    {
        var impact = arg1 as Connection;
        return validationRepository.IsConnectionExists(impact.ParentEntityName, impact.ParentEntityID, impact.ChildEntityName, impact.ChildEntityID) == false;
    }

    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        // Only checks that the security context carries a user id; a null UserId fails no matter
        // what the child id is.
        return siteToken.GetSecurityContext().UserId != null;
    }

    private bool ParentPersonExist(EntityBase arg1)
    {
        var impact = arg1 as Connection;
        return (Person)validationRepository.GetFullItemById(impact.ParentEntityID, "Person", typeof(Person)) != null;
    }

    private bool ChildPersonExist(EntityBase arg1)
    {
        var impact = arg1 as Connection;
        return (Person)validationRepository.GetFullItemById(impact.ChildEntityID, "Person", typeof(Person)) != null;
    }

    private bool NotSameId(EntityBase arg1)
    {
        var impact = arg1 as Connection;
        // Equal ids fail, so a person cannot be connected to itself.
        return impact.ParentEntityID != impact.ChildEntityID;
    }

    public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
    {
        return Validate(entity);
    }
}
