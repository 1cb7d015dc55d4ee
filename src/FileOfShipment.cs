/*
 * Validates a Connection whose parent must be a Shipment and whose child must be a File. The
 * constructor registers a signed-in rule and two existence rules backed by repository lookups. All
 * three rules are evaluated on every IsSatisfiedby call, and their failures are collected into one
 * ValidationResult. A Connection that fails several checks therefore lists each failure. The order
 * of registration only decides the order of the messages.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.AdministratorService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.ColocationProviderService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class FileOfShipment : ITagSpecificValidator<Connection>
    {
        #region Private prop
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        #endregion

        #region ctor
        public FileOfShipment(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken
            )
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            #region IsLoginUser

            // Hung on ChildEntityID so the failure has a property to report against; IsLoginUser
            // discards the value.
            RuleFor(model => model.ChildEntityID)
                  .Cascade(CascadeMode.StopOnFirstFailure)
                  .Must(IsLoginUser)
                    .WithMessage("You are not LoggedIn user");
            #endregion

            #region Parent shipment exist
            // Selecting the model itself gives ParentExist the full Connection rather than a
            // single id.
            RuleFor(model => model as Connection)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(ParentExist)
                       .WithMessage("There is no File for this parent id(File-Of-Shipment)");
            #endregion

            #region Child file exist
            RuleFor(model => model as Connection)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(ChildExist)
                       .WithMessage("There is no Shipment for this child id(File-Of-Shipment)");
            #endregion
        }

        #endregion

        #region validator method
        private bool ParentExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // The lookup is typed to SmartCity.Shipment. For example, an id that belongs to a File
            // comes back as a non-Shipment object, becomes null after the as cast, and fails the
            // rule.
            var entity = validationRepository.GetFullItemById(connection.ParentEntityID, "Shipment", typeof(Entities.Series.Two.PrimaryEntities.SmartCity.Shipment)) as Entities.Series.Two.PrimaryEntities.SmartCity.Shipment;
            if (entity == null)
                return false;
            return true;
        }
        private bool ChildExist(EntityBase arg1)
        {
            var connection = arg1 as Connection;
            // ChildEntityID must resolve to a StorageService File. Any other outcome from the
            // repository yields false.
            var entity = validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(Entities.Series.Two.PrimaryEntities.StorageService.File)) as Entities.Series.Two.PrimaryEntities.StorageService.File;
            if (entity == null)
                return false;
            return true;
        }

        /// <summary>
        /// Reads only the ambient security context. A context with a null UserId fails the rule
        /// regardless of the connection's contents.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var context = siteToken.GetSecurityContext();
            return context.UserId != null;

        }
        #endregion

        #region override method
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Connection entity)
        {
            return Validate(entity);
        }
        #endregion
    }
}
