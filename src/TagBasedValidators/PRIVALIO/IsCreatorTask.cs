/*
 * Validates a task column under the IsACreatorTask tag. IsSatisfiedby runs a login rule and then a
 * rule over the whole column, which looks the column up by ItemId in the repository. Without a
 * stored row, the column needs a valid title and one of four internal roles. With a stored row, it
 * needs an unchanged or valid title, plus either one of those roles or being the column's creator.
 */
using System.Collections.Generic;
using System.Linq;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO.Task;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsACreatorTask : ITagSpecificValidator<PRIVALIOTaskColumn>
    {

        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public IsACreatorTask(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsACreatorTask)");

            RuleFor(model => (PRIVALIOTaskColumn)model).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(IsValidAddOrUpdateContactModel).WithMessage("You don't have enough permission or the model is invalid (IsACreatorTask)");
        }

        private bool IsValidAddOrUpdateContactModel(PRIVALIOTaskColumn taskColumn)
        {
            var dbObject = (_validationRepository.GetItems<PRIVALIOTaskColumn>(x => x.ItemId == taskColumn.ItemId)).FirstOrDefault();

            // For a new column, both checks are computed before they are combined, so the role
            // lookup happens even when the title is invalid.
            if (dbObject == null || dbObject.ItemId == null)
            {
                var allowedRoles = new List<string> { "admin", "internal sales manager", "internal sales", "internal ops" };

                bool isAllowdToCreateTaskColumn = IsAllowdToCreateColumn(allowedRoles);
                bool isTitleValid = ValidatorHelpers.IsString(taskColumn.Title) && ValidatorHelpers.IsLengthMaxTwoFifty(taskColumn.Title);

                return isTitleValid && isAllowdToCreateTaskColumn;
            }

            // An unchanged title passes even if it would now fail the helper checks.
            bool isValidTitle = taskColumn.Title == dbObject.Title || ValidatorHelpers.IsString(taskColumn.Title) && ValidatorHelpers.IsLengthMaxTwoFifty(taskColumn.Title);

            // On update, admin gets no special case: any of the four roles is enough. Otherwise
            // the caller must be the stored CreatedBy.
            return isValidTitle && (IsAllowdToCreateColumn(new List<string> { "admin", "internal sales manager", "internal sales", "internal ops" }) || IsCreator(dbObject.CreatedBy));

        }

        private bool IsAllowdToCreateColumn(List<string> AllowedRoles)
        {
            var IntersectedRoles = _siteToken.GetSecurityContext().Roles.ToList().Intersect(AllowedRoles);
            return IntersectedRoles.Count() > 0;
        }

        public bool IsCreator(string createdBy)
        {
            var series2Context = _siteToken.GetSecurityContext();
            // The creator match is an exact, case-sensitive string comparison. A null UserId never
            // matches, even when CreatedBy is also null.
            if(series2Context.UserId != null && series2Context.UserId.Equals(createdBy)) return true;

            return false;
        }

        public bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(PRIVALIOTaskColumn entity)
        {
            return this.Validate(entity);
        }
    }
}
