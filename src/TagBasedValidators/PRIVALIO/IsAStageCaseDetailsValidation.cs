/*
 * Validates a sales case stage detail through three FluentValidation rules registered in the
 * constructor. The first checks that a user is signed in, the second that the stage name matches a
 * stored stage record, and the third that the start date is not later than the end date. The
 * repository and security context provider are kept in fields and queried each time a rule runs.
 * IsSatisfiedby runs every rule and returns the combined result.
 */
using System;
using System.Linq;
using FluentValidation;
using FluentValidation.Validators;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsAStageCaseDetailsValidation : ITagSpecificValidator<PRIVALIOSalesCaseStageDetail>
    {
        private readonly ISecurityContextProvider _siteToken;
        private readonly IValidationRepository _validationRepository;
        
        private string tagName;
        
        public IsAStageCaseDetailsValidation(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken)
        {
            // Assigned before the rules are built because each message string is concatenated
            // once, here, with the current value.
            tagName = "IsAStageCaseDetailsValidation";
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // ItemId only anchors the rule; IsALoggedInUser ignores the value and checks the
            // current security context instead.
            RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsALoggedInUser)
                .WithMessage("You are not LoggedIn user " + tagName);

            RuleFor(model => model.StageName).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsValidStageName)
                .WithMessage("Invalid StageName " + tagName);

            // Targets the whole model because the check compares two of its properties.
            RuleFor(model => model).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsValidDateRange)
                .WithMessage("Invalid Date Range " + tagName);
        }

        public bool IsValidDateRange(PRIVALIOSalesCaseStageDetail Event)
        {
            // Fails only when both dates are present and start is later, e.g. start 10th and end
            // 9th gives Compare > 0, so false; equal dates, or either date missing, pass.
            if (Event.StartDate!=null)
            {
                if(Event.EndDate!=null)
                {
                    if (DateTime.Compare(Event.StartDate.Value, Event.EndDate.Value) > 0)
                        return false;
                }
            }

            return true;
        }

        private bool IsValidStageName(string stageName)
        {
            // Takes the first stage with that exact name; passes only if such a record exists and
            // has an ItemId.
            var item = _validationRepository.GetItems<PRIVALIOSalesCaseStage>(x => x.StageName == stageName).FirstOrDefault();

            return item != null && item.ItemId != null;
        }

        private bool IsALoggedInUser(string arg)
        {
            var securityContext = _siteToken.GetSecurityContext();

            return securityContext.UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(PRIVALIOSalesCaseStageDetail entity)
        {
            return base.Validate(entity);
        }
    }
}
