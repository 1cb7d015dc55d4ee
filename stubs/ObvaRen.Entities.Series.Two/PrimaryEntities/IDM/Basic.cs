// Stand-in for the platform's entity classes (not in this repository): the parts of IDM entities, with the members their validators read.

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.IDM.Basic
{
    public class Area
    {
        public string Address { get; set; }

        public string Country { get; set; }
    }

    public class BasicInformation
    {
        public string Description { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }
    }

    public class ContactInformation
    {
        public string Email { get; set; }

        public string Website { get; set; }
    }

    public class HotelInfo
    {
        public string HotelId { get; set; }

        public List<QuotationHotelRoom> HotelRooms { get; set; }

        public Period PeriodOfStaying { get; set; }
    }

    public class NumberOfDelegates
    {
        public int TotalPAX { get; set; }

        public int TotalStaff { get; set; }
    }

    public class Period
    {
        public DateTime EndTime { get; set; }

        public DateTime StartTime { get; set; }
    }

    public class PriceInformation
    {
        public double MaximumPrice { get; set; }

        public double MinimumPrice { get; set; }
    }

    public class QuotationHotelRoom
    {
        public double CostPerRoom { get; set; }

        public string Currency { get; set; }

        public int NumberOfRoom { get; set; }

        public string Type { get; set; }
    }

    public class QuotationInfo
    {
        public double Amount { get; set; }

        public string ClientName { get; set; }

        public string Currency { get; set; }

        public string GroupName { get; set; }
    }
}
