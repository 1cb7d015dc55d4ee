/*
 * Validates a Connection entity for the Wave-Graph-Fixed-Of-Conv-Audio-File tag, where the parent
 * must be a converted audio file and the child a fixed wave graph file. IsSatisfiedby runs the
 * FluentValidation rules set up in the constructor. Each rule's predicate loads the referenced
 * File records through the validation repository and checks their tags. The rules apply only when
 * the entity's runtime type is exactly Connection.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    using FluentValidation;
    using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
    using ObvaRen.Genesis.Framework.Infrastructure;
    using ObvaRen.Genesis.Framework.PDS.Entity;
    using ObvaRen.Genesis.Framework.PDS.TagValidator;
    using System;

    public class WaveGraphFixedOfConvAudioFileTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public WaveGraphFixedOfConvAudioFileTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // This is an exact type comparison, so a subclass of Connection skips all three rules;
            // the casts inside the rules rely on this guard.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ParentEntityID)
                      .Cascade(CascadeMode.Stop)
                      .Must(ConvertedAudioFileExists).WithMessage("Converted File Must exist");

                RuleFor(model => ((Connection)model).ChildEntityID)
                      .Cascade(CascadeMode.Stop)
                      .Must(FixedWaveGraphFileExists).WithMessage("Fixed wave graph  File Must exist");

                // This is a second, separate rule on ParentEntityID. Cascade.Stop acts only within
                // one chain, so this duplicate check runs independently of the existence check
                // above.
                RuleFor(model => ((Connection)model).ParentEntityID)
                    .Cascade(CascadeMode.Stop)
                    .Must(NotBeConnected).WithMessage("Connection for dynamic wave graph  already exists");
            });
        }

        /// <summary>
        /// arg2, the property value, is ignored; the ID is read again from the cast connection.
        /// </summary>
        private bool ConvertedAudioFileExists(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;

            var parentFile = (File)validationRepository.GetFullItemById(connection.ParentEntityID, "File", typeof(File));

            // Both the File and Is-An-Audio tags are required. A missing record yields false
            // instead of a null dereference.
            return parentFile!=null && parentFile.Tags.Contains("File") && parentFile.Tags.Contains("Is-An-Audio");
        }
        private bool FixedWaveGraphFileExists(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;

            var childFile = (File)validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(File));

            // Only the wave graph tag is checked for the child, not the File tag.
            return childFile != null && childFile.Tags.Contains("Is-A-Wave-Graph");
        }
        private bool NotBeConnected(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;

            // Passes when the repository reports no existing connection carrying this tag between
            // the same named parent and child entities.
            return !validationRepository.IsConnectionWithTagsExists(connection.ParentEntityName, connection.ParentEntityID,
                 connection.ChildEntityName, connection.ChildEntityID, new string[] { "Wave-Graph-Fixed-Of-Conv-Audio-File" });
        }

        private bool CreatedByLoggedInUser(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            var parentFile = (File)validationRepository.GetFullItemById(connection.ParentEntityID, "File", typeof(File));
            var childFile = (File)validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(File));
            return parentFile != null && (parentFile.CreatedBy == siteToken.GetSecurityContext().UserId && (childFile != null && childFile.CreatedBy == siteToken.GetSecurityContext().UserId));
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Runs every rule registered in the constructor against the entity.
            return Validate(entity);
        }
    }
}
