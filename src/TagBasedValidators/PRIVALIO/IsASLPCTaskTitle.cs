/*
 * Decides whether the current user may create or edit a PRIVALIO task, using FluentValidation
 * rules. Besides a login rule, IsValidTaskInfo loads the stored task by ItemId. A missing task is
 * treated as a create and needs an allowed role, a title and a listed status. For an existing
 * task, the creator or an assignee may change the status if nothing else changes. Other edits are
 * limited to the creator, and each changed field must pass its helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO.Task;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
  public class IsASLPCTaskTitle : ITagSpecificValidator<PRIVALIOTask>
  {
    private readonly IValidationRepository _validationRepository;
    private readonly ObvaRen.Genesis.Framework.Infrastructure.ISecurityContextProvider _siteToken;
    public IsASLPCTaskTitle(IValidationRepository validationRepository, ObvaRen.Genesis.Framework.Infrastructure.ISecurityContextProvider siteToken)
    {
      _validationRepository = validationRepository;
      _siteToken = siteToken;
      DefaultValidatorOptions.WithMessage(
                DefaultValidatorExtensions.Must(DefaultValidatorOptions.Cascade(RuleFor(model => model.ItemId), CascadeMode.StopOnFirstFailure), IsLoginUser),
                "You are not LoggedIn user (IsASLPCTaskTitle)");
      DefaultValidatorOptions.WithMessage(
                DefaultValidatorExtensions.Must(DefaultValidatorOptions.Cascade(RuleFor(model => model), CascadeMode.StopOnFirstFailure), IsValidTaskInfo),
                "You don't have enough permission or the model is invalid (IsASLPCTaskTitle)");
    }
    private bool IsAValidPriority(string Priority)
    {
      string[] validPriority = new string[] { "Low", "Medium", "High" };
      if (Array.IndexOf(validPriority, Priority) > -1)
      {
        return true;
      }
      return false;
    }
    /// <summary>
    /// Checks order only when both dates are present: a start of 10 March with an end of 9 March
    /// fails, while a missing start or end passes.
    /// </summary>
    private bool IsValidTaskDate(DateTime? StartDate, DateTime? EndTime)
    {
      return !StartDate.HasValue || !EndTime.HasValue || DateTime.Compare((DateTime)EndTime, (DateTime)StartDate) >= 0;
    }
    public bool IsValidDate(DateTime? value)
    {
      // Uses the same cutoff as the sales case validator, December 1900 on today's day of the
      // month; a null value passes because the lifted comparison is false.
      DateTime isdateConelefeEnd = new DateTime(1900, 12, DateTime.Today.Day);
      if (value < isdateConelefeEnd)
      {
        return false;
      }

      return true;
    }
    private bool IsCreator(string CreatorId)
    {
      return _siteToken.GetSecurityContext().UserId.Equals(CreatorId);
    }
    /// <summary>
    /// Scans the ids in order and stops at the first exact match with the user id; an empty array
    /// gives false.
    /// </summary>
    public bool IsAssignee(string[] AllowedToUpdateIds)
    {
      string userId = _siteToken.GetSecurityContext().UserId;
      foreach (string AllowedToUpdateId in AllowedToUpdateIds)
      {
        if (userId.Equals(AllowedToUpdateId))
        {
          return true;
        }
      }
      return false;
    }

    public bool IsAllowdToCreate(List<string> AllowedRoles)
    {
      return _siteToken.GetSecurityContext().Roles.ToList().Intersect(AllowedRoles).Count() > 0;
    }
    private bool IsAValidStatus(string Status)
    {
      _siteToken.GetSecurityContext();
      string[] validStatus = new string[] { "To Do", "In Progress", "Done", "Archived", "Others" };

      if (Array.IndexOf(validStatus, Status) < 0)
      {
        return false;
      }
      return true;
    }

    private bool IsValidPartner(string partnerId)
    {
      var partner = _validationRepository.GetItems<PRIVALIOOrganization>(x => x.ItemId == partnerId).FirstOrDefault();
      return partner != null;
    }
    /// <summary>
    /// With no partner the list passes. Otherwise the CC list must hold the same distinct values as
    /// the partner's list, with no duplicates: {A,B} against {B,A} intersects to 2, equal to both
    /// lengths, but {A,A} against {A,A} intersects to 1 and fails.
    /// </summary>
    private bool IsValidCCs(string[] CCList, string partnerId)
    {
      if (partnerId != null)
      {

        var partner = _validationRepository.GetItems<PRIVALIOOrganization>(x => x.ItemId == partnerId).FirstOrDefault();
        if (partner == null)
        {
          return false;
        }

        var matchientList = CCList.Intersect(partner.CompetencyCenterList).Count();
        return matchientList == CCList.Length && matchientList == partner.CompetencyCenterList.Length;
      }

      return true;

    }
    private bool IsAValidTaskCategory(string category)
    {
      var validCategory = new string[] { "ROUTINE", "NONROUTINE", "MEETING", "TRAINING", "TROUBLESHOOTING", "RM_MEETING", "ILLUSTRATION", "WEBINAR", "OTHER" };
      if (Array.IndexOf(validCategory, category) > -1)
      {
        return true;
      }
      return false;

    }
    public bool IsValidTaskInfo(PRIVALIOTask taskModel)
    {
      var AllowedRoles = new List<string> { "admin", "internal sales manager", "internal sales", "internal ops" };
      var task = _validationRepository.GetItems<PRIVALIOTask>(x => x.ItemId == taskModel.ItemId).FirstOrDefault();
      // A missing stored task, or one whose ItemId differs, is handled as a create, and then only
      // role, title and status are checked.
      if (task == null || task.ItemId != taskModel.ItemId)
      {
        bool AllowdToCreate = IsAllowdToCreate(AllowedRoles);
        bool IsValidTitle = ValidatorHelpers.IsString(taskModel.Title) && ValidatorHelpers.IsLengthMaxFifty(taskModel.Title);
        bool IsAValidStatusValue = ValidatorHelpers.IsString(taskModel.Status) && IsAValidStatus(taskModel.Status);
        return AllowdToCreate && IsValidTitle && IsAValidStatusValue;
      }


      // Both identity checks read the stored task, so the incoming model cannot alter who counts
      // as creator or assignee.
      bool IsUserAssignee = IsAssignee(task.IdsAllowedToUpdate);
      bool IsUserCreator = IsCreator(task.CreatedBy);

      bool IsTitleValid = (task.Title == taskModel.Title) || (!string.IsNullOrEmpty(taskModel.Title) && ValidatorHelpers.IsLengthMaxTwoFifty(taskModel.Title));
      bool IsAValidStatusName = (task.Status == taskModel.Status) || IsAValidStatus(taskModel.Status);
      // && binds tighter than ||, so a date passes when unchanged, or when it is past the cutoff
      // and the end is not before the start.
      bool isValidStartDate = (task.StartDate == taskModel.StartDate) || IsValidDate(taskModel.StartDate) && IsValidTaskDate(taskModel.StartDate, taskModel.EndDate);
      bool isValidEndDate = (task.EndDate == taskModel.EndDate) || IsValidDate(taskModel.EndDate) && IsValidTaskDate(taskModel.StartDate, taskModel.EndDate);
      bool isValidPartner = (task.Partner == taskModel.Partner) || IsValidPartner(taskModel.Partner);
      bool isValidCategory = (task.RelatedToCategory == taskModel.RelatedToCategory) || IsAValidTaskCategory(taskModel.RelatedToCategory);
      bool isValidPriority = (task.Priority == taskModel.Priority) || IsAValidPriority(taskModel.Priority);
      // The CC list is checked on every update, changed or not, against the partner named in the
      // incoming model.
      bool isValidCC = IsValidCCs(taskModel.CompetenceCenterList, taskModel.Partner);
      // A status change is a separate path: the other listed fields must be unchanged, and either
      // the creator or an assignee may make it.
      if (task.Status != taskModel.Status)
      {
        return (task.Title == taskModel.Title && task.StartDate == taskModel.StartDate && task.EndDate == taskModel.EndDate && task.Description == taskModel.Description && task.Partner == taskModel.Partner && task.RelatedToCategory == taskModel.RelatedToCategory && task.Priority == taskModel.Priority) && isValidCC && IsAValidStatusName && (IsUserCreator || IsUserAssignee);

      }
      // Any other edit needs the creator, and each field must be unchanged or pass its helper; the
      // title check here uses IsLengthMaxTwoFifty, whereas creation uses IsLengthMaxFifty.
      return IsUserCreator && IsTitleValid && IsAValidStatusName && isValidStartDate && isValidEndDate && isValidPartner && isValidCategory && isValidPriority && isValidCC;


    }



    /// <summary>
    /// Both parameters are ignored; the rule fails only when the security context has no user id.
    /// </summary>
    public bool IsLoginUser(EntityBase arg1, string arg2)
    {
      return _siteToken.GetSecurityContext().UserId != null;
    }

    public override ValidationResult IsSatisfiedby(PRIVALIOTask entity)
    {
      return base.Validate(entity);

    }
  }
}
