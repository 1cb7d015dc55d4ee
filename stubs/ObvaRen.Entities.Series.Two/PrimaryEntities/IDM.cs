// Stand-in for the platform's entity classes (not in this repository): IDM customers, events, hotels, restaurants, quotations and services, with the members their validators read.
using ObvaRen.Entities.Series.Two.PrimaryEntities.IDM.Basic;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.IDM
{
    public class Hotel : EntityBase
    {
        public BasicInformation BasicInformation { get; set; }

        public ContactInformation ContactInformation { get; set; }

        public PriceInformation Information { get; set; }

        public Area Location { get; set; }
    }

    public class IDMCalendarEvent : EntityBase
    {
        public DateTime EndTime { get; set; }

        public DateTime StartTime { get; set; }

        public string Title { get; set; }
    }

    public class IDMCustomer : EntityBase
    {
        public string CompanyName { get; set; }

        public List<string> ContactEmails { get; set; }

        public List<string> ContactMobileNumbers { get; set; }

        public string Designation { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public Area Location { get; set; }

        public string Salutation { get; set; }
    }

    public class Quotation : EntityBase
    {
        public List<Area> Destination { get; set; }

        public List<HotelInfo> Hotel { get; set; }

        public NumberOfDelegates NumberOfDelegates { get; set; }

        public Period PeriodOfTravelling { get; set; }

        public QuotationInfo QuotationInfo { get; set; }
    }

    public class Restaurant : EntityBase
    {
        public BasicInformation BasicInformation { get; set; }

        public ContactInformation ContactInformation { get; set; }

        public PriceInformation Information { get; set; }

        public Area Location { get; set; }
    }

    public class ServiceExperience : EntityBase
    {
    }

    public class Transportation : EntityBase
    {
    }
}
