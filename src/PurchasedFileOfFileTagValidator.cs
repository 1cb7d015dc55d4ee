/*
 * Validates a Connection that links a File (parent) to a business file (child) under the
 * purchased-file-of-file tag. The constructor registers three rules with the base validator, all
 * behind one type guard. Each predicate reloads the referenced entity through the validation
 * repository instead of judging the ID string alone. IsSatisfiedby runs the registered rules
 * through FluentValidation's Validate and returns the combined result.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Security;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PrineRia;
using System;
using System.Linq;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;

namespace ObvaRen.TagValidators.Series.Two
{
    public class PurchasedFileOfFileTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public PurchasedFileOfFileTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // GetType() equality is an exact match, so a subclass of Connection skips every rule
            // and validates as successful. The same guard lets the predicates cast with as without
            // getting null.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // Stop cascade only affects validators inside one rule chain. The three RuleFor
                // chains run independently, so a missing file still lets the child and duplicate
                // checks run and query the repository.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop)
                .Must(BeAnExistingFile).WithMessage("File Must exist");

                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop)
                .Must(BeAnExistingBusinessFile).WithMessage("BusinessFile Must exist with tag \"Business-File\"");

                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop)
               .Must(NotBeConnected).WithMessage("Connection already exists");

            });
        }

        bool BeAnExistingFile(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            var file = (File)validationRepository.GetFullItemById(connection.ParentEntityID, "File", typeof(File));
            return file != null;
        }

        bool BeAnExistingBusinessFile(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            var businessFile = (BusinessFile)validationRepository.GetFullItemById(connection.ChildEntityID, "BusinessFile", typeof(BusinessFile));
            // The child passes when it loads as a BusinessFile and its Tags contain either
            // Business-File or Purchased-File. Null Tags make it fail instead of throwing.
            return businessFile is not null && businessFile.Tags is not null && (businessFile.Tags.Contains("Business-File") || businessFile.Tags.Contains("Purchased-File"));

        }

        bool NotBeConnected(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // The existence check is scoped to both endpoints' names and IDs plus this single tag,
            // so the same pair joined under another tag does not count as a duplicate.
            return !validationRepository.IsConnectionWithTagsExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID, new[] { "Purchased-File-Of-File" });
        }


        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);

        }

    }
}
