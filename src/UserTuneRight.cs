/*
 * Validates a Connection that links an existing User as parent to an existing TuneRight as child.
 * Two independent rules, registered in the constructor under an exact Connection type guard, each
 * load their entity by ID through the validation repository. Each fails only when that entity
 * comes back null. IsSatisfiedby runs the rules and returns FluentValidation's result, which
 * carries both messages when both entities are missing.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PrineRia;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Security;

namespace ObvaRen.TagValidators.Series.Two
{
    public class UserTuneRight : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public UserTuneRight(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Any entity whose type is not exactly Connection passes with no errors, because no
            // rule applies to it.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop)
                .Must(BeAnExistingUser).WithMessage("User does not exist");

                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop)
                .Must(BeAnExistingTuneRight).WithMessage("TuneRight does not exist");
            });
        }

        private bool BeAnExistingTuneRight(EntityBase connection, string tuneRightId)
        {
            var conn = connection as Connection;
            var tuneRight = validationRepository.GetFullItemById(conn.ChildEntityID, "TuneRight", typeof(TuneRight));
            return tuneRight != null;
        }

        private bool BeAnExistingUser(EntityBase connection, string userId)
        {
            var conn = connection as Connection;
            // Only existence is checked: any User found by ParentEntityID passes, regardless of
            // its other fields.
            var user = validationRepository.GetFullItemById(conn.ParentEntityID, "User", typeof(User));
            return user != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
