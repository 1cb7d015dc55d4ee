/*
 * Validates SalesPartnerCompany entities with FluentValidation rules that the constructor
 * registers, and IsSatisfiedby runs them through base.Validate. All three rules sit inside one
 * When block, so they apply only when the runtime type is exactly SalesPartnerCompany. Each rule
 * reports its own message. The predicates check the required contact and address fields, check the
 * sales partner number against stored items through the validation repository, and check that the
 * total earning is not negative.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Rentador;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class GCSalesPartner : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly ILogger<GCSalesPartner> zalvalorLogger;
        private readonly IValidationRepository validationRepository;
        public GCSalesPartner(IValidationRepository validationRepository, ILogger<GCSalesPartner> zalvalorLogger, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.zalvalorLogger = zalvalorLogger;
            this.validationRepository = validationRepository;

            // The exact type check guards the casts in the rules below. Any other EntityBase, a
            // subclass included, skips all three rules, so the casts to SalesPartnerCompany only
            // run on matching entities.
            When(model => model.GetType() == typeof(SalesPartnerCompany), () => {
                RuleFor(model => (SalesPartnerCompany)model).Cascade(CascadeMode.Stop).Must(mandatoryFieldsValidation).WithMessage("Validation Failed : Fill The Mandatory Field");

                RuleFor(model => (SalesPartnerCompany)model).Cascade(CascadeMode.Stop).Must(salesPartnerNrValidation).WithMessage("Validation Failed : Sales Partner NR Doesn't Map With Item Id OR Duplicate Sales Partner NR. Cannot Create A Sales Partner");

                RuleFor(model => (SalesPartnerCompany)model).Cascade(CascadeMode.Stop).Must(totalEarningValidation).WithMessage("Validation Failed : Total Earning Cannot Less Than Zero");
            });
        }

        //Invalid if any field value empty
        private bool mandatoryFieldsValidation(EntityBase arg)
        {
            var salesPartner = arg as SalesPartnerCompany;

            // ZipCode is a nullable int, so only a missing value fails here; a zip of 0 counts as
            // filled.
            int? ZipCode = salesPartner.ZipCode;
            // isNullOrEmpty rejects only null and "", so a field holding just spaces counts as
            // filled.
            if (isNullOrEmpty(salesPartner.CompanyName) ||
                isNullOrEmpty(salesPartner.Email) ||
                isNullOrEmpty(salesPartner.ContactNumber) ||
                isNullOrEmpty(salesPartner.ContactPersonEmail) ||
                isNullOrEmpty(salesPartner.ContactPerson) ||
                isNullOrEmpty(salesPartner.Street) ||
                isNullOrEmpty(salesPartner.City) ||
                isNullOrEmpty(salesPartner.Country) ||
                ZipCode == null
                )
            {
                return false;
            }
            return true;
        }

        //Invalid if earning value less than zero
        private bool totalEarningValidation(EntityBase arg)
        {
            var salesPartner = arg as SalesPartnerCompany;

            // Zero passes; only a strictly negative TotalEarning, such as -1, fails.
            if(salesPartner.TotalEarning < 0)
            {
                return false;
            }
            return true;
        }

                    /// <summary>
                    /// Decides by ItemId first. If an item with the incoming ItemId is stored, the
                    /// incoming SalesPartnerNr must equal the stored one. Otherwise the number must
                    /// not already belong to a stored item. Example: incoming ItemId A with number
                    /// SP1 passes if stored A has SP1 and fails if it has SP2; with no stored A, it
                    /// fails when some stored item already has SP1.
                    /// </summary>
                    private bool salesPartnerNrValidation(EntityBase arg)
                    {
                        SalesPartnerCompany salesPartner = arg as SalesPartnerCompany;

                        string sp_itemId = salesPartner.ItemId;
                        string sp_salesPartnerNr = salesPartner.SalesPartnerNr;
        
                        // This lookup is by ItemId and the next one is by the SalesPartnerNr
                        // property. Both queries run before any branch is taken.
                        SalesPartnerCompany checkedBySalesPartnerNr = (SalesPartnerCompany)validationRepository.GetFullItemById(sp_itemId, "SalesPartnerCompany", typeof(SalesPartnerCompany));
                        SalesPartnerCompany checkedByItemID = (SalesPartnerCompany)validationRepository.GetFullItemByPropertyName(sp_salesPartnerNr, "SalesPartnerCompany", typeof(SalesPartnerCompany),"SalesPartnerNr");

                        //If returned value is not null
                        if (checkedBySalesPartnerNr != null)
                        {
                            //SalesPartnerNR match
                            if (checkedBySalesPartnerNr.SalesPartnerNr == sp_salesPartnerNr)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }

                        //if null then go for sales partner number check
                        else
                        {
                            //If sales partner nr found
                            if (checkedByItemID != null)
                            {
                                //SalesPartnerNr map with the Retied Entity
                                if (checkedByItemID.SalesPartnerNr == sp_salesPartnerNr)
                                {
                                    // No stored item has this ItemId but one already holds the
                                    // same number, so creating it would duplicate the number.
                                    return false;
                                }
                                else
                                {
                                    // A returned item whose SalesPartnerNr differs under exact
                                    // string comparison is not treated as a duplicate.
                                    return true;
                                }
                            }
                        }
                        // Neither the ItemId nor the number is stored yet, so a new partner with
                        // an unused number passes.
                        return true;
                    }

        private bool isNullOrEmpty(string param)
        {
            if(param == "" || param == null) { return true; }
            return false;
        }

        /// <summary>
        /// Runs the registered rules against the entity; each failed predicate comes back as an
        /// error carrying its WithMessage text.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
