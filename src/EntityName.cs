/*
 * Gathers entity type names as string constants, each equal to its own identifier through nameof,
 * so callers can name an entity type without writing a literal. Being const, the values are copied
 * into calling assemblies when those assemblies compile, so a change here reaches another assembly
 * only after that assembly is rebuilt.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    public static class EntityName
    {
        /// <summary>
        /// Because nameof yields the identifier's exact spelling, renaming a constant also changes
        /// its string value, and any text compared against it must match that spelling and case.
        /// </summary>
        public const string Person = nameof(Person);
        public const string AdvisorDenormalized = nameof(AdvisorDenormalized);
        public const string SnProductLicense = nameof(SnProductLicense);

        public const string AdvisorLicense = nameof(AdvisorLicense);
        public const string Category = nameof(Category);
        public const string AdvisoryResource = nameof(AdvisoryResource);
        public const string BankAccount = nameof(BankAccount);
        public const string SOLTEDEXProduct = nameof(SOLTEDEXProduct);
        public const string Partner = nameof(Partner);
        public const string Contact = nameof(Contact);
        public const string CoverageScope = nameof(CoverageScope);
        public const string CustomerLegalInfoDenormalized = nameof(CustomerLegalInfoDenormalized);
        public const string CustomerResource = nameof(CustomerResource);
        public const string FixedAsset = nameof(FixedAsset);
        public const string Insure = nameof(Insure);
        public const string Investment = nameof(Investment);
        public const string Loan = nameof(Loan);
        public const string PersonIdentification = nameof(PersonIdentification);
        public const string Retirement = nameof(Retirement);
        public const string Education = nameof(Education);
        public const string EntityBasedChat = nameof(EntityBasedChat);
        public const string SnApplicationBasket = nameof(SnApplicationBasket);
        /// <summary>
        /// Inside this class the simple name File resolves to this constant, so file system calls
        /// here would need a fully qualified System.IO.File.
        /// </summary>
        public const string File = nameof(File);
        public const string SnProductWorkflowDocument = nameof(SnProductWorkflowDocument);
        public const string SnProductWorkflowPath = nameof(SnProductWorkflowPath);
        public const string FinancialBudget = nameof(FinancialBudget);
        public const string FinancialFlow = nameof(FinancialFlow);
        public const string FinZalvalorBank = nameof(FinZalvalorBank);
        public const string Liabilities = nameof(Liabilities);
        public const string Goals = nameof(Goals);
        public const string InvestInsure = nameof(InvestInsure);
        public const string KeyBenefit = nameof(KeyBenefit);
        public const string NetworkPartner = nameof(NetworkPartner);
        public const string ProductCard = nameof(ProductCard);
        public const string ProductSharedData = nameof(ProductSharedData);
        public const string Resource = nameof(Resource);
        public const string ServiceCheck = nameof(ServiceCheck);
        public const string SnApplication = nameof(SnApplication);
        public const string SnMeetingDetail = nameof(SnMeetingDetail);
        public const string SnMeeting = nameof(SnMeeting);
        public const string SnTask = nameof(SnTask);
        /// <summary>
        /// The value is the identifier text exactly as written, so it reads
        /// "SnBusinessOppurtunity".
        /// </summary>
        public const string SnBusinessOppurtunity = nameof(SnBusinessOppurtunity);
        public const string Tag = nameof(Tag);
        public const string TradeLicence = nameof(TradeLicence);
        public const string WorkflowDocument = nameof(WorkflowDocument);
        public const string WorkflowPathDefined = nameof(WorkflowPathDefined);
    }
}
