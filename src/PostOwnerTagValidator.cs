/*
 * Validates a Connection with a Post as parent and a Person as child, checked against the
 * "Post-Owner" tag. Five rules run only when the entity's runtime type is exactly Connection. The
 * post must exist and be tagged "Post", and the person must exist. The person must have been
 * created by the current security context's UserId, and the post's creator must match the person's
 * creator. No "Post-Owner" link may already join the two. Each rule reloads its entities through
 * the repository, so one Connection triggers several lookups of the same IDs.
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
    public class PostOwnerTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public PostOwnerTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            When(model => model.GetType() == typeof(Connection), () =>
            {
                // BeAnExistingPost and BeAnExistingPerson use the Must overload that receives only
                // the property value. The later predicates take the whole entity and read the IDs
                // from it.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(BeAnExistingPost).WithMessage("Post Must exist with tag \"Post\"");
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop).Must(BeAnExistingPerson).WithMessage("Person Must exist");
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop).Must(BeLoggedIn).WithMessage("Person Must Be logged in");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(BeCreatedByPerson).WithMessage("Post is not found or post is not created by the refered person or post doesn't contain \"Post\" tag");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(NotBeConnected).WithMessage("Connection already exists");
            });
        }


        private bool BeAnExistingPerson(string childEntityID)
        {
            var entity = validationRepository.GetFullItemById(childEntityID, "Person", typeof(Person));
            return entity != null;
        }

        private bool BeAnExistingPost(string parentEntityID)
        {
            // A null result casts without error and yields false; a post whose Tags is null also
            // yields false before Contains is reached.
            var postEntity = (Post)validationRepository.GetFullItemById(parentEntityID, "Post", typeof(Post));
            return postEntity != null && postEntity.Tags is not null && postEntity.Tags.Contains("Post");
        }

        private bool NotBeConnected(EntityBase arg1, string arg2)
        {
            var model = arg1 as Connection;

            // The entity names come from the Connection itself rather than fixed "Post" and
            // "Person" strings, and only the "Post-Owner" tag is checked; any existing match makes
            // the rule fail.
            return !validationRepository.IsConnectionWithTagsExists(model.ParentEntityName, model.ParentEntityID, model.ChildEntityName, model.ChildEntityID, new[] { "Post-Owner" });
        }

        private bool BeLoggedIn(EntityBase arg1, string arg)
        {
            var model = arg1 as Connection;
            var entity = validationRepository.GetFullItemById(model.ChildEntityID, "Person", typeof(Person));

            // The person counts as logged in when its CreatedBy equals the current security
            // context's UserId; a missing person fails the rule.
            if (entity != null)
                return ((Person)entity).CreatedBy.Equals(siteToken.GetSecurityContext().UserId);
            return false;
        }
        private bool BeCreatedByPerson(EntityBase entity, string postId)
        {
            var model = entity as Connection;
            var postEntity = validationRepository.GetFullItemById(model.ParentEntityID, "Post", typeof(Post));

            var personEntity = (Person)validationRepository.GetFullItemById(model.ChildEntityID, "Person", typeof(Person));
            // The existence and "Post" tag checks are repeated here, which is why this rule's
            // message names all three conditions. A post created by "u1" with a person also
            // created by "u1" passes when the tags contain "Post", while a post created by "u2"
            // fails.
            return postEntity != null && personEntity != null && ((Post)postEntity).CreatedBy.Equals(((BlocksRootEntityBase)personEntity).CreatedBy) && ((Post)postEntity).Tags is not null && ((Post)postEntity).Tags.Contains("Post");
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }

}
