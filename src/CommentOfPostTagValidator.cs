/*
 * Checks a Connection that links a parent post to a comment post before it is accepted. The
 * constructor registers four FluentValidation rules, and each rule looks up the stored posts or
 * connections through the validation repository. The parent must be a post tagged "Post" and the
 * child a post tagged "Comment". The current user must be the child post's creator, and no
 * identical "Comment-Of-Post" connection may already exist. IsSatisfiedby runs all of these rules
 * at once.
 */
#region

using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

#endregion

namespace ObvaRen.TagValidators.Series.Two;

public class CommentOfPostTagValidator : ITagSpecificValidator
{
    private readonly IValidationRepository validationRepository;
    private readonly ISecurityContextProvider siteToken;

    public CommentOfPostTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        this.validationRepository = validationRepository;
        this.siteToken = siteToken;
        // The rules apply only when the runtime type is exactly Connection, so a derived type
        // skips them; the casts inside each rule rely on this check.
        When(model => model.GetType() == typeof(Connection),
            () =>
            {
                // Cascade only stops validators chained inside one rule, so these four rules run
                // independently and several messages can come back together.
                RuleFor(model => ((Connection) model).ParentEntityID)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(BeAnExistingPost)
                    .WithMessage("Main Post Must exist with tag \"Post\"");

                RuleFor(model => ((Connection) model).ChildEntityID)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(BeAnExistingPostWithCommentTag)
                    .WithMessage("Comment Post Must exist with tag \"Comment\"");

                // This overload of Must also receives the whole model, so BeLoggedIn reads
                // ChildEntityID from the Connection and ignores the property value passed with it.
                RuleFor(model => ((Connection) model).ChildEntityID)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(BeLoggedIn)
                    .WithMessage("Person Must Be logged in");

                RuleFor(model => ((Connection) model).ParentEntityID)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NotBeConnected)
                    .WithMessage("Connection already exists");
            });
    }

    private bool BeAnExistingPost(string parentEntityID)
    {
        // The item is loaded from the "Post" set as a Post; a missing item or a null tag list
        // gives false rather than an exception.
        var item =
            validationRepository.GetFullItemById(parentEntityID, "Post",
                typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Post))
                as ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Post;
        return item is not null &&
               item.Tags is not null &&
               item.Tags.Contains("Post");
    }

    private bool BeAnExistingPostWithCommentTag(string parentEntityID)
    {
        // This lookup is the same as in BeAnExistingPost but requires the "Comment" tag, and its
        // rule passes ChildEntityID to it.
        var item =
            validationRepository.GetFullItemById(parentEntityID, "Post", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Post))
                as ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Post;
        return item is not null &&
               item.Tags is not null &&
               item.Tags.Contains("Comment");
    }

    private bool NotBeConnected(EntityBase arg1, string arg2)
    {
        var connection = arg1 as Connection;
        // This returns true only when the repository finds no connection with the same parent and
        // child names and IDs that carries the "Comment-Of-Post" tag, so a second identical link
        // fails.
        return !validationRepository
            .IsConnectionWithTagsExists(connection.ParentEntityName, connection.ParentEntityID,
                connection.ChildEntityName, connection.ChildEntityID,
                new[] {"Comment-Of-Post"});
    }

    private bool BeLoggedIn(EntityBase arg1, string arg)
    {
        var connection = arg1 as Connection;
        var item = validationRepository.GetFullItemById(connection.ChildEntityID, "Post", typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Post))
                as ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Post;
        if (item is not null)
        {
            // A comment post can be linked only when its CreatedBy matches the UserId of the
            // current security context; if the child post is not found, the check fails.
            return item.CreatedBy.Equals(siteToken.GetSecurityContext().UserId);
        }
        return false;
    }

    public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
    {
        // The call delegates to FluentValidation's Validate, which collects the failures of every
        // registered rule into one result.
        return Validate(entity);
    }
}
