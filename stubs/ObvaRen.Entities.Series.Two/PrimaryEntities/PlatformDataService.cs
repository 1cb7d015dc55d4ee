// Stand-in for the platform's entity classes (not in this repository): platform data service entities.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService
{
    public class CountryInfo : EntityBase
    {
        public string DialingCode { get; set; }
    }

    public class Person : EntityBase
    {
        public string Email { get; set; }
    }
}
