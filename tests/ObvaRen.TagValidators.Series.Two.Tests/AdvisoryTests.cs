/*
 * Runs advisory tag validators through the Host helpers. Each validator gets an entity written as
 * single-quoted JSON-like text, plus an optional store of existing items and an optional user id,
 * and the test compares the failure strings it returns, each written as property, colon, message
 * code. Theory rows pair a passing body with a failing one per validator. The facts cover
 * connection checks, login needs, lookups by entity name, field ranges and dates. Store holds one
 * item of each kind these validators look up, so any other id stands for a missing item.
 */
using static ObvaRen.TagValidators.Series.Two.Tests.Host;

namespace ObvaRen.TagValidators.Series.Two.Tests
{
    public class AdvisoryTests
    {
        /// <summary>
        /// Two distinct ids; only Guid1 is in Store, so Guid2 drives lookups that must fail.
        /// </summary>
        private const string Guid1 = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";
        private const string Guid2 = "4f2504e0-4f89-11d3-9a0c-0305e82c3302";
        /// <summary>
        /// Keys are the entity names the validators look items up by, including the prefixed
        /// OBTADEX.FixedAsset; Guid1 is stored both as a Person and as a File, which lets one fixed
        /// asset name it in PersonId and FileId alike.
        /// </summary>
        private const string Store = "{ 'Person': [ {'ItemId':'" + Guid1 + "'} ], 'File': [ {'ItemId':'" + Guid1 + "'} ], 'Contact': [ {'ItemId':'c1'} ], " +
            "'PersonIdentification': [ {'ItemId':'pi1'} ], 'CustomerResource': [ {'ItemId':'cr1'} ], 'Liabilities': [ {'ItemId':'l1'} ], " +
            "'OBTADEX.FixedAsset': [ {'ItemId':'fa1'} ], 'InvestInsure': [ {'ItemId':'ii1'} ] }";

        /// <summary>
        /// Each row names a validator, the entity it receives, a good and a bad body that differ in
        /// one field, and the single failure expected from the bad one. For example, StartYear '10'
        /// has two characters and fails the four-character minimum, and Amount 0 passes while -1
        /// fails, so zero is allowed.
        /// </summary>
        [Theory]
        [InlineData("IsAEducation", "Education", "{'LevelCompleted':'Master','Institution':'ETH','StartYear':'2010'}",
            "{'LevelCompleted':'Master','Institution':'ETH','StartYear':'10'}", "StartYear: ERR_MSG_MIN_LENGTH_FOUR")]
        [InlineData("IsAnInvestmentTagValidator", "Investment", "{'Amount':0}", "{'Amount':-1}", "Amount: BONDS.VALIDATORS.AMOUNT")]
        [InlineData("IsASnProductLicense", "SnProductLicense", "{'LicenseName':'Pro','LicenseKey':'K-1'}", "{'LicenseName':'Pro'}", "LicenseKey: ERR_MSG_REQUIRED")]
        [InlineData("IsABusinessOppurtunity", "SnBusinessOppurtunity", "{" + Opportunity + ",'BruttoBody':100}", "{" + Opportunity + ",'BruttoBody':-100}",
            "BruttoBody: ERR_MSG_POSITIVE_NUMBER")]
        [InlineData("IsASnSurvey", "SnSurvey", "{" + Survey + ",'PenSecRetireDuration':25}", "{" + Survey + ",'PenSecRetireDuration':10}", "PenSecRetireDuration: ERR_MSG_MIN_TWENTY")]
        public void HostRunsValidatorOnGoodAndBadEntity(string validator, string entity, string good, string bad, string failure)
        {
            // The good body runs with the full store and a logged-in user, so any failure here can
            // only come from the field rules.
            Assert.Empty(Failures(validator, entity, good, Store, "u1"));
            // Comparing whole arrays also checks that exactly one failure arises and that it names
            // the changed field.
            Assert.Equal(new[] { failure }, Failures(validator, entity, bad, Store, "u1"));
        }

        /// <summary>
        /// Fields shared by both opportunity rows; the customer and advisor ids are Guid1, a stored
        /// Person, so only BruttoBody decides the outcome.
        /// </summary>
        private const string Opportunity = "'BusinessOpportunityName':'Deal','SelectedCustomerId':'" + Guid1 + "','SelectedCustomerName':'Carl','CatagoryName':'Life'," +
            "'Currency':'CHF','Frequency':'Monthly','ExpiringDate':'2030-01-01','SalesStage':'Lead','AsignedAdvisorId':'" + Guid1 + "','AsignedAdvisorName':'Adam'";

        /// <summary>
        /// Survey fields shared by both rows; with these fixed, PenSecRetireDuration 25 passes and
        /// 10 fails the minimum of twenty.
        /// </summary>
        private const string Survey = "'PersonId':'" + Guid1 + "','SurveyType':'FULL','PenSecRetireAge':65,'HealthQuesTenDaily':5,'HealthQuesTenMonthly':10," +
            "'FinSecVehicleMaturityLen':12,'HouseFinHomeLoanDuration':10";

        [Fact]
        public void ConnectionNeedsUserNamesAndBothStoredEndsOnce()
        {
            // Both ends of this link are stored: Guid1 as a Person and c1 as a Contact.
            var good = Connection("Person", Guid1, "Contact", "c1");
            Assert.Empty(Failures("ContactOfPerson", "Connection", good, Store, "u1"));
            // Without a user id the same connection fails only on login, reported under an empty
            // property name.
            Assert.Equal(new[] { ": YOU_ARE_NOT_LOGGED_IN" }, Failures("ContactOfPerson", "Connection", good, Store));
            // c9 is no stored Contact, so only the child check fails.
            Assert.Equal(new[] { ": CHILD_DOES_NOT_EXIST" }, Failures("ContactOfPerson", "Connection", Connection("Person", Guid1, "Contact", "c9"), Store, "u1"));
            Assert.Equal(new[] { ": PARENT_DOES_NOT_EXIST" }, Failures("ContactOfPerson", "Connection", Connection("Person", Guid2, "Contact", "c1"), Store, "u1"));
            // A parent name other than Person is refused under ParentEntityID, and no existence
            // failure follows it.
            Assert.Equal(new[] { "ParentEntityID: PARENTNAME_OR_CHILDNAME_INVALID" }, Failures("ContactOfPerson", "Connection", Connection("Partner", Guid1, "Contact", "c1"), Store, "u1"));
            // Equal ids raise the same-id failure first, and since Guid1 is no stored Contact, the
            // child check fails as well.
            Assert.Equal(new[] { ": PARENT_AND_CHILD_ID_SAME", ": CHILD_DOES_NOT_EXIST" },
                Failures("ContactOfPerson", "Connection", Connection("Person", Guid1, "Contact", Guid1), Store, "u1"));
            // Adds the good connection to the store under a Connection key, so the same request
            // now meets a stored duplicate.
            var stored = Store.Replace("'Contact':", "'Connection': [ " + good + " ], 'Contact':");
            Assert.Equal(new[] { "ParentEntityID: CONNECTION_ALREADY_EXIST" }, Failures("ContactOfPerson", "Connection", good, stored, "u1"));
        }

        [Fact]
        public void ConnectionEndsAreLookedUpUnderTheirOwnNames()
        {
            // The parent of a person identification's resource is a PersonIdentification.
            Assert.Empty(Failures("CustomerResourceOfPersonIdentification", "Connection", Connection("PersonIdentification", "pi1", "CustomerResource", "cr1"), Store, "u1"));
            // A fixed asset of liabilities needs the liabilities stored.
            Assert.Empty(Failures("FixedAssetOfLiabilities", "Connection", Connection("Liabilities", "l1", "FixedAsset", "fa1"), Store, "u1"));
            // l9 is not stored under Liabilities, so only the parent check fails.
            Assert.Equal(new[] { ": PARENT_DOES_NOT_EXIST" }, Failures("FixedAssetOfLiabilities", "Connection", Connection("Liabilities", "l9", "FixedAsset", "fa1"), Store, "u1"));
            // An invest-insure of a customer needs the invest-insure stored.
            Assert.Empty(Failures("InvestInsureOfCustomer", "Connection", Connection("Person", Guid1, "InvestInsure", "ii1"), Store, "u1"));
            // ii9 is not stored under InvestInsure, so only the child check fails.
            Assert.Equal(new[] { ": CHILD_DOES_NOT_EXIST" }, Failures("InvestInsureOfCustomer", "Connection", Connection("Person", Guid1, "InvestInsure", "ii9"), Store, "u1"));
        }

        [Fact]
        public void EntityRulesAskForALoggedInUser()
        {
            // A goal whose PersonId is the stored Person Guid1.
            const string goal = "{'Title':'House','PersonId':'" + Guid1 + "','GoalsCategory':'HOME','Age':40}";
            Assert.Empty(Failures("IsAGoal", "Goals", goal, Store, "u1"));
            // Called with neither store nor user, the goal fails only on login, reported under
            // ItemId rather than the empty name that connections use.
            Assert.Equal(new[] { "ItemId: YOU_ARE_NOT_LOGGED_IN" }, Failures("IsAGoal", "Goals", goal));
        }

        [Fact]
        public void FixedAssetNeedsStoredPersonAndFilesAndKnownTypes()
        {
            // Fields shared by the asset bodies; AssetValue 20000 lies within range.
            const string asset = "'Name':'Car','Ownership':'Sole','AssetValue':20000";
            // Passes with a stored person, the accepted type Vehicle and a file list holding only
            // the stored id.
            Assert.Empty(Failures("IsAFixedAsset", "OBTADEX.FixedAsset", "{" + asset + ",'PersonId':'" + Guid1 + "','Type':'Vehicle','FileId':['" + Guid1 + "']}", Store, "u1"));
            // Guid2 as person, the unknown type Boat and a file list with one unstored id give
            // three failures in this order; one bad id in FileId is enough to fail it.
            Assert.Equal(new[] { "PersonId: ERR_MSG_INVALID_PERSONID", "Type: ERR_MSG_INVALID_FIXED_ASSET_TYPE", "FileId: ERR_MSG_INVALID_FILEID" },
                Failures("IsAFixedAsset", "OBTADEX.FixedAsset", "{" + asset + ",'PersonId':'" + Guid2 + "','Type':'Boat','FileId':['" + Guid1 + "','" + Guid2 + "']}", Store, "u1"));
            // 100000000 has nine digits, one more than the eight allowed, and with no FileId given
            // no file failure arises.
            Assert.Equal(new[] { "AssetValue: ERR_MSG_VALUE_BETWEEN_ZERO_TO_EIGHT_DIGIT" },
                Failures("IsAFixedAsset", "OBTADEX.FixedAsset", "{'Name':'Car','Ownership':'Sole','AssetValue':100000000,'PersonId':'" + Guid1 + "','Type':'Vehicle'}", Store, "u1"));
        }

        [Fact]
        public void BondDatesFollowEachOtherAndLieAhead()
        {
            // Rating 4 and FinancingVolume 60000 both lie within range.
            const string bond = "'CompanyName':'Acme AG','Adress':'Main 1','Rating':4,'FinancingVolume':60000,'FinancingPurpose':'Plant'";
            // Subscription end, indicative start and indicative end come in that order and all lie
            // ahead, so the bond passes without a store or a user.
            Assert.Empty(Failures("IsAnInvestmentBondTagValidator", "InvestmentBond",
                "{" + bond + ",'EndOfSubscriptionDate':'2099-01-01','IndicativeStartDate':'2099-02-01','IndicativeEndDate':'2099-12-01'}"));
            // A start before the subscription end and an end before the start each fail, both
            // under an empty property name.
            Assert.Equal(new[] { ": BONDS.VALIDATORS.INDICATIVE_START_DATE", ": BONDS.VALIDATORS.INDICATIVE_END_DATE" }, Failures("IsAnInvestmentBondTagValidator", "InvestmentBond",
                "{" + bond + ",'EndOfSubscriptionDate':'2099-01-01','IndicativeStartDate':'2098-02-01','IndicativeEndDate':'2097-12-01'}"));
            // A past subscription end fails on its own; the indicative dates are absent and raise
            // nothing.
            Assert.Equal(new[] { "EndOfSubscriptionDate: BONDS.VALIDATORS.END_OF_SUBSCRIPTION_DATE" },
                Failures("IsAnInvestmentBondTagValidator", "InvestmentBond", "{" + bond + ",'EndOfSubscriptionDate':'2001-01-01'}"));
            // Rating 6 and volume 49999 each fail, while 4 and 60000 pass.
            Assert.Equal(new[] { "Rating: BONDS.VALIDATORS.RATING", "FinancingVolume: BONDS.VALIDATORS.FINANCING_VOLUME" }, Failures("IsAnInvestmentBondTagValidator", "InvestmentBond",
                "{" + bond.Replace("'Rating':4", "'Rating':6").Replace("60000", "49999") + ",'EndOfSubscriptionDate':'2099-01-01'}"));
        }

        [Fact]
        public void InvestmentAndRetirementRangesAndDates()
        {
            const string investment = "'Title':'Fund','Payment':100,'CurrentValue':200,'Status':1";
            // Passes with no BookValue and a past update date.
            Assert.Empty(Failures("IsAInvestment", "Investment", "{" + investment + ",'MarketValueUpdatedDate':'2020-01-01'}"));
            // BookValue -1 breaks the zero minimum, and an update date that lies ahead is refused.
            Assert.Equal(new[] { "BookValue: ERR_MSG_MINIMUM_VALUE_ZERO", "MarketValueUpdatedDate: ERR_MSG_VALID_DATE" },
                Failures("IsAInvestment", "Investment", "{" + investment + ",'BookValue':-1,'MarketValueUpdatedDate':'2099-01-01'}"));
            // RetirementAge 70 exceeds 65 and BOND_FUND is not an accepted fund type; the fund
            // type failure is reported first.
            Assert.Equal(new[] { "FundType: INVALID_RETIREMENT_FUND_TYPE", "RetirementAge: ERR_MSG_MAXIMUM_VALUE_SIXTY_FIVE" },
                Failures("IsARetirement", "OBTADEX.Retirement", "{'Title':'Pension plan','RetirementAge':70,'FundType':'BOND_FUND'}"));
            // Under Type PENSION_WITH_INTEREST, an InterestRate of 30 exceeds the maximum of 25.
            Assert.Equal(new[] { "InterestRate: ERR_MSG_MAXIMUM_VALUE_TWENTY_FIVE" },
                Failures("IsARetirement", "OBTADEX.Retirement", "{'Title':'Pension plan','Type':'PENSION_WITH_INTEREST','InterestRate':30}"));
        }

        [Fact]
        public void EmploymentEndIsRequiredOnlyWhenNoLongerWorking()
        {
            const string job = "'Designation':'Dev','Industry':'IT','CompanyName':'Acme','Type':'FULL','EmployedSince':'2015-01-01'";
            // While still working, a missing EmployedTill is accepted.
            Assert.Empty(Failures("IsAEmployment", "OBTADEX.Employment", "{" + job + ",'IsStillWorking':true}"));
            // Once IsStillWorking is false, EmployedTill becomes required.
            Assert.Equal(new[] { "EmployedTill: ERR_MSG_REQUIRED" }, Failures("IsAEmployment", "OBTADEX.Employment", "{" + job + ",'IsStillWorking':false}"));
            Assert.Empty(Failures("IsAEmployment", "OBTADEX.Employment", "{" + job + ",'IsStillWorking':false,'EmployedTill':'2020-01-01'}"));
        }
    }
}
