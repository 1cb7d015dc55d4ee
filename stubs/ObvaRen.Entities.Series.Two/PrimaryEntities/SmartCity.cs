// Stand-in for the platform's entity classes (not in this repository): smart city entities.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity
{
    public class Audit : EntityBase
    {
    }

    public class Client : EntityBase
    {
        public string Address { get; set; }

        public string City { get; set; }

        public string ClientIdentifier { get; set; }

        public string ClientIdentifierMirror { get; set; }

        public string[] ClientModules { get; set; }

        public string ClientName { get; set; }

        public string ClientNameMirror { get; set; }

        public string Street { get; set; }

        public string Zip { get; set; }
    }

    public class ClientModule : EntityBase
    {
        public string ClientId { get; set; }
    }

    public class ClientPlace : EntityBase
    {
        public string Address { get; set; }

        public string ClientName { get; set; }

        public string PlaceName { get; set; }

        public string PlaceTypeKey { get; set; }

        public string PlaceTypeValue { get; set; }
    }

    public class ClientSite : EntityBase
    {
        public string SiteName { get; set; }
    }

    public class Equipment : EntityBase
    {
        public string SiteId { get; set; }
    }

    public class EquipmentAnnual : EntityBase
    {
        public string SiteId { get; set; }
    }

    public class GdprContent : EntityBase
    {
        public string SiteId { get; set; }

        public string TermAndConditionType { get; set; }
    }

    public class LeanCard : EntityBase
    {
        public string ActivityId { get; set; }

        public string ProjectId { get; set; }

        public string SiteId { get; set; }
    }

    public class LeanDocument : EntityBase
    {
        public string FileId { get; set; }

        public string FileName { get; set; }

        public string ProjectName { get; set; }

        public string SiteName { get; set; }
    }

    public class Material : EntityBase
    {
        public string MaterialDescription { get; set; }

        public string MaterialName { get; set; }

        public string MaterialUnit { get; set; }
    }

    public class Observation : EntityBase
    {
        public string AuditId { get; set; }
    }

    public class ProfileQuestion : EntityBase
    {
        public string QuestionTitle { get; set; }
    }

    public class ProfileQuestionsAnswer : EntityBase
    {
        public string AuditId { get; set; }
    }

    public class ProfileQuestionSection : EntityBase
    {
        public string SetName { get; set; }
    }

    public class ProfileQuestionSet : EntityBase
    {
        public string SetName { get; set; }
    }

    public class Project : EntityBase
    {
        public string CertificationTypeKey { get; set; }

        public string CertificationTypeName { get; set; }

        public string ClientName { get; set; }

        public string ConstructionProductId { get; set; }

        public string ConstructionProductName { get; set; }

        public DateTime EndDate { get; set; }

        public string ProductCategoryKey { get; set; }

        public string ProductCategoryName { get; set; }

        public string ProjectName { get; set; }

        public string SiteId { get; set; }

        public string SiteName { get; set; }

        public DateTime StartDate { get; set; }
    }

    public class ProjectManager : EntityBase
    {
        public string ManagerName { get; set; }
    }

    public class ProjectSite : EntityBase
    {
        public string City { get; set; }

        public DateTime EndDate { get; set; }

        public string ProjectId { get; set; }

        public string SiteAddress { get; set; }

        public string SiteName { get; set; }

        public DateTime StartDate { get; set; }

        public string Zip { get; set; }
    }

    public class Shipment : EntityBase
    {
        public string OrganizationName { get; set; }

        public DateTime ScheduleEndDateTime { get; set; }

        public DateTime ScheduleStartDateTime { get; set; }

        public string ShipmentNumber { get; set; }

        public string SiteId { get; set; }

        public string SiteName { get; set; }

        public string[] Slot { get; set; }

        public int Status { get; set; }

        public string UnloadingZoneId { get; set; }

        public string UnloadingZoneName { get; set; }

        public string VehicleNumber { get; set; }
    }

    public class ShipmentEquipment : EntityBase
    {
        public string ShipmentId { get; set; }

        public string SiteId { get; set; }
    }

    public class ShipmentLeanCard : EntityBase
    {
        public string ActivityId { get; set; }

        public string ProjectId { get; set; }

        public string ShipmentId { get; set; }

        public string SiteId { get; set; }
    }

    public class ShipmentMaterial : EntityBase
    {
        public string MaterialName { get; set; }
    }

    public class SiteEquipment : EntityBase
    {
        public DateTime EndDate { get; set; }

        public string NameDe { get; set; }

        public string SiteId { get; set; }

        public string SiteName { get; set; }

        public DateTime StartDate { get; set; }
    }

    public class SiteInstruction : EntityBase
    {
        public string SiteId { get; set; }
    }

    public class SiteManager : EntityBase
    {
        public string ManagerName { get; set; }
    }

    public class SiteMap : EntityBase
    {
        public string ClientSiteId { get; set; }
    }

    public class SiteStats : EntityBase
    {
        public string SiteId { get; set; }
    }

    public class SiteVendor : EntityBase
    {
        public string OrganizationId { get; set; }

        public string OrganizationName { get; set; }

        public string SiteId { get; set; }
    }

    public class TeamMember : EntityBase
    {
        public string Name { get; set; }
    }

    public class UserSetting : EntityBase
    {
        public string AppId { get; set; }

        public string ObjectId { get; set; }

        public string Setting { get; set; }

        public string UserId { get; set; }
    }

    public class Vehicle : EntityBase
    {
        public string Key { get; set; }

        public string Name { get; set; }

        public string Status { get; set; }
    }
}
