/*
 * Validates a Connection whose parent must be an existing BusinessFile and whose child must be an
 * existing TuneRight. The constructor registers both rules under an exact-type guard, so only
 * instances of exactly Connection are checked. IsSatisfiedby runs the rules through
 * FluentValidation and returns the result. Neither tags nor duplicate connections are checked
 * here: an entity merely has to load.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PrineRia;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;

namespace ObvaRen.TagValidators.Series.Two
{
    public class TuneRightOfTune : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public TuneRightOfTune(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            When(model => model.GetType() == typeof(Connection), () =>
            {
                // Must passes the selected property as the second argument. The predicates ignore
                // it and read the ID back from the connection, so the two always refer to the same
                // value.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop)
                .Must(BeAnExistingBusinessFile).WithMessage("Business file does not exist");

                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop)
                .Must(BeAnExistingTuneRight).WithMessage("Tune right does not exist");

            });
        }

        private bool BeAnExistingBusinessFile(EntityBase connection, string businessFileId)
        {
            var conn = connection as Connection;
            var businessFile = validationRepository.GetFullItemById(conn.ParentEntityID, "BusinessFile", typeof(BusinessFile));
            return businessFile != null;
        }

        private bool BeAnExistingTuneRight(EntityBase connection, string tuneRightId)
        {
            var conn = connection as Connection;
            // A null from the repository is the only failing case. Any TuneRight that loads
            // passes, whatever its tags.
            var tuneRigt = validationRepository.GetFullItemById(conn.ChildEntityID, "TuneRight", typeof(TuneRight));
            return tuneRigt != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);

        }

    }
}
