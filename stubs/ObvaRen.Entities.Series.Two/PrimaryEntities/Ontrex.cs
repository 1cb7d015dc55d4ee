// Stand-in for the platform's entity classes (not in this repository): Ontrex settings.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.Ontrex
{
    public class OntrexApplicationTypeSetting : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexArchitectureSetting : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexClientType : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexEnvDeploymentSystemSetting : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexInstallerTypeSetting : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexOSBitness : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexOSLanguage : EntityBase
    {
        public string Code { get; set; }
    }

    public class OntrexOSTypeSetting : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexOfficeBitness : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexOfficeReleaseChannel : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexOfficeSetting : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexOfficeVersion : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexProductCategory : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexProductLanguage : EntityBase
    {
        public string LanguageName { get; set; }
    }

    public class OntrexProductVendorSetting : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexResourceDeploymentPerUser : EntityBase
    {
        public string InformationText { get; set; }

        public string Name { get; set; }
    }

    public class OntrexSetupTechnologySetting : EntityBase
    {
        public string Name { get; set; }
    }

    public class OntrexTermsAndCondition : EntityBase
    {
        public string FileId { get; set; }
    }

    public class OntrexVendorPackageSetting : EntityBase
    {
        public string Name { get; set; }
    }
}
