/*
 * Tests for the validators of the second series, driven through the Host helpers: each test runs a
 * named validator on a JSON entity and compares the returned "Property: message" strings. Failures
 * takes a validator name, an entity name, the entity JSON, an optional store JSON keyed by entity
 * name, an optional logged-in user and, in the later tests, a role. Connection builds a connection
 * entity from parent and child names and ids. Store strings list the items a rule may look up, so
 * each case's outcome follows from which ids and links they hold.
 */
using ObvaRen.TagValidators.Series.Two.Example;
using static ObvaRen.TagValidators.Series.Two.Tests.Host;

namespace ObvaRen.TagValidators.Series.Two.Tests
{
    public class SlsnTests
    {
        /// <summary>
        /// A fixed 32-character hex value used for every id field that the basket and survey tests
        /// fill in.
        /// </summary>
        private const string G = "0123456789abcdef0123456789abcdef";

        /// <summary>
        /// Each row gives a validator, its entity, an entity that passes, an entity that breaks
        /// exactly one rule, and the single failure that entity must produce.
        /// </summary>
        [Theory]
        [InlineData("IsATag", "Tag", "{'Name':'t'}", "{'Name':''}", "Name: ERR_MSG_REQUIRED")]
        [InlineData("IsALoan", "SLSN.Loan", "{'Type':'Car','PaymentFrequency':'Monthly','Amount':1000}", "{'Type':'Car','PaymentFrequency':'Monthly','InterestRate':30}",
            "InterestRate: ERR_MSG_MAXIMUM_VALUE_TWENTY_FIVE")]
        [InlineData("IsASnApplicationBasket", "SnApplicationBasket", "{'SnApplicationId':'" + G + "','CategoryId':'" + G + "','Category':'c','SubCategory':'s'}",
            "{'SnApplicationId':'" + G + "','CategoryId':'" + G + "','Category':'c'}", "SubCategory: ERR_MSG_REQUIRED")]
        public void HostRunsValidatorOnGoodAndBadEntity(string validator, string entity, string good, string bad, string failure)
        {
            // The good entity is run with no store and user "u1", so it must pass on its own
            // fields alone.
            Assert.Empty(Failures(validator, entity, good, null, "u1"));
            // Assert.Equal on the array checks that there is only one failure and that its text is
            // exact, property prefix included.
            Assert.Equal(new[] { failure }, Failures(validator, entity, bad, null, "u1"));
        }

        // Every member of the product set, as the three parts of IsASLNProduct want it.
        private static string Product(string changes)
        {
            // Builds a product that fills every property of the entity type, so that only the
            // fields named in the changes can break a rule.
            var product = new Newtonsoft.Json.Linq.JObject();
            // Each property gets a filler value by its type: "x", a one-item array, 1, true or a
            // date string. Properties of any other type are left out of the JSON.
            foreach (var property in ValidatorHost.FindEntity("SLSN.SOLTEDEXProduct").GetProperties())
            {
                var type = property.PropertyType;
                if (type == typeof(string))
                    product[property.Name] = "x";
                else if (type == typeof(string[]))
                    product[property.Name] = new Newtonsoft.Json.Linq.JArray("x");
                else if (type == typeof(double?) || type == typeof(int?))
                    product[property.Name] = 1;
                else if (type == typeof(bool))
                    product[property.Name] = true;
                else if (type == typeof(DateTime?))
                    product[property.Name] = "2024-01-01";
            }
            // Set after the loop so that it replaces the "x" the string branch gave Content. With
            // "aa bb" the product passes, and the failing case at 51 replaces it with "bb".
            product["Content"] = "aa bb";
            // The changes are parsed after the defaults and merged over them, so any key they name
            // wins. Single quotes become double quotes so that test data can be written without
            // escaping.
            product.Merge(Newtonsoft.Json.Linq.JObject.Parse(changes.Replace('\'', '"')));
            return product.ToString();
        }

        [Fact]
        public void ProductRunsTheRulesOfAllThreeParts()
        {
            // An empty change set must pass, which shows that the filler values from Product meet
            // every rule of all three parts.
            Assert.Empty(Failures("IsASLNProduct", "SLSN.SOLTEDEXProduct", Product("{}"), null, "u1"));
            // Turning this flag off from its default of true still passes.
            Assert.Empty(Failures("IsASLNProduct", "SLSN.SOLTEDEXProduct", Product("{'IsWaiverWaitingPeriodHospitalStay':false}"), null, "u1"));
            // Six changes, each aimed at one rule: an empty short code, a deductible range whose
            // min of 5 is above its max of 2, an empty commission, a protection minimum, and
            // Content reduced to "bb". No user is passed.
            var failures = Failures("IsASLNProduct", "SLSN.SOLTEDEXProduct",
                Product("{'ProductShortCode':'','DeductibleRangeMin':5,'DeductibleRangeMax':2,'CareCommission':'','InsuredCivilProtectionMin':3,'Content':'bb'}"));
            // Modules/Series2 part (ConfigureRules)
            Assert.Contains(": is not set", failures);
            // The range check reports 5 against 2 with an empty property name.
            Assert.Contains(": Deductible Range Max should not be smaller than Deductible Range Min", failures);
            // SLSN part (parameterless constructor)
            Assert.Contains("CareCommission: ERR_MSG_REQUIRED", failures);
            // INVALID_RANGE_VALUE is raised by the changed InsuredCivilProtectionMin of 3,
            // together with the other changes.
            Assert.Contains(": INVALID_RANGE_VALUE", failures);
            // Internal part (the constructor the host calls)
            Assert.Contains("Id: asd", failures);
            // Content holds only "bb" after the change, and the check reports that a part is
            // missing.
            Assert.Contains("Content: FirstName is Not Present", failures);
            // Six failures in all: each change breaks one rule, and nothing else fails.
            Assert.Equal(6, failures.Length);
        }

        /// <summary>
        /// Connection k1 already links pe1 to lo9. No lo2 or pe2 is stored, and re1 is stored only
        /// as a retirement.
        /// </summary>
        private const string Store = "{ 'Person': [ {'ItemId':'pe1'} ], 'SLSN.Loan': [ {'ItemId':'lo1'}, {'ItemId':'lo9'} ], 'File': [ {'ItemId':'fi1'} ], 'SLSN.Retirement': [ {'ItemId':'re1'} ], " +
            "'FinancialFlow': [ {'ItemId':'ff1'} ], 'Connection': [ {'ItemId':'k1','ParentEntityName':'Person','ParentEntityID':'pe1','ChildEntityName':'Loan','ChildEntityID':'lo9'} ] }";

        [Fact]
        public void ConnectionNeedsLoggedInUserBothEndsStoredAndNoTwin()
        {
            const string store = Store;
            // Both ends are stored, no connection links them yet, and a user is given, so the
            // connection passes.
            Assert.Empty(Failures("LoanOfCustomer", "Connection", Connection("Person", "pe1", "Loan", "lo1"), store, "u1"));
            // lo2 is missing, so only the child check fails.
            Assert.Equal(new[] { ": CHILD_DOES_NOT_EXIST" }, Failures("LoanOfCustomer", "Connection", Connection("Person", "pe1", "Loan", "lo2"), store, "u1"));
            // pe2 is missing, so only the parent check fails.
            Assert.Equal(new[] { ": PARENT_DOES_NOT_EXIST" }, Failures("LoanOfCustomer", "Connection", Connection("Person", "pe2", "Loan", "lo1"), store, "u1"));
            // pe1 to lo9 repeats k1, and the duplicate is reported on ParentEntityID.
            Assert.Equal(new[] { "ParentEntityID: CONNECTION_ALREADY_EXIST" }, Failures("LoanOfCustomer", "Connection", Connection("Person", "pe1", "Loan", "lo9"), store, "u1"));
            // Without a user argument, the login failure is the only result even though the
            // connection is otherwise valid.
            Assert.Equal(new[] { ": YOU_ARE_NOT_LOGGED_IN" }, Failures("LoanOfCustomer", "Connection", Connection("Person", "pe1", "Loan", "lo1"), store));
            // A Retirement child gives a name failure and then a child-missing failure, in that
            // order.
            Assert.Equal(new[] { "ParentEntityID: PARENTNAME_OR_CHILDNAME_INVALID", ": CHILD_DOES_NOT_EXIST" },
                Failures("LoanOfCustomer", "Connection", Connection("Person", "pe1", "Retirement", "re1"), store, "u1"));
            // A resource of an advisor is a stored File; a financial flow is looked up as such.
            Assert.Empty(Failures("ResourceOfAdvisor", "Connection", Connection("Person", "pe1", "File", "fi1"), store, "u1"));
            // re1 is not stored under File, so the child lookup fails.
            Assert.Equal(new[] { ": CHILD_DOES_NOT_EXIST" }, Failures("ResourceOfAdvisor", "Connection", Connection("Person", "pe1", "File", "re1"), store, "u1"));
            Assert.Empty(Failures("FinancialFlowOfCustomer", "Connection", Connection("Person", "pe1", "FinancialFlow", "ff1"), store, "u1"));
            // fi1 is a File, not a FinancialFlow, so the child lookup fails.
            Assert.Equal(new[] { ": CHILD_DOES_NOT_EXIST" }, Failures("FinancialFlowOfCustomer", "Connection", Connection("Person", "pe1", "FinancialFlow", "fi1"), store, "u1"));
        }

        /// <summary>
        /// st1 belongs to company co1 and st2 to co2. User u1 is tied to co1 by the User-Of-NWP
        /// connection. st1 is already linked to mt2, and mt3 was created by u2.
        /// </summary>
        private const string Tickets = "{ 'SupportTicket': [ {'ItemId':'st1','NetworkPartnerId':'co1','CreatedBy':'u1'}, {'ItemId':'st2','NetworkPartnerId':'co2','CreatedBy':'u1'} ], " +
            "'ProjectBenifit': [ {'ItemId':'pb1'} ], 'Company': [ {'ItemId':'co1'} ], 'Person': [ {'ItemId':'pe1','CreatedBy':'u1'} ], " +
            "'MessageThread': [ {'ItemId':'mt1','CreatedBy':'u1'}, {'ItemId':'mt2','CreatedBy':'u1'}, {'ItemId':'mt3','CreatedBy':'u2'} ], 'Connection': [ " +
            "{'ItemId':'k1','ParentEntityName':'Company','ParentEntityID':'co1','ChildEntityName':'User','ChildEntityID':'u1','Tags':['User-Of-NWP']}, " +
            "{'ItemId':'k2','ParentEntityName':'SupportTicket','ParentEntityID':'st1','ChildEntityName':'MessageThread','ChildEntityID':'mt2','Tags':['SupportTicket-For-MessageThread']} ] }";

        [Fact]
        public void SupportTicketsBelongToTheUsersCompanyAndThreads()
        {
            const string benefit = "SupportTicketForBenefitTagValidator";
            // st1 belongs to the company of u1, so the connection passes.
            Assert.Empty(Failures(benefit, "Connection", Connection("SupportTicket", "st1", "ProjectBenifit", "pb1"), Tickets, "u1"));
            // st2 belongs to co2, which u1 is not tied to, so exactly one failure is expected.
            Assert.Single(Failures(benefit, "Connection", Connection("SupportTicket", "st2", "ProjectBenifit", "pb1"), Tickets, "u1"));
            // The valid connection fails once when no user is given.
            Assert.Single(Failures(benefit, "Connection", Connection("SupportTicket", "st1", "ProjectBenifit", "pb1"), Tickets));

            const string thread = "SupportTicketForMessageThreadTagValidator";
            // st2 has no thread yet, and mt1 was created by u1, so the link passes.
            Assert.Empty(Failures(thread, "Connection", Connection("SupportTicket", "st2", "MessageThread", "mt1"), Tickets, "u1"));
            // st1 to mt2 already exists as k2 with the same tag, which breaks both the one-to-one
            // rule and the duplicate rule.
            Assert.Equal(new[] { "ChildEntityID: This connection should be one to one", "ParentEntityID: Connection already exists" },
                Failures(thread, "Connection", Connection("SupportTicket", "st1", "MessageThread", "mt2", "SupportTicket-For-MessageThread"), Tickets, "u1"));
            // mt3 was created by u2, not by the logged-in u1.
            Assert.Equal(new[] { "ChildEntityID: Must Be An Existing MessageThread CreatedBy LoggedIn User" },
                Failures(thread, "Connection", Connection("SupportTicket", "st2", "MessageThread", "mt3"), Tickets, "u1"));

            const string partner = "ThreadForNetworkPartnerTagValidator";
            // mt2 passes and mt1 fails, though u1 created both. In the store, mt2 is the child of
            // k2 and mt1 is linked to nothing.
            Assert.Empty(Failures(partner, "Connection", Connection("MessageThread", "mt2", "Person", "pe1"), Tickets, "u1"));
            Assert.Single(Failures(partner, "Connection", Connection("MessageThread", "mt1", "Person", "pe1"), Tickets, "u1"));
            Assert.Single(Failures(partner, "Connection", Connection("MessageThread", "mt2", "Person", "pe1"), Tickets));
        }

        [Fact]
        public void SurveyAnswerNeedsStoredPersonAndKnownAnswer()
        {
            // The common survey fields. Each case below adds a PersonId and an Answer to them.
            const string answer = "'Type':'RiskProfile','QuestionKey':'RISK_PRO_QUES_ONE','AnswerType':'single','Weight':'1','GroupKey':'KNOWLEDGE'";
            const string store = "{ 'Person': [ {'ItemId':'" + G + "'} ] }";
            // No user is passed here, yet the answer passes when the person is stored and the
            // answer key fits the question.
            Assert.Empty(Failures("IsASurveyAnswer", "SurveyAnswer", "{'PersonId':'" + G + "','Answer':['QUES_ONE_KEY_ONE']," + answer + "}", store));
            // Replacing each '0' in G with '9' gives an id the store lacks, and QUES_TWO_KEY_ONE
            // is rejected for this question. Both failures come back in that order.
            Assert.Equal(new[] { "PersonId: ERR_MSG_INVALID_PERSONID", "Answer: ERR_MSG_INVALID_ANSWER" },
                Failures("IsASurveyAnswer", "SurveyAnswer", "{'PersonId':'" + G.Replace('0', '9') + "','Answer':['QUES_TWO_KEY_ONE']," + answer + "}", store));
        }

        /// <summary>
        /// One market np1, one organization org1 whose OrgID is O-1, one dialling code, and lead
        /// le9, created by u1 under O-1.
        /// </summary>
        private const string Privalio = "{ 'NetworkPartner': [ {'ItemId':'np1'} ], 'PRIVALIOOrganization': [ {'ItemId':'org1','OrgID':'O-1'} ], 'CountryInfo': [ {'ItemId':'ci1','DialingCode':'+41'} ], " +
            "'PRIVALIOLead': [ {'ItemId':'le9','FirstName':'A','LastName':'B','Email':'a@b.ch','CreatedBy':'u1','PartnerOrganizationOrgID':'O-1'} ] }";

        [Fact]
        public void PrivalioEventsAndLeadsNeedRolesAndValidData()
        {
            const string dates = "'StartDate':'2024-03-01','EndDate':'2024-03-02'";
            // A market event that names np1 and has no partner fields.
            var market = "{'ItemId':'ev1','Title':'Webinar'," + dates + ",'MarketNames':['np1']}";
            // A partner seminar that points at org1 as both partner and subsidiary, with no
            // markets.
            var partner = "{'ItemId':'ev2','Title':'Seminar'," + dates + ",'MarketNames':[],'Category':'SEMINAR','PartnerId':'org1','SubsidiaryId':'org1'}";
            const string invalid = ": add or update is not valid (IsASLPCCalendarEvent)";
            Assert.Empty(Failures("IsASLPCCalendarEvent", "PRIVALIOCalendarEvent", market, Privalio, "u1", "marketing"));
            // The marketing role may add the market event but not the partner event.
            Assert.Equal(new[] { invalid }, Failures("IsASLPCCalendarEvent", "PRIVALIOCalendarEvent", partner, Privalio, "u1", "marketing"));
            Assert.Empty(Failures("IsASLPCCalendarEvent", "PRIVALIOCalendarEvent", partner, Privalio, "u1", "admin"));
            // The end date is moved before the start date, which turns the admin's valid partner
            // event invalid.
            Assert.Equal(new[] { invalid }, Failures("IsASLPCCalendarEvent", "PRIVALIOCalendarEvent", partner.Replace("2024-03-02", "2024-02-01"), Privalio, "u1", "admin"));
            // With no user, the login failure on ItemId comes first, and the general invalid
            // message follows it.
            Assert.Equal(new[] { "ItemId: You are not LoggedIn user (IsASLPCCalendarEvent)", invalid }, Failures("IsASLPCCalendarEvent", "PRIVALIOCalendarEvent", market, Privalio));

            const string lead = "{'ItemId':'le1','FirstName':'Ann','LastName':'Lee','Email':'ann@x.ch','PartnerOrganizationOrgID':'O-1'}";
            const string leadInvalid = ": add or update model is not valid (IsASLPCLead)";
            // The internal sales role may add a lead under the stored organization O-1.
            Assert.Empty(Failures("IsASLPCLead", "PRIVALIOLead", lead, Privalio, "u1", "internal sales"));
            Assert.Equal(new[] { leadInvalid }, Failures("IsASLPCLead", "PRIVALIOLead", lead, Privalio, "u1", "marketing"));
            // O-X matches no stored OrgID, so even admin is refused.
            Assert.Equal(new[] { leadInvalid }, Failures("IsASLPCLead", "PRIVALIOLead", lead.Replace("O-1", "O-X"), Privalio, "u1", "admin"));
            // No e-mail: a known dialling code and a phone number do instead.
            Assert.Empty(Failures("IsASLPCLead", "PRIVALIOLead", lead.Replace("'Email':'ann@x.ch'", "'PhoneNumberCountryCode':'+41','PhoneNumber':'791234567'"), Privalio, "u1", "admin"));
            // An update is for its creator only.
            const string update = "{'ItemId':'le9','FirstName':'A','LastName':'B','Email':'a@b.ch','PartnerOrganizationOrgID':'O-1'}";
            // le9 exists and was created by u1, so u1 may update it even without a role.
            Assert.Empty(Failures("IsASLPCLead", "PRIVALIOLead", update, Privalio, "u1"));
            // u2 did not create le9, and the admin role does not lift that restriction.
            Assert.Equal(new[] { leadInvalid }, Failures("IsASLPCLead", "PRIVALIOLead", update, Privalio, "u2", "admin"));
        }
    }
}
