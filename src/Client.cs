/*
 * Validates Client entities with FluentValidation rules. A user must be signed in, the client name
 * must be present and at least one client module must be given. The constructor registers every
 * rule inside a When block that matches only the exact Client type, and IsSatisfiedby runs them
 * all through Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Linq.Expressions;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Validator for checking Client name and modules
    /// </summary>
    public class IsValidClient : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Read again on every IsLoginUser call, so the login check reflects the caller at
        /// validation time rather than at construction.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public IsValidClient(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // GetType is compared exactly, so a subclass of Client or any other entity skips every
            // rule here and validates with no errors.
            When(model => model.GetType() == typeof(Client), () =>
            {
                // The login check is attached to ClientName only so that it forms a rule. Its
                // failure does not stop the later rules, because Cascade Stop acts only within one
                // rule chain.
                RuleFor(model => ((Client)model).ClientName)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser)
                    .WithMessage("You are not LoggedIn user");

                // With Cascade Stop a null name fails NotNull and NotEmpty is never reached. The
                // custom message is attached to NotEmpty alone, so only an empty or whitespace
                // name reports it.
                RuleFor(model => ((Client)model).ClientName)
                    .Cascade(CascadeMode.Stop)
                    .NotNull()
                    .NotEmpty()
                    .WithMessage("Client name require");

                RuleFor(model => ((Client)model).ClientModules)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsNotNullOrEmpty)
                    .WithMessage("Client module require");

            });
        }

        /// <summary>
        /// Fails for null and for a zero-length array. An array that holds only null or empty
        /// strings still passes.
        /// </summary>
        private bool IsNotNullOrEmpty(string[] clientModules)
        {
            return !(clientModules == null || clientModules.Length.Equals(0));
        }

        /// <summary>
        /// Both arguments are ignored, and the result depends only on whether the current security
        /// context has a UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return this.Validate(entity);
        }
    }
}
