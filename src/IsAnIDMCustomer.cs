/*
 * Checks an IDMCustomer against FluentValidation rules that the constructor registers. The caller
 * must have a user id and the admin role. The text fields must pass the ValidatorHelpers checks
 * and their length limits. The location must be present with a country and an address, and both
 * contact lists must be non-empty with every entry valid. IsSatisfiedby runs all the rules and
 * returns their combined result. The security rules read the security context when validation
 * runs, not when the validator is built.
 */
using System;
using System.Collections.Generic;
using FluentValidation;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.IDM;
using System.Linq;
using ObvaRen.Genesis.Framework.Infrastructure;
using System.Net.Mail;
using System.ComponentModel.DataAnnotations;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAnIDMCustomer : ITagSpecificValidator<IDMCustomer>
    {
        #region Declare

        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Role name that isAdminUser looks for in the security context's Roles collection.
        /// </summary>
        private readonly string ADMIN;

        #endregion Declare

        /// <summary>
        /// Both dependencies are stored before any rule is registered. Some messages are plain
        /// sentences and others are codes such as ERR_MSG_REQUIRED.
        /// </summary>
        public IsAnIDMCustomer(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            ADMIN = "admin";

            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            string errorMsgNeedToLogin = "You need to login first.";
            string errorMsgMustBeAuthenticate = "You are not a authenticate user.";
            string errorMsgExceedLimit = "Number of character limit exceeded.";

            // StopOnFirstFailure only stops checks within one rule chain. The other rules still
            // run when this one fails, so a caller with no UserId can get both security messages
            // plus any field errors.
            RuleFor(p => p).Cascade(CascadeMode.StopOnFirstFailure).Must(isLoggedInUser).WithMessage(errorMsgNeedToLogin);
            RuleFor(p => p).Cascade(CascadeMode.StopOnFirstFailure).Must(isAdminUser).WithMessage(errorMsgMustBeAuthenticate);

            RuleFor(p => p.Salutation).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.FirstName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsTextLength40).WithMessage(errorMsgExceedLimit);

            RuleFor(p => p.LastName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsTextLength40).WithMessage(errorMsgExceedLimit);

            RuleFor(p => p.Designation).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsTextLength100).WithMessage(errorMsgExceedLimit);

            RuleFor(p => p.CompanyName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsTextLength200).WithMessage(errorMsgExceedLimit);

            RuleFor(p => p.Location).Cascade(CascadeMode.StopOnFirstFailure).NotNull().WithMessage("ERR_MSG_REQUIRED");

            // The When guard keeps the Country and Address selectors from reading a null Location.
            // The rule above reports a missing Location once.
            RuleFor(p => p.Location.Country).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").When(p => p.Location != null);

            RuleFor(p => p.Location.Address).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").When(p => p.Location != null);

            // One message covers three cases: a null or empty list, a badly formed address, and an
            // address that fails the 40-length check.
            RuleFor(p => p.ContactEmails).Cascade(CascadeMode.StopOnFirstFailure).Must(IsValidArrayOfEmail).WithMessage("ERR_MSG_REQUIRED_OR_CHAR_LIMIT_EXCEED");

            RuleFor(p => p.ContactMobileNumbers).Cascade(CascadeMode.StopOnFirstFailure).Must(IsValidArrayOfMobileNumber).WithMessage("ERR_MSG_REQUIRED_OR_CHAR_LIMIT_EXCEED");
        }

        private bool isAdminUser(IDMCustomer arg)
        {
            if (siteToken.GetSecurityContext().Roles.Contains(ADMIN))
                return true;
            else
                return false;
        }

        private bool isLoggedInUser(IDMCustomer arg)
        {
            return siteToken.GetSecurityContext().UserId is not null;
        }

        /// <summary>
        /// A null or empty list fails. Otherwise every entry must pass both isValidEmail and
        /// IsTextLength40, so one bad address among good ones fails the whole list.
        /// </summary>
        private bool IsValidArrayOfEmail(List<string> emailList)
        {
            if (emailList == null || emailList.Count < 1)
                return false;

            string[] strArr = emailList.ToArray();
            if (strArr.Length > 0 && Array.TrueForAll(strArr, ValidatorHelpers.isValidEmail) && Array.TrueForAll(strArr, ValidatorHelpers.IsTextLength40))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Mobile numbers only need each entry to pass IsValid. There is no length or format check,
        /// unlike emails.
        /// </summary>
        private bool IsValidArrayOfMobileNumber(List<string> mobileNumberList)
        {
            if (mobileNumberList == null || mobileNumberList.Count < 1)
                return false;

            string[] strArr = mobileNumberList.ToArray();
            if (strArr.Length > 0 && Array.TrueForAll(strArr, ValidatorHelpers.IsValid))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the result holding the message of every failed rule instead of stopping at the
        /// first one.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(IDMCustomer entity)
        {
            return Validate(entity);
        }
    }
}
