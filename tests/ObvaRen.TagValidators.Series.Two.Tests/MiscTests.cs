/*
 * Runs validators for several separate domains through the Host helper: minutes and categories,
 * fixed-answer tags, setting lists, section trees and schedules, construction companies and
 * Giraffe people. Most tests give a store, written as single-quoted JSON keyed by entity name,
 * against which the validator looks up other entities. The expected failures are listed in order.
 * Rows with an empty property name show up as strings starting with ": ".
 */
using static ObvaRen.TagValidators.Series.Two.Tests.Host;

namespace ObvaRen.TagValidators.Series.Two.Tests
{
    public class MiscTests
    {
        /// <summary>
        /// Every row is run as the user "u1" with no store. A null failing entity skips the failure
        /// check for that row.
        /// </summary>
        [Theory]
        [InlineData("IsValidMinute", "Minute", "{'MinuteTitle':'Board'}", "{'MinuteTitle':''}", "MinuteTitle: Minute Title is Required.")]
        [InlineData("IsACategory", "GenericCategory", "{'CategoryName':'Food'}", null, null)]
        [InlineData("GCGuaranteeOptions", "GuranteeOption", "{'AdvanceGuranteeLimit':100,'AdvanceLimitPerBond':50,'TotalLimit':100}",
            "{'AdvanceGuranteeLimit':100,'AdvanceLimitPerBond':50,'TotalLimit':90}", ": Validation Failed :Aavailable deposit amount can't be greater than deposit amount and none of them can be less than zero")]
        [InlineData("IsAClientForGiraffePerson", "GiraffePerson", "{'Designation':'individual','FirstName':'Jo','LastName':'Doe','PrimaryAddress':{'Street':'Main 1','Zip':'3000','City':'Bern','Region':'BE','Country':'CH'}}",
            "{'Designation':'legal-entity','FirstName':'Jo','LastName':'Doe','PrimaryAddress':{'Street':'Main 1','Zip':'30a0','City':'Bern','Region':'BE','Country':'CH'}}", "PrimaryAddress: Invalid primary address provided")]
        public void HostRunsValidatorOnGoodAndBadEntity(string validator, string entity, string good, string bad, string failure)
        {
            Assert.Empty(Failures(validator, entity, good, user: "u1"));
            // IsACategory gives no failing entity, so only its passing case is checked.
            if (bad != null)
                Assert.Equal(new[] { failure }, Failures(validator, entity, bad, user: "u1"));
        }

        /// <summary>
        /// These are the passing entities from the theory above, run without a user. Each then
        /// gives one login failure, reported against the entity's first field.
        /// </summary>
        [Theory]
        [InlineData("IsValidMinute", "Minute", "{'MinuteTitle':'Board'}", "MinuteTitle: You are not LoggedIn user")]
        [InlineData("IsACategory", "GenericCategory", "{'CategoryName':'Food'}", "CategoryName: You are not LoggedIn user")]
        public void NoLoggedInUserFails(string validator, string entity, string json, string failure)
        {
            Assert.Equal(new[] { failure }, Failures(validator, entity, json));
        }

        [Fact]
        public void ForbiddenTagAlwaysFailsAndFriendTagNever()
        {
            // The forbidden tag fails even on an empty entity, and the friend tag passes one.
            Assert.Equal(new[] { "Validation Failed: This tag is forbidden to use" }, Failures("ForbiddenTagValidator", "Chapter", "{}"));
            Assert.Empty(Failures("FriendTagValidator", "Chapter", "{}"));
        }

        [Fact]
        public void OntrexSettingNamesAreUniqueIgnoringCaseAndItself()
        {
            // The store holds one language, one bitness and one client type, which the new
            // settings are compared against.
            const string store = "{ 'OntrexOSLanguage': [ {'ItemId':'l1','Code':'EN'} ], 'OntrexOSBitness': [ {'ItemId':'b1','Name':'x64'} ], 'OntrexClientType': [ {'ItemId':'c1','Name':'Thin'} ] }";
            // 'en' matches the stored 'EN' under another ItemId, so the language comparison
            // ignores case.
            Assert.Equal(new[] { ": OS Language with same code already exists" }, Failures("OntrexSettings", "OntrexOSLanguage", "{'ItemId':'l2','Code':'en'}", store));
            // Sending the stored item l1 back unchanged passes, so an item is not counted as its
            // own duplicate.
            Assert.Empty(Failures("OntrexSettings", "OntrexOSLanguage", "{'ItemId':'l1','Code':'EN'}", store));
            // ' X64 ' still matches the stored 'x64', so the name comparison ignores both case and
            // surrounding spaces.
            Assert.Equal(new[] { ": OS bitness with same name already exists" }, Failures("OntrexSettings", "OntrexOSBitness", "{'ItemId':'b2','Name':' X64 '}", store));
            Assert.Equal(new[] { ": Client type with same name already exists" }, Failures("OntrexSettings", "OntrexClientType", "{'ItemId':'c2','Name':'thin'}", store));
            // A deployment entry with a name but without its information text is refused.
            Assert.Equal(new[] { ": Resourse deployment (per user) information text is required" }, Failures("OntrexSettings", "OntrexResourceDeploymentPerUser", "{'ItemId':'r1','Name':'Share'}", store));
            Assert.Equal(new[] { ": FileId cannot be empty" }, Failures("OntrexSettings", "OntrexTermsAndCondition", "{}", store));
        }

        /// <summary>
        /// Concept co1 has one cross reference, group g1 with article A1. Sections s1 to s3 all
        /// belong to co1, and the stored tree t1 makes s2 a child of s1.
        /// </summary>
        private const string Sections = "{ 'Concept': [ {'ItemId':'co1','ConceptCrossReferences':[{'GroupId':'g1','ArticleCrossReferences':['A1']}]} ], " +
            "'SectionDescription': [ {'ItemId':'s1','ConceptId':'co1'}, {'ItemId':'s2','ConceptId':'co1'}, {'ItemId':'s3','ConceptId':'co1'} ], " +
            "'SectionHierarchicalTree': [ {'ItemId':'t1','SectionId':'s1','ConceptId':'co1','ChildSectionIds':['s2']} ] }";

        [Fact]
        public void SectionTreeRejectsCyclesAndUnknownSections()
        {
            // Adding s3 under s2 extends the chain s1 to s2 to s3 and passes.
            Assert.Empty(Failures("IsAValidSectionHierarchicalTree", "SectionHierarchicalTree", "{'ItemId':'t2','SectionId':'s2','ConceptId':'co1','ChildSectionIds':['s3']}", Sections, "u1"));
            // Putting s1 under s2 closes a loop with the stored tree t1, which has s2 under s1.
            Assert.Equal(new[] { "SectionId: Tree can not have any cycles" },
                Failures("IsAValidSectionHierarchicalTree", "SectionHierarchicalTree", "{'ItemId':'t2','SectionId':'s2','ConceptId':'co1','ChildSectionIds':['s1']}", Sections, "u1"));
            // The unknown concept co9 and the unknown child s8 each give one failure, concept
            // first. The missing child is reported under SectionId.
            Assert.Equal(new[] { "ConceptId: Corresponding Concept Not Found", "SectionId: Corresponding SectionDescription Not Found" },
                Failures("IsAValidSectionHierarchicalTree", "SectionHierarchicalTree", "{'ItemId':'t2','SectionId':'s2','ConceptId':'co9','ChildSectionIds':['s8']}", Sections, "u1"));
        }

        [Fact]
        public void SectionDescriptionChecksSchedulesAndPreselectedItems()
        {
            // The schedule is Weekly with numeric slots 1 and 5 and a time slot from 08:00 to
            // 10:00.
            const string weekly = "{'ItemId':'f1','LastModifiedDate':'2024-01-01','ScheduleType':'Weekly','NumericSlots':[1,5],'TimeSlots':[{'StartTime':'2024-01-01T08:00','EndTime':'2024-01-01T10:00'}]}";
            // Two preselected sections with MaxQuantity 2 pass, since the quantity covers the
            // count.
            Assert.Empty(Failures("IsAValidSectionDescription", "SectionDescription", "{'ConceptId':'co1','PreselectedItems':['s1','s2'],'MaxQuantity':2,'FoodSchedules':[" + weekly + "]}", Sections, "u1"));
            // Replacing the slots with [6] makes the schedule invalid.
            Assert.Equal(new[] { "FoodSchedules: Food Schedules must be valid. Moreover, each FoodSchedule must have an ItemId" },
                Failures("IsAValidSectionDescription", "SectionDescription", "{'FoodSchedules':[" + weekly.Replace("[1,5]", "[6]") + "]}", Sections, "u1"));
            // Moving the end time to 07:00, before the start, gives exactly one failure. Its text
            // is not checked.
            Assert.Single(Failures("IsAValidSectionDescription", "SectionDescription", "{'FoodSchedules':[" + weekly.Replace("T10:00", "T07:00") + "]}", Sections, "u1"));
            // Three preselected items with MaxQuantity 2 fail, even though all three sections
            // exist.
            Assert.Equal(new[] { "PreselectedItems: Preselected Items must be valid. Each Item should be present in SectionDescriptions. Moreover, max quantity must me greater or equal to the number of preselected items" },
                Failures("IsAValidSectionDescription", "SectionDescription", "{'PreselectedItems':['s1','s2','s3'],'MaxQuantity':2}", Sections, "u1"));
            Assert.Equal(new[] { "ConceptId: ConceptId must be valid" }, Failures("IsAValidSectionDescription", "SectionDescription", "{'ConceptId':'co9'}", Sections, "u1"));
            // Concept co2 reuses group g1 with article A1, which co1 already has in the store, so
            // the match is refused.
            Assert.Equal(new[] { "ConceptCrossReferences: Cannot have more than one matching Cross Reference per concept" },
                Failures("IsAValidConcept", "Concept", "{'ItemId':'co2','ConceptCrossReferences':[{'GroupId':'g1','ArticleCrossReferences':['A1']}]}", Sections, "u1"));
        }

        [Fact]
        public void RentadorChecksLockedCompaniesRolesAndSalesPartnerNumbers()
        {
            // cc1 is stored with a deposit of 100 and cc2 is temporarily blocked; sales partner
            // sp1 holds the number SP-1.
            const string store = "{ 'ConstructionCompany': [ {'ItemId':'cc1','DepositeAmount':100}, {'ItemId':'cc2','IsTemporaryBlocked':true} ], 'SalesPartnerCompany': [ {'ItemId':'sp1','SalesPartnerNr':'SP-1'} ] }";
            // The blocked company cc2 with no tags gives two failures in this order: the mandatory
            // field failure, then the lock.
            Assert.Equal(new[] { ": Application mandatory field error", ": The Company is Locked for creating Application" },
                Failures("GCApplication", "ConstructionApplication", "{'CompanyId':'cc2','Tags':[]}", store));
            Assert.Empty(Failures("GCApplication", "ConstructionApplication", "{'CompanyId':'cc1','Tags':['CompanyExcel']}", store));
            // This company sends a deposit of 200, while the store holds 100 for cc1.
            const string company = "{'ItemId':'cc1','CompanyName':'Acme','Email':'a@b.c','ContactPersonEmail':'c@b.c','PolicyNumber':'P1','DepositeAmount':200,'AvailableDepositAmount':50,'CompanyCommission':10}";
            // The admin role may change the deposit.
            Assert.Empty(Failures("GCDepositAmount", "ConstructionCompany", company, store, "u1", "admin"));
            Assert.Equal(new[] { ": Validation Failed :Your role is not sufficient for updating deposit amount and available deposit amount" },
                Failures("GCDepositAmount", "ConstructionCompany", company, store, "u1", "customer"));
            // The customer role is refused even with the deposit set equal to the stored 100.
            Assert.Equal(new[] { ": Validation Failed :Your role is not sufficient for updating deposit amount and available deposit amount" },
                Failures("GCDepositAmount", "ConstructionCompany", company.Replace("200", "100"), store, "u1", "customer"));
            // cc9 is not in the store, and the customer passes with the same amounts.
            Assert.Empty(Failures("GCDepositAmount", "ConstructionCompany", company.Replace("cc1", "cc9"), store, "u1", "customer"));
            const string partner = "'CompanyName':'Acme','Email':'a@b.c','ContactNumber':'1','ContactPersonEmail':'c@b.c','ContactPerson':'Jo','Street':'Main','City':'Bern','Country':'CH','ZipCode':3000";
            // sp1 sends the number already stored for it and passes.
            Assert.Empty(Failures("GCSalesPartner", "SalesPartnerCompany", "{" + partner + ",'ItemId':'sp1','SalesPartnerNr':'SP-1'}", store));
            // A new ItemId with the existing number SP-1 is refused.
            Assert.Equal(new[] { ": Validation Failed : Sales Partner NR Doesn't Map With Item Id OR Duplicate Sales Partner NR. Cannot Create A Sales Partner" },
                Failures("GCSalesPartner", "SalesPartnerCompany", "{" + partner + ",'ItemId':'sp2','SalesPartnerNr':'SP-1'}", store));
        }

        [Fact]
        public void GiraffeChecksStoredUsersAndRoles()
        {
            // u1 has an email and the broker_admin role, u2 only the viewer role; item i1 holds
            // ArticleId A-1.
            const string store = "{ 'User': [ {'ItemId':'u1','Email':'jo@giraffe.ch','Roles':['broker_admin']}, {'ItemId':'u2','Roles':['viewer']} ], 'ItemMaster': [ {'ItemId':'i1','ArticleId':'A-1'} ] }";
            Assert.Empty(Failures("PendingOrganizationApprovalTagValidator", "GiOrganizationCreationApproval", "{'CreatedBy':'u1','RequestedUserDisplayName':'Jo','Status':'PENDING'}", store, "u1"));
            // u2, with only the viewer role, may not create an organisation.
            Assert.Equal(new[] { "CreatedBy: You don't have enough permission to create organization" },
                Failures("PendingOrganizationApprovalTagValidator", "GiOrganizationCreationApproval", "{'CreatedBy':'u2','RequestedUserDisplayName':'Al','Status':'PENDING'}", store, "u2"));
            Assert.Empty(Failures("GiraffePersonTagValidator", "GiraffePerson", "{'UserIdentifier':'u1','OfficialEmail':'jo@giraffe.ch','PhoneNumber':'+41791234567'}", store, "u1"));
            // Compared with the passing case, both the email and the phone format change, and two
            // failures come back in this order: the email mismatch with the stored user, then a
            // general one.
            Assert.Equal(new[] { ": Official Email address is invalid, mismatch with user info", ": Invalid create or update giraffe person (Giraffe-Person)" },
                Failures("GiraffePersonTagValidator", "GiraffePerson", "{'UserIdentifier':'u1','OfficialEmail':'al@giraffe.ch','PhoneNumber':'0791234567'}", store, "u1"));
            // i2 reuses A-1, which i1 already holds, so the ArticleId is refused as a duplicate.
            Assert.Equal(new[] { "ArticleId: This ArticleId is already exists" }, Failures("ItemMasterTagValidator", "ItemMaster", "{'ItemId':'i2','ArticleId':'A-1'}", store, "u1"));
        }
    }
}
