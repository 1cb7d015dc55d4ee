// Stand-in for the platform's entity classes (not in this repository): users.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.Security
{
    public class User : EntityBase
    {
        public string Email { get; set; }

        public string[] Roles { get; set; }
    }
}
