/*
 * Validates a Contact entity with FluentValidation rules. The constructor registers the whole rule
 * set under a condition that the runtime type is exactly Contact, and IsSatisfiedby runs Validate
 * over it. One rule reports an error on Name whenever the security context has no user id,
 * whatever Name holds. The other rules check text and collection fields only when those fields are
 * present. Each chain stops at its first failing check, so it gives at most one message.
 */
using System;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
    
    public class IsAContact : ObvaRen.Genesis.Framework.PDS.TagValidator.ITagSpecificValidator<Contact>
    {
        /// <summary>
        /// Read on every validation, not at construction, so the login check reflects the context
        /// that is current when Validate runs.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        public IsAContact(ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            // The condition compares the exact runtime type, so an instance of a subclass of
            // Contact gets none of the rules defined in DefineContactRules.
            base.When((Contact model) => ((object)model).GetType() == typeof(Contact), DefineContactRules);
           
        }

        /// <summary>
        /// Both arguments are ignored; the result depends only on whether the current security
        /// context carries a user id.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this.siteToken.GetSecurityContext().UserId != null;
        }
        public override ValidationResult IsSatisfiedby(Contact entity)
        {

            // Runs every rule registered in the constructor and returns the FluentValidation
            // result, whose error messages are the keys set below.
            return Validate(entity);
        }

        private void DefineContactRules()
        {
            // This rule has no When condition, so it runs even for a null or empty Name and
            // reports the not-logged-in error against Name.
            RuleFor(model => model.Name)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser)
                .WithMessage("YOU_ARE_NOT_LOGGED_IN");

            // Applies only to a non-empty Name. For Name = "" the condition is false and none of
            // the three checks run, so the login rule above is the only Name error possible. With
            // StopOnFirstFailure, a value failing IsString reports just ERR_MSG_STRING.
            RuleFor(p => p.Name)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY")
                .When((p) =>
                {
                    return !String.IsNullOrEmpty(p.Name);
                }, ApplyConditionTo.AllValidators);

            RuleFor(p => p.SureName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY")
                .When((p) =>
                {
                    return !String.IsNullOrEmpty(p.SureName);
                }, ApplyConditionTo.AllValidators);

            // The condition tests only for null, so an empty but non-null Email still reaches
            // IsValidArray; the failure message reuses the string key.
            RuleFor(p => p.Email)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_STRING")
                .When((p) =>
                {
                    return p.Email != null;
                }, ApplyConditionTo.AllValidators);

            RuleFor(p => p.Phone)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_STRING")
                .When((p) =>
                {
                    return p.Phone != null;
                }, ApplyConditionTo.AllValidators);

            // This chain and the ones after it check type and minimum length only, with no
            // maximum-length check like the one Name and SureName have.
            RuleFor(p => p.PhoneMobile)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .When((p) =>
                {
                    return !String.IsNullOrEmpty(p.PhoneMobile);
                }, ApplyConditionTo.AllValidators);

            RuleFor(p => p.Note)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .When((p) =>
                {
                    return !String.IsNullOrEmpty(p.Note);
                }, ApplyConditionTo.AllValidators);

            RuleFor(p => p.Fax)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .When((p) =>
                {
                    return !String.IsNullOrEmpty(p.Fax);
                }, ApplyConditionTo.AllValidators);

            RuleFor(p => p.StreetAddress)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .When((p) =>
                {
                    return !String.IsNullOrEmpty(p.StreetAddress);
                }, ApplyConditionTo.AllValidators);

            RuleFor(p => p.City)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .When((p) =>
                {
                    return !String.IsNullOrEmpty(p.City);
                }, ApplyConditionTo.AllValidators);

            RuleFor(p => p.PartnerName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .When((p) =>
                {
                    return !String.IsNullOrEmpty(p.PartnerName);
                }, ApplyConditionTo.AllValidators);
        }
    }
}
