/*
 * Checks that a Connection links an audio file (the parent) to a wave graph file (the child), and
 * that no link with this relationship tag exists yet between them. The constructor registers three
 * rules that apply only when the model's runtime type is exactly Connection. Each rule's predicate
 * looks up the referenced entity or connection through the validation repository. IsSatisfiedby
 * passes the entity to the base Validate, which runs the rules and returns their failure messages.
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
    public class WaveGraphDynamicOfConvAudioFileValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public WaveGraphDynamicOfConvAudioFileValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The exact type comparison means a subclass of Connection skips all three rules.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // Each chain holds a single Must, so stopping the cascade affects only that chain,
                // not the other two rules.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop)
                .Must(ConvertedAudioFileExists).WithMessage("Converted File Must exist");

                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop)
                .Must(DynamicWaveGraphFileExists).WithMessage("Dynamic wave graph  File Must exist");

                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop)
               .Must(NotBeConnected).WithMessage("Connection for dynamic wave graph  already exists");

            });
        }

        private bool ConvertedAudioFileExists(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;

            // The parent must be a File tagged both "File" and "Is-An-Audio". A null lookup result
            // fails the rule.
            var file = (File)validationRepository.GetFullItemById(connection.ParentEntityID, "File", typeof(File));

            return (file != null &&
                file.Tags.Contains("File") &&
                file.Tags.Contains("Is-An-Audio"));

        }

        private bool DynamicWaveGraphFileExists(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;

            var file = (File)validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(File));

            // Only the wave graph tag is required here. The "File" tag is not checked on the
            // child.
            return (file != null && file.Tags.Contains("Is-A-Wave-Graph"));

        }

        private bool NotBeConnected(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // This fails when a connection with this relationship tag already joins the same
            // parent and child by name and ID.
            return !validationRepository.IsConnectionWithTagsExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID, new[] { "Wave-Graph-Dynamic-Of-Conv-Audio-File" });
        }

        /// <summary>
        /// Returns true only when both files are found and both have CreatedBy equal to the current
        /// user ID. A null lookup or any mismatch gives false.
        /// </summary>
        private bool CreatedByLoggedInUser(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;

            var parentFile = (File)validationRepository.GetFullItemById(connection.ParentEntityID, "File", typeof(File));

            var childFile = (File)validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(File));

            if (parentFile != null)
            {
                if (parentFile.CreatedBy == siteToken.GetSecurityContext().UserId)
                {
                    if (childFile != null)
                    {
                        return childFile.CreatedBy == siteToken.GetSecurityContext().UserId;
                    }
                }
            }
            return false;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);

        }

    }
}
