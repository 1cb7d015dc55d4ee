/*
 * Checks an ArcLead before it is accepted, using FluentValidation rules that the constructor
 * registers once for the life of the validator. IsSatisfiedby runs them all through Validate and
 * returns the collected failures. Each failure carries a message key such as ERR_MSG_REQUIRED
 * rather than display text. The rules read the entity's own fields and also the current user from
 * the injected security context provider, so a lead can fail when nobody is logged in even if its
 * fields are complete.
 */
using System;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Arc;
using ObvaRen.Entities.Series.Two.BaseEntity;
using FluentValidation.Internal;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsALead: ITagSpecificValidator<ArcLead>
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Supplies the security context that IsLoginUser reads on every validation run, not just
        /// at construction.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        public IsALead(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            
            // The rule block applies only when the runtime type is exactly ArcLead; an instance of
            // a subclass is checked against none of these rules.
            When(model => model.GetType() == typeof(ArcLead), () =>
            {
                // This is a separate FirstName rule from the one below, so a missing logged-in
                // user is reported even when the name itself passes.
                RuleFor(p => p.FirstName)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsLoginUser)
                    .WithMessage("You are not LoggedIn user");

                RuleFor(p => p.Salutation)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.Sex)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");

                // StopOnFirstFailure ends the chain at the first failing check, so a blank first
                // name yields only ERR_MSG_REQUIRED and not the length messages as well.
                RuleFor(p => p.FirstName)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                    .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                RuleFor(p => p.LastName)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                    .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");


                    // Middle name is optional: the condition covers every validator in the chain,
                    // so a null or empty value skips both length checks and only a supplied value
                    // is measured.
                    RuleFor(p => p.MiddleName)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                    .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                    .When(p => !string.IsNullOrEmpty(p.MiddleName), ApplyConditionTo.AllValidators);


                RuleFor(p => p.DisplayName)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                    .Must(ValidatorHelpers.IsLengthMaxHundred).WithMessage("ERR_MSG_MAX_LENGTH_ONE_HUNDRED");


                // Each missing field adds its own failure: one entry with both Email and Type
                // blank adds two ERR_MSG_REQUIRED failures, and an empty list adds one.
                RuleFor(p => p.Emails)
                  .Cascade(CascadeMode.StopOnFirstFailure)
                  .Custom((emails, context) =>
                  {
                      if (emails == null)
                      {
                          context.AddFailure("ERR_MSG_REQUIRED");
                      }
                      if (emails != null && emails.Count>0 )
                      {
                          foreach (var email in emails)
                          {
                              if (string.IsNullOrEmpty(email.Email))
                              {
                                  context.AddFailure("ERR_MSG_REQUIRED");
                              }
                              if (string.IsNullOrEmpty(email.Type))
                              {
                                  context.AddFailure("ERR_MSG_REQUIRED");
                              }
                          }
                      }
                      else
                      {
                          context.AddFailure("ERR_MSG_REQUIRED");
                      }
                  });

                // Applies the same checks as Emails, to the Phone and Type of each number.
                RuleFor(p => p.PhoneNumbers)
                 .Cascade(CascadeMode.StopOnFirstFailure)
                 .Custom((phones, context) =>
                 {
                     if (phones == null)
                     {
                         context.AddFailure("ERR_MSG_REQUIRED");
                     }
                     if (phones != null && phones.Count > 0)
                     {
                         foreach (var phone in phones)
                         {
                             if (string.IsNullOrEmpty(phone.Phone))
                             {
                                 context.AddFailure("ERR_MSG_REQUIRED");
                             }
                             if (string.IsNullOrEmpty(phone.Type))
                             {
                                 context.AddFailure("ERR_MSG_REQUIRED");
                             }
                         }
                     }
                     else
                     {
                         context.AddFailure("ERR_MSG_REQUIRED");
                     }
                 });
                // Date of birth is optional; the default DateTime value is treated as not supplied
                // and skipped, and only another value goes through IsValidDate.
                RuleFor(p => p.DateOfBirth)
                 .Cascade(CascadeMode.StopOnFirstFailure)
                 .Custom((dob, context) =>
                 {
                     if (dob != null)
                     {
                         if (dob != default(DateTime) && !ValidatorHelpers.IsValidDate(dob))
                         {
                             context.AddFailure("INVALID_DATE_FORMAT");
                         }
                     }
                 });

            });
        }
        /// <summary>
        /// Entry point for callers; returns every failure from the rules above rather than stopping
        /// at the first failing property.
        /// </summary>
        public override ValidationResult IsSatisfiedby(ArcLead entity)
        {
            return Validate(entity);
        }
        /// <summary>
        /// The two arguments required by the Must signature are ignored; the result depends only on
        /// whether the current security context has a UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
    }
}
