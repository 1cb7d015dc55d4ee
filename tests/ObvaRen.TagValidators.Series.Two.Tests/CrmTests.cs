/*
 * Checks the CRM tag validators end to end through the static Host helper. Each test builds an
 * entity as single-quoted JSON and may add a store JSON keyed by entity name that holds existing
 * items, plus a user id and a role. It then compares the list Failures returns with an exact array
 * of strings, each written as property name, colon and message. An empty property before the colon
 * marks a failure raised for the whole entity. Assert.Equal compares arrays in order, so the order
 * in which a validator reports failures is also pinned down.
 */
using static ObvaRen.TagValidators.Series.Two.Tests.Host;

namespace ObvaRen.TagValidators.Series.Two.Tests
{
    public class CrmTests
    {
        /// <summary>
        /// A GUID-shaped item id used by the contact person test for several things: the stored
        /// organization Beta SA, the stored person's EpwCompanyId and OrganizationId, and the
        /// parent end of the stored partner connection.
        /// </summary>
        private const string Guid1 = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";

        /// <summary>
        /// Each row gives a validator, the entity name it runs against, an entity that must pass,
        /// an entity that must fail, the single expected failure, and a user id or null. Validators
        /// are named either by a short tag or by a fully qualified type name, so both forms of name
        /// go through Host.
        /// </summary>
        [Theory]
        [InlineData("IsAAEOrganizationTagValidator", "AEOrganization", "{'OrganizationName':'Acme'}", "{}", "OrganizationName: NAME_REQUIRED", null)]
        [InlineData("ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO.Task.IsASLPCTaskTitle", "PRIVALIOTask", "{'Title':'Call client'}", "{'Title':'abc'}", "Title: ERR_MSG_MIN_LENGTH_FOUR", null)]
        [InlineData("IsAnIDMCalendarEvent", "IDMCalendarEvent", "{'Title':'Kickoff'}", "{'Title':''}", "Title: ERR_MSG_REQUIRED", "u1")]
        [InlineData("IsATenantCompany", "ArcCompany", "{'Name':'Acme','Emails':[],'PhoneNumbers':[]}",
            "{'Name':'Acme','Emails':[{'Email':'','Type':'work'}],'PhoneNumbers':[]}", "Emails: ERR_MSG_REQUIRED", "u1")]
        [InlineData("IsASLPCAnnouncementTagValidation", "PRIVALIOAnnouncement", "{'Title':'Downtime','StartDateTime':'2025-03-01','Category':'TICKER'}",
            "{'Title':'Downtime','StartDateTime':'2025-03-01','Category':'NEWS'}", ": Not a valid category (IsASLPCAnnouncement)", "u1")]
        public void HostRunsValidatorOnGoodAndBadEntity(string validator, string entity, string good, string bad, string failure, string user)
        {
            // The store is null here, so these rows cover only checks that need no stored items.
            // The good entity must yield no failure at all, not merely lack the expected one.
            Assert.Empty(Failures(validator, entity, good, null, user));
            // Wrapping the expected string in a one-element array also asserts that nothing else
            // is reported. For example, the IDMCalendarEvent row's empty Title must fail as
            // required and give no other failure.
            Assert.Equal(new[] { failure }, Failures(validator, entity, bad, null, user));
        }

        [Fact]
        public void LoginAndAdminRoleAreChecked()
        {
            // With no user and no role, IsATransportation reports both the login failure and the
            // authentication failure. A logged-in sales user gets only the second one, and an
            // admin gets none.
            Assert.Equal(new[] { ": You need to login first.", ": You are not a authenticate user." }, Failures("IsATransportation", "Transportation", "{}"));
            Assert.Equal(new[] { ": You are not a authenticate user." }, Failures("IsATransportation", "Transportation", "{}", null, "u1", "sales"));
            Assert.Empty(Failures("IsATransportation", "Transportation", "{}", null, "u1", "admin"));
            // PRIVALIOEventTagValidator ties its login failure to the ItemId property rather than
            // to the whole entity.
            Assert.Equal(new[] { "ItemId: You are not LoggedIn user" }, Failures("PRIVALIOEventTagValidator", "PRIVALIOEvent", "{'ItemId':'e1'}"));
        }

        [Fact]
        public void ParentPartnerIsAddedByAdminAndKeepsItsName()
        {
            // The store holds one organization, o1 named Alpha AG, so sending o2 is an add and
            // sending o1 is an update.
            const string store = "{ 'PRIVALIOOrganization': [ {'ItemId':'o1','Name':'Alpha AG'} ] }";
            const string denied = ": It's either not a valid add or update parent partner model or you don't have enough permission (IsAParentPartner)";
            // An admin may add o2 and a sales user may not, so adding a parent partner depends on
            // the role.
            Assert.Empty(Failures("IsAParentPartner", "PRIVALIOOrganization", "{'ItemId':'o2','Name':'Gamma Ltd'}", store, "u1", "admin"));
            Assert.Equal(new[] { denied }, Failures("IsAParentPartner", "PRIVALIOOrganization", "{'ItemId':'o2','Name':'Gamma Ltd'}", store, "u1", "sales"));
            // Resending o1 unchanged passes for an admin, but renaming it to Alpha Renamed is
            // denied even for an admin, so an update must keep the stored name.
            Assert.Empty(Failures("IsAParentPartner", "PRIVALIOOrganization", "{'ItemId':'o1','Name':'Alpha AG'}", store, "u1", "admin"));
            Assert.Equal(new[] { denied }, Failures("IsAParentPartner", "PRIVALIOOrganization", "{'ItemId':'o1','Name':'Alpha Renamed'}", store, "u1", "admin"));
        }

        /// <summary>
        /// Stored items that can serve as connection ends. Each test wraps this fragment in braces
        /// and may append a Connection list.
        /// </summary>
        private const string Ends = "'Person': [ {'ItemId':'p1'} ], 'PRIVALIOWorkflow': [ {'ItemId':'w1'} ], 'PRIVALIOEvent': [ {'ItemId':'ev1'} ], 'File': [ {'ItemId':'f1'} ]";

        [Fact]
        public void ConnectionNeedsBothEndsAndNoDuplicate()
        {
            var store = "{ " + Ends + " }";
            // Person p1 is the parent end and workflow w1 the child end, as the lookup messages
            // below confirm.
            var owner = Connection("Person", "p1", "PRIVALIOWorkflow", "w1");
            Assert.Empty(Failures("OwnerOfPRIVALIOWorkflow", "Connection", owner, store, "u1"));
            // Storing the same connection under Connection turns the otherwise passing case into a
            // duplicate, which is reported on ParentEntityID.
            Assert.Equal(new[] { "ParentEntityID: Connection already exists" },
                Failures("OwnerOfPRIVALIOWorkflow", "Connection", owner, "{ " + Ends + ", 'Connection': [ " + owner + " ] }", "u1"));
            // w9 is not in the store, so the child lookup fails as an entity-level failure.
            Assert.Equal(new[] { ": There is no PRIVALIOWorkflow for this child id" },
                Failures("OwnerOfPRIVALIOWorkflow", "Connection", Connection("Person", "p1", "PRIVALIOWorkflow", "w9"), store, "u1"));
            // With no user, the ChildEntityID login failure comes first and the missing parent p9
            // follows. The validator keeps checking after the login failure.
            Assert.Equal(new[] { "ChildEntityID: You are not LoggedIn user", ": There is no person for this parent id" },
                Failures("OwnerOfPRIVALIOWorkflow", "Connection", Connection("Person", "p9", "PRIVALIOWorkflow", "w1"), store));
            // Pairing File with PRIVALIOEvent under this tag gives the invalid-tag failure first,
            // then the child lookup failure, then the parent lookup failure.
            Assert.Equal(new[] { "ParentEntityID: ParentName or ChildName is invalid for this Tag", ": Child does not exist with given ChildId", ": Parent does not exist with given ParentId" },
                Failures("FileOfPRIVALIOEventTagValidator", "Connection", Connection("File", "f1", "PRIVALIOEvent", "ev1"), store, "u1"));
        }

        /// <summary>
        /// Shared store for the job portal validators. It holds one item per referenced entity, and
        /// job1 carries the reference number R-1.
        /// </summary>
        private const string Jobs = "{ 'Candidate': [ {'ItemId':'cand1'} ], 'Job': [ {'ItemId':'job1','ReferenceNumber':'R-1'} ], 'Employer': [ {'ItemId':'emp1'} ], " +
            "'Person': [ {'ItemId':'p1'} ], 'User': [ {'ItemId':'usr1'} ], 'FieldOfWork': [ {'ItemId':'fow1'} ], 'JobApplication': [ {'ItemId':'app1'} ] }";

        [Fact]
        public void JobPortalReferencesAreLookedUp()
        {
            // job1, emp1 and app1 all match stored items, so the project passes. JobPartial names
            // its id _id while EmployerPartial uses ItemId.
            Assert.Empty(Failures("IsAJobProjectTagValidator", "JobProject", "{'JobPartial':{'_id':'job1','EmployerPartial':{'ItemId':'emp1'}},'ApplicationIds':['app1']}", Jobs));
            // job9, emp9 and app9 are absent, so three failures appear, keyed by property path.
            // The ApplicationIds list fails as a whole even though app1 is stored, because app9 is
            // not.
            Assert.Equal(new[] { "JobPartial._id: JOB_ID_NOT_VALID", "JobPartial.EmployerPartial.ItemId: EMPLOYER_ID_NOT_VALID", "ApplicationIds: INVALID_APPLICATIONID" },
                Failures("IsAJobProjectTagValidator", "JobProject", "{'JobPartial':{'_id':'job9','EmployerPartial':{'ItemId':'emp9'}},'ApplicationIds':['app1','app9']}", Jobs));
            // A criterion's parent is the root or a stored field of work.
            const string criterion = "'Title':'IT','TitleDE':'IT','TitleFR':'IT','Order':1,";
            Assert.Empty(Failures("IsACriteriaTagValidator", "FieldOfWork", "{" + criterion + "'Parent':'root'}", Jobs));
            Assert.Empty(Failures("IsACriteriaTagValidator", "FieldOfWork", "{" + criterion + "'Parent':'fow1'}", Jobs));
            // fow9 is neither root nor a stored field of work, so the parent is rejected.
            Assert.Equal(new[] { "Parent: NOT_VALID_PARENT" }, Failures("IsACriteriaTagValidator", "FieldOfWork", "{" + criterion + "'Parent':'fow9'}", Jobs));
            // A reference number is taken by another job, not by the job itself.
            const string job = "'Title':'Dev','EmployerPartial':{'ItemId':'emp1','Name':'Acme'},'Status':'Active','Consultant':'p1','ReferenceNumber':'R-1'";
            Assert.Empty(Failures("IsABasicJobTagValidator", "Job", "{'ItemId':'job1'," + job + "}", Jobs));
            // job2 reuses R-1, which stored job1 holds, so the same body that passed under ItemId
            // job1 now fails.
            Assert.Equal(new[] { "ReferenceNumber: INVALID_REFERENCE_NUMBER" }, Failures("IsABasicJobTagValidator", "Job", "{'ItemId':'job2'," + job + "}", Jobs));
        }

        [Fact]
        public void DatesAreCheckedAgainstTodayAndEachOther()
        {
            // The end date lies a month before the start date, so the range check fails at entity
            // level. The store holds a stage with the same StageName as the detail.
            Assert.Equal(new[] { ": Invalid Date Range IsAStageCaseDetailsValidation" }, Failures("IsAStageCaseDetailsValidation", "PRIVALIOSalesCaseStageDetail",
                "{'StageName':'Initial contact','StartDate':'2025-03-01','EndDate':'2025-02-01'}", "{ 'PRIVALIOSalesCaseStage': [ {'ItemId':'s1','StageName':'Initial contact'} ] }", "u1"));
            const string history = "'PerformedBy':{'_id':'p1'},'EventName':'Created','EntityName':'Job','EntityId':'job1',";
            // The event date is built from the current UTC time to the second, and it passes. The
            // fixed past date on the next line is rejected as INVALID_DATE.
            Assert.Empty(Failures("IsAHistoryJobTagValidator", "JobPortalHistory", "{" + history + "'EventDate':'" + DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss") + "'}", Jobs));
            Assert.Equal(new[] { "EventDate: INVALID_DATE" }, Failures("IsAHistoryJobTagValidator", "JobPortalHistory", "{" + history + "'EventDate':'2020-01-01'}", Jobs));
            // A lead's birth date must be a past date; a candidate must be of age.
            const string lead = "'Salutation':'Mr','Sex':'Male','FirstName':'Tom','LastName':'Berg','DisplayName':'Tom Berg','Emails':[{'Email':'t@b.ch','Type':'work'}],'PhoneNumbers':[{'Phone':'+41 1','Type':'work'}],";
            Assert.Empty(Failures("IsALead", "ArcLead", "{" + lead + "'DateOfBirth':'1980-05-01'}", null, "u1"));
            // A birth date far in the future is reported as INVALID_DATE_FORMAT, not as a separate
            // out-of-range message.
            Assert.Equal(new[] { "DateOfBirth: INVALID_DATE_FORMAT" }, Failures("IsALead", "ArcLead", "{" + lead + "'DateOfBirth':'2100-01-01'}", null, "u1"));
            const string candidate = "'Name':'Ann Lee','FirstName':'Ann','LastName':'Lee','Salutation':'MRS','Email':'ann@x.ch','UserId':'usr1','Consultants':[{'_id':'p1'}],";
            // Dates are taken relative to DateTime.Today so the test does not age. Thirty years
            // back passes and seventeen years back fails as DOB_INVALID, which puts the age limit
            // above 17 and at most 30.
            Assert.Empty(Failures("IsABasicCandidateTagValidator", "Candidate", "{" + candidate + "'DateOfBirth':'" + DateTime.Today.AddYears(-30).ToString("yyyy-MM-dd") + "'}", Jobs));
            Assert.Equal(new[] { "DateOfBirth: DOB_INVALID" },
                Failures("IsABasicCandidateTagValidator", "Candidate", "{" + candidate + "'DateOfBirth':'" + DateTime.Today.AddYears(-17).ToString("yyyy-MM-dd") + "'}", Jobs));
        }

        [Fact]
        public void CommentNeedsEventCreatorOrInvitedGuest()
        {
            // Three events: ev1 is created by u1 and readable by u1 and u2; ev2 is created by u2
            // and readable only by u2; ev3 is created by u1 but readable only by u2.
            const string store = "{ 'PRIVALIOCalendarEvent': [ {'ItemId':'ev1','CreatedBy':'u1','IdsAllowedToRead':['u1','u2']}, {'ItemId':'ev2','CreatedBy':'u2','IdsAllowedToRead':['u2']}, {'ItemId':'ev3','CreatedBy':'u1','IdsAllowedToRead':['u2']} ] }";
            const string denied = "EntityItemId: You don't have permission to comment on the event.";
            // u1 may comment on ev1 as creator and reader, u2 as reader only, and u1 on ev3 as
            // creator only, so either condition is enough.
            Assert.Empty(Failures("IsValidComment", "PRIVALIOComment", "{'EntityItemId':'ev1'}", store, "u1"));
            Assert.Empty(Failures("IsValidComment", "PRIVALIOComment", "{'EntityItemId':'ev1'}", store, "u2"));
            Assert.Empty(Failures("IsValidComment", "PRIVALIOComment", "{'EntityItemId':'ev3'}", store, "u1"));
            // On ev2, u1 is neither creator nor reader, and ev9 does not exist at all. Both cases
            // report the same denial twice on EntityItemId.
            Assert.Equal(new[] { denied, denied }, Failures("IsValidComment", "PRIVALIOComment", "{'EntityItemId':'ev2'}", store, "u1"));
            Assert.Equal(new[] { denied, denied }, Failures("IsValidComment", "PRIVALIOComment", "{'EntityItemId':'ev9'}", store, "u1"));
        }

        [Fact]
        public void ContactPersonIsAddedToAStoredPartnerAndUpdatedFieldsAreChecked()
        {
            // Beta SA is stored under Guid1 and has sub1 as a partner through a
            // Partner-Of-ParentPartner connection, while o1 has no connection. CountryInfo knows
            // CH with dialing code +41, and stored person pp1 was created by u1.
            var store = "{ 'PRIVALIOOrganization': [ {'ItemId':'" + Guid1 + "','Name':'Beta SA'}, {'ItemId':'sub1','Name':'Beta Zurich'}, {'ItemId':'o1','Name':'Alpha AG'} ], " +
                "'CountryInfo': [ {'ItemId':'c1','Code':'CH','DialingCode':'+41'} ], " +
                "'Person': [ {'ItemId':'pp1','CreatedBy':'u1','CompanyName':'Beta SA','EpwCompanyId':'" + Guid1 + "','OrganizationId':'" + Guid1 + "','FirstName':'Ann','DisplayName':'Ann'} ], " +
                "'Connection': [ " + Connection("PRIVALIOOrganization", Guid1, "PRIVALIOOrganization", "sub1", "Partner-Of-ParentPartner") + " ] }";
            var added = "{'ItemId':'pp2','CompanyName':'Beta SA','EpwCompanyId':'" + Guid1 + "','FirstName':'Eva','LastName':'Keller','DisplayName':'Eva Keller','Country':'CH','MobileCountryCode':'+41',";
            const string denied = ": It's either not a valid add or update contact model or you don't have enough permission (IsAContactPerson)";
            // A new contact pp2 attached to sub1 passes for internal sales but is denied for a
            // guest. Tied to o1, which is not connected to Beta SA, it is denied even for an
            // admin.
            Assert.Empty(Failures("IsAContactPerson", "Person", added + "'OrganizationId':'sub1'}", store, "u1", "internal sales"));
            Assert.Equal(new[] { denied }, Failures("IsAContactPerson", "Person", added + "'OrganizationId':'sub1'}", store, "u1", "guest"));
            Assert.Equal(new[] { denied }, Failures("IsAContactPerson", "Person", added + "'OrganizationId':'o1'}", store, "u1", "admin"));
            var updated = "{'ItemId':'pp1','CompanyName':'Beta SA','EpwCompanyId':'" + Guid1 + "','OrganizationId':'" + Guid1 + "','FirstName':'Ann','DisplayName':'Ann',";
            // Updating pp1 passes for its creator u1 even with the guest role. It is denied for
            // u2, and denied again when the country XX is absent from CountryInfo.
            Assert.Empty(Failures("IsAContactPerson", "Person", updated + "'Country':'CH'}", store, "u1", "guest"));
            Assert.Equal(new[] { denied }, Failures("IsAContactPerson", "Person", updated + "'Country':'CH'}", store, "u2", "guest"));
            Assert.Equal(new[] { denied }, Failures("IsAContactPerson", "Person", updated + "'Country':'XX'}", store, "u1", "guest"));
            // The partner contact validator lets only the creator or an admin update a contact too.
            Assert.Empty(Failures("IsAPartnerContactPerson", "Person", updated + "'Country':'CH'}", store, "u1", "guest"));
            Assert.Equal(new[] { ": It's either not a valid add or update contact model or you don't have enough permission (IsAPartnerContactPerson)" },
                Failures("IsAPartnerContactPerson", "Person", updated + "'Country':'CH'}", store, "u2", "guest"));
        }

        [Fact]
        public void TaskIsEditedByItsCreatorAndItsStatusAlsoByAnAssignee()
        {
            // This qualified name lacks the Task namespace segment found in the Theory's row, so
            // it names a different type from that row's validator.
            const string validator = "ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO.IsASLPCTaskTitle";
            // Stored task t1 was created by u1 and lists u2 in IdsAllowedToUpdate. Its partner o1
            // lists competency centers CH and SG, which the sent CompetenceCenterList repeats.
            const string store = "{ 'PRIVALIOOrganization': [ {'ItemId':'o1','CompetencyCenterList':['CH','SG']} ], 'PRIVALIOTask': [ {'ItemId':'t1','CreatedBy':'u1','IdsAllowedToUpdate':['u2']," +
                "'Title':'Call Alpha','Status':'To Do','StartDate':'2025-01-01','EndDate':'2025-01-10','Partner':'o1','RelatedToCategory':'MEETING','Priority':'High'} ] }";
            const string task = "{'ItemId':'t1','Title':'Call Alpha','StartDate':'2025-01-01','Partner':'o1','RelatedToCategory':'MEETING','Priority':'High','CompetenceCenterList':['CH','SG'],";
            const string denied = ": You don't have enough permission or the model is invalid (IsASLPCTaskTitle)";
            // A new task t2 passes with status To Do but is denied with Waiting, for the same user
            // and role.
            Assert.Empty(Failures(validator, "PRIVALIOTask", "{'ItemId':'t2','Title':'New task','Status':'To Do'}", store, "u1", "internal ops"));
            Assert.Equal(new[] { denied }, Failures(validator, "PRIVALIOTask", "{'ItemId':'t2','Title':'New task','Status':'Waiting'}", store, "u1", "internal ops"));
            // u2, listed in IdsAllowedToUpdate, may set t1 to Done with the other fields
            // unchanged. u3 is neither creator nor listed and is denied.
            Assert.Empty(Failures(validator, "PRIVALIOTask", task + "'EndDate':'2025-01-10','Status':'Done'}", store, "u2"));
            Assert.Equal(new[] { denied }, Failures(validator, "PRIVALIOTask", task + "'EndDate':'2025-01-10','Status':'Done'}", store, "u3"));
            // The creator may move EndDate later, but not to before StartDate, and a partner o9
            // absent from the store is denied.
            Assert.Empty(Failures(validator, "PRIVALIOTask", task + "'EndDate':'2025-01-20','Status':'To Do'}", store, "u1"));
            Assert.Equal(new[] { denied }, Failures(validator, "PRIVALIOTask", task + "'EndDate':'2024-12-01','Status':'To Do'}", store, "u1"));
            Assert.Equal(new[] { denied }, Failures(validator, "PRIVALIOTask", task.Replace("'o1'", "'o9'") + "'EndDate':'2025-01-10','Status':'To Do'}", store, "u1"));
        }

        [Fact]
        public void TaskColumnIsChangedByItsCreatorOrAnAllowedRole()
        {
            // Stored column k1 was created by u1 and titled Open.
            const string store = "{ 'PRIVALIOTaskColumn': [ {'ItemId':'k1','CreatedBy':'u1','Title':'Open'} ] }";
            const string denied = ": You don't have enough permission or the model is invalid (IsACreatorTask)";
            // Renaming passes for the creator even as guest, and for another user with the
            // internal ops role, but not for another guest. With no user at all, the login failure
            // on ItemId comes before the denial.
            Assert.Empty(Failures("IsACreatorTask", "PRIVALIOTaskColumn", "{'ItemId':'k1','Title':'Renamed'}", store, "u1", "guest"));
            Assert.Empty(Failures("IsACreatorTask", "PRIVALIOTaskColumn", "{'ItemId':'k1','Title':'Renamed'}", store, "u2", "internal ops"));
            Assert.Equal(new[] { denied }, Failures("IsACreatorTask", "PRIVALIOTaskColumn", "{'ItemId':'k1','Title':'Renamed'}", store, "u2", "guest"));
            Assert.Equal(new[] { "ItemId: You are not LoggedIn user (IsACreatorTask)", denied }, Failures("IsACreatorTask", "PRIVALIOTaskColumn", "{'ItemId':'k1','Title':'Renamed'}", store));
        }

        [Fact]
        public void SalesCaseChangesFollowItsStage()
        {
            // sc1 sits at Initial contact with premium 500, sc2 at Signed with premium 100, and
            // stage s3 is Signed for the same product.
            const string store = "{ 'CountryInfo': [ {'ItemId':'c1','Name':'Switzerland'} ], 'Person': [ {'ItemId':'is1'} ], " +
                "'PRIVALIOSalesCaseStage': [ {'ItemId':'s3','ProductName':'Variable Universal Life - VUL','StageName':'Signed'} ], 'PRIVALIOSalesCase': [ " +
                "{'ItemId':'sc1','CaseName':'Lee','ProductName':'Variable Universal Life - VUL','PremiumAmount':500,'Currency':'CHF','Country':'Switzerland','InternalSalesPersonId':'is1','CurrentCaseStage':'Initial contact'}, " +
                "{'ItemId':'sc2','CaseName':'Roth','ProductName':'Variable Universal Life - VUL','PremiumAmount':100,'Currency':'CHF','Country':'Switzerland','InternalSalesPersonId':'is1','CurrentCaseStage':'Signed'} ] }";
            const string denied = ": add or update is not valid (IsASLPCSalesCase)";
            const string newCase = "{'ItemId':'sc9','CaseName':'Meier','ProductName':'Variable Universal Life - VUL','PremiumAmount':250,'Country':'Switzerland','InternalSalesPersonId':'is1',";
            // A new case passes with EUR as currency and is denied with JPY, all else equal.
            Assert.Empty(Failures("IsASLPCSalesCase", "PRIVALIOSalesCase", newCase + "'Currency':'EUR'}", store, "u1", "internal sales"));
            Assert.Equal(new[] { denied }, Failures("IsASLPCSalesCase", "PRIVALIOSalesCase", newCase + "'Currency':'JPY'}", store, "u1", "internal sales"));
            const string early = "{'ItemId':'sc1','CaseName':'Lee','ProductName':'Variable Universal Life - VUL','Currency':'CHF','Country':'Switzerland','InternalSalesPersonId':'is1',";
            // sc1 at Initial contact may raise its premium from 500 to 600 while moving to Signed.
            // The same change moving to Lost is denied.
            Assert.Empty(Failures("IsASLPCSalesCase", "PRIVALIOSalesCase", early + "'PremiumAmount':600,'CurrentCaseStage':'Signed'}", store, "u1"));
            Assert.Equal(new[] { denied }, Failures("IsASLPCSalesCase", "PRIVALIOSalesCase", early + "'PremiumAmount':600,'CurrentCaseStage':'Lost'}", store, "u1"));
            // Past the early stages only the stage and the finished date may change.
            const string late = "{'ItemId':'sc2','CaseName':'Roth','ProductName':'Variable Universal Life - VUL','Currency':'CHF','Country':'Switzerland','InternalSalesPersonId':'is1','CurrentCaseStage':'Signed',";
            Assert.Empty(Failures("IsASLPCSalesCase", "PRIVALIOSalesCase", late + "'PremiumAmount':100,'FinishedDate':'2025-02-01'}", store, "u1"));
            // Changing sc2's premium from 100 to 200 is denied, while keeping 100 and adding a
            // FinishedDate passes.
            Assert.Equal(new[] { denied }, Failures("IsASLPCSalesCase", "PRIVALIOSalesCase", late + "'PremiumAmount':200}", store, "u1"));
        }

        [Fact]
        public void ClientNewsIsWrittenByMarketingAndStaysPublished()
        {
            // n1 is stored as published.
            const string store = "{ 'PRIVALIOClientNews': [ {'ItemId':'n1','IsPublished':true} ] }";
            const string news = "'Title':'Q2','Description':'News','DescriptionWithCkEditorTags':'<p>News</p>',";
            const string denied = ": Creator is not valid (IsASLPCClientNewsTagValidation)";
            // Marketing may create n2 unpublished and sales may not. An admin may update n1 while
            // it stays published, but unpublishing it is denied with the same creator message.
            Assert.Empty(Failures("IsASLPCClientNewsTagValidation", "PRIVALIOClientNews", "{'ItemId':'n2'," + news + "'IsPublished':false}", store, "u1", "marketing"));
            Assert.Equal(new[] { denied }, Failures("IsASLPCClientNewsTagValidation", "PRIVALIOClientNews", "{'ItemId':'n2'," + news + "'IsPublished':false}", store, "u1", "sales"));
            Assert.Empty(Failures("IsASLPCClientNewsTagValidation", "PRIVALIOClientNews", "{'ItemId':'n1'," + news + "'IsPublished':true}", store, "u1", "admin"));
            Assert.Equal(new[] { denied }, Failures("IsASLPCClientNewsTagValidation", "PRIVALIOClientNews", "{'ItemId':'n1'," + news + "'IsPublished':false}", store, "u1", "admin"));
        }
    }
}
