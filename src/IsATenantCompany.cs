/*
 * Validates an ArcCompany before it is accepted, using FluentValidation rules that are registered
 * once in the constructor and run through IsSatisfiedby. The rules are: a user must be logged in,
 * Name must pass ValidatorHelpers.IsValid, and the Emails and PhoneNumbers lists must exist and
 * each entry must have its value and its Type filled in. Failures for the required fields all
 * carry the same ERR_MSG_REQUIRED text, so callers see one failure per missing item rather than a
 * field-specific message.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Arc;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Infrastructure;
using System;



namespace ObvaRen.TagValidators.Series.Two
{
    public class IsATenantCompany : ITagSpecificValidator<ArcCompany>
    {

        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsATenantCompany(IValidationRepository validationRepository
            , ISecurityContextProvider siteToken
            )
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;


            // Rules apply only when the runtime type is exactly ArcCompany, so a derived type
            // would skip every rule below.
            When(model => model.GetType() == typeof(ArcCompany), () =>
            {
                // The rule is attached to Name, but IsLoginUser ignores the value and checks only
                // the current security context.
                RuleFor(model => model.Name)
                .Cascade(CascadeMode.Stop)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user");

                RuleFor(p => p.Name)
                .Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.Emails)
                .Cascade(CascadeMode.Stop)
                .Custom((emails, context) =>
                {
                    // A null list gives one failure, while an empty list passes with none.
                    if (emails == null)
                    {
                        context.AddFailure("ERR_MSG_REQUIRED");
                    }

                    // Each entry can add up to two failures. For example, two emails where one
                    // lacks Type give exactly one failure.
                    if (emails != null && emails.Count > 0)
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
                });


                // Same pattern as Emails: a null list fails once, and each phone missing its
                // number or Type adds a failure.
                RuleFor(p => p.PhoneNumbers)
                .Cascade(CascadeMode.Stop)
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
                });
             

            });
        }

        /// <summary>
        /// FluentValidation passes the company and its Name, and both are ignored; the result
        /// depends only on whether the security context has a UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase args1, string args2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }


        /// <summary>
        /// Runs every rule registered in the constructor and returns all failures together in one
        /// ValidationResult.
        /// </summary>
        public override ValidationResult IsSatisfiedby(ArcCompany entity)
        {
            return Validate(entity);
        }
    }
}
