/*
 * Checks that a Connection entity points to a stored File. The constructor registers the rule, and
 * IsSatisfiedby runs it through the base validator, failing with "File Must exist" when the
 * repository finds no "File" item for the child entity ID.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class ProfileImageOfCustomer : ITagSpecificValidator
{
    private readonly ISecurityContextProvider siteToken;
    private readonly IValidationRepository validationRepository;


    public ProfileImageOfCustomer(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        this.siteToken = siteToken;
        this.validationRepository = validationRepository;
        // The rule runs only when the runtime type is exactly Connection, so subclasses and other
        // entity types pass unchecked.
        When(
            model => model.GetType() == typeof(Connection),
            () =>
            {
                RuleFor(model => ((Connection)model).ParentEntityID)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(FileExist)
                    .WithMessage("File Must exist");
            });
    }
    
    private bool FileExist(EntityBase arg1, string arg2)
    {
        var model = arg1 as Connection;
        // A null lookup result makes the rule fail.
        return (File)validationRepository.GetFullItemById(model.ChildEntityID, "File", typeof(File)) != null;
    }

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        return base.Validate(entity);
    }
}
