/*
 * Validates a Connection whose parent is looked up as a SmartCity Client and whose child is looked
 * up as a StorageService File. The constructor registers a signed-in rule followed by the two
 * existence rules. IsSatisfiedby passes the entity to Validate, which evaluates every registered
 * rule and returns all failures together. Each existence check is a single repository call that
 * treats a null or differently typed result as a failure.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class ImageOfOrganization: ITagSpecificValidator<Connection>
    {
        #region Private prop
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        #endregion

        #region ctor
        public ImageOfOrganization(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken
            )
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            #region IsLoginUser

            // ChildEntityID only supplies the property name for the error, because IsLoginUser
            // ignores the value.
            RuleFor(model => model.ChildEntityID)
                  .Cascade(CascadeMode.StopOnFirstFailure)
                  .Must(IsLoginUser)
                    .WithMessage("You are not LoggedIn user");
            #endregion

            #region Parent organization exist 
            // Targeting the model itself lets ParentExist read the Connection's ids directly.
            RuleFor(model => model as Connection)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(ParentExist)
                       .WithMessage("There is no organization for this parent id (ImageOfOrganization)");


            #endregion

            #region Child file exist 
            RuleFor(model => model as Connection)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(ChildExist)
                       .WithMessage("There is no image for this child id (ImageOfOrganization)");


            #endregion




        }

        #endregion

        #region validator method
        private bool ParentExist(EntityBase arg1) // check Whether parent organization id is exists
        {
            Connection connection = arg1 as Connection;
            // The parent id is resolved with the "Client" type name and the SmartCity Client type.
            // If the repository returns nothing or a non-Client object, the as cast yields null
            // and the rule fails.
            var clientSiteMap = validationRepository.GetFullItemById(connection.ParentEntityID, "Client", typeof(Entities.Series.Two.PrimaryEntities.SmartCity.Client)) as Entities.Series.Two.PrimaryEntities.SmartCity.Client;
            if (clientSiteMap == null)
                return false;
            return true;
        }

        private bool ChildExist(EntityBase arg1) // check Whether Child file id is exists
        {
            Connection connection = arg1 as Connection;
            // The child id must resolve to a StorageService File; any other outcome returns false.
            var fileSiteMap = validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(Entities.Series.Two.PrimaryEntities.StorageService.File)) as Entities.Series.Two.PrimaryEntities.StorageService.File;
            if (fileSiteMap == null)
                return false;
            return true;
        }

        /// <summary>
        /// False when ParentEntityID equals ChildEntityID, that is, when the connection would point
        /// an item at itself.
        /// </summary>
        private bool NotSameId(EntityBase arg1) // check Whether Both id is same
        {
            Connection connection = arg1 as Connection;
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        /// <summary>
        /// Depends only on the current security context; a null UserId fails the rule for any
        /// connection.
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
