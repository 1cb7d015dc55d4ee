/*
 * Validates a Connection that attaches a File (child) to a SiteMap (parent). Three rules are
 * registered in the constructor: the caller must be signed in, ParentEntityID must resolve to a
 * SiteMap, and ChildEntityID must resolve to a File. IsSatisfiedby hands the entity to Validate,
 * which runs every rule and gathers all failures. The repository and security provider are
 * injected once and shared by the rule methods for the validator's lifetime.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FileOfSiteMap : ITagSpecificValidator<Connection>
    {
        #region Private prop
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;
        #endregion

        #region ctor
        public FileOfSiteMap(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken
            )
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

                #region IsLoginUser
            // The lambda parameter is the whole Connection despite its name. The selected value is
            // ChildEntityID, and IsLoginUser does not read it.
            RuleFor(ParentEntityID => ParentEntityID.ChildEntityID)
                  .Cascade(CascadeMode.StopOnFirstFailure)
                  .Must(IsLoginUser)
                    .WithMessage("You are not LoggedIn user");
            #endregion

            #region parent site map exist 
            // The rule works on the whole Connection because ParentExist needs ParentEntityID.
            RuleFor(model => model as Connection)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(ParentExist)
                       .WithMessage("There is no Site Map for this parent id (FileOfSiteMap)");


            #endregion

            #region Child file exist 
            RuleFor(model => model as Connection)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(ChildExist)
                       .WithMessage("There is no file for this child id (FileOfSiteMap)");


            #endregion




        }

        #endregion

        #region validator method
        private bool ChildExist(EntityBase arg1) // check Whether child file id is exists
        {
            Connection connection = arg1 as Connection;
            // The id is looked up with the "File" type name and the StorageService File type. A
            // null from the repository, or an object of another type, makes the as cast null and
            // the rule fail.
            var childFile = _validationRepository.GetFullItemById(connection.ChildEntityID, "File", typeof(Entities.Series.Two.PrimaryEntities.StorageService.File)) as Entities.Series.Two.PrimaryEntities.StorageService.File;
            if (childFile == null)
                return false;
            return true;
        }

        private bool ParentExist(EntityBase arg1) // check Whether parent site map id is exists
        {
            Connection connection = arg1 as Connection;
            // Resolves ParentEntityID as a SmartCity SiteMap using the same lookup-then-cast
            // pattern, so a missing or differently typed item fails.
            var parentSiteMap = _validationRepository.GetFullItemById(connection.ParentEntityID, "SiteMap", typeof(Entities.Series.Two.PrimaryEntities.SmartCity.SiteMap)) as Entities.Series.Two.PrimaryEntities.SmartCity.SiteMap;
            if (parentSiteMap == null)
                return false;
            return true;
        }

        /// <summary>
        /// Returns false when both ends of the connection carry the same id, meaning an item would
        /// be linked to itself.
        /// </summary>
        private bool NotSameId(EntityBase arg1) // check Whether Both id is same
        {
            Connection connection = arg1 as Connection;
            return connection.ParentEntityID != connection.ChildEntityID;
        }

        /// <summary>
        /// True for any string with at least one character, including a whitespace-only value such
        /// as " ".
        /// </summary>
        private bool IsNotNullOrEmpty(string arg)
        {
            return !string.IsNullOrEmpty(arg);
        }

        /// <summary>
        /// Succeeds whenever the security context reports a non-null UserId. Both parameters are
        /// ignored.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var context = _siteToken.GetSecurityContext();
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
