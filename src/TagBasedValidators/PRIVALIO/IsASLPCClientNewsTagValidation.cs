/*
 * Checks client news before it is saved. An incoming ItemId that matches no stored item is treated
 * as a create, and any other as an update. The constructor registers a login rule and
 * IsValidClientNewsInfo. Both paths require the admin or marketing role and check title,
 * description and editor-tagged description every time, whether or not they changed. On update,
 * news that is already published must stay published.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.QueryBuilder;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsASLPCClientNewsTagValidation : ITagSpecificValidator<PRIVALIOClientNews>
    {
        /// <summary>
        /// Used only to find the stored news item with the incoming ItemId.
        /// </summary>
        private readonly IValidationRepository _validationRepository;
        /// <summary>
        /// Supplies the current user's id and role names.
        /// </summary>
        private readonly ISecurityContextProvider _siteToken;

        public IsASLPCClientNewsTagValidation(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            RuleFor(model => ((PRIVALIOClientNews)model).ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must<PRIVALIOClientNews, String>(IsLoginUser).WithMessage("You are not LoggedIn user (IsASLPCClientNewsTagValidation)");
            // The message names the creator, but the rule covers roles, field lengths and the
            // published flag.
            RuleFor(model => (PRIVALIOClientNews)model).Cascade(CascadeMode.StopOnFirstFailure).Must(IsValidClientNewsInfo).WithMessage("Creator is not valid (IsASLPCClientNewsTagValidation)");
        }

        private bool IsValidClientNewsInfo(PRIVALIOClientNews clientNewsModel)
        {
            PRIVALIOClientNews? clientNews = _validationRepository.GetItems<PRIVALIOClientNews>(x => x.ItemId == clientNewsModel.ItemId).FirstOrDefault();
            // Shared by create and update. The names are compared exactly and are case-sensitive.
            List<string> allowedRoles = new()
            {
                "admin",
                "marketing"
            };
            // Create path: no stored item was found for this ItemId.
            if (clientNews is null || clientNews.ItemId != clientNewsModel.ItemId)
            {
                bool isAllowedToCreate = IsAllowedToCreate(allowedRoles);
                bool isValidTitle = this.IsValidTitle(clientNewsModel.Title);
                bool IsValidDescription = this.IsValidDescription(clientNewsModel.Description);
                bool IsValidDescriptionWithCkEditorTags = this.IsValidDescriptionWithCkEditorTags(clientNewsModel.DescriptionWithCkEditorTags);
                bool IsValidFlag = IsValidBoolean(clientNewsModel.IsPublished);
                
                return isAllowedToCreate && isValidTitle && IsValidDescription && IsValidDescriptionWithCkEditorTags && IsValidFlag;
            }

            bool IsAllowedToUpdate = this.IsAllowedToUpdate(allowedRoles);
            bool isValidTitleToUpdate = this.IsValidTitle(clientNewsModel.Title);
            bool IsValidDescriptionToUpdate = this.IsValidDescription(clientNewsModel.Description);
            bool IsValidDescriptionWithCkEditorTagsToUpdate = IsValidDescriptionWithCkEditorTags(clientNewsModel.DescriptionWithCkEditorTags);
            bool IsValidFlagToUpdate;
            // Stored as published, the item must arrive with IsPublished true, so it cannot be
            // unpublished. Stored as unpublished, either value is accepted.
            if (clientNews.IsPublished == true)
            {
                IsValidFlagToUpdate = IsValidBoolean(clientNewsModel.IsPublished) && clientNewsModel.IsPublished == true;
            }
            else
            {
                IsValidFlagToUpdate = IsValidBoolean(clientNewsModel.IsPublished);
            }
          
            return IsAllowedToUpdate && isValidTitleToUpdate && IsValidDescriptionToUpdate && IsValidDescriptionWithCkEditorTagsToUpdate && IsValidFlagToUpdate;
        }

        /// <summary>
        /// Passes when the user holds at least one listed role; IsAllowedToUpdate below uses the
        /// same test.
        /// </summary>
        private bool IsAllowedToCreate(List<string> AllowedRoles)
        {
            var matches = this._siteToken.GetSecurityContext().Roles.ToList().Intersect(AllowedRoles).Count();
            if (matches > 0)
            {
                return true;
            }

            return false;
        }

        private bool IsAllowedToUpdate(List<string> AllowedRoles)
        {
            var matches = this._siteToken.GetSecurityContext().Roles.ToList().Intersect(AllowedRoles).Count();
            if (matches > 0)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Accepts 1 to 250 characters: null or empty fails, 250 passes, 251 fails.
        /// </summary>
        private bool IsValidTitle(string Title)
        {
            if (string.IsNullOrEmpty(Title))
            {
                return false;
            }
            if (Title.Length <= 250)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts 1 to 5000 characters; null or empty fails.
        /// </summary>
        private bool IsValidDescription(string Description)
        {
            if (string.IsNullOrEmpty(Description))
            {
                return false;
            }
            if (Description.Length <= 5000)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Only presence is required here, with no upper length limit, unlike the plain
        /// description.
        /// </summary>
        private bool IsValidDescriptionWithCkEditorTags(string DescriptionWithCkEditorTags)
        {
            return !string.IsNullOrEmpty(DescriptionWithCkEditorTags);
        }
        private bool IsValidBoolean(bool Flag)
        {
            if (Flag == true || Flag == false)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when the security context carries a non-null UserId; the arguments are not used.
        /// </summary>
        public bool IsLoginUser(EntityBase arg1, String arg2)
        {
            return this._siteToken.GetSecurityContext().UserId != null; ;
        }

        /// <summary>
        /// Runs the login rule and the content rule against the entity.
        /// </summary>
        public override ValidationResult IsSatisfiedby(PRIVALIOClientNews entity)
        {
            return base.Validate(entity);
        }
    }
}
