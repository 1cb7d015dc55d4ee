/*
 * Validates a Shipment with a single rule: its Tags array must be non-null and hold at least one
 * element. The constructor stores the injected services and registers the rule, and IsSatisfiedby
 * returns the result of running it through Validate.
 */
using FluentValidation;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidDraftedShipment : ITagSpecificValidator<Shipment>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ILogger<IsValidDraftedShipment> _zalvalorLogger;
        private readonly ISecurityContextProvider _siteToken;
        private readonly IRepository mongoRepository;

        public IsValidDraftedShipment(IValidationRepository validationRepository, ILogger<IsValidDraftedShipment> zalvalorLogger, ISecurityContextProvider siteToken, IRepository repository)
        {
            _validationRepository = validationRepository;
            _zalvalorLogger = zalvalorLogger;
            _siteToken = siteToken;
            mongoRepository = repository;

            // The null test comes first, so Length is never read on a null array. An empty array
            // such as new string[0] fails with the same message as null does.
            RuleFor(model => ((Shipment)model).Tags)
               .Must((string[] tag) => tag != null && tag.Length != 0)
               .WithMessage("Tags can not be empty or null");

        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Entities.Series.Two.PrimaryEntities.SmartCity.Shipment entity)
        {
            return Validate(entity);
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null ? true : false;
        }
    }
}
