/*
 * Validates a Connection entity that links an uploaded audio file (the parent) to a converted
 * audio file (the child). The constructor registers three rules, which apply only when the
 * entity's runtime type is exactly Connection. Each rule looks up data through the validation
 * repository, and IsSatisfiedby runs the rules through Validate. Both ends must be File records
 * tagged "File" and "Is-An-Audio", and no connection tagged "Converted-Audio-File-Of-Audio-File"
 * may already join them.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ConvertedAudioFileOfAudioFileValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Source of the file records and existing connections for every rule.
        /// </summary>
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public ConvertedAudioFileOfAudioFileValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The type comparison is exact, so an instance of a subclass of Connection is not
            // checked by these rules.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // StopOnFirstFailure acts only within one rule's chain, and each rule has a single
                // check, so all three rules still run and each can report its own failure.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(UploadedAudioFileExists).WithMessage("Uploaded File Must exist")
                        ;

                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(ConvertedAudioFileExists).WithMessage("Converted File Must exist");

                // A second rule on ParentEntityID, but its predicate reads the whole connection,
                // so the duplicate check uses both entity names and both IDs.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(NotBeConnected).WithMessage("Connection already exists");
            });
        }
        private bool UploadedAudioFileExists(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // The lookup by ParentEntityID passes the entity name "File". A null result fails the
            // rule through the first condition before Tags is read.
            var uploadedAudioFile = (File)validationRepository.GetFullItemById(connection.ParentEntityID, "File", typeof(File));
            return (uploadedAudioFile != null)
                && uploadedAudioFile.Tags.Contains("File")
                && uploadedAudioFile.Tags.Contains("Is-An-Audio");
        }
        private bool ConvertedAudioFileExists(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // The same checks as for the parent, applied to ChildEntityID, so both ends must carry
            // both tags.
            var convertedAudioFile = (File)validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(File));
            return (convertedAudioFile != null)
                && convertedAudioFile.Tags.Contains("File")
                && convertedAudioFile.Tags.Contains("Is-An-Audio");
        }
        private bool NotBeConnected(EntityBase arg1, string arg2)
        { 
            var connection = arg1 as Connection; 
            // The tag array limits which existing connections the repository is asked about.
            return !validationRepository.IsConnectionWithTagsExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID, new string[] { "Converted-Audio-File-Of-Audio-File" });
        } 

        private bool CreatedByLoggedInUser(EntityBase arg1, string arg)
        {
            var connection = arg1 as Connection;
            var uploadedAudioFile = (File)validationRepository.GetFullItemById(connection.ParentEntityID, "File", typeof(File));
            var convertedAudioFile = (File)validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(File));
            if (uploadedAudioFile != null)
            {
                return uploadedAudioFile.CreatedBy == siteToken.GetSecurityContext().UserId
                    && convertedAudioFile != null
                    && convertedAudioFile.CreatedBy == siteToken.GetSecurityContext().UserId;
            }
            return false;
        }
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Validate gathers the message of every failed rule. For example, a parent without the
            // Is-An-Audio tag plus an existing link gives two errors.
            return Validate(entity);
        }
    }
}
