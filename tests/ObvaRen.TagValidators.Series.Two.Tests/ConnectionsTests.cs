/*
 * Each test names a tag validator and runs it through Host.Failures on a Connection item built by
 * Host.Connection. The item is checked against the shared Store, and the test compares the failure
 * messages that come back. Run fixes the item's entity name and a default user, so each case only
 * varies the two ends and the user. Cases cover missing ends, duplicate and self links, audio file
 * tags, logged-in user checks, non-Connection items and the SAA course validators.
 */
using static ObvaRen.TagValidators.Series.Two.Tests.Host;

namespace ObvaRen.TagValidators.Series.Two.Tests
{
    public class ConnectionsTests
    {
        /// <summary>
        /// The prefix ends with a dot so that appending a namespace tail and class name yields a
        /// full class name.
        /// </summary>
        private const string Entities = "ObvaRen.Entities.Series.Two.";
        private const string Galri = Entities + "PrimaryEntities.GalriDor.";

        // Store keys are full class names: other groups' stand-ins may hold classes of the same short name.
        private static readonly string Store = "{ '" + Entities + "PrimaryEntities.StorageService.File': [ {'ItemId':'f1','Tags':['File','Is-An-Audio']}, " +
            "{'ItemId':'f2','Tags':['File','Is-An-Audio']}, {'ItemId':'f3','Tags':['File']}, {'ItemId':'w1','Tags':['File','Is-A-Wave-Graph']} ], " +
            "'" + Galri + "Minute': [ {'ItemId':'m1'} ], '" + Galri + "Category': [ {'ItemId':'c1'} ], '" + Galri + "Event': [ {'ItemId':'e1'} ], " +
            "'" + Entities + "Workflow.WorkflowPathDefined': [ {'ItemId':'wp1'} ], '" + Entities + "Workflow.WorkflowPathDefinedInstance': [ {'ItemId':'wi1'} ], " +
            "'" + Entities + "PrimaryEntities.PRIVALIO.PRIVALIOWorkflow': [ {'ItemId':'pw1'} ], '" + Entities + "Workflow.SupportingDocumentConfig': [ {'ItemId':'sdc1'} ], " +
            "'" + Entities + "PrimaryEntities.SAA.Course': [ {'ItemId':'co1','CourseCategory':'self-learning'}, {'ItemId':'co2','CourseCategory':'classroom'} ], " +
            "'Connection': [ " + Connection("PRIVALIOWorkflow", "pw1", "File", "f3") + ", " + Connection("File", "f2", "File", "f1", "Converted-Audio-File-Of-Audio-File") + ", " +
            Connection("File", "f2", "File", "w1", "Wave-Graph-Fixed-Of-Conv-Audio-File") + ", " + Connection("File", "f1", "File", "w1", "Wave-Graph-Dynamic-Of-Conv-Audio-File") + " ] }";

        /// <summary>
        /// The item's entity name is always "Connection" and the user defaults to "u1". Callers
        /// pass null to run with no logged-in user.
        /// </summary>
        private static string[] Run(string validator, string parentName, string parentId, string childName, string childId, string user = "u1")
        {
            return Failures(validator, "Connection", Connection(parentName, parentId, childName, childId), Store, user);
        }

        /// <summary>
        /// Each row pairs a good connection that must pass with a bad one that yields the single
        /// failure given. For IsAnOrganization the failure is null, so the same ends are rerun with
        /// a null user and the expected message is the default one.
        /// </summary>
        [Theory]
        [InlineData("FileOfMinute", "Minute", "m1", "File", "f1", "Minute", "m9", "File", "f1", ": There is no Minute for this parent id(File-Of-Minute)")]
        [InlineData("ProfileImageOfCustomer", "Customer", "cu1", "File", "f1", "Customer", "cu1", "File", "f9", "ParentEntityID: File Must exist")]
        [InlineData("InstanceOfWorkflowPathDefined", "WorkflowPathDefined", "wp1", "WorkflowPathDefinedInstance", "wi1", "WorkflowPathDefined", "wp1", "File", "wi1",
            "ParentEntityID: ParentName or ChildName is invalid for this Tag")]
        [InlineData("FileOfSupportingDocumentConfigTagValidator", "SupportingDocumentConfig", "sdc1", "File", "f1", "SupportingDocumentConfig", "sdc9", "File", "f1",
            ": There is no SupportingDocumentConfig for this parent id")]
        [InlineData("IsAnOrganization", "Organization", "o1", "Person", "p1", "Organization", "o1", "Person", "p1", null)]
        public void HostRunsValidatorOnGoodAndBadConnection(string validator, string parentName, string parentId, string childName, string childId,
            string badParentName, string badParentId, string badChildName, string badChildId, string failure)
        {
            Assert.Empty(Run(validator, parentName, parentId, childName, childId));
            Assert.Equal(new[] { failure ?? "ParentEntityID: You are not LoggedIn user" },
                Run(validator, badParentName, badParentId, badChildName, badChildId, failure == null ? null : "u1"));
        }

        [Fact]
        public void EachMissingEndIsReported()
        {
            // c1 is stored but e9 is not, so only the child message appears. With c9 as well, the
            // parent message comes first.
            Assert.Equal(new[] { ": There is no Event for this child id(Category-For-Event)" }, Run("CategoryForEvent", "Category", "c1", "Event", "e9"));
            Assert.Equal(new[] { ": There is no Category for this parent id(Category-For-Event)", ": There is no Event for this child id(Category-For-Event)" },
                Run("CategoryForEvent", "Category", "c9", "Event", "e9"));
            // The child must be a stored File, whatever the parent is.
            Assert.Equal(new[] { ": There is no file for this child id" }, Run("FileOfPRIVALIOWorkflow", "PRIVALIOWorkflow", "pw1", "File", "m1"));
        }

        [Fact]
        public void DuplicateAndSelfConnectionsAreRefused()
        {
            // pw1 to f1 is not yet stored, so it passes. pw1 to f3 is already in Store, and both
            // the specific and the generic validator refuse it.
            Assert.Empty(Run("FileOfPRIVALIOWorkflow", "PRIVALIOWorkflow", "pw1", "File", "f1"));
            Assert.Equal(new[] { "ParentEntityID: Connection already exists" }, Run("FileOfPRIVALIOWorkflow", "PRIVALIOWorkflow", "pw1", "File", "f3"));
            Assert.Equal(new[] { "ParentEntityID: Connection already exists" }, Run("ConnectionTagValidator", "PRIVALIOWorkflow", "pw1", "File", "f3"));
            // An identical id on both ends gives the same-id message even though f1 is a stored
            // File.
            Assert.Equal(new[] { ": Parent and child id are same" }, Run("ConnectionTagValidator", "File", "f1", "File", "f1"));
            // Using wp1 as the child id gives two failures: the ids match, and no instance wp1
            // exists.
            Assert.Equal(new[] { ": Parent and child id are same", ": WorkflowPathDefinedInstance does not exist with ChildId" },
                Run("InstanceOfWorkflowPathDefined", "WorkflowPathDefined", "wp1", "WorkflowPathDefinedInstance", "wp1"));
        }

        [Fact]
        public void AudioConnectionsNeedTaggedFilesAndRefuseTheirOwnDuplicates()
        {
            // Passes with no user because f1 carries Is-An-Audio.
            Assert.Empty(Run("ConvertedAudioFileOfAudioFileValidator", "File", "f1", "File", "f2", null));
            // f3 is a stored File but lacks Is-An-Audio, so the parent is refused.
            Assert.Equal(new[] { "ParentEntityID: Uploaded File Must exist" }, Run("ConvertedAudioFileOfAudioFileValidator", "File", "f3", "File", "f2"));
            // f2 to f1 is already stored with this tag.
            Assert.Equal(new[] { "ParentEntityID: Connection already exists" }, Run("ConvertedAudioFileOfAudioFileValidator", "File", "f2", "File", "f1"));
            // f2 -> w1 is stored as a fixed wave graph only, f1 -> w1 as a dynamic one only.
            Assert.Equal(new[] { "ParentEntityID: Connection for dynamic wave graph  already exists" }, Run("WaveGraphFixedOfConvAudioFileTagValidator", "File", "f2", "File", "w1", null));
            // f1 to w1 is stored only as the other wave graph kind, so this passes.
            Assert.Empty(Run("WaveGraphFixedOfConvAudioFileTagValidator", "File", "f1", "File", "w1", null));
            Assert.Empty(Run("WaveGraphDynamicOfConvAudioFileValidator", "File", "f2", "File", "w1", null));
            Assert.Equal(new[] { "ParentEntityID: Connection for dynamic wave graph  already exists" }, Run("WaveGraphDynamicOfConvAudioFileValidator", "File", "f1", "File", "w1", null));
            // f1 lacks Is-A-Wave-Graph, so the child end is refused.
            Assert.Equal(new[] { "ChildEntityID: Fixed wave graph  File Must exist" }, Run("WaveGraphFixedOfConvAudioFileTagValidator", "File", "f2", "File", "f1"));
        }

        [Fact]
        public void LoggedInUserIsRequiredWhereTheValidatorReadsIt()
        {
            // These two validators report the missing user under different field prefixes, while
            // ProfileImageOfCustomer passes with no user at all.
            Assert.Equal(new[] { "ChildEntityID: You are not LoggedIn user" }, Run("FileOfMinute", "Minute", "m1", "File", "f1", null));
            Assert.Equal(new[] { ": You are not LoggedIn user" }, Run("FileOfProcessTagValidator", "WorkflowPathDefined", "wp1", "File", "f1", null));
            Assert.Empty(Run("ProfileImageOfCustomer", "Customer", "cu1", "File", "f1", null));
        }

        [Fact]
        public void OnlyConnectionsAreRuledOn()
        {
            // The item is a File, not a Connection, so nothing is reported even though f9 is not
            // stored.
            Assert.Empty(Failures("FileOfSupportingDocumentConfigTagValidator", "File", "{'ItemId':'f9'}", Store, "u1"));
        }

        [Fact]
        public void SelfLearningCourseIsRequestedByTheUserItNames()
        {
            // co1 is self-learning and the child id u1 equals the logged-in user.
            Assert.Empty(Run("SaaSelfLearningCourseModule", "Course", "co1", "User", "u1"));
            // u2 differs from the logged-in u1 and co2 is a classroom course, so both checks fail,
            // with the child message first.
            Assert.Equal(new[] { "ChildEntityID: You are pretending to be a different user.", "ParentEntityID: The course you've requested isn't of a self-learning type." },
                Run("SaaSelfLearningCourseModule", "Course", "co2", "User", "u2"));
        }

        [Fact]
        public void SaaConnectValidatorsReturnAnEmptyResultWithoutRunningTheirRule()
        {
            // "x" is not stored, yet both validators still return no failures.
            Assert.Empty(Run("SaaCourseFormConnect", "Person", "x", "Form", "fo1"));
            Assert.Empty(Run("SaaUserCourseConnect", "Course", "co1", "Form", "fo1"));
        }
    }
}
