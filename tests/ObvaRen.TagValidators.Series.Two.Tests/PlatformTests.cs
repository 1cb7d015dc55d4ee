/*
 * Checks the platform's person, post, file and connection validators against one shared store.
 * Connections are built with Host.Connection and can be added to the store through With, so that
 * duplicate and one-to-one checks find a stored connection. Each test compares the ordered
 * failures for passing cases, missing entities, duplicates and calls without a logged-in user.
 */
using static ObvaRen.TagValidators.Series.Two.Tests.Host;

namespace ObvaRen.TagValidators.Series.Two.Tests
{
    public class PlatformTests
    {
        /// <summary>
        /// This id is 32 hexadecimal digits with no dashes. It passes the id checks here, where
        /// 'abc' is refused.
        /// </summary>
        private const string Guid = "0123456789abcdef0123456789abcdef";

        /// <summary>
        /// p1 and the person with the id above were created by u1, and p2 by u2. Only p1 has an
        /// email. u1 holds admin and editor, and u2 holds no roles.
        /// </summary>
        private const string People = "'Person': [ {'ItemId':'p1','CreatedBy':'u1','Email':'a@x.com'}, {'ItemId':'p2','CreatedBy':'u2'}, {'ItemId':'" + Guid + "','CreatedBy':'u1'} ], " +
            "'User': [ {'ItemId':'u1','Roles':['admin','editor']}, {'ItemId':'u2','Roles':[]} ]";

        /// <summary>
        /// The store is a JSON object with one array per entity name, and it has no Connection
        /// array. Most entries hold only an ItemId, enough for lookups by id. Posts and files also
        /// carry tags and creators.
        /// </summary>
        private const string Store = "{ " + People + ", " +
            "'Post': [ {'ItemId':'post1','Tags':['Post'],'CreatedBy':'u1'}, {'ItemId':'post2','Tags':['Comment'],'CreatedBy':'u1'}, {'ItemId':'post3','Tags':['Comment'],'CreatedBy':'u2'} ], " +
            "'File': [ {'ItemId':'f1','Tags':['File','Is-An-Audio']}, {'ItemId':'f2','Tags':['Is-A-Wave-Graph']} ], " +
            "'BusinessFile': [ {'ItemId':'bf1','Tags':['Business-File']}, {'ItemId':'bf2','Tags':['Business-File']} ], 'TuneRight': [ {'ItemId':'tr1'} ], " +
            "'Premium': [ {'ItemId':'pr1'} ], 'Employee': [ {'ItemId':'e1'} ], 'ClientSite': [ {'ItemId':'cs1'} ], 'Organization': [ {'ItemId':'o1'} ], " +
            "'ReportInformation': [ {'ItemId':'ri1'} ], 'PRIVALIOWorkflow': [ {'ItemId':'w1'} ], 'Country': [ {'ItemId':'c1'} ], 'Product': [ {'ItemId':'prod1'} ], " +
            "'FinZalvalorBank': [ {'ItemId':'fb1'} ], 'Liabilities': [ {'ItemId':'l1'} ], 'SupportingDocument': [ {'ItemId':'sd1'} ], 'SignatoryInformation': [ {'ItemId':'si1'} ], " +
            "'SupportingDocumentConfig': [ {'ItemId':'sdc1'} ], 'ChangeOfAddress': [ {'ItemId':'ca1'} ] }";

        // The store with these connections added.
        private static string With(params string[] connections)
        {
            // This cuts off the final "}" of Store and adds a Connection array before closing it
            // again. For example, With(c) gives "{ ...stored entities, 'Connection': [ c ] }". It
            // depends on Store ending in "}" and having no Connection key of its own.
            return Store.Substring(0, Store.Length - 1) + ", 'Connection': [ " + string.Join(", ", connections) + " ] }";
        }

        /// <summary>
        /// Every row runs with the shared store and the user u1, so lookups by id such as tr1 and
        /// e1 find their entries.
        /// </summary>
        [Theory]
        [InlineData("PersonTagValidator", "Person", "{'FirstName':'Ann','PhoneNumber':'12345'}", "{'PhoneNumber':'1234567890123456'}", "PhoneNumber: Maximum character limit is 15")]
        [InlineData("EntitySecurityPermissionsArchiveTagValidator", "EntitySecurityPermissionsArchive", "{'EntityName':'Person','EntityItemId':'p1'}", "{'EntityName':'Person'}", "EntityItemId: EntityItemId is required field")]
        [InlineData("IsAContactPersonTagValidator", "Person", "{'FirstName':'Ann','LastName':'Lee','Email':'a@x.com','AddressLine1':'Main 1','Designation':'DIRECTOR'}",
            "{'FirstName':'Ann','LastName':'Lee','Email':'a@x.com','AddressLine1':'Main 1','Designation':'BOSS'}", "Designation: INVALID_DESIGNATION")]
        [InlineData("IsAWorkflowActivityTemporarySavedData", "WorkflowActivityTemporarySavedData", "{'ItemId':'" + Guid + "'}", "{'ItemId':'abc'}", "ItemId: ERR_MSG_INVALID_ID")]
        [InlineData("IsValidContactPerson", "ContactPerson", "{'FirstName':'Ann','Email':'a@x.com'}", "{'FirstName':'Ann'}", "Email: Email Require")]
        [InlineData("TuneRightOfTune", "Connection", "{'ParentEntityID':'bf1','ChildEntityID':'tr1'}", "{'ParentEntityID':'bf1','ChildEntityID':'tr9'}", "ChildEntityID: Tune right does not exist")]
        [InlineData("EmployeeOfPremium", "Connection", "{'ParentEntityID':'pr1','ChildEntityID':'e1'}", "{'ParentEntityID':'pr1','ChildEntityID':'e9'}", ": Child entity does not exist for this id")]
        public void HostRunsValidatorOnGoodAndBadEntity(string validator, string entity, string good, string bad, string failure)
        {
            // The passing entity must give no failures at all.
            Assert.Empty(Failures(validator, entity, good, Store, "u1"));
            Assert.Equal(new[] { failure }, Failures(validator, entity, bad, Store, "u1"));
        }

        /// <summary>
        /// Each row gives the validator, the parent type and id, the child type and id, and the
        /// failure expected when the parent or the child is missing. A null parent failure means
        /// the validator does not look the parent up.
        /// </summary>
        [Theory]
        [InlineData("AuditorOfClientSite", "ClientSite", "cs1", "Person", "p1", ": There is no client site for this parent id", ": There is no auditor for this child id")]
        [InlineData("ReportOfOrganizaiton", "ReportInformation", "ri1", "Organization", "o1", ": There is no report information for this parent id", ": There is no organization for this child id")]
        [InlineData("PersonOfOrganization", "Person", "p1", "Organization", "o1", ": There is no person for this parent id", ": There is no organization for this child id")]
        [InlineData("CollaboratorOfPRIVALIOWorkflow", "Person", "p1", "PRIVALIOWorkflow", "w1", ": There is no person for this parent id", ": There is no PRIVALIOWorkflow for this child id")]
        [InlineData("CarrierOfPerson", "Person", "p1", "Product", "prod1", ": There is no person for this parent id", ": There is no product for this child id")]
        [InlineData("CountryOfPerson", "Person", "p1", "Country", "c1", "ParentEntityID: There is no person for this id", "ChildEntityID: There in no country for this id")]
        [InlineData("FinZalvalorBankOfUser", "User", "u1", "FinZalvalorBank", "fb1", ": PARENT_DOES_NOT_EXIST", ": CHILD_DOES_NOT_EXIST")]
        [InlineData("LiabilitiesOfCustomer", "Person", "p1", "Liabilities", "l1", ": PARENT_DOES_NOT_EXIST", ": CHILD_DOES_NOT_EXIST")]
        [InlineData("FileOfSupportingDocument", "SupportingDocument", "sd1", "File", "f1", ": There is no SupportingDocument for this parent id", ": There is no file for this child id")]
        [InlineData("FileOfWorkflowEntity", "ChangeOfAddress", "ca1", "File", "f1", ": There is no ChangeOfAddressExist for Parent id", ": There is no file for this Child id")]
        [InlineData("SignatoryInformationOfPRIVALIOWorkflow", "PRIVALIOWorkflow", "w1", "SignatoryInformation", "si1", ": There is no entry for this parent id", ": There is no entry for this child id")]
        [InlineData("FileOfSignatoryInformation", "SignatoryInformation", "si1", "File", "f1", ": There is no file for this parent id", ": There is no file for this child id")]
        [InlineData("SupportingDocumentConfigOfWorkflowPathDefined", "WorkflowPathDefined", "wp1", "SupportingDocumentConfig", "sdc1", null, ": There is no entry for this child id")]
        public void ConnectionEndsAreLookedUpInTheStore(string validator, string parentName, string parentId, string childName, string childId, string missingParent, string missingChild)
        {
            // The connection between the two stored entities has no tags and passes.
            Assert.Empty(Failures(validator, "Connection", Connection(parentName, parentId, childName, childId), Store, "u1"));
            // A validator that checks no parent passes with any parent id.
            Assert.Equal(missingParent == null ? new string[0] : new[] { missingParent }, Failures(validator, "Connection", Connection(parentName, "x9", childName, childId), Store, "u1"));
            // With the parent valid and the child id changed to x9, only the child failure comes
            // back.
            Assert.Equal(new[] { missingChild }, Failures(validator, "Connection", Connection(parentName, parentId, childName, "x9"), Store, "u1"));
        }

        [Fact]
        public void PersonToPersonConnectionsRefuseDuplicatesSameIdsAndMissingPeople()
        {
            // This store already holds an Advisor-Of-Person connection from p1 to p2.
            var store = With(Connection("Person", "p1", "Person", "p2", "Advisor-Of-Person"));
            // The reverse direction, p2 to p1, is not counted as the stored connection.
            Assert.Empty(Failures("OpsOfPerson", "Connection", Connection("Person", "p2", "Person", "p1"), store, "u1"));
            // A new untagged connection from p1 to p2 is refused as already existing, so the ends
            // alone are compared.
            Assert.Equal(new[] { "ParentEntityID: Connection already exists" }, Failures("OpsOfPerson", "Connection", Connection("Person", "p1", "Person", "p2"), store, "u1"));
            // A Person to User pair with the same unknown id p9 gives four failures in this order:
            // invalid names, missing parent, missing child, same ids.
            Assert.Equal(new[] { "ParentEntityID: ParentName or ChildName is invalid for this Tag", ": There is no person for this parent id", ": There is no person for this child id", ": Parent and child id are same" },
                Failures("OpsOfPerson", "Connection", Connection("Person", "p9", "User", "p9"), store, "u1"));
            // The connection that passed above fails with no user, giving only the login failure.
            Assert.Equal(new[] { "ChildEntityID: You are not LoggedIn user" }, Failures("OpsOfPerson", "Connection", Connection("Person", "p2", "Person", "p1"), store));
            // Without a When, every rule runs: a duplicate, then the missing child, each with its own code.
            Assert.Equal(new[] { "ParentEntityID: CONNECTION_ALREADY_EXIST" }, Failures("HouseholdOfCustomer", "Connection", Connection("Person", "p1", "Person", "p2"), store, "u1"));
            // The missing child p9 gives only the child failure, with no duplicate failure, as no
            // p1 to p9 connection is stored.
            Assert.Equal(new[] { ": CHILD_DOES_NOT_EXIST" }, Failures("CustomerOfAdvisor", "Connection", Connection("Person", "p1", "Person", "p9"), store, "u1"));
            Assert.Equal(new[] { ": YOU_ARE_NOT_LOGGED_IN" }, Failures("CustomerOfAdvisor", "Connection", Connection("Person", "p2", "Person", "p1"), store));
        }

        [Fact]
        public void PostsAndCommentsBelongToTheLoggedInUser()
        {
            // post1 has the Post tag and post2 the Comment tag, both created by u1, who is logged
            // in.
            Assert.Empty(Failures("CommentOfPostTagValidator", "Connection", Connection("Post", "post1", "Post", "post2"), Store, "u1"));
            // post2 is not tagged Post, so it cannot be the main post, and post3 was created by u2
            // while u1 is logged in.
            Assert.Equal(new[] { "ParentEntityID: Main Post Must exist with tag \"Post\"", "ChildEntityID: Person Must Be logged in" },
                Failures("CommentOfPostTagValidator", "Connection", Connection("Post", "post2", "Post", "post3"), Store, "u1"));
            // With u2 logged in, the comment post2 made by u1 is refused.
            Assert.Equal(new[] { "ChildEntityID: Person Must Be logged in" }, Failures("CommentOfPostTagValidator", "Connection", Connection("Post", "post1", "Post", "post2"), Store, "u2"));
            Assert.Equal(new[] { "ParentEntityID: Connection already exists" },
                Failures("CommentOfPostTagValidator", "Connection", Connection("Post", "post1", "Post", "post2"), With(Connection("Post", "post1", "Post", "post2", "Comment-Of-Post")), "u1"));

            // post1 and person p1 were both created by u1.
            Assert.Empty(Failures("PostOwnerTagValidator", "Connection", Connection("Post", "post1", "Person", "p1"), Store, "u1"));
            // p2 was created by u2, so the logged-in check and the post check both fail. The child
            // failure comes first here.
            Assert.Equal(new[] { "ChildEntityID: Person Must Be logged in", "ParentEntityID: Post is not found or post is not created by the refered person or post doesn't contain \"Post\" tag" },
                Failures("PostOwnerTagValidator", "Connection", Connection("Post", "post1", "Person", "p2"), Store, "u1"));
            Assert.Equal(new[] { "ParentEntityID: Connection already exists" },
                Failures("PostOwnerTagValidator", "Connection", Connection("Post", "post1", "Person", "p1"), With(Connection("Post", "post1", "Person", "p1", "Post-Owner")), "u1"));

            Assert.Empty(Failures("CommentOwnerTagValidator", "Connection", Connection("Post", "post2", "Person", "p1"), Store, "u1"));
            // post1 is tagged Post, not Comment, so it cannot be a comment's post.
            Assert.Equal(new[] { "ParentEntityID: Post is not found or post is not created by the refered person or post doesn't contain \"Comment\" tag" },
                Failures("CommentOwnerTagValidator", "Connection", Connection("Post", "post1", "Person", "p1"), Store, "u1"));
        }

        [Fact]
        public void PersonForUserIsOneToOneAndForTheLoggedInUser()
        {
            Assert.Empty(Failures("PersonForUserTagValidator", "Connection", Connection("User", "u1", "Person", "p1"), Store, "u1"));
            // With u2 logged in, both ends are refused: the user u1 is not the logged-in one, and
            // p1 was not created by u2.
            Assert.Equal(new[] { "ParentEntityID: User must Be An Existing And LoggedIn User", "ChildEntityID: Person must exist and created by LoggedIn in user" },
                Failures("PersonForUserTagValidator", "Connection", Connection("User", "u1", "Person", "p1"), Store, "u2"));
            // The expected message ends with a space, as the validator reports it.
            const string taken = "ChildEntityID: One user should be connected with one person with tag \"Person-For-User\" ";
            // p1 is already tied to u2, so it cannot be tied to u1 as well.
            Assert.Equal(new[] { taken }, Failures("PersonForUserTagValidator", "Connection", Connection("User", "u1", "Person", "p1"), With(Connection("User", "u2", "Person", "p1", "Person-For-User")), "u1"));
            // u1 is already tied to p2, so the link is refused in this direction too.
            Assert.Equal(new[] { taken }, Failures("PersonForUserTagValidator", "Connection", Connection("User", "u1", "Person", "p1"), With(Connection("User", "u1", "Person", "p2", "Person-For-User")), "u1"));
        }

        [Fact]
        public void FilesInCartOrWishlistNeedTheUserAndAFileParent()
        {
            // This store links file f1 to business file bf1 with Business-File-Of-File, which the
            // cart and wishlist checks need.
            var store = With(Connection("File", "f1", "BusinessFile", "bf1", "Business-File-Of-File"));
            Assert.Empty(Failures("FileInUserCartTagValidator", "Connection", Connection("User", "u1", "BusinessFile", "bf1"), store, "u1"));
            Assert.Empty(Failures("FileInUserWishlistTagValidator", "Connection", Connection("User", "u1", "BusinessFile", "bf1"), store, "u1"));
            // bf2 has no Business-File-Of-File link, and u2 is logged in while the parent is u1,
            // so two failures come back.
            Assert.Equal(new[] { "ChildEntityID: User Must Be logged in", "ParentEntityID: Business file does not have a corresponding file with tag \"Business-File-Of-File\"" },
                Failures("FileInUserWishlistTagValidator", "Connection", Connection("User", "u1", "BusinessFile", "bf2"), store, "u2"));
            // The store already holds a File-In-User-Cart connection for u1 and bf1.
            Assert.Equal(new[] { "ParentEntityID: Connection already exists" }, Failures("FileInUserCartTagValidator", "Connection", Connection("User", "u1", "BusinessFile", "bf1"),
                With(Connection("File", "f1", "BusinessFile", "bf1", "Business-File-Of-File"), Connection("User", "u1", "BusinessFile", "bf1", "File-In-User-Cart")), "u1"));
            // The parent f2 carries only the wave-graph tag and the child f1 the audio tag, and no
            // user is given. Both ends are refused.
            Assert.Equal(new[] { "ParentEntityID: Converted File Must exist", "ChildEntityID: Dynamic wave graph  File Must exist" },
                Failures("WaveGraphDynamicOfConvAudioFileValidator", "Connection", Connection("File", "f2", "File", "f1"), Store));
        }

        [Fact]
        public void PersonRolesMustBeHeldByTheCreatorAndAdminIsNotCombined()
        {
            // The creator u1 holds admin and editor, so giving the same roles passes.
            Assert.Empty(Failures("PersonRoleValidation", "Person", "{'CreatedBy':'u1','Roles':['admin','editor']}", Store, "u1"));
            // u1 does not hold owner, so that role is refused.
            Assert.Equal(new[] { ": Please add valid roles!!!" }, Failures("PersonRoleValidation", "Person", "{'CreatedBy':'u1','Roles':['owner']}", Store, "u1"));
            Assert.Equal(new[] { "ItemId: You are not LoggedIn user (Person)" }, Failures("PersonRoleValidation", "Person", "{'CreatedBy':'u1','Roles':[]}", Store));
            // IsValidPerson runs without a store or a user. It allows admin together with editor
            // but not together with site manager.
            Assert.Empty(Failures("IsValidPerson", "Person", "{'Roles':['admin','editor']}"));
            Assert.Equal(new[] { ": This person is not allow for admin role" }, Failures("IsValidPerson", "Person", "{'Roles':['admin','site manager']}"));
        }

        [Fact]
        public void HouseholdAndAdvisorFieldsAreCheckedForLengthFormatAndDateOfBirth()
        {
            const string household = "'CustomerId':'C12345','MarketName':'CH','PhoneNumber':'+41 79 123 45 67','Email':'a@x.com','Salutation':'Mr.','FirstName':'Ann','LastName':'Lee','Sex':'Female','Nationality':'CH'";
            Assert.Empty(Failures("IsAHousehold", "Person", "{" + household + ",'DateOfBirth':'1980-05-01'}", null, "u1"));
            // A date of birth of today is refused.
            Assert.Equal(new[] { "DateOfBirth: ERR_MSG_INVALID_DATEOFBIRTH" },
                Failures("IsAHousehold", "Person", "{" + household + ",'DateOfBirth':'" + DateTime.Today.ToString("yyyy-MM-dd") + "'}", null, "u1"));
            // With no user, a CustomerId too short at two characters and a phone with letters,
            // three failures come back in this order.
            Assert.Equal(new[] { "ItemId: YOU_ARE_NOT_LOGGED_IN", "CustomerId: ERR_MSG_MIN_LENGTH_FIVE", "PhoneNumber: ERR_MSG_INVALID_PHONE_NUMBER" },
                Failures("IsAHousehold", "Person", "{" + household.Replace("C12345", "C1").Replace("+41 79 123 45 67", "12ab") + ",'DateOfBirth':'1980-05-01'}"));

            // The id above is used as ProposedUserId; Email is optional for the advisor.
            Assert.Empty(Failures("IsAAdvisor", "Person", "{'Salutation':'Mrs.','FirstName':'Ann','ProposedUserId':'" + Guid + "','DisplayName':'Ann Lee'}"));
            Assert.Equal(new[] { "Salutation: ERR_MSG_INVALID_SALUTATION", "FirstName: ERR_MSG_MIN_LENGTH_TWO", "ProposedUserId: ERR_MSG_INVALID_PROPOSED_USERID", "Email: ERR_MSG_EMAIL" },
                Failures("IsAAdvisor", "Person", "{'Salutation':'Sir','FirstName':'A','ProposedUserId':'abc','Email':'no-mail'}"));
        }

        [Fact]
        public void StoredPeopleAreLookedUpByIdAndEmail()
        {
            Assert.Empty(Failures("IsADisabledCustomer", "Person", "{'ItemId':'" + Guid + "','Tags':['Is-A-Person']}", Store, "u1"));
            // Changing every 0 in the id to 9 gives an id that is not stored, and the
            // Is-A-Customer tag adds a second failure.
            Assert.Equal(new[] { ": Person with the ItemId must exist", "Tags: Cannot contain Is-A-Customer Tag" },
                Failures("IsADisabledCustomer", "Person", "{'ItemId':'" + Guid.Replace('0', '9') + "','Tags':['Is-A-Customer']}", Store, "u1"));
            // This check runs without a user and only compares the email with the stored people.
            Assert.Empty(Failures("IsAEmailSharePerson", "Person", "{'Email':'new@x.com'}", Store));
            Assert.Equal(new[] { "Email: Person already exsists with the email." }, Failures("IsAEmailSharePerson", "Person", "{'Email':'a@x.com'}", Store));
        }
    }
}
