/*
 * Validates a Connection that links a Post (parent) to a Person (child) as that comment's owner.
 * The constructor registers five rules, and IsSatisfiedby runs them through Validate. The rules
 * apply only when the entity's runtime type is exactly Connection. Each predicate loads the
 * records it needs from the validation repository on its own, so one validation can fetch the same
 * post or person several times.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class CommentOwnerTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Supplies the Post and Person lookups and the tagged-connection check that every
        /// predicate relies on.
        /// </summary>
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Supplies the current user's id, which BeLoggedIn compares against the person's
        /// CreatedBy.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        public CommentOwnerTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // This is an exact type match, so a subclass of Connection skips every rule below and
            // gets no errors from them.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // Cascade Stop affects only this rule's own chain, which holds one check, so the
                // other rules still run and report their own failures.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(BeAnExistingPost).WithMessage("Post Must exist with \"Post\" or \"Comment\" tag");
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop).Must(BeAnExistingPerson).WithMessage("Person Must exist");
                // Uses the two-argument Must overload, so the predicate reads the whole Connection
                // rather than only the child id.
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.Stop).Must(BeLoggedIn).WithMessage("Person Must Be logged in");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(ContainPostOrCommentTag).WithMessage("Post is not found or post is not created by the refered person or post doesn't contain \"Comment\" tag");
                // Only an existing connection carrying the Comment-Owner tag fails this rule, so
                // an untagged connection between the same pair passes.
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.Stop).Must(NotBeConnected).WithMessage("Connection already exists");
            });
        }
        private bool BeAnExistingPerson(string childEntityID)
        {
            // Only a null lookup fails; the record's contents are not checked.
            var result = (Person)validationRepository.GetFullItemById(childEntityID, "Person", typeof(Person));
            return result != null;
        }

        private bool BeAnExistingPost(string parentEntityID)
        {
            var result = (Post)validationRepository.GetFullItemById(parentEntityID, "Post", typeof(Post));
            return result != null;
        }
        /// <summary>
        /// Passes only when both records exist, the post and person share the same CreatedBy, and
        /// the post's Tags contain Comment. A null Tags value fails instead of throwing.
        /// </summary>
        private bool ContainPostOrCommentTag(EntityBase entity, string arg2)
        {
            Connection model = (Connection)entity;
            var post = (Post?)validationRepository.GetFullItemById(model.ParentEntityID, "Post", typeof(Post));
            var person = (Person?)validationRepository.GetFullItemById(model.ChildEntityID, "Person", typeof(Person));
            return post != null && person != null && post.CreatedBy.Equals(person.CreatedBy) && (post.Tags != null && post.Tags.Contains("Comment"));
        }
        private bool NotBeConnected(EntityBase arg1, string arg2)
        {
            Connection model = (Connection)arg1;
            return !validationRepository.IsConnectionWithTagsExists(model.ParentEntityName, model.ParentEntityID, model.ChildEntityName, model.ChildEntityID, new string[] { "Comment-Owner" });
        }
        /// <summary>
        /// The person counts as logged in when that Person record's CreatedBy equals the current
        /// security context's UserId. A missing person fails.
        /// </summary>
        private bool BeLoggedIn(EntityBase arg1, string arg)
        {
            Connection model = (Connection)arg1;
            var person = (Person?)validationRepository.GetFullItemById(model.ChildEntityID, "Person", typeof(Person));
            if (person != null)
            {
                return person.CreatedBy.Equals(siteToken.GetSecurityContext().UserId);
            }
            return false;
        }

        /// <summary>
        /// Runs every rule registered in the constructor against the entity and returns their
        /// combined result.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
