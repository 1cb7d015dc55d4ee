/*
 * Validates InvestmentBond entities with FluentValidation rules declared in the constructor and
 * run through IsSatisfiedby, which hands the entity to Validate. All rules sit in one When block
 * whose condition compares the runtime type exactly, so any other entity, a subclass of
 * InvestmentBond included, gets no errors from these rules. Text fields are checked by length
 * helpers against the Limit enum, and some of them must also be non-empty. Dates use
 * DateTime.MinValue to mean unset and are compared with DateTime.Now at the moment of validation,
 * so the same bond can pass now and fail later.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    using FluentValidation;
    using FluentValidation.Results;
    using Entities.Series.Two;
    using Entities.Series.Two.PrimaryEntities.CreditWorld;
    using ObvaRen.Genesis.Framework.Infrastructure;
    using ObvaRen.Genesis.Framework.PDS.Entity;
    using ObvaRen.Genesis.Framework.PDS.TagValidator;
    using System;

    public class IsAnInvestmentBondTagValidator : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAnInvestmentBondTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The type test uses == on GetType rather than is, so only an exact InvestmentBond
            // switches the rules on, and the casts inside every lambda below rely on this guard.
            When(
                model => model.GetType() == typeof(InvestmentBond),
                () =>
                {
                    // Company name and address are required: null or empty fails, and so does text
                    // longer than 100 characters, so 100 characters passes and 101 fails.
                    RuleFor(model => ((InvestmentBond)model).CompanyName)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsNotNullAndMaxLengthHundred)
                    .WithMessage("BONDS.VALIDATORS.COMPANY_NAME");

                    RuleFor(model => ((InvestmentBond)model).Adress)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsNotNullAndMaxLengthHundred)
                    .WithMessage("BONDS.VALIDATORS.COMPANY_ADDRESS");

                    // Business, sales, summary, registration number, employee count, profit,
                    // various and bond name are optional: null or empty passes and only the length
                    // is bounded, at 250, 100, 50 or 30 characters as each helper names.
                    RuleFor(model => ((InvestmentBond)model).Business)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsMaxLengthTwoFifty)
                    .WithMessage("BONDS.VALIDATORS.BUSINESS");

                    RuleFor(model => ((InvestmentBond)model).Sales)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsMaxLengthTwoFifty)
                    .WithMessage("BONDS.VALIDATORS.SALES");

                    RuleFor(model => ((InvestmentBond)model).Summary)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsMaxLengthHundred)
                    .WithMessage("BONDS.VALIDATORS.SUMMARY");

                    RuleFor(model => ((InvestmentBond)model).RegistrationNumber)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsMaxLengthFifty)
                    .WithMessage("BONDS.VALIDATORS.REGISTRATION_NO");

                    RuleFor(model => ((InvestmentBond)model).NoOfEmployees)
                  .Cascade(CascadeMode.StopOnFirstFailure)
                  .Must(IsMaxLengthThirty)
                  .WithMessage("BONDS.VALIDATORS.NO_OF_EMPLOYEES");

                    RuleFor(model => ((InvestmentBond)model).Profit)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(IsMaxLengthHundred)
                       .WithMessage("BONDS.VALIDATORS.PROFIT");

                    RuleFor(model => ((InvestmentBond)model).Various)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(IsMaxLengthHundred)
                       .WithMessage("BONDS.VALIDATORS.VARIOUS");

                    RuleFor(model => ((InvestmentBond)model).BondName)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(IsMaxLengthFifty)
                       .WithMessage("BONDS.VALIDATORS.BOND_NAME");

                    // The end of subscription date is required and must not lie in the past.
                    RuleFor(model => ((InvestmentBond)model).EndOfSubscriptionDate)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(IsEndOfSubscriptionDateValid)
                       .WithMessage("BONDS.VALIDATORS.END_OF_SUBSCRIPTION_DATE");

                    // The indicative date rules take the whole bond rather than one property
                    // because each compares two date fields.
                    RuleFor(model => (InvestmentBond)model)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(IsIndicativeStartDateValid)
                       .WithMessage("BONDS.VALIDATORS.INDICATIVE_START_DATE");

                    RuleFor(model => (InvestmentBond)model)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(IsIndicativeEndDateValid)
                       .WithMessage("BONDS.VALIDATORS.INDICATIVE_END_DATE");

                    // Rating is capped at 5 with no lower bound, so 0 or a negative rating passes.
                    RuleFor(model => ((InvestmentBond)model).Rating)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(IsMaxValueFive)
                       .WithMessage("BONDS.VALIDATORS.RATING");

                    // Financing volume must be at least Limit.MinInvestment, 50000, so 49999.5
                    // fails and 50000 passes.
                    RuleFor(model => ((InvestmentBond)model).FinancingVolume)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(IsFinancingVolumeValid)
                       .WithMessage("BONDS.VALIDATORS.FINANCING_VOLUME");

                    // Financing purpose, unlike the other 250-character fields, is required as
                    // well as length-capped.
                    RuleFor(model => ((InvestmentBond)model).FinancingPurpose)
                       .Cascade(CascadeMode.StopOnFirstFailure)
                       .Must(IsNotNullAndMaxLengthTwoFifty)
                       .WithMessage("BONDS.VALIDATORS.FINANCING_PURPOSE");

                }
             );
        }

        /// <summary>
        /// The IsNotNull helpers treat null and empty alike as missing and fail them, while the
        /// IsMaxLength helpers below pass them and only bound the length.
        /// </summary>
        private bool IsNotNullAndMaxLengthHundred(string arg)
        {
            return !String.IsNullOrEmpty(arg) && arg.Length <= (int)Limit.Hundred;
        }
        private bool IsNotNullAndMaxLengthThirty(string arg)
        {
            return !String.IsNullOrEmpty(arg) && arg.Length <= (int)Limit.Thirty;
        }
        private bool IsNotNullAndMaxLengthFifty(string arg)
        {
            return !String.IsNullOrEmpty(arg) && arg.Length <= (int)Limit.Fifty;
        }
        private bool IsNotNullAndMaxLengthFive(string arg)
        {
            return !String.IsNullOrEmpty(arg) && arg.Length <= (int)Limit.Five;
        }

        private bool IsNotNullAndMaxLengthTwoFifty(string arg)
        {
            return !String.IsNullOrEmpty(arg) && arg.Length <= (int)Limit.TwoFifty;
        }
        private bool IsMaxLengthHundred(string arg)
        {
            return String.IsNullOrEmpty(arg) || arg.Length <= (int)Limit.Hundred;
        }

        private bool IsMaxLengthThirty(string arg)
        {
            return String.IsNullOrEmpty(arg) || arg.Length <= (int)Limit.Thirty;
        }
        private bool IsMaxLengthFive(string arg)
        {
            return String.IsNullOrEmpty(arg) || arg.Length <= (int)Limit.Five;
        }
        private bool IsMaxLengthFifty(string arg)
        {
            return String.IsNullOrEmpty(arg) || arg.Length <= (int)Limit.Fifty;
        }
        private bool IsMaxLengthTwoFifty(string arg)
        {
            return String.IsNullOrEmpty(arg) || arg.Length <= (int)Limit.TwoFifty;
        }

        private bool IsMaxValueFive(int arg)
        {
            return arg <= (int)Limit.Five;
        }

        /// <summary>
        /// Passes unless both the indicative start date and the end of subscription date are set.
        /// In that case the start must be no earlier than now and no earlier than the end of
        /// subscription. For example, if subscription ends in ten days and the start is in five,
        /// the rule fails, and a start in twelve days passes.
        /// </summary>
        private bool IsIndicativeStartDateValid(EntityBase arg)
        {
            // The When guard ensures an exact InvestmentBond here, so the as cast does not give
            // null.
            var investmentBond = arg as InvestmentBond;
            bool isValid = true;
            if(investmentBond.IndicativeStartDate != DateTime.MinValue && investmentBond.EndOfSubscriptionDate != DateTime.MinValue)
            {
                // DateTime.Now is local time including the time of day, so a start set to midnight
                // today already counts as past later that day.
                var currentDate = DateTime.Now;
                if (investmentBond.IndicativeStartDate < currentDate ||
                    investmentBond.IndicativeStartDate < investmentBond.EndOfSubscriptionDate)
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// An unset date (DateTime.MinValue) fails, which makes this field required. Otherwise the
        /// date must be now or later, time of day included, so midnight today fails once the day
        /// has begun.
        /// </summary>
        private bool IsEndOfSubscriptionDateValid(DateTime dt)
        {
            if(dt != DateTime.MinValue)
            {
                var currentDate = DateTime.Now;
                return dt >= currentDate;
            }
            return false;
        }
        
        /// <summary>
        /// Fails only when both indicative dates are set and the end comes before the start. Equal
        /// start and end pass, and the rule passes if either date is unset.
        /// </summary>
        private bool IsIndicativeEndDateValid(EntityBase arg)
        {
            var investmentBond = arg as InvestmentBond;
            bool isValid = true;
            if (investmentBond.IndicativeEndDate != DateTime.MinValue 
                && investmentBond.IndicativeStartDate != DateTime.MinValue
                && investmentBond.IndicativeEndDate < investmentBond.IndicativeStartDate)
            {
                isValid = false;
            }

            return isValid;
        }

        private bool IsFinancingVolumeValid(double arg)
        {
            return arg >= (int)Limit.MinInvestment;
        }

        /// <summary>
        /// Runs every rule declared in the constructor against the entity and returns
        /// FluentValidation's result, whose errors carry the message keys given above.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
        /// <summary>
        /// Bounds shared by the length and value helpers, each cast to int where it is used.
        /// MinInvestment is the lower bound on FinancingVolume rather than a length.
        /// </summary>
        public enum Limit
        {
            Hundred = 100,
            Fifty = 50,
            Five = 5,
            TwoFifty = 250,
            Thirty = 30,
            MinInvestment = 50000
        }
    }
}
