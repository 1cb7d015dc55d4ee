/*
 * Tests for the SmartCity validators, run through the shared Failures and Connection helpers. Run
 * adds the SmartCity namespace to short entity names and gives u1 as the default user, so the
 * no-login cases pass user: null. The store JSON of each test is keyed by full entity names, and
 * each case changes one field or id to trigger one rule.
 */
using static ObvaRen.TagValidators.Series.Two.Tests.Host;

namespace ObvaRen.TagValidators.Series.Two.Tests
{
    public class SmartCityTests
    {
        // Full entity names: other groups' stand-ins may hold classes of the same short name.
        private const string SC = "ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity.";
        /// <summary>
        /// 51 characters, one over the 50-character limits tested below.
        /// </summary>
        private const string Long51 = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";

        private static string[] Run(string validator, string entity, string json, string store = null, string user = "u1")
        {
            // Names that contain a dot, and "Connection", pass through unchanged. Any other name
            // gets the SmartCity prefix, so "TeamMember" becomes SC + "TeamMember".
            return Failures(validator, entity.Contains('.') || entity == "Connection" ? entity : SC + entity, json, store, user);
        }

        private static string Times(char c, int count)
        {
            return new string(c, count);
        }

        /// <summary>
        /// Each row gives a validator, an entity that passes, an entity that breaks one rule, and
        /// the exact failure text that rule produces.
        /// </summary>
        [Theory]
        [InlineData("IsValidTeamMember", "TeamMember", "{'Name':'Ann'}", "{'Name':''}", "Name: Name required (IsValidTeamMember)")]
        [InlineData("IsValidEquipment", "Equipment", "{'SiteId':'s1'}", "{}", "SiteId: 'Site Id' must not be empty.")]
        [InlineData("IsValidClient", "Client", "{'ClientName':'Acme','ClientModules':['m1']}", "{'ClientName':'Acme','ClientModules':[]}", "ClientModules: Client module require")]
        [InlineData("IsValidSiteVendor", "SiteVendor", "{'OrganizationName':'Acme','SiteId':'s1','OrganizationId':'o1'}", "{'OrganizationName':' ','SiteId':'s1'}", ": SiteVendor name require (IsValidSiteVendor)")]
        [InlineData("IsValidProject", "Project", "{'ProjectName':'Tower','ClientName':'Acme'}", "{'ProjectName':'" + Long51 + "','ClientName':'Acme'}", "ProjectName: Project name length should not be greater than 50")]
        [InlineData("IsValidDraftedShipment", "Shipment", "{'Tags':['Is-Drafted']}", "{'Tags':[]}", "Tags: Tags can not be empty or null")]
        public void HostRunsValidatorOnGoodAndBadEntity(string validator, string entity, string good, string bad, string failure)
        {
            Assert.Empty(Run(validator, entity, good));
            Assert.Equal(new[] { failure }, Run(validator, entity, bad));
        }

        // Parent and child must both be stored, and someone must be logged in.
        [Theory]
        [InlineData("ShipmentOfProjectSite", "ProjectSite", "Shipment", "There is no Shipment for this parent id(Shipment-Of-ProjectSite)", "There is no ProjectSite for this child id(Shipment-Of-ProjectSite)")]
        [InlineData("FileOfClient", "Client", "File", "There is no client for this parent id", "There is no file for this child id")]
        [InlineData("AuditOfClientSite", "ClientSite", "Audit", "There is no Site Map for this parent id (AuditOfClientSite)", "There is no file for this child id (AuditOfClientSite)")]
        [InlineData("ObservationOfAudit", "Audit", "Observation", "There is no Site Map for this parent id (ObservationOfAudit)", "There is no file for this child id (ObservationOfAudit)")]
        [InlineData("SiteMapOfAudit", "Audit", "SiteMap", "There is no Site Map for this parent id (SiteMapOfAudit)", "There is no file for this child id (SiteMapOfAudit)")]
        [InlineData("QuestionSetOfAudit", "Audit", "ProfileQuestionSet", "There is no client site for this parent id (QuestionSetOfAudit)", "There is no auditor for this child id(QuestionSetOfAudit)")]
        public void ConnectionNeedsBothEndsStoredAndAUser(string validator, string parent, string child, string noParent, string noChild)
        {
            // The store holds one parent, p1, and one child, c1, under the full names from
            // FullName.
            var store = "{ '" + FullName(parent) + "': [ {'ItemId':'p1'} ], '" + FullName(child) + "': [ {'ItemId':'c1'} ] }";
            Assert.Empty(Run(validator, "Connection", Connection(parent, "p1", child, "c1"), store));
            // c9 is not stored, so only the child failure appears, prefixed by ": ".
            Assert.Equal(new[] { ": " + noChild }, Run(validator, "Connection", Connection(parent, "p1", child, "c9"), store));
            // The ids are swapped, so neither is stored under its own entity. The parent failure
            // is listed first.
            Assert.Equal(new[] { ": " + noParent, ": " + noChild }, Run(validator, "Connection", Connection(parent, "c1", child, "p1"), store));
            // Without a user, only the login failure appears. QuestionSetOfAudit alone adds its
            // name to the message.
            Assert.Equal(new[] { "ChildEntityID: You are not LoggedIn user" + (validator == "QuestionSetOfAudit" ? " (QuestionSetOfAudit)" : "") },
                Run(validator, "Connection", Connection(parent, "p1", child, "c1"), store, user: null));
        }

        private static string FullName(string entity)
        {
            // File is stored under the StorageService namespace, and every other entity under
            // SmartCity.
            return entity == "File" ? "ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService.File" : SC + entity;
        }

        [Fact]
        public void OrganizationNameAndIdentifierMustBeUnique()
        {
            // The stored client o1 keeps its mirrors in lower case: "acme" and "x9".
            const string store = "{ '" + SC + "Client': [ {'ItemId':'o1','ClientNameMirror':'acme','ClientIdentifierMirror':'x9'} ] }";
            const string fields = "'Address':'Main 1','Street':'Main','City':'Bern','Zip':'3000'";
            Assert.Empty(Run("IsValidOrganization", "Client", "{'ItemId':'n1','ClientName':'Other','ClientIdentifier':'AC1'," + fields + "}", store));
            // "ACME" still collides with "acme", so the name comparison ignores case.
            Assert.Equal(new[] { ": Organization name already exist." },
                Run("IsValidOrganization", "Client", "{'ItemId':'n1','ClientName':'ACME','ClientIdentifier':'AC1'," + fields + "}", store));
            // "X9" collides with the stored identifier "x9" in the same way.
            Assert.Equal(new[] { ": Organization identifier already exist." },
                Run("IsValidOrganization", "Client", "{'ItemId':'n1','ClientName':'Other','ClientIdentifier':'X9'," + fields + "}", store));
            // A missing name gives only the empty-field failure, and no uniqueness failure.
            Assert.Equal(new[] { "ClientName: 'Client Name' must not be empty." },
                Run("IsValidOrganization", "Client", "{'ItemId':'n1','ClientIdentifier':'AC1'," + fields + "}", store));
            // The stored client itself may be saved again.
            Assert.Empty(Run("IsValidOrganization", "Client", "{'ItemId':'o1','ClientName':'Acme','ClientIdentifier':'X9'," + fields + "}", store));
        }

        [Fact]
        public void LeanCardAndSiteVendorAreNotStoredTwice()
        {
            // LeanCard l1 holds activity a1, project p1 and site s1. SiteVendor v1 assigns o1 to
            // site s1.
            const string store = "{ '" + SC + "LeanCard': [ {'ItemId':'l1','ActivityId':'a1','ProjectId':'p1','SiteId':'s1'} ], " +
                "'" + SC + "SiteVendor': [ {'ItemId':'v1','SiteId':'s1','OrganizationId':'o1'} ] }";
            // A new id with the same activity, project and site counts as a duplicate.
            Assert.Equal(new[] { ": This leancard already exist" },
                Run("IsValidLeanCard", "LeanCard", "{'ItemId':'l2','ActivityId':'a1','ProjectId':'p1','SiteId':'s1'}", store));
            // Saving l1 itself again is not a duplicate.
            Assert.Empty(Run("IsValidLeanCard", "LeanCard", "{'ItemId':'l1','ActivityId':'a1','ProjectId':'p1','SiteId':'s1'}", store));
            // Changing only the site is enough to make the card unique.
            Assert.Empty(Run("IsValidLeanCard", "LeanCard", "{'ItemId':'l2','ActivityId':'a1','ProjectId':'p1','SiteId':'s2'}", store));
            // o1 is already assigned to s1 through v1.
            Assert.Equal(new[] { ": SiteVendor already assigned to this site (IsValidSiteVendor)" },
                Run("IsValidSiteVendor", "SiteVendor", "{'ItemId':'v2','OrganizationName':'Acme','SiteId':'s1','OrganizationId':'o1'}", store));
            Assert.Empty(Run("IsValidSiteVendor", "SiteVendor", "{'ItemId':'v2','OrganizationName':'Acme','SiteId':'s2','OrganizationId':'o1'}", store));
        }

        [Fact]
        public void LengthsAreLimited()
        {
            // A 51-character name and a 257-character description each break a limit, and both
            // failures come back in field order.
            Assert.Equal(new[] { "MaterialName: Material name length should not be greater than 50", "MaterialDescription: Material description lenght should not be more than 256" },
                Run("IsValidMaterial", "Material", "{'MaterialName':'" + Long51 + "','MaterialUnit':'t','MaterialDescription':'" + Times('d', 257) + "'}"));
            // A description of exactly 256 characters passes, so the limit includes 256.
            Assert.Empty(Run("IsValidMaterial", "Material", "{'MaterialName':'Sand','MaterialUnit':'t','MaterialDescription':'" + Times('d', 256) + "'}"));
            // A 257-character address breaks the 256-character limit.
            Assert.Equal(new[] { "SiteAddress: Address length should not be greater than 256" },
                Run("IsValidProjectSite", "ProjectSite", "{'SiteName':'North','City':'Bern','Zip':'3000','SiteAddress':'" + Times('a', 257) + "'}"));
        }

        [Fact]
        public void ValidatorsWithALoginRuleNeedAUser()
        {
            Assert.Equal(new[] { "ActivityId: You are not LoggedIn user (IsValidLeanCard)" },
                Run("IsValidLeanCard", "LeanCard", "{'ActivityId':'a1','ProjectId':'p1','SiteId':'s1'}", user: null));
            // Without a user, the login failure comes first, followed by the missing Email
            // failure.
            Assert.Equal(new[] { "ItemId: You are not LoggedIn user (IsAClient)", "Email: 'Email' must not be empty." },
                Run("IsAClientContact", "ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person", "{'FirstName':'A','LastName':'B','PhoneNumber':'1'}", user: null));
            // Drafted shipments and GDPR content have no login rule.
            Assert.Empty(Run("IsValidDraftedShipment", "Shipment", "{'Tags':['Is-Drafted']}", user: null));
            Assert.Empty(Run("IsValidGdprContent", "GdprContent", "{'TermAndConditionType':'t','SiteId':'s1'}", user: null));
        }

        [Fact]
        public void ShipmentWaitingOrNoShowIsNotUpdated()
        {
            // Shipment w has status 2, n has status 10, and a has status 0.
            const string store = "{ '" + SC + "Shipment': [ {'ItemId':'w','Status':2}, {'ItemId':'n','Status':10}, {'ItemId':'a','Status':0} ] }";
            // A fixed GUID used for both SiteId and UnloadingZoneId.
            const string guid = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";
            const string shipment = "'ShipmentNumber':'S-1','OrganizationName':'Org','SiteName':'Site','SiteId':'" + guid + "','Slot':['08:00'],'VehicleNumber':'V1','UnloadingZoneId':'" + guid + "','UnloadingZoneName':'Zone'";
            // Shipment a, with status 0, may be updated.
            Assert.Empty(Run("IsValidShipment", "Shipment", "{'ItemId':'a'," + shipment + "}", store));
            // Status 2 blocks the update.
            Assert.Equal(new[] { ": Shipment is not allowed to update." }, Run("IsValidShipment", "Shipment", "{'ItemId':'w'," + shipment + "}", store));
            // Status 10 blocks the update as well.
            Assert.Equal(new[] { ": Shipment is not allowed to update." }, Run("IsValidShipment", "Shipment", "{'ItemId':'n'," + shipment + "}", store));
        }
    }
}
