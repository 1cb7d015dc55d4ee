/*
 * Decides whether the current user may create or change a PRIVALIO sales case, using
 * FluentValidation rules. The constructor registers two rules. One only checks that the security
 * context has a user id. The other passes the whole model to IsAllowedToAddOrUpdate, which loads
 * the stored case with the same ItemId and picks a branch: creation needs an allowed role and
 * valid fields, a completed case is refused, an early-stage case may change most fields, and a
 * later-stage case may change only its stage and finished date.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsASLPCSalesCase : ITagSpecificValidator<PRIVALIOSalesCase>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ObvaRen.Genesis.Framework.Infrastructure.ISecurityContextProvider _siteToken;
        private readonly ILogger<IsASLPCSalesCase> _logger;
        /// <summary>
        /// Both rules are registered here, so they exist before IsSatisfiedby calls base.Validate,
        /// and each one carries a message naming this validator.
        /// </summary>
        public IsASLPCSalesCase(IValidationRepository validationRepository, ObvaRen.Genesis.Framework.Infrastructure.ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            // The ItemId value and the root model are handed to IsLoginUser but ignored, so this
            // rule fails only when the security context has no user id.
            DefaultValidatorOptions.WithMessage(
                DefaultValidatorExtensions.Must(DefaultValidatorOptions.Cascade(RuleFor(model => model.ItemId), CascadeMode.StopOnFirstFailure), IsLoginUser),
                "You are not LoggedIn user (IsASLPCSalesCase)");
            // Runs the whole add/update decision on the model; a false result adds this single
            // message without saying which field failed.
            DefaultValidatorOptions.WithMessage(
                DefaultValidatorExtensions.Must(DefaultValidatorOptions.Cascade(RuleFor(model => model), CascadeMode.StopOnFirstFailure), IsAllowedToAddOrUpdate),
                "add or update is not valid (IsASLPCSalesCase)");

        }
        /// <summary>
        /// Accepts 0 through 999,999,999,999,999 inclusive, which is up to fifteen integer digits;
        /// a negative amount or NaN fails the comparisons and returns false.
        /// </summary>
        private bool IsValidNumberOfDigit(double value)
        {
            if (value >= 0 && value <= 999_999_999_999_999)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true for either input, so its term in the conjunctions below never changes the
        /// outcome; IsValidSpecialAsset behaves the same way.
        /// </summary>
        private bool IsValidBoolean(bool value)
        {
            if (value || !value)
            {
                return true;
            }
            return false;
        }
        private bool IsValidSpecialAsset(bool IsSpecialAsset)
        {
            if (IsSpecialAsset || !IsSpecialAsset)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Passes only when a CountryInfo row has exactly this name; the first match is used, and a
        /// null Name on that row counts as no match.
        /// </summary>
        private bool IsAValidCountry(string CountryName)
        {

            var result = _validationRepository.GetItems<CountryInfo>(x => x.Name == CountryName).FirstOrDefault();
            return result != null && result.Name != null;
        }
        /// <summary>
        /// Membership uses exact, case-sensitive string equality, so "usd" or a null currency
        /// returns false.
        /// </summary>
        private bool IsAValidCurrency(string Currency)
        {
            string[] validCurrency = new string[] { "USD", "CHF", "EUR", "GBP", "SGD", "Other" };
            if (Array.IndexOf(validCurrency, Currency) < 0)
            {
                return false;
            }
            return true;
        }
        private bool IsAValidProduct(string ProductName)
        {
            string[] validProductName = new string[] { "Variable Universal Life - VUL", "Life Asset Portfolio - Life Insurance and Capitalisation" };
            if (Array.IndexOf(validProductName, ProductName) < 0)
            {
                return false;
            }
            return true;
        }
        private bool IsAValidPartner(string PartnerId)
        {
            var result = _validationRepository.GetItems<PRIVALIOOrganization>(x => x.ItemId == PartnerId).FirstOrDefault();
            return result != null && result.ItemId != null;
        }
        private bool IsValidISPerson(string personId)
        {
            var result = _validationRepository.GetItems<Person>(x => x.ItemId == personId).FirstOrDefault();
            return result != null && result.ItemId != null;
        }
        /// <summary>
        /// The cutoff is a date in December 1900 on today's day of the month, for example
        /// 1900-12-15 when today is the 15th. December has 31 days, so every day number is
        /// accepted. A null value makes the lifted comparison false, so null passes.
        /// </summary>
        private bool IsValidDate(DateTime? value)
        {
            DateTime isdateConelefeEnd = new DateTime(1900, 12, DateTime.Today.Day);
            if (value < isdateConelefeEnd)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Passes when at least one of CaseName or CaseId is non-empty, and fails only when both
        /// are null or empty.
        /// </summary>
        private bool IsValidCaseNameOrCaseId(PRIVALIOSalesCase SalesCase)
        {
            if (!string.IsNullOrEmpty(SalesCase.CaseName) || !string.IsNullOrEmpty(SalesCase.CaseId))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// A stage is valid only for its own product: the stage row must match both the model's
        /// ProductName and its CurrentCaseStage.
        /// </summary>
        private bool IsAValidStage(PRIVALIOSalesCase SalesCase)
        {
            var result = _validationRepository.GetItems<PRIVALIOSalesCaseStage>(x => x.ProductName == SalesCase.ProductName && x.StageName == SalesCase.CurrentCaseStage).FirstOrDefault();
            return result != null && result.ItemId != null;
        }
        /// <summary>
        /// True when the user's roles and AllowedRoles share at least one entry, compared with
        /// default case-sensitive equality; a user with no roles gets false.
        /// </summary>
        private bool IsAllowdToCreate(List<string> AllowedRoles)
        {

            return _siteToken.GetSecurityContext().Roles.ToList().Intersect(AllowedRoles).Count() > 0;

        }
        /// <summary>
        /// The stored case, not the incoming one, decides which branch applies, so sending a
        /// different stage or completion flag does not change which rules are used.
        /// </summary>
        private bool IsAllowedToAddOrUpdate(PRIVALIOSalesCase SalesCase)
        {
            var SalesCaseData = _validationRepository.GetItems<PRIVALIOSalesCase>(x => x.ItemId == SalesCase.ItemId).FirstOrDefault();
            // No stored case with this ItemId means a create: the user must hold one of the four
            // roles, and each required field is checked against its list or lookup.
            if (SalesCaseData == null || SalesCaseData.ItemId == null)
            {
                var AllowedRoles = new List<string> { "admin", "internal sales manager", "internal sales", "internal ops" };
                bool AllowdToCreate = IsAllowdToCreate(AllowedRoles);
                bool isValidCaseNameOrCaseId = IsValidCaseNameOrCaseId(SalesCase);
                bool IsAValidProductValue = IsAValidProduct(SalesCase.ProductName);
                bool isValidNumberOfDigit = IsValidNumberOfDigit(SalesCase.PremiumAmount);
                bool isValidCurrency = IsAValidCurrency(SalesCase.Currency);
                bool isValidCountry = IsAValidCountry(SalesCase.Country);
                bool isValidSpecialAsset = IsValidSpecialAsset(SalesCase.IsSpecialAsset);
                bool isValidBoolean = IsValidBoolean(SalesCase.IsCaseCompleted);
                bool isValidISPerson = IsValidISPerson(SalesCase.InternalSalesPersonId);
                return AllowdToCreate && isValidCaseNameOrCaseId && IsAValidProductValue && isValidNumberOfDigit && isValidCurrency && isValidCountry && isValidSpecialAsset && isValidBoolean && isValidISPerson;
            }

            else if (SalesCaseData.IsCaseCompleted)
            {
                // Once the stored case is completed, any add or update is refused whatever the
                // model holds.
                return false;
            }

            else if (SalesCaseData.CurrentCaseStage == "Initial contact" || SalesCaseData.CurrentCaseStage == "Illustration sent")
            {
                // In the two early stages, each field may stay as stored or change to a value its
                // helper accepts. ProductName, InternalSalesPersonId and FinishedDate must stay
                // exactly as stored.
                bool isValidCaseNameOrCaseId = (SalesCase.CaseName == SalesCaseData.CaseName && SalesCase.CaseId == SalesCaseData.CaseId) || IsValidCaseNameOrCaseId(SalesCase);
                bool IsAValidProductValue = SalesCase.ProductName == SalesCaseData.ProductName;
                bool isValidNumberOfDigit = SalesCase.PremiumAmount == SalesCaseData.PremiumAmount || IsValidNumberOfDigit(SalesCase.PremiumAmount);
                bool isValidCurrency = SalesCase.Currency == SalesCaseData.Currency || IsAValidCurrency(SalesCase.Currency);
                bool isValidCountry = SalesCase.Country == SalesCaseData.Country || IsAValidCountry(SalesCase.Country);
                bool isValidSpecialAsset = SalesCase.IsSpecialAsset == SalesCaseData.IsSpecialAsset || IsValidSpecialAsset(SalesCase.IsSpecialAsset);
                bool isValidBoolean = SalesCase.IsCaseCompleted == SalesCaseData.IsCaseCompleted || IsValidBoolean(SalesCase.IsCaseCompleted);
                bool isValidISPerson = SalesCase.InternalSalesPersonId == SalesCaseData.InternalSalesPersonId;
                bool isValidStage = SalesCase.CurrentCaseStage == SalesCaseData.CurrentCaseStage || IsAValidStage(SalesCase);
                bool isValidFinishedData = (SalesCase.FinishedDate == SalesCaseData.FinishedDate);
                return isValidCaseNameOrCaseId && IsAValidProductValue && isValidNumberOfDigit && isValidCurrency && isValidCountry && isValidSpecialAsset && isValidBoolean && isValidISPerson && isValidStage && isValidFinishedData;

            }
            else
            {
                // Past the early stages, only CurrentCaseStage and FinishedDate may differ from
                // the stored case. Each flag starts true and is recomputed only when its field
                // actually changed.
                bool isValidStage = true;
                bool isValidFinisedDate = true;
                if (SalesCase.CurrentCaseStage != SalesCaseData.CurrentCaseStage) { isValidStage = IsAValidStage(SalesCase); }
                if (SalesCase.FinishedDate != SalesCaseData.FinishedDate) { isValidFinisedDate = IsValidDate(SalesCase.FinishedDate); }
                // Every other listed field must equal its stored value. For example, a stored
                // PremiumAmount of 1000 and a sent 1200 fails here even when the stage change is
                // valid.
                return (SalesCase.CaseName == SalesCaseData.CaseName && SalesCase.CaseId == SalesCaseData.CaseId && SalesCase.PartnerId == SalesCaseData.PartnerId && SalesCase.ProductId == SalesCaseData.ProductId && SalesCase.ProductName == SalesCaseData.ProductName && SalesCase.PremiumAmount == SalesCaseData.PremiumAmount && SalesCase.Currency == SalesCaseData.Currency && SalesCase.Country == SalesCaseData.Country && SalesCase.IsSpecialAsset == SalesCaseData.IsSpecialAsset && SalesCase.AssetDetails == SalesCaseData.AssetDetails && SalesCase.InternalSalesPersonId == SalesCaseData.InternalSalesPersonId && SalesCase.LeadItemId == SalesCaseData.LeadItemId && SalesCase.InternalSalesPersonName == SalesCaseData.InternalSalesPersonName) && isValidStage && isValidFinisedDate;

            }
        }
        /// <summary>
        /// Both parameters are unused; the result depends only on the security context having a
        /// non-null user id.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// Runs the rules registered in the constructor on the entity and returns their combined
        /// ValidationResult.
        /// </summary>
        public override ValidationResult IsSatisfiedby(PRIVALIOSalesCase entity)
        {
            return base.Validate(entity);
        }
    }
}
