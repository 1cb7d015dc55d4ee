/*
 * Checks a Connection that adds a business file to a user's wishlist. The parent ID must name an
 * existing User matching the signed-in UserId. The child ID must name a BusinessFile tagged
 * "Business-File" with a "File" parent linked under "Business-File-Of-File". No
 * "File-In-User-Wishlist" link may already join the two. The constructor registers five rules that
 * fire only when the runtime type is exactly Connection, and IsSatisfiedby evaluates all of them,
 * so several messages can come back from one call. Apart from the duplicate tag and one message,
 * the rules match the cart validator's.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Security;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FileInUserWishlistTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public FileInUserWishlistTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Exact type equality means a subclass of Connection, or any other entity, passes with
            // an empty error list.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(BeAnExistingUser).WithMessage("User should be an existing one")
                        ;

                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(BeAnExistingBusinessFile).WithMessage("BusinessFile Must exist with tag \"Business-File\"");

                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(BeLoggedIn).WithMessage("User Must Be logged in");

                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(HaveACorresPondingFile).WithMessage("Business file does not have a corresponding file with tag \"Business-File-Of-File\"");

                // StopOnFirstFailure stops only within this one-predicate chain, so this duplicate
                // check still runs even when earlier rules have failed.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(NotBeConnected).WithMessage("Connection already exists");
            });
        }


        private bool BeAnExistingBusinessFile(string childEntityID)
        {
            var file = (BusinessFile)validationRepository.GetFullItemById(childEntityID, "BusinessFile", typeof(BusinessFile));
            // A missing business file and one without the "Business-File" tag both fail. A null
            // Tags collection also fails rather than throwing.
            return file != null && file.Tags != null && file.Tags.Contains("Business-File");
        }
        private bool BeAnExistingUser(string parentEntityID)
        {
            // Existence is judged only by a non-null lookup under the "User" name.
            return validationRepository.GetFullItemById(parentEntityID, "User", typeof(User)) != null;
        }
        private bool NotBeConnected(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            // A duplicate here means the same parent and child already linked with
            // "File-In-User-Wishlist". A cart link between them does not count.
            return !validationRepository.IsConnectionWithTagsExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID, new string[] { "File-In-User-Wishlist" });
        }

        private bool BeLoggedIn(EntityBase arg1, string arg)
        {
            var connection = arg1 as Connection;
            if(connection != null)
            { 
                // The value the rule supplies is ignored. ParentEntityID is compared with the
                // current context's UserId, so a wishlist connection for "u1" fails whenever
                // another user is signed in.
                return connection.ParentEntityID.Equals(siteToken.GetSecurityContext().UserId);
            }
            return false;
        }
        private bool HaveACorresPondingFile(EntityBase entity, string postId)
        {
            var connection = entity as Connection;
            // This passes when the repository finds a "File" parent of the BusinessFile with the
            // connection's child ID, joined under "Business-File-Of-File".
            return validationRepository.HasAParent("BusinessFile", connection.ChildEntityID, "File", new string[] { "Business-File-Of-File" });
        }
        /// <summary>
        /// Callers use this method to run the wishlist rules and receive FluentValidation's result,
        /// which is valid only when all five pass.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
